namespace ZaltaRio.Forms
{
    partial class HastaListForm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.CinsiyetClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.HASTA_IDClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.DogumTarihiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.BabaAdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.TCKimlikNoClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.AdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.SoyadiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zTextBoxAdi = new CoreControls.Controls.ZTextBox();
            this.zTextBoxSoyadi = new CoreControls.Controls.ZTextBox();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zCommandGoster = new CoreControls.Controls.Comm.ZCommand();
            this.zButton1 = new CoreControls.Controls.ZButton();
            this.zLabel3 = new CoreControls.Controls.ZLabel();
            this.zLabel4 = new CoreControls.Controls.ZLabel();
            this.zNumericTextBoxHastaNo = new CoreControls.Controls.ZNumericTextBox();
            this.zNumericTextBoxTcNo = new CoreControls.Controls.ZNumericTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            this.SuspendLayout();
            // 
            // zGrid
            // 
            this.zGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.HASTA_IDClm,
            this.AdiClm,
            this.SoyadiClm,
            this.DogumTarihiClm,
            this.BabaAdiClm,
            this.TCKimlikNoClm,
            this.CinsiyetClm});
            this.zGrid.Dock = System.Windows.Forms.DockStyle.None;
            this.zGrid.Location = new System.Drawing.Point(0, 90);
            this.zGrid.Size = new System.Drawing.Size(1016, 527);
            this.zGrid.TabIndex = 3;
            // 
            // zKomutlarOzel
            // 
            this.zKomutlarOzel.Komutlar.Add(this.zCommandGoster);
            // 
            // CinsiyetClm
            // 
            this.CinsiyetClm.DataPropertyName = "Cinsiyet";
            this.CinsiyetClm.HeaderText = "Cinsiyeti";
            this.CinsiyetClm.Name = "CinsiyetClm";
            // 
            // HASTA_IDClm
            // 
            this.HASTA_IDClm.DataPropertyName = "HASTA_ID";
            this.HASTA_IDClm.HeaderText = "Hasta No";
            this.HASTA_IDClm.Name = "HASTA_IDClm";
            // 
            // DogumTarihiClm
            // 
            this.DogumTarihiClm.DataPropertyName = "DogumTarihi";
            dataGridViewCellStyle1.Format = "d";
            dataGridViewCellStyle1.NullValue = null;
            this.DogumTarihiClm.DefaultCellStyle = dataGridViewCellStyle1;
            this.DogumTarihiClm.HeaderText = "Doğum Tarihi";
            this.DogumTarihiClm.Name = "DogumTarihiClm";
            // 
            // BabaAdiClm
            // 
            this.BabaAdiClm.DataPropertyName = "BabaAdi";
            this.BabaAdiClm.HeaderText = "Baba Adı";
            this.BabaAdiClm.Name = "BabaAdiClm";
            this.BabaAdiClm.Width = 150;
            // 
            // TCKimlikNoClm
            // 
            this.TCKimlikNoClm.DataPropertyName = "TCKimlikNo";
            this.TCKimlikNoClm.HeaderText = "TC Kimlik No";
            this.TCKimlikNoClm.Name = "TCKimlikNoClm";
            this.TCKimlikNoClm.Width = 150;
            // 
            // AdiClm
            // 
            this.AdiClm.DataPropertyName = "Adi";
            this.AdiClm.HeaderText = "Adı";
            this.AdiClm.Name = "AdiClm";
            this.AdiClm.Width = 150;
            // 
            // SoyadiClm
            // 
            this.SoyadiClm.DataPropertyName = "Soyadi";
            this.SoyadiClm.HeaderText = "Soyadı";
            this.SoyadiClm.Name = "SoyadiClm";
            this.SoyadiClm.Width = 150;
            // 
            // zLabel1
            // 
            this.zLabel1.Location = new System.Drawing.Point(12, 32);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(110, 13);
            this.zLabel1.TabIndex = 1;
            this.zLabel1.Text = "Adı / Hst No / TC NO";
            // 
            // zTextBoxAdi
            // 
            this.zTextBoxAdi.Location = new System.Drawing.Point(13, 49);
            this.zTextBoxAdi.Name = "zTextBoxAdi";
            this.zTextBoxAdi.Size = new System.Drawing.Size(150, 19);
            this.zTextBoxAdi.TabIndex = 0;
            // 
            // zTextBoxSoyadi
            // 
            this.zTextBoxSoyadi.Location = new System.Drawing.Point(164, 49);
            this.zTextBoxSoyadi.Name = "zTextBoxSoyadi";
            this.zTextBoxSoyadi.Size = new System.Drawing.Size(173, 19);
            this.zTextBoxSoyadi.TabIndex = 1;
            // 
            // zLabel2
            // 
            this.zLabel2.Location = new System.Drawing.Point(163, 32);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(39, 13);
            this.zLabel2.TabIndex = 3;
            this.zLabel2.Text = "Soyadı";
            // 
            // zCommandGoster
            // 
            this.zCommandGoster.IconImage = global::ZaltaRio.Properties.Resources.search;
            this.zCommandGoster.Name = "zCommandGoster";
            this.zCommandGoster.ParentForm = this;
            this.zCommandGoster.Tag = null;
            this.zCommandGoster.Text = "Ara";
            // 
            // zButton1
            // 
            this.zButton1.Command = this.zCommandGoster;
            this.zButton1.Location = new System.Drawing.Point(892, 46);
            this.zButton1.Name = "zButton1";
            this.zButton1.Size = new System.Drawing.Size(112, 22);
            this.zButton1.TabIndex = 2;
            // 
            // zLabel3
            // 
            this.zLabel3.Location = new System.Drawing.Point(342, 32);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(52, 13);
            this.zLabel3.TabIndex = 5;
            this.zLabel3.Text = "Hasta No";
            // 
            // zLabel4
            // 
            this.zLabel4.Location = new System.Drawing.Point(496, 33);
            this.zLabel4.Name = "zLabel4";
            this.zLabel4.Size = new System.Drawing.Size(68, 13);
            this.zLabel4.TabIndex = 7;
            this.zLabel4.Text = "TC Kimlik No";
            // 
            // zNumericTextBoxHastaNo
            // 
            this.zNumericTextBoxHastaNo.Location = new System.Drawing.Point(343, 49);
            this.zNumericTextBoxHastaNo.Name = "zNumericTextBoxHastaNo";
            this.zNumericTextBoxHastaNo.Size = new System.Drawing.Size(150, 19);
            this.zNumericTextBoxHastaNo.TabIndex = 8;
            // 
            // zNumericTextBoxTcNo
            // 
            this.zNumericTextBoxTcNo.Location = new System.Drawing.Point(499, 49);
            this.zNumericTextBoxTcNo.Name = "zNumericTextBoxTcNo";
            this.zNumericTextBoxTcNo.Size = new System.Drawing.Size(150, 19);
            this.zNumericTextBoxTcNo.TabIndex = 9;
            // 
            // HastaListForm
            // 
            this.AcceptCommand = this.zCommandGoster;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Controls.Add(this.zNumericTextBoxTcNo);
            this.Controls.Add(this.zNumericTextBoxHastaNo);
            this.Controls.Add(this.zLabel4);
            this.Controls.Add(this.zLabel3);
            this.Controls.Add(this.zButton1);
            this.Controls.Add(this.zTextBoxSoyadi);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.zTextBoxAdi);
            this.Controls.Add(this.zLabel1);
            this.Name = "HastaListForm";
            this.Text = "Hastalar";

            this.Controls.SetChildIndex(this.zLabel1, 0);
            this.Controls.SetChildIndex(this.zTextBoxAdi, 0);
            this.Controls.SetChildIndex(this.zGrid, 0);
            this.Controls.SetChildIndex(this.zLabel2, 0);
            this.Controls.SetChildIndex(this.zTextBoxSoyadi, 0);
            this.Controls.SetChildIndex(this.zButton1, 0);
            this.Controls.SetChildIndex(this.zLabel3, 0);
            this.Controls.SetChildIndex(this.zLabel4, 0);
            this.Controls.SetChildIndex(this.zNumericTextBoxHastaNo, 0);
            this.Controls.SetChildIndex(this.zNumericTextBoxTcNo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private CoreControls.Controls.Grid.ZTextBoxColumn AdiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn SoyadiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn HASTA_IDClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn DogumTarihiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn BabaAdiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn TCKimlikNoClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn CinsiyetClm;
        private CoreControls.Controls.Comm.ZCommand zCommandGoster;
        private CoreControls.Controls.ZButton zButton1;
        private CoreControls.Controls.ZTextBox zTextBoxSoyadi;
        private CoreControls.Controls.ZLabel zLabel2;
        private CoreControls.Controls.ZTextBox zTextBoxAdi;
        private CoreControls.Controls.ZLabel zLabel1;
        private CoreControls.Controls.ZLabel zLabel3;
        private CoreControls.Controls.ZNumericTextBox zNumericTextBoxTcNo;
        private CoreControls.Controls.ZNumericTextBox zNumericTextBoxHastaNo;
        private CoreControls.Controls.ZLabel zLabel4;
    }
}
