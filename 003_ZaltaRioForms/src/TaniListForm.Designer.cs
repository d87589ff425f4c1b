namespace ZaltaRio.Forms
{
    partial class TaniListForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private CoreControls.Controls.Grid.ZTextBoxColumn KoduClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn AdiClm;
        private CoreControls.Controls.ZTextBox zTextBoxKodu;
        private CoreControls.Controls.ZTextBox zTextBoxAdi;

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
            this.KoduClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.AdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.zTextBoxKodu = new CoreControls.Controls.ZTextBox();
            this.zTextBoxAdi = new CoreControls.Controls.ZTextBox();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zCommandAra = new CoreControls.Controls.Comm.ZCommand();
            this.zButton1 = new CoreControls.Controls.ZButton();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            this.SuspendLayout();
            // 
            // zGrid
            // 
            this.zGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zGrid.AutoGenerateIptalColumn = false;
            this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KoduClm,
            this.AdiClm});
            this.zGrid.Dock = System.Windows.Forms.DockStyle.None;
            this.zGrid.Location = new System.Drawing.Point(0, 68);
            this.zGrid.Size = new System.Drawing.Size(757, 549);
            ZCommandEkle.Visible = false;
            ZCommandDegistir.Visible = false;
            ZCommandIncele.Visible = false;
            zCommandKopyalaEkle.Visible = false;
            ZCommandYenile.Visible = false;
            ZCommandYazdir.Visible = false;
            ZCommandSil.Visible = false;
            this.zKomutlarOzel.Komutlar.Add(this.zCommandAra);
            // 
            // KoduClm
            // 
            this.KoduClm.DataPropertyName = "Kodu";
            this.KoduClm.HeaderText = "Kodu";
            this.KoduClm.Name = "KoduClm";
            // 
            // AdiClm
            // 
            this.AdiClm.DataPropertyName = "Adi";
            this.AdiClm.HeaderText = "Teşhis , Tanı Adı";
            this.AdiClm.Name = "AdiClm";
            this.AdiClm.Width = 600;
            // 
            // zTextBoxKodu
            // 
            this.zTextBoxKodu.Location = new System.Drawing.Point(13, 43);
            this.zTextBoxKodu.Name = "zTextBoxKodu";
            this.zTextBoxKodu.Size = new System.Drawing.Size(111, 19);
            this.zTextBoxKodu.TabIndex = 1;
            // 
            // zTextBoxAdi
            // 
            this.zTextBoxAdi.Location = new System.Drawing.Point(125, 43);
            this.zTextBoxAdi.Name = "zTextBoxAdi";
            this.zTextBoxAdi.Size = new System.Drawing.Size(561, 19);
            this.zTextBoxAdi.TabIndex = 2;
            // 
            // zLabel1
            // 
            this.zLabel1.Location = new System.Drawing.Point(12, 27);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(32, 13);
            this.zLabel1.TabIndex = 3;
            this.zLabel1.Text = "Kodu";
            // 
            // zLabel2
            // 
            this.zLabel2.Location = new System.Drawing.Point(130, 27);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(22, 13);
            this.zLabel2.TabIndex = 4;
            this.zLabel2.Text = "Adı";
            // 
            // zCommandAra
            // 
            this.zCommandAra.IconImage = global::ZaltaRio.Properties.Resources.search;
            this.zCommandAra.Name = "zCommandAra";
            this.zCommandAra.ParentForm = this;
            this.zCommandAra.ShortcutKey = System.Windows.Forms.Keys.F3;
            this.zCommandAra.Tag = null;
            this.zCommandAra.Text = "Ara";
            // 
            // zButton1
            // 
            this.zButton1.Command = this.zCommandAra;
            this.zButton1.Location = new System.Drawing.Point(693, 42);
            this.zButton1.Name = "zButton1";
            this.zButton1.Size = new System.Drawing.Size(56, 22);
            this.zButton1.TabIndex = 5;
            // 
            // TaniListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(756, 617);
            this.Controls.Add(this.zButton1);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.zLabel1);
            this.Controls.Add(this.zTextBoxAdi);
            this.Controls.Add(this.zTextBoxKodu);
            this.Name = "TaniListForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Teşhis ve Tanı Kodları";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            this.Controls.SetChildIndex(this.zTextBoxKodu, 0);
            this.Controls.SetChildIndex(this.zGrid, 0);
            this.Controls.SetChildIndex(this.zTextBoxAdi, 0);
            this.Controls.SetChildIndex(this.zLabel1, 0);
            this.Controls.SetChildIndex(this.zLabel2, 0);
            this.Controls.SetChildIndex(this.zButton1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private CoreControls.Controls.ZLabel zLabel1;
        private CoreControls.Controls.ZLabel zLabel2;
        private CoreControls.Controls.Comm.ZCommand zCommandAra;
        private CoreControls.Controls.ZButton zButton1;
    }
}
