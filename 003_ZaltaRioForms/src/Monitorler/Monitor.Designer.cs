namespace ZaltaRio.Forms.Monitorler
{
    partial class Monitor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelKat = new System.Windows.Forms.Label();
            this.labelServis = new System.Windows.Forms.Label();
            this.labelHasta = new CoreControls.Controls.ZLabel();
            this.labelDoktor = new CoreControls.Controls.ZLabel();
            this.labelOda = new CoreControls.Controls.ZLabel();
            this.labelServisSatiri = new CoreControls.Controls.ZLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labelKayanYazi = new System.Windows.Forms.Label();
            this.labelSira = new System.Windows.Forms.Label();
            this.labelDurumu = new CoreControls.Controls.ZLabel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.SteelBlue;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.labelServis);
            this.panel1.Location = new System.Drawing.Point(1, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1292, 58);
            this.panel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel2.Controls.Add(this.labelKat);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(955, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(335, 56);
            this.panel2.TabIndex = 0;
            // 
            // labelKat
            // 
            this.labelKat.BackColor = System.Drawing.Color.Transparent;
            this.labelKat.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelKat.ForeColor = System.Drawing.Color.White;
            this.labelKat.Location = new System.Drawing.Point(0, 1);
            this.labelKat.Name = "labelKat";
            this.labelKat.Size = new System.Drawing.Size(332, 55);
            this.labelKat.TabIndex = 3;
            this.labelKat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelServis
            // 
            this.labelServis.BackColor = System.Drawing.Color.Transparent;
            this.labelServis.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelServis.ForeColor = System.Drawing.Color.White;
            this.labelServis.Location = new System.Drawing.Point(-1, 2);
            this.labelServis.Name = "labelServis";
            this.labelServis.Size = new System.Drawing.Size(670, 55);
            this.labelServis.TabIndex = 2;
            this.labelServis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelHasta
            // 
            this.labelHasta.BackColor = System.Drawing.Color.Transparent;
            this.labelHasta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelHasta.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelHasta.ForeColor = System.Drawing.Color.Red;
            this.labelHasta.Location = new System.Drawing.Point(2, 59);
            this.labelHasta.Name = "labelHasta";
            this.labelHasta.Size = new System.Drawing.Size(310, 30);
            this.labelHasta.TabIndex = 4;
            this.labelHasta.Text = "HASTA";
            this.labelHasta.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDoktor
            // 
            this.labelDoktor.BackColor = System.Drawing.Color.Transparent;
            this.labelDoktor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelDoktor.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelDoktor.ForeColor = System.Drawing.Color.Red;
            this.labelDoktor.Location = new System.Drawing.Point(313, 59);
            this.labelDoktor.Name = "labelDoktor";
            this.labelDoktor.Size = new System.Drawing.Size(306, 30);
            this.labelDoktor.TabIndex = 5;
            this.labelDoktor.Text = "DOKTOR";
            this.labelDoktor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelOda
            // 
            this.labelOda.BackColor = System.Drawing.Color.Transparent;
            this.labelOda.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelOda.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelOda.ForeColor = System.Drawing.Color.Red;
            this.labelOda.Location = new System.Drawing.Point(621, 59);
            this.labelOda.Name = "labelOda";
            this.labelOda.Size = new System.Drawing.Size(138, 30);
            this.labelOda.TabIndex = 6;
            this.labelOda.Text = "ODA";
            this.labelOda.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelServisSatiri
            // 
            this.labelServisSatiri.BackColor = System.Drawing.Color.Transparent;
            this.labelServisSatiri.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelServisSatiri.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelServisSatiri.ForeColor = System.Drawing.Color.Red;
            this.labelServisSatiri.Location = new System.Drawing.Point(761, 59);
            this.labelServisSatiri.Name = "labelServisSatiri";
            this.labelServisSatiri.Size = new System.Drawing.Size(260, 30);
            this.labelServisSatiri.TabIndex = 7;
            this.labelServisSatiri.Text = "SERVİS";
            this.labelServisSatiri.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.Color.SteelBlue;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.labelKayanYazi);
            this.panel3.Location = new System.Drawing.Point(0, 710);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1292, 58);
            this.panel3.TabIndex = 8;
            // 
            // labelKayanYazi
            // 
            this.labelKayanYazi.BackColor = System.Drawing.Color.Transparent;
            this.labelKayanYazi.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelKayanYazi.ForeColor = System.Drawing.Color.White;
            this.labelKayanYazi.Location = new System.Drawing.Point(0, 1);
            this.labelKayanYazi.Name = "labelKayanYazi";
            this.labelKayanYazi.Size = new System.Drawing.Size(1140, 56);
            this.labelKayanYazi.TabIndex = 2;
            this.labelKayanYazi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSira
            // 
            this.labelSira.BackColor = System.Drawing.Color.Transparent;
            this.labelSira.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelSira.ForeColor = System.Drawing.Color.Red;
            this.labelSira.Location = new System.Drawing.Point(2, 61);
            this.labelSira.Margin = new System.Windows.Forms.Padding(0);
            this.labelSira.Name = "labelSira";
            this.labelSira.Size = new System.Drawing.Size(80, 32);
            this.labelSira.TabIndex = 3;
            this.labelSira.Text = "SIRA";
            this.labelSira.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelSira.Visible = false;
            // 
            // labelDurumu
            // 
            this.labelDurumu.BackColor = System.Drawing.Color.Transparent;
            this.labelDurumu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelDurumu.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelDurumu.ForeColor = System.Drawing.Color.Red;
            this.labelDurumu.Location = new System.Drawing.Point(1027, 59);
            this.labelDurumu.Name = "labelDurumu";
            this.labelDurumu.Size = new System.Drawing.Size(262, 30);
            this.labelDurumu.TabIndex = 9;
            this.labelDurumu.Text = "DURUMU";
            this.labelDurumu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Monitor
            // 
            this.BackColor = System.Drawing.Color.Ivory;
            this.ClientSize = new System.Drawing.Size(1292, 768);
            this.ControlBox = false;
            this.Controls.Add(this.labelDurumu);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.labelServisSatiri);
            this.Controls.Add(this.labelOda);
            this.Controls.Add(this.labelDoktor);
            this.Controls.Add(this.labelHasta);
            this.Controls.Add(this.labelSira);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Monitor";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Monitördeki Yatan Hastalar";
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labelServis;
        private System.Windows.Forms.Label labelHasta;
        private System.Windows.Forms.Label labelDoktor;
        private System.Windows.Forms.Label labelOda;
        private System.Windows.Forms.Label labelServisSatiri;
        private System.Windows.Forms.Label labelKat;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label labelKayanYazi;
        private System.Windows.Forms.Label labelSira;
        private System.Windows.Forms.Label labelDurumu;
    }
}
