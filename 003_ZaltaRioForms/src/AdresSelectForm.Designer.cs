namespace ZaltaRio.Forms
{
    partial class AdresSelectForm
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
            this.AdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.zSelectedTextBox1 = new CoreControls.Controls.ZSelectedTextBox();
            this.zSelectedTextBox2 = new CoreControls.Controls.ZSelectedTextBox();
            this.zSelectedTextBox3 = new CoreControls.Controls.ZSelectedTextBox();
            this.zSelectedTextBox4 = new CoreControls.Controls.ZSelectedTextBox();
            this.zTextBoxAra = new CoreControls.Controls.ZTextBox();
            this.zCommandGoster = new CoreControls.Controls.Comm.ZCommand();
            this.zButton1 = new CoreControls.Controls.ZButton();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zLabel3 = new CoreControls.Controls.ZLabel();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zLabel4 = new CoreControls.Controls.ZLabel();
            this.zLabel5 = new CoreControls.Controls.ZLabel();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            this.SuspendLayout();
            // 
            // zGrid
            // 
            this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AdiClm});
            this.zGrid.Dock = System.Windows.Forms.DockStyle.None;
            this.zGrid.Location = new System.Drawing.Point(0, 157);
            this.zGrid.Size = new System.Drawing.Size(396, 460);
            // 
            // commands
            // 
            this.ZCommandEkle.Visible = false;
            this.ZCommandDegistir.Visible = false;
            this.ZCommandIncele.Visible = false;
            this.zCommandKopyalaEkle.Visible = false;
            this.ZCommandYenile.Visible = false;
            this.ZCommandYazdir.Visible = false;
            this.ZCommandOnIzleme.Visible = true;
            this.ZCommandSil.Visible = false;
            this.zCommandBilgi.Visible = false;
            this.zCommandTumunuGoster.Visible = false;
            // 
            // zKomutlarGenel
            // 
            this.zKomutlarGenel.Komutlar.Add(this.zCommandGoster);
            // 
            // AdiClm
            // 
            this.AdiClm.DataPropertyName = "Adi";
            this.AdiClm.HeaderText = "Adı";
            this.AdiClm.Name = "AdiClm";
            this.AdiClm.Width = 350;
            // 
            // zSelectedTextBox1
            // 
            this.zSelectedTextBox1.DisplayField = "Adi";
            this.zSelectedTextBox1.Location = new System.Drawing.Point(86, 31);
            this.zSelectedTextBox1.Name = "zSelectedTextBox1";
            this.zSelectedTextBox1.NullText = "<Boş>";
            this.zSelectedTextBox1.SearchProperty = "Adi";
            this.zSelectedTextBox1.SelectedListForm = "CoreControls.Forms.OrtakSecimEkrani";
            this.zSelectedTextBox1.Size = new System.Drawing.Size(298, 20);
            this.zSelectedTextBox1.TabIndex = 0;
            this.zSelectedTextBox1.SelectBefore += new System.EventHandler<CoreControls.Controls.BeforeSelectEvent>(this.zSelectedTextBox1_SelectBefore);
            // 
            // zSelectedTextBox2
            // 
            this.zSelectedTextBox2.DisplayField = "Adi";
            this.zSelectedTextBox2.Location = new System.Drawing.Point(86, 52);
            this.zSelectedTextBox2.Name = "zSelectedTextBox2";
            this.zSelectedTextBox2.NullText = "<Boş>";
            this.zSelectedTextBox2.SearchProperty = "Adi";
            this.zSelectedTextBox2.SelectedListForm = "CoreControls.Forms.OrtakSecimEkrani";
            this.zSelectedTextBox2.Size = new System.Drawing.Size(298, 20);
            this.zSelectedTextBox2.TabIndex = 1;
            this.zSelectedTextBox2.SelectBefore += new System.EventHandler<CoreControls.Controls.BeforeSelectEvent>(this.zSelectedTextBox2_SelectBefore);
            // 
            // zSelectedTextBox3
            // 
            this.zSelectedTextBox3.DisplayField = "Adi";
            this.zSelectedTextBox3.Location = new System.Drawing.Point(86, 73);
            this.zSelectedTextBox3.Name = "zSelectedTextBox3";
            this.zSelectedTextBox3.NullText = "<Boş>";
            this.zSelectedTextBox3.SearchProperty = "Adi";
            this.zSelectedTextBox3.SelectedListForm = "CoreControls.Forms.OrtakSecimEkrani";
            this.zSelectedTextBox3.Size = new System.Drawing.Size(298, 20);
            this.zSelectedTextBox3.TabIndex = 2;
            this.zSelectedTextBox3.SelectBefore += new System.EventHandler<CoreControls.Controls.BeforeSelectEvent>(this.zSelectedTextBox3_SelectBefore);
            // 
            // zSelectedTextBox4
            // 
            this.zSelectedTextBox4.DisplayField = "Adi";
            this.zSelectedTextBox4.Location = new System.Drawing.Point(86, 94);
            this.zSelectedTextBox4.Name = "zSelectedTextBox4";
            this.zSelectedTextBox4.NullText = "<Boş>";
            this.zSelectedTextBox4.SearchProperty = "Adi";
            this.zSelectedTextBox4.SelectedListForm = "CoreControls.Forms.OrtakSecimEkrani";
            this.zSelectedTextBox4.Size = new System.Drawing.Size(298, 20);
            this.zSelectedTextBox4.TabIndex = 3;
            this.zSelectedTextBox4.SelectBefore += new System.EventHandler<CoreControls.Controls.BeforeSelectEvent>(this.zSelectedTextBox4_SelectBefore);
            // 
            // zTextBoxAra
            // 
            this.zTextBoxAra.Location = new System.Drawing.Point(86, 119);
            this.zTextBoxAra.Name = "zTextBoxAra";
            this.zTextBoxAra.Size = new System.Drawing.Size(236, 19);
            this.zTextBoxAra.TabIndex = 4;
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
            this.zButton1.Location = new System.Drawing.Point(328, 119);
            this.zButton1.Name = "zButton1";
            this.zButton1.Size = new System.Drawing.Size(56, 22);
            this.zButton1.TabIndex = 6;
            // 
            // zLabel1
            // 
            this.zLabel1.Location = new System.Drawing.Point(13, 38);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(19, 13);
            this.zLabel1.TabIndex = 7;
            this.zLabel1.Text = "İLİ";
            // 
            // zLabel3
            // 
            this.zLabel3.Location = new System.Drawing.Point(13, 125);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(67, 13);
            this.zLabel3.TabIndex = 9;
            this.zLabel3.Text = "MAHALLESİ";
            // 
            // zLabel2
            // 
            this.zLabel2.Location = new System.Drawing.Point(13, 59);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(40, 13);
            this.zLabel2.TabIndex = 10;
            this.zLabel2.Text = "İLÇESİ";
            // 
            // zLabel4
            // 
            this.zLabel4.Location = new System.Drawing.Point(13, 80);
            this.zLabel4.Name = "zLabel4";
            this.zLabel4.Size = new System.Drawing.Size(53, 13);
            this.zLabel4.TabIndex = 11;
            this.zLabel4.Text = "BÖLGESİ";
            // 
            // zLabel5
            // 
            this.zLabel5.Location = new System.Drawing.Point(13, 101);
            this.zLabel5.Name = "zLabel5";
            this.zLabel5.Size = new System.Drawing.Size(43, 13);
            this.zLabel5.TabIndex = 12;
            this.zLabel5.Text = "MEVKİİ";
            // 
            // AdresSelectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(396, 617);
            this.Controls.Add(this.zLabel5);
            this.Controls.Add(this.zLabel4);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.zLabel3);
            this.Controls.Add(this.zLabel1);
            this.Controls.Add(this.zButton1);
            this.Controls.Add(this.zTextBoxAra);
            this.Controls.Add(this.zSelectedTextBox4);
            this.Controls.Add(this.zSelectedTextBox3);
            this.Controls.Add(this.zSelectedTextBox2);
            this.Controls.Add(this.zSelectedTextBox1);
            this.Name = "AdresSelectForm";
            this.Text = "Adres Seçim Ekranı";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            this.Controls.SetChildIndex(this.zSelectedTextBox1, 0);
            this.Controls.SetChildIndex(this.zSelectedTextBox2, 0);
            this.Controls.SetChildIndex(this.zSelectedTextBox3, 0);
            this.Controls.SetChildIndex(this.zSelectedTextBox4, 0);
            this.Controls.SetChildIndex(this.zTextBoxAra, 0);
            this.Controls.SetChildIndex(this.zButton1, 0);
            this.Controls.SetChildIndex(this.zLabel1, 0);
            this.Controls.SetChildIndex(this.zGrid, 0);
            this.Controls.SetChildIndex(this.zLabel3, 0);
            this.Controls.SetChildIndex(this.zLabel2, 0);
            this.Controls.SetChildIndex(this.zLabel4, 0);
            this.Controls.SetChildIndex(this.zLabel5, 0);
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private CoreControls.Controls.Grid.ZTextBoxColumn AdiClm;
        private CoreControls.Controls.Comm.ZCommand zCommandGoster;
        private CoreControls.Controls.ZButton zButton1;
        private CoreControls.Controls.ZTextBox zTextBoxAra;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBox4;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBox3;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBox2;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBox1;
        private CoreControls.Controls.ZLabel zLabel1;
        private CoreControls.Controls.ZLabel zLabel5;
        private CoreControls.Controls.ZLabel zLabel4;
        private CoreControls.Controls.ZLabel zLabel2;
        private CoreControls.Controls.ZLabel zLabel3;
    }
}
