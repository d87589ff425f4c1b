namespace ZaltaRio.Forms.Muhasebe {
    partial class MuhasebeFirmaVeDonemSelectForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.zEntityComboBox1 = new CoreControls.Controls.ComboBox.ZEntityComboBox();
            this.zEntitySourceGenel = new CoreControls.Controls.ZEntitySource(this.components);
            this.zEntitySourceFirma = new CoreControls.Controls.ZEntitySource(this.components);
            this.zEntityComboBox2 = new CoreControls.Controls.ComboBox.ZEntityComboBox();
            this.zEntitySourceDonem = new CoreControls.Controls.ZEntitySource(this.components);
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zCommandTamam = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandKapat = new CoreControls.Controls.Comm.ZCommand();
            this.zButton1 = new CoreControls.Controls.ZButton();
            this.zButton2 = new CoreControls.Controls.ZButton();
            ((System.ComponentModel.ISupportInitialize)(this.zEntityComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceFirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEntityComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceDonem)).BeginInit();
            this.SuspendLayout();
            // 
            // zKomutlarGenel
            // 
            this.zKomutlarGenel.Komutlar.Add(this.zCommandTamam);
            this.zKomutlarGenel.Komutlar.Add(this.zCommandKapat);
            // 
            // zEntityComboBox1
            // 
            this.zEntityComboBox1.DataSource = this.zEntitySourceGenel;
            this.zEntityComboBox1.DisplayField = "Adi";
            this.zEntityComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zEntityComboBox1.FieldName = "Firma";
            this.zEntityComboBox1.ListeDatasource = this.zEntitySourceFirma;
            this.zEntityComboBox1.Location = new System.Drawing.Point(24, 41);
            this.zEntityComboBox1.Name = "zEntityComboBox1";
            this.zEntityComboBox1.Size = new System.Drawing.Size(418, 23);
            this.zEntityComboBox1.TabIndex = 0;
            // 
            // zEntityComboBox2
            // 
            this.zEntityComboBox2.DataSource = this.zEntitySourceGenel;
            this.zEntityComboBox2.DisplayField = "Yil";
            this.zEntityComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zEntityComboBox2.FieldName = "Donem";
            this.zEntityComboBox2.ListeDatasource = this.zEntitySourceDonem;
            this.zEntityComboBox2.Location = new System.Drawing.Point(24, 88);
            this.zEntityComboBox2.Name = "zEntityComboBox2";
            this.zEntityComboBox2.Size = new System.Drawing.Size(159, 23);
            this.zEntityComboBox2.TabIndex = 1;
            // 
            // zLabel1
            // 
            this.zLabel1.Location = new System.Drawing.Point(21, 23);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(32, 13);
            this.zLabel1.TabIndex = 2;
            this.zLabel1.Text = "Firma";
            // 
            // zLabel2
            // 
            this.zLabel2.Location = new System.Drawing.Point(21, 71);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(41, 13);
            this.zLabel2.TabIndex = 3;
            this.zLabel2.Text = "Dönem";
            // 
            // zCommandTamam
            // 
            this.zCommandTamam.IconImage = global::ZaltaRio.Properties.Resources.apply2;
            this.zCommandTamam.Name = "zCommandTamam";
            this.zCommandTamam.ParentForm = this;
            this.zCommandTamam.Tag = null;
            this.zCommandTamam.Text = "Tamam";
            // 
            // zCommandKapat
            // 
            this.zCommandKapat.IconImage = global::ZaltaRio.Properties.Resources.cancel;
            this.zCommandKapat.Name = "zCommandKapat";
            this.zCommandKapat.ParentForm = this;
            this.zCommandKapat.Tag = null;
            this.zCommandKapat.Text = "Kapat";
            // 
            // zButton1
            // 
            this.zButton1.Command = this.zCommandKapat;
            this.zButton1.Location = new System.Drawing.Point(375, 122);
            this.zButton1.Name = "zButton1";
            this.zButton1.Size = new System.Drawing.Size(67, 24);
            this.zButton1.TabIndex = 4;
            // 
            // zButton2
            // 
            this.zButton2.Command = this.zCommandTamam;
            this.zButton2.Location = new System.Drawing.Point(287, 122);
            this.zButton2.Name = "zButton2";
            this.zButton2.Size = new System.Drawing.Size(67, 24);
            this.zButton2.TabIndex = 5;
            // 
            // MuhasebeFirmaVeDonemSelectForm
            // 
            this.AcceptCommand = this.zCommandTamam;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.CancelCommand = this.zCommandKapat;
            this.ClientSize = new System.Drawing.Size(454, 157);
            this.ControlBox = false;
            this.Controls.Add(this.zButton2);
            this.Controls.Add(this.zButton1);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.zLabel1);
            this.Controls.Add(this.zEntityComboBox2);
            this.Controls.Add(this.zEntityComboBox1);
            this.Name = "MuhasebeFirmaVeDonemSelectForm";
            this.Text = "Firma Ve Dönem Seçimi";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntityComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceFirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEntityComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceDonem)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private CoreControls.Controls.ComboBox.ZEntityComboBox zEntityComboBox1;
        private CoreControls.Controls.Comm.ZCommand zCommandTamam;
        private CoreControls.Controls.ZLabel zLabel2;
        private CoreControls.Controls.ZLabel zLabel1;
        private CoreControls.Controls.ComboBox.ZEntityComboBox zEntityComboBox2;
        private CoreControls.Controls.Comm.ZCommand zCommandKapat;
        private CoreControls.Controls.ZButton zButton2;
        private CoreControls.Controls.ZButton zButton1;
        private CoreControls.Controls.ZEntitySource zEntitySourceGenel;
        private CoreControls.Controls.ZEntitySource zEntitySourceFirma;
        private CoreControls.Controls.ZEntitySource zEntitySourceDonem;
    }
}
