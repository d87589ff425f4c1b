using CoreControls.Controls;
namespace ZaltaRio.Forms.Fenromex.Yetkilendirme 
{
    partial class KullaniciTanimlamaEditForm 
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
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zSelectedTextBox1 = new CoreControls.Controls.ZSelectedTextBox();
            this.zTextBox1 = new CoreControls.Controls.ZTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            // 
            // zLabel1
            // 
            this.zLabel1.Location = new System.Drawing.Point(80, 83);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(44, 13);
            this.zLabel1.TabIndex = 0;
            this.zLabel1.Text = "zLabel1";
            // 
            // zSelectedTextBox1
            // 
            this.zSelectedTextBox1.Location = new System.Drawing.Point(225, 83);
            this.zSelectedTextBox1.Name = "zSelectedTextBox1";
            this.zSelectedTextBox1.NullText = "<Boş>";
            this.zSelectedTextBox1.Size = new System.Drawing.Size(195, 20);
            this.zSelectedTextBox1.TabIndex = 1;
            // 
            // zTextBox1
            // 
            this.zTextBox1.Location = new System.Drawing.Point(170, 125);
            this.zTextBox1.Name = "zTextBox1";
            this.zTextBox1.Size = new System.Drawing.Size(150, 19);
            this.zTextBox1.TabIndex = 2;
            // 
            // KullaniciTanimlamaEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(468, 295);
            this.Controls.Add(this.zTextBox1);
            this.Controls.Add(this.zSelectedTextBox1);
            this.Controls.Add(this.zLabel1);
            this.Name = "KullaniciTanimlamaEditForm";
            this.Text = "Kullanıcı";
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZLabel zLabel1;
        private ZSelectedTextBox zSelectedTextBox1;
        private ZTextBox zTextBox1;
    }
}
