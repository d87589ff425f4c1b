namespace ZaltaRio.Forms.Muhasebe
{
    partial class MuhasebeFisiListForm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.MuhasebelestirmeTipiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.BakiyeTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.TarihClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.siraNoClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.YevmiyeNoClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.FisTipiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.AciklamaClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.BorTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.AlacakTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.zCommandLogoyaAktar = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandLogodanAl = new CoreControls.Controls.Comm.ZCommand();
            this.zButton1 = new CoreControls.Controls.ZButton();
            this.zCommandAra = new CoreControls.Controls.Comm.ZCommand();
            this.zEnumComboBoxMuhasebelstirmeTipi = new CoreControls.Controls.ComboBox.ZEnumComboBox();
            this.zEntitySourceSearch = new CoreControls.Controls.ZEntitySource(this.components);
            this.zEnumComboBoxMuhFisTip = new CoreControls.Controls.ComboBox.ZEnumComboBox();
            this.zTextBox1 = new CoreControls.Controls.ZTextBox();
            this.zLabel3 = new CoreControls.Controls.ZLabel();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zDateTimeGroupBox1 = new CoreControls.Controls.ZDateTimeGroupBox();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zCommandSiraNumarasiVer = new CoreControls.Controls.Comm.ZCommand();
            this.expandoGenelParametreler = new CoreControls.Controls.Expando.Expando();
            this.zCommandMikrayaAktar = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandAktarım = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandEtaya = new CoreControls.Controls.Comm.ZCommand();
            ((System.ComponentModel.ISupportInitialize)(this.taskPane1)).BeginInit();
            this.taskPane1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEnumComboBoxMuhasebelstirmeTipi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEnumComboBoxMuhFisTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.expandoGenelParametreler)).BeginInit();
            this.expandoGenelParametreler.SuspendLayout();
            this.SuspendLayout();
            this.taskPane1.CustomSettings.GradientEndColor = System.Drawing.Color.White;
            this.taskPane1.CustomSettings.GradientStartColor = System.Drawing.Color.Lavender;
            this.taskPane1.Expandos.AddRange(new CoreControls.Controls.Expando.Expando[] {
            this.expandoGenelParametreler});
            this.taskPane1.Margin = new System.Windows.Forms.Padding(0);
            this.taskPane1.Size = new System.Drawing.Size(238, 617);
            this.splitContainer1.SplitterDistance = 238;
            this.zGrid.AutoGenerateIptalColumn = false;
            this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TarihClm,
            this.siraNoClm,
            this.YevmiyeNoClm,
            this.FisTipiClm,
            this.AciklamaClm,
            this.BorTutariClm,
            this.AlacakTutariClm,
            this.BakiyeTutariClm,
            this.MuhasebelestirmeTipiClm});
            this.zGrid.Size = new System.Drawing.Size(774, 617);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandAra);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandSiraNumarasiVer);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandAktarım);
            this.MuhasebelestirmeTipiClm.DataPropertyName = "MuhasebelestirmeTipi";
            this.MuhasebelestirmeTipiClm.Editable = false;
            this.MuhasebelestirmeTipiClm.HeaderText = "Muhasebeleştirme Tipi";
            this.MuhasebelestirmeTipiClm.Name = "MuhasebelestirmeTipiClm";
            this.MuhasebelestirmeTipiClm.Width = 140;
            this.BakiyeTutariClm.DataPropertyName = "BakiyeTutari";
            this.BakiyeTutariClm.HeaderText = "BAKİYE";
            this.BakiyeTutariClm.Name = "BakiyeTutariClm";
            this.BakiyeTutariClm.Scale = 2;
            this.TarihClm.DataPropertyName = "Tarih";
            dataGridViewCellStyle1.Format = "d";
            dataGridViewCellStyle1.NullValue = null;
            this.TarihClm.DefaultCellStyle = dataGridViewCellStyle1;
            this.TarihClm.HeaderText = "Tarih";
            this.TarihClm.Name = "TarihClm";
            this.TarihClm.Width = 90;
            this.siraNoClm.DataPropertyName = "SiraNo";
            this.siraNoClm.HeaderText = "Sıra No";
            this.siraNoClm.Name = "siraNoClm";
            this.siraNoClm.Width = 70;
            this.YevmiyeNoClm.DataPropertyName = "YevmiyeNo";
            this.YevmiyeNoClm.HeaderText = "Yevmiye No";
            this.YevmiyeNoClm.Name = "YevmiyeNoClm";
            this.YevmiyeNoClm.Width = 90;
            this.FisTipiClm.DataPropertyName = "FisTipi";
            this.FisTipiClm.HeaderText = "Fiş Tipi";
            this.FisTipiClm.Name = "FisTipiClm";
            this.AciklamaClm.DataPropertyName = "Aciklama";
            this.AciklamaClm.HeaderText = "Açıklama";
            this.AciklamaClm.Name = "AciklamaClm";
            this.AciklamaClm.Width = 300;
            this.BorTutariClm.DataPropertyName = "BorcTutari";
            this.BorTutariClm.HeaderText = "BORÇ";
            this.BorTutariClm.Name = "BorTutariClm";
            this.BorTutariClm.Scale = 2;
            this.AlacakTutariClm.DataPropertyName = "AlacakTutari";
            this.AlacakTutariClm.HeaderText = "ALACAK";
            this.AlacakTutariClm.Name = "AlacakTutariClm";
            this.AlacakTutariClm.Scale = 2;
            this.zCommandLogoyaAktar.IconImage = global::ZaltaRio.Properties.Resources.export;
            this.zCommandLogoyaAktar.Name = "zCommandLogoyaAktar";
            this.zCommandLogoyaAktar.ParentForm = this;
            this.zCommandLogoyaAktar.Tag = null;
            this.zCommandLogoyaAktar.Text = "Seçilenleri Logo'ya Aktar";
            this.zCommandLogodanAl.IconImage = global::ZaltaRio.Properties.Resources.import;
            this.zCommandLogodanAl.Name = "zCommandLogodanAl";
            this.zCommandLogodanAl.ParentForm = this;
            this.zCommandLogodanAl.Tag = null;
            this.zCommandLogodanAl.Text = "Logodan Al";
            this.zButton1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zButton1.Command = this.zCommandAra;
            this.zButton1.Location = new System.Drawing.Point(8, 287);
            this.zButton1.Name = "zButton1";
            this.zButton1.Size = new System.Drawing.Size(77, 33);
            this.zButton1.TabIndex = 4;
            this.zCommandAra.IconImage = global::ZaltaRio.Properties.Resources.search;
            this.zCommandAra.Name = "zCommandAra";
            this.zCommandAra.ParentForm = this;
            this.zCommandAra.ShortcutKey = System.Windows.Forms.Keys.F3;
            this.zCommandAra.ShowSplash = true;
            this.zCommandAra.Tag = null;
            this.zCommandAra.Text = "Göster";
            this.zEnumComboBoxMuhasebelstirmeTipi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zEnumComboBoxMuhasebelstirmeTipi.DataSource = this.zEntitySourceSearch;
            this.zEnumComboBoxMuhasebelstirmeTipi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zEnumComboBoxMuhasebelstirmeTipi.EnumName = "NordeZa.MuhasebelestirmeTipi";
            this.zEnumComboBoxMuhasebelstirmeTipi.FieldName = "MuhasebelestirmeTipi";
            this.zEnumComboBoxMuhasebelstirmeTipi.Location = new System.Drawing.Point(4, 249);
            this.zEnumComboBoxMuhasebelstirmeTipi.Name = "zEnumComboBoxMuhasebelstirmeTipi";
            this.zEnumComboBoxMuhasebelstirmeTipi.Size = new System.Drawing.Size(159, 23);
            this.zEnumComboBoxMuhasebelstirmeTipi.TabIndex = 3;
            this.zEnumComboBoxMuhasebelstirmeTipi.Visible = false;
            this.zEnumComboBoxMuhFisTip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zEnumComboBoxMuhFisTip.DataSource = this.zEntitySourceSearch;
            this.zEnumComboBoxMuhFisTip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zEnumComboBoxMuhFisTip.EnumName = "NordeZa.MuhasebeFisTipi";
            this.zEnumComboBoxMuhFisTip.FieldName = "FisTipi";
            this.zEnumComboBoxMuhFisTip.Location = new System.Drawing.Point(4, 204);
            this.zEnumComboBoxMuhFisTip.Name = "zEnumComboBoxMuhFisTip";
            this.zEnumComboBoxMuhFisTip.Size = new System.Drawing.Size(159, 23);
            this.zEnumComboBoxMuhFisTip.TabIndex = 2;
            this.zEnumComboBoxMuhFisTip.Visible = false;
            this.zTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zTextBox1.DataSource = this.zEntitySourceSearch;
            this.zTextBox1.FieldName = "SiraNo";
            this.zTextBox1.Location = new System.Drawing.Point(4, 166);
            this.zTextBox1.Name = "zTextBox1";
            this.zTextBox1.Size = new System.Drawing.Size(159, 19);
            this.zTextBox1.TabIndex = 1;
            this.zLabel3.AutoSize = false;
            this.zLabel3.Location = new System.Drawing.Point(4, 233);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(112, 13);
            this.zLabel3.TabIndex = 3;
            this.zLabel3.Text = "Muhasebeleştirme Tipi";
            this.zLabel3.Visible = false;
            this.zLabel2.AutoSize = false;
            this.zLabel2.Location = new System.Drawing.Point(4, 188);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(40, 13);
            this.zLabel2.TabIndex = 2;
            this.zLabel2.Text = "Fiş Tipi";
            this.zLabel2.Visible = false;
            this.zDateTimeGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zDateTimeGroupBox1.Baslik = "Fiş Tarihleri";
            this.zDateTimeGroupBox1.Kapali = false;
            this.zDateTimeGroupBox1.Location = new System.Drawing.Point(2, 47);
            this.zDateTimeGroupBox1.Name = "zDateTimeGroupBox1";
            this.zDateTimeGroupBox1.Size = new System.Drawing.Size(208, 95);
            this.zDateTimeGroupBox1.TabIndex = 0;
            this.zDateTimeGroupBox1.TarihFormati = CoreControls.Controls.DateTimeFormat.Short;
            this.zLabel1.AutoSize = false;
            this.zLabel1.Location = new System.Drawing.Point(4, 151);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(37, 13);
            this.zLabel1.TabIndex = 0;
            this.zLabel1.Text = "Fiş No";
            this.zCommandSiraNumarasiVer.Name = "zCommandSiraNumarasiVer";
            this.zCommandSiraNumarasiVer.ParentForm = this;
            this.zCommandSiraNumarasiVer.Tag = null;
            this.zCommandSiraNumarasiVer.Text = "Toplu Sıra Numarası Ver";
            this.expandoGenelParametreler.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.expandoGenelParametreler.CustomHeaderSettings.GradientOffset = 1F;
            this.expandoGenelParametreler.CustomHeaderSettings.NormalBackColor = System.Drawing.Color.Transparent;
            this.expandoGenelParametreler.CustomHeaderSettings.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.expandoGenelParametreler.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.White;
            this.expandoGenelParametreler.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.LightSteelBlue;
            this.expandoGenelParametreler.CustomHeaderSettings.SpecialBackColor = System.Drawing.Color.Transparent;
            this.expandoGenelParametreler.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.White;
            this.expandoGenelParametreler.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.White;
            this.expandoGenelParametreler.CustomHeaderSettings.TitleGradient = true;
            this.expandoGenelParametreler.CustomHeaderSettings.TitleRadius = 3;
            this.expandoGenelParametreler.CustomSettings.NormalBackColor = System.Drawing.Color.Transparent;
            this.expandoGenelParametreler.CustomSettings.NormalBorderColor = System.Drawing.Color.Silver;
            this.expandoGenelParametreler.ExpandedHeight = 330;
            this.expandoGenelParametreler.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.expandoGenelParametreler.Items.AddRange(new System.Windows.Forms.Control[] {
            this.zButton1,
            this.zEnumComboBoxMuhasebelstirmeTipi,
            this.zEnumComboBoxMuhFisTip,
            this.zTextBox1,
            this.zLabel3,
            this.zLabel2,
            this.zDateTimeGroupBox1,
            this.zLabel1});
            this.expandoGenelParametreler.Location = new System.Drawing.Point(12, 12);
            this.expandoGenelParametreler.Margin = new System.Windows.Forms.Padding(0);
            this.expandoGenelParametreler.Name = "expandoGenelParametreler";
            this.expandoGenelParametreler.Size = new System.Drawing.Size(214, 330);
            this.expandoGenelParametreler.TabIndex = 4;
            this.expandoGenelParametreler.Text = "Genel Parametreler";
            this.zCommandMikrayaAktar.IconImage = global::ZaltaRio.Properties.Resources.logo;
            this.zCommandMikrayaAktar.Name = "zCommandMikrayaAktar";
            this.zCommandMikrayaAktar.ParentForm = this;
            this.zCommandMikrayaAktar.Tag = null;
            this.zCommandMikrayaAktar.Text = "Mikroya Aktar";
            this.zCommandAktarım.IconImage = global::ZaltaRio.Properties.Resources.export;
            this.zCommandAktarım.Komutlar.Add(this.zCommandLogoyaAktar);
            this.zCommandAktarım.Komutlar.Add(this.zCommandLogodanAl);
            this.zCommandAktarım.Komutlar.Add(this.zCommandMikrayaAktar);
            this.zCommandAktarım.Komutlar.Add(this.zCommandEtaya);
            this.zCommandAktarım.Name = "zCommandAktarım";
            this.zCommandAktarım.ParentForm = this;
            this.zCommandAktarım.Tag = null;
            this.zCommandAktarım.Text = "Aktarım";
            this.zCommandEtaya.IconImage = global::ZaltaRio.Properties.Resources.eta;
            this.zCommandEtaya.Name = "zCommandEtaya";
            this.zCommandEtaya.ParentForm = this;
            this.zCommandEtaya.Tag = null;
            this.zCommandEtaya.Text = "ETA'ya Aktar (V.8 SQL)";
            this.AcceptCommand = this.zCommandAra;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.IsLoadList = false;
            this.Name = "MuhasebeFisiListForm";
            this.Text = "Muhasebe Fişleri";
            ((System.ComponentModel.ISupportInitialize)(this.taskPane1)).EndInit();
            this.taskPane1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEnumComboBoxMuhasebelstirmeTipi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEnumComboBoxMuhFisTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.expandoGenelParametreler)).EndInit();
            this.expandoGenelParametreler.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private CoreControls.Controls.Grid.ZTextBoxColumn TarihClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn siraNoClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn YevmiyeNoClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn FisTipiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn AciklamaClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn BorTutariClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn AlacakTutariClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn BakiyeTutariClm;
        private CoreControls.Controls.Comm.ZCommand zCommandLogoyaAktar;
        private CoreControls.Controls.Grid.ZTextBoxColumn MuhasebelestirmeTipiClm;
        private CoreControls.Controls.Comm.ZCommand zCommandLogodanAl;
        private CoreControls.Controls.Comm.ZCommand zCommandAra;
        private CoreControls.Controls.ZEntitySource zEntitySourceSearch;
        private CoreControls.Controls.ZLabel zLabel1;
        private CoreControls.Controls.ZButton zButton1;
        private CoreControls.Controls.ComboBox.ZEnumComboBox zEnumComboBoxMuhasebelstirmeTipi;
        private CoreControls.Controls.ComboBox.ZEnumComboBox zEnumComboBoxMuhFisTip;
        private CoreControls.Controls.ZTextBox zTextBox1;
        private CoreControls.Controls.ZLabel zLabel3;
        private CoreControls.Controls.ZLabel zLabel2;
        private CoreControls.Controls.ZDateTimeGroupBox zDateTimeGroupBox1;
        private CoreControls.Controls.Comm.ZCommand zCommandSiraNumarasiVer;
        private CoreControls.Controls.Expando.Expando expandoGenelParametreler;
        private CoreControls.Controls.Comm.ZCommand zCommandMikrayaAktar;
        private CoreControls.Controls.Comm.ZCommand zCommandAktarım;
        private CoreControls.Controls.Comm.ZCommand zCommandEtaya;
    }
}
