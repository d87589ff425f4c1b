namespace CoreControls.Controls.Grid
{
    partial class GridSettingEditForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SiraClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.VarsayilanClm = new CoreControls.Controls.Grid.ZCheckBoxColumn();
            this.SettingNameClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.KolonClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
            this.propertyGridColumn = new System.Windows.Forms.PropertyGrid();
            this.zListGridKolonlar = new CoreControls.Controls.Grid.ZEditGrid();
            this.zKomutlarColumnsGrid = new CoreControls.Controls.Comm.ZKomutlar(this.components);
            this.zCommandClmEkle = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandClmCikart = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandClmDefKolonYukle = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandEskiAyarlarinaDondur = new CoreControls.Controls.Comm.ZCommand();
            this.zButton1 = new CoreControls.Controls.ZButton();
            this.zEditGridBasliklar = new CoreControls.Controls.Grid.ZEditGrid();
            this.zKomutlarSettingGrid = new CoreControls.Controls.Comm.ZKomutlar(this.components);
            this.zCommandGridEkle = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandGridCikar = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandFieldSetEt = new CoreControls.Controls.Comm.ZCommand();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            // 
            // zKomutlarOzel
            // 
            this.zKomutlarOzel.Komutlar.Add(this.zCommandEskiAyarlarinaDondur);
            // 
            // SiraClm
            // 
            this.SiraClm.DataPropertyName = "Sira";
            this.SiraClm.Editable = false;
            this.SiraClm.HeaderText = "S";
            this.SiraClm.Name = "SiraClm";
            this.SiraClm.Width = 25;
            // 
            // VarsayilanClm
            // 
            this.VarsayilanClm.DataPropertyName = "Varsayilan";
            this.VarsayilanClm.Editable = false;
            this.VarsayilanClm.HeaderText = "Varsayılan";
            this.VarsayilanClm.Name = "VarsayilanClm";
            this.VarsayilanClm.Width = 50;
            // 
            // SettingNameClm
            // 
            this.SettingNameClm.DataPropertyName = "SettingName";
            this.SettingNameClm.Editable = false;
            this.SettingNameClm.HeaderText = "Başlık";
            this.SettingNameClm.Name = "SettingNameClm";
            this.SettingNameClm.Width = 300;
            // 
            // KolonClm
            // 
            this.KolonClm.DataPropertyName = "KolonAdi";
            this.KolonClm.Editable = false;
            this.KolonClm.HeaderText = "Kolon Adı";
            this.KolonClm.Name = "KolonClm";
            this.KolonClm.Width = 150;
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.Location = new System.Drawing.Point(356, 2);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(445, 180);
            this.propertyGrid1.TabIndex = 2;
            this.propertyGrid1.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.propertyGrid1_PropertyValueChanged);
            // 
            // propertyGridColumn
            // 
            this.propertyGridColumn.Location = new System.Drawing.Point(551, 190);
            this.propertyGridColumn.Name = "propertyGridColumn";
            this.propertyGridColumn.Size = new System.Drawing.Size(250, 303);
            this.propertyGridColumn.TabIndex = 3;
            this.propertyGridColumn.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.propertyGridColumn_PropertyValueChanged);
            // 
            // zListGridKolonlar
            // 
            this.zListGridKolonlar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zListGridKolonlar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SiraClm,
            this.KolonClm});
            this.zListGridKolonlar.DegistirInceleVisible = false;
            this.zListGridKolonlar.EkleVisible = false;
            this.zListGridKolonlar.Location = new System.Drawing.Point(356, 190);
            this.zListGridKolonlar.ManuelEdit = false;
            this.zListGridKolonlar.Name = "zListGridKolonlar";
            this.zListGridKolonlar.OzelKomutlar = this.zKomutlarColumnsGrid;
            this.zListGridKolonlar.ReadOnly = true;
            this.zListGridKolonlar.ShowStandartCommands = false;
            this.zListGridKolonlar.ShowToolBar = true;
            this.zListGridKolonlar.SilVisible = false;
            this.zListGridKolonlar.Size = new System.Drawing.Size(189, 303);
            this.zListGridKolonlar.TabIndex = 4;
            // 
            // zKomutlarColumnsGrid
            // 
            this.zKomutlarColumnsGrid.Komutlar.Add(this.zCommandClmEkle);
            this.zKomutlarColumnsGrid.Komutlar.Add(this.zCommandClmCikart);
            this.zKomutlarColumnsGrid.Komutlar.Add(this.zCommandClmDefKolonYukle);
            this.zKomutlarColumnsGrid.Komutlar.Add(this.zCommandFieldSetEt);
            this.zKomutlarColumnsGrid.Name = "zKomutlarColumnsGrid";
            // 
            // zCommandClmEkle
            // 
            this.zCommandClmEkle.IconImage = ResimKutuphanesi.ekle;
            this.zCommandClmEkle.Name = "zCommandClmEkle";
            this.zCommandClmEkle.ParentForm = this;
            this.zCommandClmEkle.Tag = null;
            this.zCommandClmEkle.Text = "+";
            // 
            // zCommandClmCikart
            // 
            this.zCommandClmCikart.IconImage = ResimKutuphanesi.cikar;
            this.zCommandClmCikart.Name = "zCommandClmCikart";
            this.zCommandClmCikart.ParentForm = this;
            this.zCommandClmCikart.Tag = null;
            this.zCommandClmCikart.Text = "-";
            // 
            // zCommandClmDefKolonYukle
            // 
            this.zCommandClmDefKolonYukle.Name = "zCommandClmDefKolonYukle";
            this.zCommandClmDefKolonYukle.ParentForm = this;
            this.zCommandClmDefKolonYukle.Tag = null;
            this.zCommandClmDefKolonYukle.Text = "İlk Kolonları Getir";
            // 
            // zCommandEskiAyarlarinaDondur
            // 
            this.zCommandEskiAyarlarinaDondur.Name = "zCommandEskiAyarlarinaDondur";
            this.zCommandEskiAyarlarinaDondur.ParentForm = this;
            this.zCommandEskiAyarlarinaDondur.Tag = null;
            this.zCommandEskiAyarlarinaDondur.Text = "Varsayılan Değerlere Geri Dön";
            this.zCommandEskiAyarlarinaDondur.Visible = false;
            // 
            // zButton1
            // 
            this.zButton1.Command = this.zCommandEskiAyarlarinaDondur;
            this.zButton1.Location = new System.Drawing.Point(1, 484);
            this.zButton1.Name = "zButton1";
            this.zButton1.Size = new System.Drawing.Size(163, 22);
            this.zButton1.TabIndex = 5;
            // 
            // zEditGridBasliklar
            // 
            this.zEditGridBasliklar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zEditGridBasliklar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SettingNameClm,
            this.VarsayilanClm});
            this.zEditGridBasliklar.DegistirInceleVisible = false;
            this.zEditGridBasliklar.EkleVisible = false;
            this.zEditGridBasliklar.Location = new System.Drawing.Point(1, 2);
            this.zEditGridBasliklar.ManuelEdit = false;
            this.zEditGridBasliklar.Name = "zEditGridBasliklar";
            this.zEditGridBasliklar.OzelKomutlar = this.zKomutlarSettingGrid;
            this.zEditGridBasliklar.ReadOnly = true;
            this.zEditGridBasliklar.ShowStandartCommands = false;
            this.zEditGridBasliklar.ShowToolBar = true;
            this.zEditGridBasliklar.SilVisible = false;
            this.zEditGridBasliklar.Size = new System.Drawing.Size(349, 523);
            this.zEditGridBasliklar.TabIndex = 6;
            // 
            // zKomutlarSettingGrid
            // 
            this.zKomutlarSettingGrid.Komutlar.Add(this.zCommandGridEkle);
            this.zKomutlarSettingGrid.Komutlar.Add(this.zCommandGridCikar);
            this.zKomutlarSettingGrid.Name = "zKomutlarSettingGrid";
            // 
            // zCommandGridEkle
            // 
            this.zCommandGridEkle.IconImage = ResimKutuphanesi.ekle;
            this.zCommandGridEkle.Name = "zCommandGridEkle";
            this.zCommandGridEkle.ParentForm = this;
            this.zCommandGridEkle.Tag = null;
            this.zCommandGridEkle.Text = "+";
            // 
            // zCommandGridCikar
            // 
            this.zCommandGridCikar.IconImage = ResimKutuphanesi.cikar;
            this.zCommandGridCikar.Name = "zCommandGridCikar";
            this.zCommandGridCikar.ParentForm = this;
            this.zCommandGridCikar.Tag = null;
            this.zCommandGridCikar.Text = "-";
            // 
            // zCommandFieldSetEt
            // 
            this.zCommandFieldSetEt.Name = "zCommandFieldSetEt";
            this.zCommandFieldSetEt.ParentForm = this;
            this.zCommandFieldSetEt.Tag = null;
            this.zCommandFieldSetEt.Text = "Field Set Et";
            // 
            // GridSettingEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(807, 535);
            this.Controls.Add(this.zEditGridBasliklar);
            this.Controls.Add(this.zButton1);
            this.Controls.Add(this.zListGridKolonlar);
            this.Controls.Add(this.propertyGridColumn);
            this.Controls.Add(this.propertyGrid1);
            this.Name = "GridSettingEditForm";
            this.Text = "Grid Ayarlar";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            this.Controls.SetChildIndex(this.propertyGrid1, 0);
            this.Controls.SetChildIndex(this.propertyGridColumn, 0);
            this.Controls.SetChildIndex(this.zListGridKolonlar, 0);
            this.Controls.SetChildIndex(this.zButton1, 0);
            this.Controls.SetChildIndex(this.zEditGridBasliklar, 0);
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ZGrid grid;
        private Grid.GridSettingTool.Grid currentEntity;

        private System.Windows.Forms.PropertyGrid propertyGrid1;
        private System.Windows.Forms.PropertyGrid propertyGridColumn;
        private ZEditGrid zListGridKolonlar;
        private ZTextBoxColumn KolonClm;
        private Comm.ZCommand zCommandEskiAyarlarinaDondur;
        private ZButton zButton1;
        private ZEditGrid zEditGridBasliklar;
        private ZTextBoxColumn SettingNameClm;
        private Controls.Comm.ZKomutlar zKomutlarSettingGrid;
        private Controls.Comm.ZCommand zCommandGridEkle;
        private Controls.Comm.ZCommand zCommandGridCikar;
        private Controls.Comm.ZKomutlar zKomutlarColumnsGrid;
        private Controls.Comm.ZCommand zCommandClmEkle;
        private Controls.Comm.ZCommand zCommandClmCikart;
        private ZCheckBoxColumn VarsayilanClm;
        private Controls.Comm.ZCommand zCommandClmDefKolonYukle;
        private ZTextBoxColumn SiraClm;
        private Controls.Comm.ZCommand zCommandFieldSetEt;

    }
}
