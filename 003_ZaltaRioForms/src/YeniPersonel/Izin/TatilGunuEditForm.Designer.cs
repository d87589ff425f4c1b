namespace ZaltaRio.Forms.YeniPersonel.Izin {
	partial class TatilGunuEditForm {
  		/// <summary>
  		/// Required designer variable.
  		/// </summary>
  		private System.ComponentModel.IContainer components = null;

  		/// <summary>
  		/// Clean up any resources being used.
  		/// </summary>
  		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
  		protected override void Dispose(bool disposing) {
  			if (disposing && (components != null)) {
  				components.Dispose();
  				}
  			base.Dispose(disposing);
  			}

  		#region Component Designer generated code

  		/// <summary>
  		/// Required method for Designer support - do not modify
  		/// the contents of this method with the code editor.
  		/// </summary>
  		private void InitializeComponent() {
			this.zLabel1 = new CoreControls.Controls.ZLabel();
			this.zTextBox1 = new CoreControls.Controls.ZTextBox();
			this.zTextBox2 = new CoreControls.Controls.ZTextBox();
			this.zLabel2 = new CoreControls.Controls.ZLabel();
			this.zLabel3 = new CoreControls.Controls.ZLabel();
			this.zLabel4 = new CoreControls.Controls.ZLabel();
			this.zDateTimeBox1 = new CoreControls.Controls.ZDateTimeBox();
			this.zDateTimeBox2 = new CoreControls.Controls.ZDateTimeBox();
			this.zEnumComboBox1 = new CoreControls.Controls.ComboBox.ZEnumComboBox();
			this.zLabel6 = new CoreControls.Controls.ZLabel();
			((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.zEnumComboBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// zLabel1
			// 
			this.zLabel1.Location = new System.Drawing.Point(26, 71);
			this.zLabel1.Name = "zLabel1";
			this.zLabel1.Size = new System.Drawing.Size(22, 13);
			this.zLabel1.TabIndex = 0;
			this.zLabel1.Text = "Adı";
			// 
			// zTextBox1
			// 
			this.zTextBox1.DataSource = this.zEntitySourceGenel;
			this.zTextBox1.FieldName = "Adi";
			this.zTextBox1.Location = new System.Drawing.Point(110, 65);
			this.zTextBox1.Name = "zTextBox1";
			this.zTextBox1.Size = new System.Drawing.Size(424, 19);
			this.zTextBox1.TabIndex = 0;
			// 
			// zTextBox2
			// 
			this.zTextBox2.DataSource = this.zEntitySourceGenel;
			this.zTextBox2.FieldName = "Aciklama";
			this.zTextBox2.Location = new System.Drawing.Point(110, 90);
			this.zTextBox2.Name = "zTextBox2";
			this.zTextBox2.Size = new System.Drawing.Size(424, 19);
			this.zTextBox2.TabIndex = 1;
			// 
			// zLabel2
			// 
			this.zLabel2.Location = new System.Drawing.Point(26, 96);
			this.zLabel2.Name = "zLabel2";
			this.zLabel2.Size = new System.Drawing.Size(50, 13);
			this.zLabel2.TabIndex = 2;
			this.zLabel2.Text = "Açıklama";
			// 
			// zLabel3
			// 
			this.zLabel3.Location = new System.Drawing.Point(26, 124);
			this.zLabel3.Name = "zLabel3";
			this.zLabel3.Size = new System.Drawing.Size(76, 13);
			this.zLabel3.TabIndex = 4;
			this.zLabel3.Text = "Başlama Tarihi";
			// 
			// zLabel4
			// 
			this.zLabel4.Location = new System.Drawing.Point(26, 149);
			this.zLabel4.Name = "zLabel4";
			this.zLabel4.Size = new System.Drawing.Size(55, 13);
			this.zLabel4.TabIndex = 5;
			this.zLabel4.Text = "Bitiş Tarihi";
			// 
			// zDateTimeBox1
			// 
			this.zDateTimeBox1.DataSource = this.zEntitySourceGenel;
			this.zDateTimeBox1.FieldName = "BaslamaTarihi";
			this.zDateTimeBox1.Location = new System.Drawing.Point(110, 118);
			this.zDateTimeBox1.Name = "zDateTimeBox1";
			this.zDateTimeBox1.Size = new System.Drawing.Size(116, 19);
			this.zDateTimeBox1.TabIndex = 2;
			this.zDateTimeBox1.TarihFormati = CoreControls.Controls.DateTimeFormat.ShortDate;
			this.zDateTimeBox1.Value = new System.DateTime(((long)(0)));
			// 
			// zDateTimeBox2
			// 
			this.zDateTimeBox2.DataSource = this.zEntitySourceGenel;
			this.zDateTimeBox2.FieldName = "BitisTarihi";
			this.zDateTimeBox2.Location = new System.Drawing.Point(110, 143);
			this.zDateTimeBox2.Name = "zDateTimeBox2";
			this.zDateTimeBox2.Size = new System.Drawing.Size(116, 19);
			this.zDateTimeBox2.TabIndex = 3;
			this.zDateTimeBox2.TarihFormati = CoreControls.Controls.DateTimeFormat.ShortDate;
			this.zDateTimeBox2.Value = new System.DateTime(((long)(0)));
			// 
			// zEnumComboBox1
			// 
			this.zEnumComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.zEnumComboBox1.EnumName = "Core.Model.EvetHayirFlg";
			this.zEnumComboBox1.FieldName = "IptFlg";
			this.zEnumComboBox1.Location = new System.Drawing.Point(407, 118);
			this.zEnumComboBox1.Name = "zEnumComboBox1";
			this.zEnumComboBox1.Size = new System.Drawing.Size(127, 23);
			this.zEnumComboBox1.TabIndex = 17;
			this.zEnumComboBox1.Visible = false;
			// 
			// zLabel6
			// 
			this.zLabel6.Location = new System.Drawing.Point(374, 128);
			this.zLabel6.Name = "zLabel6";
			this.zLabel6.Size = new System.Drawing.Size(27, 13);
			this.zLabel6.TabIndex = 16;
			this.zLabel6.Text = "İptal";
			this.zLabel6.Visible = false;
			// 
			// TatilGunuEditForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(573, 206);
			this.Controls.Add(this.zEnumComboBox1);
			this.Controls.Add(this.zLabel6);
			this.Controls.Add(this.zDateTimeBox2);
			this.Controls.Add(this.zDateTimeBox1);
			this.Controls.Add(this.zLabel4);
			this.Controls.Add(this.zLabel3);
			this.Controls.Add(this.zTextBox2);
			this.Controls.Add(this.zLabel2);
			this.Controls.Add(this.zTextBox1);
			this.Controls.Add(this.zLabel1);
			this.Name = "TatilGunuEditForm";
			this.Text = "Tatil Günü";
			this.UseCustomSize = true;
			this.WindowState = System.Windows.Forms.FormWindowState.Normal;
			((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.zEnumComboBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

  		#endregion
  		private CoreControls.Controls.ZLabel zLabel1;
		private CoreControls.Controls.ZTextBox zTextBox1;
		private CoreControls.Controls.ZTextBox zTextBox2;
		private CoreControls.Controls.ZLabel zLabel2;
		private CoreControls.Controls.ZLabel zLabel3;
		private CoreControls.Controls.ZLabel zLabel4;
		private CoreControls.Controls.ZDateTimeBox zDateTimeBox1;
		private CoreControls.Controls.ZDateTimeBox zDateTimeBox2;
		private CoreControls.Controls.ComboBox.ZEnumComboBox zEnumComboBox1;
		private CoreControls.Controls.ZLabel zLabel6;
		}
	}
