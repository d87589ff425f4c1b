namespace ZaltaRio.Forms.DoktorFormlari.Tanimlar
{
    partial class BebekSagligiIslemiEditForm
    {
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBox1;
        private CoreControls.Controls.ZLabel zLabel3;
        private CoreControls.Controls.ZTextBox zTextBox2;
        private CoreControls.Controls.ZLabel zLabel2;
        private CoreControls.Controls.ZTextBox zTextBox1;
        private CoreControls.Controls.ZLabel zLabel1;

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.zSelectedTextBox1 = new CoreControls.Controls.ZSelectedTextBox();
			this.zLabel3 = new CoreControls.Controls.ZLabel();
			this.zTextBox2 = new CoreControls.Controls.ZTextBox();
			this.zLabel2 = new CoreControls.Controls.ZLabel();
			this.zTextBox1 = new CoreControls.Controls.ZTextBox();
			this.zLabel1 = new CoreControls.Controls.ZLabel();
			((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
			this.SuspendLayout();
			// 
			// zSelectedTextBox1
			// 
			this.zSelectedTextBox1.DataSource = this.zEntitySourceGenel;
			this.zSelectedTextBox1.DisplayField = "Adi";
			this.zSelectedTextBox1.FieldName = "Skrs";
			this.zSelectedTextBox1.Location = new System.Drawing.Point(83, 111);
			this.zSelectedTextBox1.Name = "zSelectedTextBox1";
			this.zSelectedTextBox1.NullText = "<Boş>";
			this.zSelectedTextBox1.SearchProperty = "Adi";
			this.zSelectedTextBox1.SelectedListForm = "ZaltaRio.Forms.SolriRa.Tanimlar.SkrsBebekSagligiIslemiListForm";
			this.zSelectedTextBox1.Size = new System.Drawing.Size(351, 20);
			this.zSelectedTextBox1.TabIndex = 8;
			// 
			// zLabel3
			// 
			this.zLabel3.Location = new System.Drawing.Point(28, 119);
			this.zLabel3.Name = "zLabel3";
			this.zLabel3.Size = new System.Drawing.Size(28, 13);
			this.zLabel3.TabIndex = 10;
			this.zLabel3.Text = "Skrs";
			// 
			// zTextBox2
			// 
			this.zTextBox2.DataSource = this.zEntitySourceGenel;
			this.zTextBox2.FieldName = "Aciklama";
			this.zTextBox2.Location = new System.Drawing.Point(83, 82);
			this.zTextBox2.Name = "zTextBox2";
			this.zTextBox2.Size = new System.Drawing.Size(351, 19);
			this.zTextBox2.TabIndex = 7;
			// 
			// zLabel2
			// 
			this.zLabel2.Location = new System.Drawing.Point(28, 88);
			this.zLabel2.Name = "zLabel2";
			this.zLabel2.Size = new System.Drawing.Size(50, 13);
			this.zLabel2.TabIndex = 9;
			this.zLabel2.Text = "Açıklama";
			// 
			// zTextBox1
			// 
			this.zTextBox1.DataSource = this.zEntitySourceGenel;
			this.zTextBox1.FieldName = "Adi";
			this.zTextBox1.Location = new System.Drawing.Point(83, 57);
			this.zTextBox1.Name = "zTextBox1";
			this.zTextBox1.Size = new System.Drawing.Size(351, 19);
			this.zTextBox1.TabIndex = 5;
			// 
			// zLabel1
			// 
			this.zLabel1.Location = new System.Drawing.Point(28, 63);
			this.zLabel1.Name = "zLabel1";
			this.zLabel1.Size = new System.Drawing.Size(22, 13);
			this.zLabel1.TabIndex = 6;
			this.zLabel1.Text = "Adı";
			// 
			// BebekSagligiIslemiEditForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(472, 165);
			this.Controls.Add(this.zSelectedTextBox1);
			this.Controls.Add(this.zLabel3);
			this.Controls.Add(this.zTextBox2);
			this.Controls.Add(this.zLabel2);
			this.Controls.Add(this.zTextBox1);
			this.Controls.Add(this.zLabel1);
			this.Name = "BebekSagligiIslemiEditForm";
			this.Text = "Bebek Sağlığı İşlemi";
			this.UseCustomSize = true;
			this.WindowState = System.Windows.Forms.FormWindowState.Normal;
			((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
        }
    }
}
