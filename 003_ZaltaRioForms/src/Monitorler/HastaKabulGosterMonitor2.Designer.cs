namespace ZaltaRio.Forms.Monitorler {
    partial class HastaKabulGosterMonitor2 {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Disposes resources used by the form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent() {
            this.labelUstYazi = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelSira = new System.Windows.Forms.Label();
            this.labelDoktor = new System.Windows.Forms.Label();
            this.labelPoliklinik = new System.Windows.Forms.Label();
            this.labelKayanYazi = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.labelPazartesi = new System.Windows.Forms.Label();
            this.labelPersembe = new System.Windows.Forms.Label();
            this.labelSali = new System.Windows.Forms.Label();
            this.labelCarsamba = new System.Windows.Forms.Label();
            this.labelCumartesi = new System.Windows.Forms.Label();
            this.labelCuma = new System.Windows.Forms.Label();
            this.labelKat = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelUstYazi
            // 
            this.labelUstYazi.BackColor = System.Drawing.Color.Transparent;
            this.labelUstYazi.Font = new System.Drawing.Font("Microsoft Sans Serif", 33F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelUstYazi.ForeColor = System.Drawing.Color.White;
            this.labelUstYazi.Location = new System.Drawing.Point(3, 19);
            this.labelUstYazi.Name = "labelUstYazi";
            this.labelUstYazi.Size = new System.Drawing.Size(1282, 63);
            this.labelUstYazi.TabIndex = 11;
            this.labelUstYazi.Text = "labelUstYazi";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.SteelBlue;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.labelUstYazi);
            this.panel1.Controls.Add(this.labelSira);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1271, 91);
            this.panel1.TabIndex = 10;
            // 
            // labelSira
            // 
            this.labelSira.BackColor = System.Drawing.Color.Transparent;
            this.labelSira.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelSira.ForeColor = System.Drawing.Color.Red;
            this.labelSira.Location = new System.Drawing.Point(11, 0);
            this.labelSira.Margin = new System.Windows.Forms.Padding(0);
            this.labelSira.Name = "labelSira";
            this.labelSira.Size = new System.Drawing.Size(80, 32);
            this.labelSira.TabIndex = 10;
            this.labelSira.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelSira.Visible = false;
            // 
            // labelDoktor
            // 
            this.labelDoktor.BackColor = System.Drawing.Color.Transparent;
            this.labelDoktor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelDoktor.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelDoktor.ForeColor = System.Drawing.Color.Red;
            this.labelDoktor.Location = new System.Drawing.Point(5, 94);
            this.labelDoktor.Name = "labelDoktor";
            this.labelDoktor.Size = new System.Drawing.Size(239, 38);
            this.labelDoktor.TabIndex = 22;
            this.labelDoktor.Text = "HEKİM";
            this.labelDoktor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelPoliklinik
            // 
            this.labelPoliklinik.BackColor = System.Drawing.Color.Transparent;
            this.labelPoliklinik.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelPoliklinik.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelPoliklinik.ForeColor = System.Drawing.Color.Red;
            this.labelPoliklinik.Location = new System.Drawing.Point(250, 94);
            this.labelPoliklinik.Name = "labelPoliklinik";
            this.labelPoliklinik.Size = new System.Drawing.Size(199, 38);
            this.labelPoliklinik.TabIndex = 23;
            this.labelPoliklinik.Text = "BRANŞ";
            this.labelPoliklinik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelKayanYazi
            // 
            this.labelKayanYazi.BackColor = System.Drawing.Color.Transparent;
            this.labelKayanYazi.Font = new System.Drawing.Font("Microsoft Sans Serif", 35F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelKayanYazi.ForeColor = System.Drawing.Color.White;
            this.labelKayanYazi.Location = new System.Drawing.Point(2, 12);
            this.labelKayanYazi.Name = "labelKayanYazi";
            this.labelKayanYazi.Size = new System.Drawing.Size(1275, 64);
            this.labelKayanYazi.TabIndex = 0;
            this.labelKayanYazi.Text = "labelKayanYazi";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.SteelBlue;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.labelKayanYazi);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 649);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1271, 86);
            this.panel3.TabIndex = 27;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.panel4.Location = new System.Drawing.Point(2, 135);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1269, 508);
            this.panel4.TabIndex = 28;
            // 
            // labelPazartesi
            // 
            this.labelPazartesi.BackColor = System.Drawing.Color.Transparent;
            this.labelPazartesi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelPazartesi.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelPazartesi.ForeColor = System.Drawing.Color.Red;
            this.labelPazartesi.Location = new System.Drawing.Point(557, 94);
            this.labelPazartesi.Name = "labelPazartesi";
            this.labelPazartesi.Size = new System.Drawing.Size(114, 38);
            this.labelPazartesi.TabIndex = 29;
            this.labelPazartesi.Text = "P.TESİ";
            this.labelPazartesi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelPersembe
            // 
            this.labelPersembe.BackColor = System.Drawing.Color.Transparent;
            this.labelPersembe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelPersembe.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelPersembe.ForeColor = System.Drawing.Color.Red;
            this.labelPersembe.Location = new System.Drawing.Point(917, 94);
            this.labelPersembe.Name = "labelPersembe";
            this.labelPersembe.Size = new System.Drawing.Size(114, 38);
            this.labelPersembe.TabIndex = 30;
            this.labelPersembe.Text = "PER";
            this.labelPersembe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelSali
            // 
            this.labelSali.BackColor = System.Drawing.Color.Transparent;
            this.labelSali.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelSali.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelSali.ForeColor = System.Drawing.Color.Red;
            this.labelSali.Location = new System.Drawing.Point(677, 94);
            this.labelSali.Name = "labelSali";
            this.labelSali.Size = new System.Drawing.Size(114, 38);
            this.labelSali.TabIndex = 30;
            this.labelSali.Text = "SALI";
            this.labelSali.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCarsamba
            // 
            this.labelCarsamba.BackColor = System.Drawing.Color.Transparent;
            this.labelCarsamba.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCarsamba.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelCarsamba.ForeColor = System.Drawing.Color.Red;
            this.labelCarsamba.Location = new System.Drawing.Point(797, 94);
            this.labelCarsamba.Name = "labelCarsamba";
            this.labelCarsamba.Size = new System.Drawing.Size(114, 38);
            this.labelCarsamba.TabIndex = 31;
            this.labelCarsamba.Text = "ÇAR";
            this.labelCarsamba.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCumartesi
            // 
            this.labelCumartesi.BackColor = System.Drawing.Color.Transparent;
            this.labelCumartesi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCumartesi.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelCumartesi.ForeColor = System.Drawing.Color.Red;
            this.labelCumartesi.Location = new System.Drawing.Point(1157, 94);
            this.labelCumartesi.Name = "labelCumartesi";
            this.labelCumartesi.Size = new System.Drawing.Size(114, 38);
            this.labelCumartesi.TabIndex = 32;
            this.labelCumartesi.Text = "C.TESİ";
            this.labelCumartesi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCuma
            // 
            this.labelCuma.BackColor = System.Drawing.Color.Transparent;
            this.labelCuma.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCuma.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelCuma.ForeColor = System.Drawing.Color.Red;
            this.labelCuma.Location = new System.Drawing.Point(1037, 94);
            this.labelCuma.Name = "labelCuma";
            this.labelCuma.Size = new System.Drawing.Size(114, 38);
            this.labelCuma.TabIndex = 31;
            this.labelCuma.Text = "CUMA";
            this.labelCuma.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelKat
            // 
            this.labelKat.BackColor = System.Drawing.Color.Transparent;
            this.labelKat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelKat.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelKat.ForeColor = System.Drawing.Color.Red;
            this.labelKat.Location = new System.Drawing.Point(455, 94);
            this.labelKat.Name = "labelKat";
            this.labelKat.Size = new System.Drawing.Size(96, 38);
            this.labelKat.TabIndex = 30;
            this.labelKat.Text = "KAT";
            this.labelKat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // HastaKabulGosterMonitor2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1271, 735);
            this.ControlBox = false;
            this.Controls.Add(this.labelKat);
            this.Controls.Add(this.labelCumartesi);
            this.Controls.Add(this.labelPersembe);
            this.Controls.Add(this.labelCuma);
            this.Controls.Add(this.labelCarsamba);
            this.Controls.Add(this.labelSali);
            this.Controls.Add(this.labelPazartesi);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.labelDoktor);
            this.Controls.Add(this.labelPoliklinik);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HastaKabulGosterMonitor";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "HastaKabulMonitor";
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private System.Windows.Forms.Label labelUstYazi;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelSira;
        private System.Windows.Forms.Label labelDoktor;
        private System.Windows.Forms.Label labelPoliklinik;
        private System.Windows.Forms.Label labelKayanYazi;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label labelPazartesi;
        private System.Windows.Forms.Label labelPersembe;
        private System.Windows.Forms.Label labelSali;
        private System.Windows.Forms.Label labelCarsamba;
        private System.Windows.Forms.Label labelCumartesi;
        private System.Windows.Forms.Label labelCuma;
        private System.Windows.Forms.Label labelKat;
    }
}
