using CoreControls.Controls;
namespace ZaltaRio.Forms.Fenromex.Yetkilendirme 
{
    partial class YtkEditForm 
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.zTabControl1 = new CoreControls.Controls.ZTabControl();
            this.MenuYetkileri = new System.Windows.Forms.TabPage();
            this.KontrolYetkileri = new System.Windows.Forms.TabPage();
            this.GenelYetkiler = new System.Windows.Forms.TabPage();
            this.DigerYetkiler = new System.Windows.Forms.TabPage();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.zTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // zTabControl1
            // 
            this.zTabControl1.ActivePageColor = System.Drawing.Color.Empty;
            this.zTabControl1.Controls.Add(this.MenuYetkileri);
            this.zTabControl1.Controls.Add(this.KontrolYetkileri);
            this.zTabControl1.Controls.Add(this.GenelYetkiler);
            this.zTabControl1.Controls.Add(this.DigerYetkiler);
            this.zTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zTabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.zTabControl1.FontColor = System.Drawing.Color.Empty;
            this.zTabControl1.Location = new System.Drawing.Point(0, 0);
            this.zTabControl1.Name = "zTabControl1";
            this.zTabControl1.PageColor = System.Drawing.Color.Empty;
            this.zTabControl1.PageFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.zTabControl1.ReadOnly = false;
            this.zTabControl1.SelectedIndex = 0;
            this.zTabControl1.Size = new System.Drawing.Size(1016, 617);
            this.zTabControl1.TabIndex = 0;
            this.zTabControl1.Zorunlu = false;
            // 
            // MenuYetkileri
            // 
            this.MenuYetkileri.BackColor = System.Drawing.Color.White;
            this.MenuYetkileri.Location = new System.Drawing.Point(4, 22);
            this.MenuYetkileri.Name = "MenuYetkileri";
            this.MenuYetkileri.Padding = new System.Windows.Forms.Padding(3);
            this.MenuYetkileri.Size = new System.Drawing.Size(1008, 591);
            this.MenuYetkileri.TabIndex = 0;
            this.MenuYetkileri.Text = "Menü Yetkileri";
            // 
            // KontrolYetkileri
            // 
            this.KontrolYetkileri.BackColor = System.Drawing.Color.White;
            this.KontrolYetkileri.Location = new System.Drawing.Point(4, 22);
            this.KontrolYetkileri.Name = "KontrolYetkileri";
            this.KontrolYetkileri.Padding = new System.Windows.Forms.Padding(3);
            this.KontrolYetkileri.Size = new System.Drawing.Size(1008, 591);
            this.KontrolYetkileri.TabIndex = 1;
            this.KontrolYetkileri.Text = "Ara Yüz Yetkileri";
            this.KontrolYetkileri.UseVisualStyleBackColor = true;
            // 
            // GenelYetkiler
            // 
            this.GenelYetkiler.BackColor = System.Drawing.Color.White;
            this.GenelYetkiler.Location = new System.Drawing.Point(4, 22);
            this.GenelYetkiler.Name = "GenelYetkiler";
            this.GenelYetkiler.Size = new System.Drawing.Size(1008, 591);
            this.GenelYetkiler.TabIndex = 2;
            this.GenelYetkiler.Text = "Genel Yetkiler";
            this.GenelYetkiler.UseVisualStyleBackColor = true;
            // 
            // DigerYetkiler
            // 
            this.DigerYetkiler.BackColor = System.Drawing.Color.White;
            this.DigerYetkiler.Location = new System.Drawing.Point(4, 22);
            this.DigerYetkiler.Name = "DigerYetkiler";
            this.DigerYetkiler.Size = new System.Drawing.Size(1008, 591);
            this.DigerYetkiler.TabIndex = 3;
            this.DigerYetkiler.Text = "Diğer Yetkiler";
            this.DigerYetkiler.UseVisualStyleBackColor = true;
            // 
            // YtkEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Controls.Add(this.zTabControl1);
            this.Name = "YtkEditForm";
            this.Text = "Yetkiler";
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.zTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ZTabControl zTabControl1;
        private System.Windows.Forms.TabPage MenuYetkileri;
        private System.Windows.Forms.TabPage KontrolYetkileri;
        private System.Windows.Forms.TabPage GenelYetkiler;
        private System.Windows.Forms.TabPage DigerYetkiler;
    }
}
