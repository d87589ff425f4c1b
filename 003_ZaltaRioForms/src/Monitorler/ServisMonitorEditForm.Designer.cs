using CoreControls.Controls;
using CoreControls.Controls.Comm;
using CoreControls.Controls.Grid;
namespace ZaltaRio.Forms.Monitorler
{
  partial class ServisMonitorEditForm
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private ZEditGrid zEditGrid1;
    private ZTextBoxColumn HastaClm;
    private ZTextBoxColumn ServisClm;
    private ZTextBoxColumn DoktorClm;
    private ZTextBoxColumn OdaClm;
    private ZTextBoxColumn DurumuClm;
    private ZCommand zCommandMonitoreYolla;
    private ZButton zButton1;
    private ZCheckBox zCheckBox1;
    private ZGroupBox zGroupBox1;
    private ZCurrencyTextBox X;
    private ZCurrencyTextBox Y;
    private System.Windows.Forms.ComboBox comboBox1;
    private ZTextBox zTextBoxServis;
    private ZLabel zLabel1;
    private ZButton zButton2;
    private ZCommand zCommandMoniorKapa;
    private ZLabel zLabel2;
    private ZTextBox zTextBoxKat;
    private ZButton zButton3;
    private ZCommand zCommandYatısdanHastaAl;
    private ZCommand zCommandSil;
    private ZButton zButton4;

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
      this.HastaClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
      this.ServisClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
      this.DoktorClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
      this.OdaClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
      this.DurumuClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
      this.zEditGrid1 = new CoreControls.Controls.Grid.ZEditGrid();
      this.zCheckBox1 = new CoreControls.Controls.ZCheckBox();
      this.zButton1 = new CoreControls.Controls.ZButton();
      this.zCommandMonitoreYolla = new CoreControls.Controls.Comm.ZCommand();
      this.zGroupBox1 = new CoreControls.Controls.ZGroupBox();
      this.comboBox1 = new System.Windows.Forms.ComboBox();
      this.X = new CoreControls.Controls.ZCurrencyTextBox();
      this.Y = new CoreControls.Controls.ZCurrencyTextBox();
      this.zTextBoxServis = new CoreControls.Controls.ZTextBox();
      this.zLabel1 = new CoreControls.Controls.ZLabel();
      this.zButton2 = new CoreControls.Controls.ZButton();
      this.zCommandMoniorKapa = new CoreControls.Controls.Comm.ZCommand();
      this.zLabel2 = new CoreControls.Controls.ZLabel();
      this.zTextBoxKat = new CoreControls.Controls.ZTextBox();
      this.zCommandYatısdanHastaAl = new CoreControls.Controls.Comm.ZCommand();
      this.zButton3 = new CoreControls.Controls.ZButton();
      this.zCommandSil = new CoreControls.Controls.Comm.ZCommand();
      this.zButton4 = new CoreControls.Controls.ZButton();
      ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
      this.zGroupBox1.SuspendLayout();
      this.SuspendLayout();
      // 
      // zKomutlarOzel
      // 
      this.zKomutlarOzel.Komutlar.Add(this.zCommandMonitoreYolla);
      this.zKomutlarOzel.Komutlar.Add(this.zCommandMoniorKapa);
      this.zKomutlarOzel.Komutlar.Add(this.zCommandYatısdanHastaAl);
      this.zKomutlarOzel.Komutlar.Add(this.zCommandSil);
      // 
      // HastaClm
      // 
      this.HastaClm.DataPropertyName = "Hasta";
      this.HastaClm.HeaderText = "Hasta Adı Soyadı";
      this.HastaClm.Name = "HastaClm";
      this.HastaClm.Width = 200;
      // 
      // ServisClm
      // 
      this.ServisClm.DataPropertyName = "Servis";
      this.ServisClm.HeaderText = "Servisi";
      this.ServisClm.Name = "ServisClm";
      this.ServisClm.Width = 200;
      // 
      // DoktorClm
      // 
      this.DoktorClm.DataPropertyName = "Doktor";
      this.DoktorClm.HeaderText = "Doktoru";
      this.DoktorClm.Name = "DoktorClm";
      this.DoktorClm.Width = 200;
      // 
      // OdaClm
      // 
      this.OdaClm.DataPropertyName = "Oda";
      this.OdaClm.HeaderText = "Oda No";
      this.OdaClm.Name = "OdaClm";
      this.OdaClm.Width = 70;
      // 
      // DurumuClm
      // 
      this.DurumuClm.DataPropertyName = "Durumu";
      this.DurumuClm.HeaderText = "Durumu";
      this.DurumuClm.Name = "DurumuClm";
      // 
      // zEditGrid1
      // 
      this.zEditGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
      this.zEditGrid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.zEditGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.HastaClm,
            this.ServisClm,
            this.DoktorClm,
            this.OdaClm,
            this.DurumuClm});
      this.zEditGrid1.Location = new System.Drawing.Point(4, 33);
      this.zEditGrid1.Name = "zEditGrid1";
      this.zEditGrid1.Size = new System.Drawing.Size(794, 466);
      this.zEditGrid1.TabIndex = 0;
      // 
      // zCheckBox1
      // 
      this.zCheckBox1.LabelText = "Monitör Aktif";
      this.zCheckBox1.Location = new System.Drawing.Point(542, 595);
      this.zCheckBox1.Name = "zCheckBox1";
      this.zCheckBox1.Size = new System.Drawing.Size(88, 20);
      this.zCheckBox1.TabIndex = 1;
      this.zCheckBox1.Visible = false;
      this.zCheckBox1.CheckedChanged += new System.EventHandler(this.zCheckBox1_CheckedChanged);
      // 
      // zButton1
      // 
      this.zButton1.Command = this.zCommandMonitoreYolla;
      this.zButton1.Location = new System.Drawing.Point(578, 506);
      this.zButton1.Name = "zButton1";
      this.zButton1.Size = new System.Drawing.Size(205, 24);
      this.zButton1.TabIndex = 2;
      // 
      // zCommandMonitoreYolla
      // 
      this.zCommandMonitoreYolla.Name = "zCommandMonitoreYolla";
      this.zCommandMonitoreYolla.ParentForm = this;
      this.zCommandMonitoreYolla.ShortcutKey = System.Windows.Forms.Keys.F6;
      this.zCommandMonitoreYolla.Tag = null;
      this.zCommandMonitoreYolla.Text = "Kaydet ve Monitöre Yolla (F6)";
      // 
      // zGroupBox1
      // 
      this.zGroupBox1.Controls.Add(this.comboBox1);
      this.zGroupBox1.Controls.Add(this.X);
      this.zGroupBox1.Controls.Add(this.Y);
      this.zGroupBox1.Location = new System.Drawing.Point(12, 504);
      this.zGroupBox1.Name = "zGroupBox1";
      this.zGroupBox1.Size = new System.Drawing.Size(166, 101);
      this.zGroupBox1.TabIndex = 4;
      this.zGroupBox1.TabStop = false;
      this.zGroupBox1.Text = "Monitör Size";
      // 
      // comboBox1
      // 
      this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBox1.FormattingEnabled = true;
      this.comboBox1.Location = new System.Drawing.Point(6, 19);
      this.comboBox1.Name = "comboBox1";
      this.comboBox1.Size = new System.Drawing.Size(154, 21);
      this.comboBox1.TabIndex = 5;
      this.comboBox1.SelectedValueChanged += new System.EventHandler(this.comboBox1_SelectedValueChanged);
      // 
      // X
      // 
      this.X.AllowNegative = false;
      this.X.DataSource = this.zEntitySourceGenel;
      this.X.FieldName = "Genislik";
      this.X.Location = new System.Drawing.Point(6, 67);
      this.X.Name = "X";
      this.X.NumericPrecision = 20;
      this.X.NumericScaleOnLostFocus = 0;
      this.X.Size = new System.Drawing.Size(82, 19);
      this.X.TabIndex = 6;
      this.X.ZeroIsValid = false;
      // 
      // Y
      // 
      this.Y.AllowNegative = false;
      this.Y.DataSource = this.zEntitySourceGenel;
      this.Y.FieldName = "Yukseklik";
      this.Y.Location = new System.Drawing.Point(6, 46);
      this.Y.Name = "Y";
      this.Y.NumericPrecision = 20;
      this.Y.NumericScaleOnLostFocus = 0;
      this.Y.Size = new System.Drawing.Size(82, 19);
      this.Y.TabIndex = 5;
      this.Y.ZeroIsValid = false;
      // 
      // zTextBoxServis
      // 
      this.zTextBoxServis.DataSource = this.zEntitySourceGenel;
      this.zTextBoxServis.FieldName = "ServisAdi";
      this.zTextBoxServis.Location = new System.Drawing.Point(235, 506);
      this.zTextBoxServis.Name = "zTextBoxServis";
      this.zTextBoxServis.Size = new System.Drawing.Size(281, 19);
      this.zTextBoxServis.TabIndex = 5;
      // 
      // zLabel1
      // 
      this.zLabel1.AutoSize = false;
      this.zLabel1.Location = new System.Drawing.Point(193, 512);
      this.zLabel1.Name = "zLabel1";
      this.zLabel1.Size = new System.Drawing.Size(36, 13);
      this.zLabel1.TabIndex = 6;
      this.zLabel1.Text = "Servis";
      // 
      // zButton2
      // 
      this.zButton2.Command = this.zCommandMoniorKapa;
      this.zButton2.Location = new System.Drawing.Point(578, 568);
      this.zButton2.Name = "zButton2";
      this.zButton2.Size = new System.Drawing.Size(205, 22);
      this.zButton2.TabIndex = 7;
      // 
      // zCommandMoniorKapa
      // 
      this.zCommandMoniorKapa.Name = "zCommandMoniorKapa";
      this.zCommandMoniorKapa.ParentForm = this;
      this.zCommandMoniorKapa.Tag = null;
      this.zCommandMoniorKapa.Text = "Monitörü Kapat(F7)";
      // 
      // zLabel2
      // 
      this.zLabel2.AutoSize = false;
      this.zLabel2.Location = new System.Drawing.Point(193, 535);
      this.zLabel2.Name = "zLabel2";
      this.zLabel2.Size = new System.Drawing.Size(36, 13);
      this.zLabel2.TabIndex = 9;
      this.zLabel2.Text = "Kat";
      // 
      // zTextBoxKat
      // 
      this.zTextBoxKat.DataSource = this.zEntitySourceGenel;
      this.zTextBoxKat.FieldName = "Kat";
      this.zTextBoxKat.Location = new System.Drawing.Point(235, 530);
      this.zTextBoxKat.Name = "zTextBoxKat";
      this.zTextBoxKat.Size = new System.Drawing.Size(75, 19);
      this.zTextBoxKat.TabIndex = 8;
      // 
      // zCommandYatısdanHastaAl
      // 
      this.zCommandYatısdanHastaAl.Name = "zCommandYatısdanHastaAl";
      this.zCommandYatısdanHastaAl.ParentForm = this;
      this.zCommandYatısdanHastaAl.ShortcutKey = System.Windows.Forms.Keys.F5;
      this.zCommandYatısdanHastaAl.Tag = null;
      this.zCommandYatısdanHastaAl.Text = "Yatışlardan Hastaları Al (F5)";
      // 
      // zButton3
      // 
      this.zButton3.Command = this.zCommandYatısdanHastaAl;
      this.zButton3.Location = new System.Drawing.Point(316, 526);
      this.zButton3.Name = "zButton3";
      this.zButton3.Size = new System.Drawing.Size(200, 23);
      this.zButton3.TabIndex = 10;
      // 
      // zCommandSil
      // 
      this.zCommandSil.Name = "zCommandSil";
      this.zCommandSil.ParentForm = this;
      this.zCommandSil.ShortcutKey = System.Windows.Forms.Keys.F4;
      this.zCommandSil.Tag = null;
      this.zCommandSil.Text = "Sil(F4)";
      // 
      // zButton4
      // 
      this.zButton4.Command = this.zCommandSil;
      this.zButton4.Location = new System.Drawing.Point(578, 536);
      this.zButton4.Name = "zButton4";
      this.zButton4.Size = new System.Drawing.Size(205, 22);
      this.zButton4.TabIndex = 11;
      // 
      // ServisMonitorEditForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.ClientSize = new System.Drawing.Size(802, 617);
      this.Controls.Add(this.zButton4);
      this.Controls.Add(this.zButton3);
      this.Controls.Add(this.zLabel2);
      this.Controls.Add(this.zTextBoxKat);
      this.Controls.Add(this.zButton2);
      this.Controls.Add(this.zLabel1);
      this.Controls.Add(this.zTextBoxServis);
      this.Controls.Add(this.zGroupBox1);
      this.Controls.Add(this.zButton1);
      this.Controls.Add(this.zCheckBox1);
      this.Controls.Add(this.zEditGrid1);
      this.Name = "ServisMonitorEditForm";
      this.Text = "Yatan Hasta Monitorü";
      this.UseCustomSize = true;
      this.WindowState = System.Windows.Forms.FormWindowState.Normal;
      ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
      this.zGroupBox1.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion
  }
}
