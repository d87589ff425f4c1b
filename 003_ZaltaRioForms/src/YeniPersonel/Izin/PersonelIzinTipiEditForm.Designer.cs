namespace ZaltaRio.Forms.YeniPersonel.Izin {
	partial class PersonelIzinTipiEditForm {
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
			this.components = new System.ComponentModel.Container();
			this.zLabel3 = new CoreControls.Controls.ZLabel();
			this.zTextBox2 = new CoreControls.Controls.ZTextBox();
			this.zLabel2 = new CoreControls.Controls.ZLabel();
			this.zTextBox1 = new CoreControls.Controls.ZTextBox();
			this.zLabel1 = new CoreControls.Controls.ZLabel();
			this.zCurrencyTextBox1 = new CoreControls.Controls.ZCurrencyTextBox();
			this.zLabel4 = new CoreControls.Controls.ZLabel();
			this.zEditGrid1 = new CoreControls.Controls.Grid.ZEditGrid();
			this.zLabel5 = new CoreControls.Controls.ZLabel();
			this.GunSayisiClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
			this.IzinSuresiClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
			this.GecerlilikSuresiClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
			this.zLabel6 = new CoreControls.Controls.ZLabel();
			this.zEnumComboBox1 = new CoreControls.Controls.ComboBox.ZEnumComboBox();
			((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.zEnumComboBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// GecerlilikSuresiClm
			// 
			this.GecerlilikSuresiClm.DataPropertyName = "GecerlilikSuresi";
			this.GecerlilikSuresiClm.HeaderText = "Kaç Gün Geçerli";
			this.GecerlilikSuresiClm.Name = "GecerlilikSuresiClm";
			this.GecerlilikSuresiClm.Scale = 0;
			// 
			// GunSayisiClm
			// 
			this.GunSayisiClm.DataPropertyName = "GunSayisi";
			this.GunSayisiClm.HeaderText = "Kaç Gün Çalışması Lazım";
			this.GunSayisiClm.Name = "GunSayisiClm";
			this.GunSayisiClm.Scale = 0;
			// 
			// IzinSuresiClm
			// 
			this.IzinSuresiClm.DataPropertyName = "IzinSuresi";
			this.IzinSuresiClm.HeaderText = "Kaç Gün İzin Kullanabilir";
			this.IzinSuresiClm.Name = "IzinSuresiClm";
			this.IzinSuresiClm.Scale = 0;
			// 
			// zLabel3
			// 
			this.zLabel3.Location = new System.Drawing.Point(17, 116);
			this.zLabel3.Name = "zLabel3";
			this.zLabel3.Size = new System.Drawing.Size(55, 13);
			this.zLabel3.TabIndex = 9;
			this.zLabel3.Text = "İzin Süresi";
			// 
			// zTextBox2
			// 
			this.zTextBox2.DataSource = this.zEntitySourceGenel;
			this.zTextBox2.FieldName = "Aciklama";
			this.zTextBox2.Location = new System.Drawing.Point(101, 82);
			this.zTextBox2.Name = "zTextBox2";
			this.zTextBox2.Size = new System.Drawing.Size(424, 19);
			this.zTextBox2.TabIndex = 7;
			// 
			// zLabel2
			// 
			this.zLabel2.Location = new System.Drawing.Point(17, 88);
			this.zLabel2.Name = "zLabel2";
			this.zLabel2.Size = new System.Drawing.Size(50, 13);
			this.zLabel2.TabIndex = 8;
			this.zLabel2.Text = "Açıklama";
			// 
			// zTextBox1
			// 
			this.zTextBox1.DataSource = this.zEntitySourceGenel;
			this.zTextBox1.FieldName = "Adi";
			this.zTextBox1.Location = new System.Drawing.Point(101, 57);
			this.zTextBox1.Name = "zTextBox1";
			this.zTextBox1.Size = new System.Drawing.Size(424, 19);
			this.zTextBox1.TabIndex = 5;
			// 
			// zLabel1
			// 
			this.zLabel1.Location = new System.Drawing.Point(17, 63);
			this.zLabel1.Name = "zLabel1";
			this.zLabel1.Size = new System.Drawing.Size(22, 13);
			this.zLabel1.TabIndex = 6;
			this.zLabel1.Text = "Adı";
			// 
			// zCurrencyTextBox1
			// 
			this.zCurrencyTextBox1.AllowNegative = false;
			this.zCurrencyTextBox1.DataSource = this.zEntitySourceGenel;
			this.zCurrencyTextBox1.FieldName = "IzinSuresi";
			this.zCurrencyTextBox1.Location = new System.Drawing.Point(101, 110);
			this.zCurrencyTextBox1.Name = "zCurrencyTextBox1";
			this.zCurrencyTextBox1.NumericPrecision = 20;
			this.zCurrencyTextBox1.NumericScaleOnLostFocus = 0;
			this.zCurrencyTextBox1.Size = new System.Drawing.Size(94, 19);
			this.zCurrencyTextBox1.TabIndex = 10;
			this.zCurrencyTextBox1.ZeroIsValid = false;
			// 
			// zLabel4
			// 
			this.zLabel4.Location = new System.Drawing.Point(212, 116);
			this.zLabel4.Name = "zLabel4";
			this.zLabel4.Size = new System.Drawing.Size(74, 13);
			this.zLabel4.TabIndex = 11;
			this.zLabel4.Text = "(Gün Bazında)";
			// 
			// zEditGrid1
			// 
			this.zEditGrid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.zEditGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GunSayisiClm,
            this.IzinSuresiClm,
            this.GecerlilikSuresiClm});
			this.zEditGrid1.Location = new System.Drawing.Point(101, 165);
			this.zEditGrid1.Name = "zEditGrid1";
			this.zEditGrid1.Size = new System.Drawing.Size(364, 161);
			this.zEditGrid1.TabIndex = 12;
			// 
			// zLabel5
			// 
			this.zLabel5.Location = new System.Drawing.Point(98, 149);
			this.zLabel5.Name = "zLabel5";
			this.zLabel5.Size = new System.Drawing.Size(94, 13);
			this.zLabel5.TabIndex = 13;
			this.zLabel5.Text = "Kademeli İzin Artışı";
			// 
			// zLabel6
			// 
			this.zLabel6.Location = new System.Drawing.Point(365, 116);
			this.zLabel6.Name = "zLabel6";
			this.zLabel6.Size = new System.Drawing.Size(27, 13);
			this.zLabel6.TabIndex = 14;
			this.zLabel6.Text = "İptal";
			this.zLabel6.Visible = false;
			// 
			// zEnumComboBox1
			// 
			this.zEnumComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.zEnumComboBox1.EnumName = "Core.Model.EvetHayirFlg";
			this.zEnumComboBox1.FieldName = "IptFlg";
			this.zEnumComboBox1.Location = new System.Drawing.Point(398, 106);
			this.zEnumComboBox1.Name = "zEnumComboBox1";
			this.zEnumComboBox1.Size = new System.Drawing.Size(127, 23);
			this.zEnumComboBox1.TabIndex = 15;
			this.zEnumComboBox1.Visible = false;
			// 
			// PersonelIzinTipiEditForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(573, 338);
			this.Controls.Add(this.zEnumComboBox1);
			this.Controls.Add(this.zLabel6);
			this.Controls.Add(this.zLabel5);
			this.Controls.Add(this.zEditGrid1);
			this.Controls.Add(this.zLabel4);
			this.Controls.Add(this.zCurrencyTextBox1);
			this.Controls.Add(this.zLabel3);
			this.Controls.Add(this.zTextBox2);
			this.Controls.Add(this.zLabel2);
			this.Controls.Add(this.zTextBox1);
			this.Controls.Add(this.zLabel1);
			this.Name = "PersonelIzinTipiEditForm";
			this.Text = "İzin Tipi";
			this.UseCustomSize = true;
			this.WindowState = System.Windows.Forms.FormWindowState.Normal;
			((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.zEnumComboBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private CoreControls.Controls.ZLabel zLabel3;
		private CoreControls.Controls.ZTextBox zTextBox2;
		private CoreControls.Controls.ZLabel zLabel2;
		private CoreControls.Controls.ZTextBox zTextBox1;
		private CoreControls.Controls.ZLabel zLabel1;
		private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox1;
		private CoreControls.Controls.ZLabel zLabel4;
		private CoreControls.Controls.Grid.ZEditGrid zEditGrid1;
		private CoreControls.Controls.ZLabel zLabel5;
		private CoreControls.Controls.Grid.ZCurrencyBoxColumn GunSayisiClm;
		private CoreControls.Controls.Grid.ZCurrencyBoxColumn IzinSuresiClm;
		private CoreControls.Controls.ZLabel zLabel6;
		private CoreControls.Controls.ComboBox.ZEnumComboBox zEnumComboBox1;
		private CoreControls.Controls.Grid.ZCurrencyBoxColumn GecerlilikSuresiClm;
	}
}
