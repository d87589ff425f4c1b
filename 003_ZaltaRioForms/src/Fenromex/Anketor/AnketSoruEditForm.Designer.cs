namespace ZaltaRio.Forms.Fenromex.Anketor
{
	partial class AnketSoruEditForm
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

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.CevapClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
			this.AciklamaClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
			this.AciklamaGirilsinClm = new CoreControls.Controls.Grid.ZCheckBoxColumn();
			this.zTextBox1 = new CoreControls.Controls.ZTextBox();
			this.zLabel1 = new CoreControls.Controls.ZLabel();
			this.zCheckBox1 = new CoreControls.Controls.ZCheckBox();
			this.zEditGridCevaplar = new CoreControls.Controls.Grid.ZEditGrid();
			this.zLabel2 = new CoreControls.Controls.ZLabel();
			((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
			this.SuspendLayout();
			// 
			// CevapClm
			// 
			this.CevapClm.DataPropertyName = "Cevap";
			this.CevapClm.HeaderText = "Cevap";
			this.CevapClm.Name = "CevapClm";
			this.CevapClm.Width = 400;
			// 
			// AciklamaClm
			// 
			this.AciklamaClm.DataPropertyName = "Aciklama";
			this.AciklamaClm.HeaderText = "Açıklama";
			this.AciklamaClm.Name = "AciklamaClm";
			this.AciklamaClm.Width = 300;
			// 
			// AciklamaGirilsinClm
			// 
			this.AciklamaGirilsinClm.DataPropertyName = "AciklamaGirilsin";
			this.AciklamaGirilsinClm.HeaderText = "Açıklama Girilsin";
			this.AciklamaGirilsinClm.Name = "AciklamaGirilsinClm";
			// 
			// zTextBox1
			// 
			this.zTextBox1.DataSource = this.zEntitySourceGenel;
			this.zTextBox1.FieldName = "Soru";
			this.zTextBox1.Location = new System.Drawing.Point(84, 32);
			this.zTextBox1.Name = "zTextBox1";
			this.zTextBox1.Size = new System.Drawing.Size(849, 19);
			this.zTextBox1.TabIndex = 3;
			// 
			// zLabel1
			// 
			this.zLabel1.Location = new System.Drawing.Point(25, 38);
			this.zLabel1.Name = "zLabel1";
			this.zLabel1.Size = new System.Drawing.Size(29, 13);
			this.zLabel1.TabIndex = 2;
			this.zLabel1.Text = "Soru";
			// 
			// zCheckBox1
			// 
			this.zCheckBox1.DataSource = this.zEntitySourceGenel;
			this.zCheckBox1.FieldName = "DisardanSecmeli";
			this.zCheckBox1.LabelText = "Dışardan Seçmeli";
			this.zCheckBox1.Location = new System.Drawing.Point(84, 57);
			this.zCheckBox1.Name = "zCheckBox1";
			this.zCheckBox1.Size = new System.Drawing.Size(111, 20);
			this.zCheckBox1.TabIndex = 4;
			// 
			// zEditGridCevaplar
			// 
			this.zEditGridCevaplar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.zEditGridCevaplar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.CevapClm,
			this.AciklamaClm,
			this.AciklamaGirilsinClm});
			this.zEditGridCevaplar.Location = new System.Drawing.Point(28, 106);
			this.zEditGridCevaplar.Name = "zEditGridCevaplar";
			this.zEditGridCevaplar.Size = new System.Drawing.Size(966, 472);
			this.zEditGridCevaplar.TabIndex = 5;
			// 
			// zLabel2
			// 
			this.zLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.zLabel2.Location = new System.Drawing.Point(25, 89);
			this.zLabel2.Name = "zLabel2";
			this.zLabel2.Size = new System.Drawing.Size(136, 13);
			this.zLabel2.TabIndex = 6;
			this.zLabel2.Text = "CEVAP SEÇENEKLERİ";
			// 
			// AnketSoruEditForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1016, 617);
			this.Controls.Add(this.zLabel2);
			this.Controls.Add(this.zEditGridCevaplar);
			this.Controls.Add(this.zCheckBox1);
			this.Controls.Add(this.zTextBox1);
			this.Controls.Add(this.zLabel1);
			this.Name = "AnketSoruEditForm";
			this.Text = "Anket Soru";
			this.UseCustomSize = true;
			this.WindowState = System.Windows.Forms.FormWindowState.Normal;
			this.Controls.SetChildIndex(this.zLabel1, 0);
			this.Controls.SetChildIndex(this.zTextBox1, 0);
			this.Controls.SetChildIndex(this.zCheckBox1, 0);
			this.Controls.SetChildIndex(this.zEditGridCevaplar, 0);
			this.Controls.SetChildIndex(this.zLabel2, 0);
			((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private CoreControls.Controls.ZTextBox zTextBox1;
		private CoreControls.Controls.ZLabel zLabel1;
		private CoreControls.Controls.ZCheckBox zCheckBox1;
		private CoreControls.Controls.Grid.ZEditGrid zEditGridCevaplar;
		private CoreControls.Controls.ZLabel zLabel2;
		private CoreControls.Controls.Grid.ZTextBoxColumn CevapClm;
		private CoreControls.Controls.Grid.ZTextBoxColumn AciklamaClm;
		private CoreControls.Controls.Grid.ZCheckBoxColumn AciklamaGirilsinClm;
	}
}
