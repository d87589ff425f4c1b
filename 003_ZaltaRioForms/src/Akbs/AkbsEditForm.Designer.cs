using CoreControls.Controls;
using CoreControls.Controls.Comm;
using CoreControls.Controls.Grid;
namespace ZaltaRio.Forms.Akbs
{
    partial class AkbsEditForm
    {
        private System.ComponentModel.IContainer components = null;
        private ZLabel zLabel1;
        private ZTextBox zTextBox1;
        private ZLabel zLabel2;
        private ZTextBox zTextBox2;
        private ZLabel zLabel3;
        private ZTextBox zTextBox3;
        private ZEditGrid zEditGrid1;
        private ZSelectTextColumn HastaClm;
        private ZTextBoxColumn SoyadiClm;
        private ZCommand zCommandAktar;
        private ZButton zButton1;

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
            this.components = new System.ComponentModel.Container();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zTextBox1 = new CoreControls.Controls.ZTextBox();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zTextBox2 = new CoreControls.Controls.ZTextBox();
            this.zLabel3 = new CoreControls.Controls.ZLabel();
            this.zTextBox3 = new CoreControls.Controls.ZTextBox();
            this.zEditGrid1 = new CoreControls.Controls.Grid.ZEditGrid();
            this.HastaClm = new CoreControls.Controls.Grid.ZSelectTextColumn();
            this.SoyadiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.zCommandAktar = new CoreControls.Controls.Comm.ZCommand();
            this.zButton1 = new CoreControls.Controls.ZButton();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            // 
            // zKomutlarOzel
            // 
            this.zKomutlarOzel.Komutlar.Add(this.zCommandAktar);
            // 
            // zLabel1
            // 
            this.zLabel1.Location = new System.Drawing.Point(12, 40);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(100, 13);
            this.zLabel1.Text = "Tesis Kodu";
            // 
            // zTextBox1
            // 
            this.zTextBox1.DataSource = this.zEntitySourceGenel;
            this.zTextBox1.FieldName = "TesisKodu";
            this.zTextBox1.Location = new System.Drawing.Point(120, 37);
            this.zTextBox1.Name = "zTextBox1";
            this.zTextBox1.Size = new System.Drawing.Size(150, 19);
            this.zTextBox1.TabIndex = 0;
            // 
            // zLabel2
            // 
            this.zLabel2.Location = new System.Drawing.Point(12, 65);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(100, 13);
            this.zLabel2.Text = "Gönderen Program";
            // 
            // zTextBox2
            // 
            this.zTextBox2.DataSource = this.zEntitySourceGenel;
            this.zTextBox2.FieldName = "GonProg";
            this.zTextBox2.Location = new System.Drawing.Point(120, 62);
            this.zTextBox2.Name = "zTextBox2";
            this.zTextBox2.Size = new System.Drawing.Size(150, 19);
            this.zTextBox2.TabIndex = 1;
            // 
            // zLabel3
            // 
            this.zLabel3.Location = new System.Drawing.Point(290, 65);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(60, 13);
            this.zLabel3.Text = "Versiyon";
            // 
            // zTextBox3
            // 
            this.zTextBox3.DataSource = this.zEntitySourceGenel;
            this.zTextBox3.FieldName = "GonProgVer";
            this.zTextBox3.Location = new System.Drawing.Point(355, 62);
            this.zTextBox3.Name = "zTextBox3";
            this.zTextBox3.Size = new System.Drawing.Size(80, 19);
            this.zTextBox3.TabIndex = 2;
            // 
            // HastaClm
            // 
            this.HastaClm.DataPropertyName = "Hasta";
            this.HastaClm.DisplayField = "Adi";
            this.HastaClm.HeaderText = "Hasta Adı";
            this.HastaClm.Name = "HastaClm";
            this.HastaClm.SelectedListForm = "ZaltaRio.Forms.HastaListForm";
            this.HastaClm.Width = 200;
            // 
            // SoyadiClm
            // 
            this.SoyadiClm.DataPropertyName = "Hasta.Soyadi";
            this.SoyadiClm.HeaderText = "Soyadı";
            this.SoyadiClm.Name = "SoyadiClm";
            this.SoyadiClm.Width = 200;
            // 
            // zEditGrid1
            // 
            this.zEditGrid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zEditGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.HastaClm,
            this.SoyadiClm});
            this.zEditGrid1.Location = new System.Drawing.Point(12, 95);
            this.zEditGrid1.Name = "zEditGrid1";
            this.zEditGrid1.Size = new System.Drawing.Size(560, 300);
            this.zEditGrid1.TabIndex = 3;
            // 
            // zCommandAktar
            // 
            this.zCommandAktar.Name = "zCommandAktar";
            this.zCommandAktar.ParentForm = this;
            this.zCommandAktar.ShortcutKey = System.Windows.Forms.Keys.F6;
            this.zCommandAktar.Tag = null;
            this.zCommandAktar.Text = "Kaydet ve Aktar (F6)";
            // 
            // zButton1
            // 
            this.zButton1.Command = this.zCommandAktar;
            this.zButton1.Location = new System.Drawing.Point(392, 405);
            this.zButton1.Name = "zButton1";
            this.zButton1.Size = new System.Drawing.Size(180, 24);
            this.zButton1.TabIndex = 4;
            // 
            // AkbsEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(584, 440);
            this.Controls.Add(this.zLabel1);
            this.Controls.Add(this.zTextBox1);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.zTextBox2);
            this.Controls.Add(this.zLabel3);
            this.Controls.Add(this.zTextBox3);
            this.Controls.Add(this.zEditGrid1);
            this.Controls.Add(this.zButton1);
            this.Name = "AkbsEditForm";
            this.Text = "AKBS Yatan Hasta Bildirimi";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
