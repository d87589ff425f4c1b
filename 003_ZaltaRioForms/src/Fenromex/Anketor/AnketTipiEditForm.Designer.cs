namespace ZaltaRio.Forms.Fenromex.Anketor
{
	partial class AnketTipiEditForm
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
			this.zLabel1 = new CoreControls.Controls.ZLabel();
			this.zTextBox1 = new CoreControls.Controls.ZTextBox();
			this.zLabel2 = new CoreControls.Controls.ZLabel();
			this.zTextBox2 = new CoreControls.Controls.ZTextBox();
			((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
			this.SuspendLayout();
			// 
			// zLabel1
			// 
			this.zLabel1.Location = new System.Drawing.Point(12, 51);
			this.zLabel1.Name = "zLabel1";
			this.zLabel1.Size = new System.Drawing.Size(22, 13);
			this.zLabel1.TabIndex = 0;
			this.zLabel1.Text = "Adı";
			// 
			// zTextBox1
			// 
			this.zTextBox1.DataSource = this.zEntitySourceGenel;
			this.zTextBox1.FieldName = "Adi";
			this.zTextBox1.Location = new System.Drawing.Point(87, 51);
			this.zTextBox1.Name = "zTextBox1";
			this.zTextBox1.Size = new System.Drawing.Size(240, 19);
			this.zTextBox1.TabIndex = 1;
			// 
			// zLabel2
			// 
			this.zLabel2.Location = new System.Drawing.Point(12, 82);
			this.zLabel2.Name = "zLabel2";
			this.zLabel2.Size = new System.Drawing.Size(32, 13);
			this.zLabel2.TabIndex = 2;
			this.zLabel2.Text = "Kodu";
			// 
			// zTextBox2
			// 
			this.zTextBox2.DataSource = this.zEntitySourceGenel;
			this.zTextBox2.FieldName = "Kodu";
			this.zTextBox2.Location = new System.Drawing.Point(87, 76);
			this.zTextBox2.Name = "zTextBox2";
			this.zTextBox2.Size = new System.Drawing.Size(99, 19);
			this.zTextBox2.TabIndex = 3;
			// 
			// AnketTipiEditForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(349, 125);
			this.Controls.Add(this.zTextBox2);
			this.Controls.Add(this.zLabel2);
			this.Controls.Add(this.zTextBox1);
			this.Controls.Add(this.zLabel1);
			this.Name = "AnketTipiEditForm";
			this.Text = "Anket Tipi";
			this.UseCustomSize = true;
			this.WindowState = System.Windows.Forms.FormWindowState.Normal;
			((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private CoreControls.Controls.ZLabel zLabel1;
		private CoreControls.Controls.ZTextBox zTextBox1;
		private CoreControls.Controls.ZLabel zLabel2;
		private CoreControls.Controls.ZTextBox zTextBox2;
	}
}
