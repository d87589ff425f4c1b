namespace ZaltaRio.Forms.Fenromex
{
    partial class FiyatListesiEditForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TuruClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.KoduClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.AdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.HizmetClm = new CoreControls.Controls.Grid.ZSelectTextColumn();
            this.AykFiyatClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.YatFiyatClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.PuanClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.ServisiClm = new CoreControls.Controls.Grid.ZSelectTextColumn();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zTextBox1 = new CoreControls.Controls.ZTextBox();
            this.zTextBox2 = new CoreControls.Controls.ZTextBox();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zEditGridSatirlar = new CoreControls.Controls.Grid.ZEditGrid();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            // 
            // TuruClm
            // 
            this.TuruClm.DataPropertyName = "Hizmet.Turu.Adi";
            this.TuruClm.Editable = false;
            this.TuruClm.HeaderText = "Türü";
            this.TuruClm.Name = "TuruClm";
            this.TuruClm.Width = 150;
            // 
            // KoduClm
            // 
            this.KoduClm.DataPropertyName = "Kodu";
            this.KoduClm.HeaderText = "Kodu";
            this.KoduClm.Name = "KoduClm";
            // 
            // AdiClm
            // 
            this.AdiClm.DataPropertyName = "Adi";
            this.AdiClm.HeaderText = "Eş Adı";
            this.AdiClm.Name = "AdiClm";
            this.AdiClm.Width = 300;
            // 
            // HizmetClm
            // 
            this.HizmetClm.DataPropertyName = "Hizmet";
            this.HizmetClm.DisplayField = "Adi";
            this.HizmetClm.HeaderText = "Hizmet";
            this.HizmetClm.Name = "HizmetClm";
            this.HizmetClm.SearchProperty = "Adi";
            this.HizmetClm.SelectedListForm = "ZaltaRio.Forms.GenelSecim.HizmetSelectForm";
            this.HizmetClm.Width = 300;
            // 
            // AykFiyatClm
            // 
            this.AykFiyatClm.DataPropertyName = "AykFiyat";
            this.AykFiyatClm.HeaderText = "Ayk Fiyatı";
            this.AykFiyatClm.Name = "AykFiyatClm";
            this.AykFiyatClm.Scale = 2;
            // 
            // YatFiyatClm
            // 
            this.YatFiyatClm.DataPropertyName = "YatFiyat";
            this.YatFiyatClm.HeaderText = "Yat Fiyatı";
            this.YatFiyatClm.Name = "YatFiyatClm";
            this.YatFiyatClm.Scale = 2;
            // 
            // PuanClm
            // 
            this.PuanClm.DataPropertyName = "Puan";
            this.PuanClm.HeaderText = "Puan";
            this.PuanClm.Name = "PuanClm";
            this.PuanClm.Scale = 0;
            // 
            // ServisiClm
            // 
            this.ServisiClm.DataPropertyName = "Servisi";
            this.ServisiClm.DisplayField = "Adi";
            this.ServisiClm.HeaderText = "Servisi";
            this.ServisiClm.Name = "ServisiClm";
            this.ServisiClm.SearchProperty = "Adi";
            this.ServisiClm.SelectedListForm = "CoreControls.Forms.OrtakSecimEkrani";
            this.ServisiClm.Width = 150;
            // 
            // zLabel1
            // 
            this.zLabel1.AutoSize = false;
            this.zLabel1.Location = new System.Drawing.Point(12, 44);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(44, 13);
            this.zLabel1.TabIndex = 0;
            this.zLabel1.Text = "Adı";
            // 
            // zTextBox1
            // 
            this.zTextBox1.DataSource = this.zEntitySourceGenel;
            this.zTextBox1.FieldName = "Adi";
            this.zTextBox1.Location = new System.Drawing.Point(62, 38);
            this.zTextBox1.Name = "zTextBox1";
            this.zTextBox1.Size = new System.Drawing.Size(596, 19);
            this.zTextBox1.TabIndex = 1;
            // 
            // zTextBox2
            // 
            this.zTextBox2.DataSource = this.zEntitySourceGenel;
            this.zTextBox2.FieldName = "Tipi";
            this.zTextBox2.Location = new System.Drawing.Point(729, 38);
            this.zTextBox2.Name = "zTextBox2";
            this.zTextBox2.Size = new System.Drawing.Size(86, 19);
            this.zTextBox2.TabIndex = 2;
            // 
            // zLabel2
            // 
            this.zLabel2.AutoSize = false;
            this.zLabel2.Location = new System.Drawing.Point(694, 44);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(29, 13);
            this.zLabel2.TabIndex = 3;
            this.zLabel2.Text = "Tipi";
            // 
            // zEditGridSatirlar
            // 
            this.zEditGridSatirlar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zEditGridSatirlar.AramaYapilsin = true;
            this.zEditGridSatirlar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zEditGridSatirlar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KoduClm,
            this.AdiClm,
            this.HizmetClm,
            this.AykFiyatClm,
            this.YatFiyatClm,
            this.PuanClm,
            this.ServisiClm,
            this.TuruClm});
            this.zEditGridSatirlar.Location = new System.Drawing.Point(15, 81);
            this.zEditGridSatirlar.Name = "zEditGridSatirlar";
            this.zEditGridSatirlar.ReadonlyCellSelectNextCell = true;
            this.zEditGridSatirlar.Size = new System.Drawing.Size(989, 524);
            this.zEditGridSatirlar.TabIndex = 4;
            this.zEditGridSatirlar.SelectBefore += new System.EventHandler<CoreControls.Controls.BeforeSelectEvent>(this.zEditGridSatirlar_SelectBefore);
            // 
            // FiyatListesiEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Controls.Add(this.zEditGridSatirlar);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.zTextBox2);
            this.Controls.Add(this.zTextBox1);
            this.Controls.Add(this.zLabel1);
            this.Name = "FiyatListesiEditForm";
            this.Text = "Fiyat Listesi";
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CoreControls.Controls.ZLabel zLabel1;
        private CoreControls.Controls.ZTextBox zTextBox1;
        private CoreControls.Controls.ZTextBox zTextBox2;
        private CoreControls.Controls.ZLabel zLabel2;
        private CoreControls.Controls.Grid.ZEditGrid zEditGridSatirlar;
        private CoreControls.Controls.Grid.ZTextBoxColumn KoduClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn AdiClm;
        private CoreControls.Controls.Grid.ZSelectTextColumn HizmetClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn AykFiyatClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn YatFiyatClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn PuanClm;
        private CoreControls.Controls.Grid.ZSelectTextColumn ServisiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn TuruClm;
    }
}
