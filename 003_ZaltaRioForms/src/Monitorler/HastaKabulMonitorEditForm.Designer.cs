using CoreControls.Controls;
using CoreControls.Controls.Comm;
using CoreControls.Controls.Grid;
namespace ZaltaRio.Forms.Monitorler
{
  partial class HastaKabulMonitorEditForm
  {
    private System.ComponentModel.IContainer components = null;
    private ZTextBoxColumn UnvanClm;
    private ZTextBoxColumn DoktorClm;
    private ZTextBoxColumn PoliklinikClm;
    private ZTextBoxColumn KatClm;
    private ZTextBoxColumn PazartesiClm;
    private ZTextBoxColumn SaliClm;
    private ZTextBoxColumn CarsambaClm;
    private ZTextBoxColumn PersembeClm;
    private ZTextBoxColumn CumaClm;
    private ZTextBoxColumn CumartesiClm;
    private ZEditGrid zEditGrid1;
    private ZTextBox zTextBoxUstYazi;
    private ZLabel zLabel1;
    private ZTextBox zTextBoxKayanYazi;
    private ZLabel zLabel2;
    private ZNumericTextBox zNumericTextBoxSatir;
    private ZLabel zLabel3;
    private ZNumericTextBox zNumericTextBoxGecis;
    private ZLabel zLabel4;
    private System.Windows.Forms.ComboBox comboBox1;
    private ZCommand zCommandMonitoreYolla;
    private ZButton zButton1;
    private ZCommand zCommandMonitoreYolla2;
    private ZButton zButton2;
    private ZCommand zCommandMoniorKapa;
    private ZButton zButton3;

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
      this.components = new System.ComponentModel.Container();
      this.UnvanClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
      this.DoktorClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
      this.PoliklinikClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
      this.KatClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
      this.PazartesiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
      this.SaliClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
      this.CarsambaClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
      this.PersembeClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
      this.CumaClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
      this.CumartesiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
      this.zEditGrid1 = new CoreControls.Controls.Grid.ZEditGrid();
      this.zTextBoxUstYazi = new CoreControls.Controls.ZTextBox();
      this.zLabel1 = new CoreControls.Controls.ZLabel();
      this.zTextBoxKayanYazi = new CoreControls.Controls.ZTextBox();
      this.zLabel2 = new CoreControls.Controls.ZLabel();
      this.zNumericTextBoxSatir = new CoreControls.Controls.ZNumericTextBox();
      this.zLabel3 = new CoreControls.Controls.ZLabel();
      this.zNumericTextBoxGecis = new CoreControls.Controls.ZNumericTextBox();
      this.zLabel4 = new CoreControls.Controls.ZLabel();
      this.comboBox1 = new System.Windows.Forms.ComboBox();
      this.zCommandMonitoreYolla = new CoreControls.Controls.Comm.ZCommand();
      this.zButton1 = new CoreControls.Controls.ZButton();
      this.zCommandMonitoreYolla2 = new CoreControls.Controls.Comm.ZCommand();
      this.zButton2 = new CoreControls.Controls.ZButton();
      this.zCommandMoniorKapa = new CoreControls.Controls.Comm.ZCommand();
      this.zButton3 = new CoreControls.Controls.ZButton();
      ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
      this.SuspendLayout();
      // zKomutlarOzel
      this.zKomutlarOzel.Komutlar.Add(this.zCommandMonitoreYolla);
      this.zKomutlarOzel.Komutlar.Add(this.zCommandMonitoreYolla2);
      this.zKomutlarOzel.Komutlar.Add(this.zCommandMoniorKapa);
      // UnvanClm
      this.UnvanClm.DataPropertyName = "Unvan";
      this.UnvanClm.HeaderText = "Unvan";
      this.UnvanClm.Name = "UnvanClm";
      this.UnvanClm.Width = 80;
      // DoktorClm
      this.DoktorClm.DataPropertyName = "Doktor";
      this.DoktorClm.HeaderText = "Doktor";
      this.DoktorClm.Name = "DoktorClm";
      this.DoktorClm.Width = 180;
      // PoliklinikClm
      this.PoliklinikClm.DataPropertyName = "Poliklinik";
      this.PoliklinikClm.HeaderText = "Poliklinik";
      this.PoliklinikClm.Name = "PoliklinikClm";
      this.PoliklinikClm.Width = 150;
      // KatClm
      this.KatClm.DataPropertyName = "Kat";
      this.KatClm.HeaderText = "Kat";
      this.KatClm.Name = "KatClm";
      this.KatClm.Width = 50;
      // PazartesiClm
      this.PazartesiClm.DataPropertyName = "Pazartesi";
      this.PazartesiClm.HeaderText = "Pazartesi";
      this.PazartesiClm.Name = "PazartesiClm";
      this.PazartesiClm.Width = 70;
      // SaliClm
      this.SaliClm.DataPropertyName = "Sali";
      this.SaliClm.HeaderText = "Salı";
      this.SaliClm.Name = "SaliClm";
      this.SaliClm.Width = 70;
      // CarsambaClm
      this.CarsambaClm.DataPropertyName = "Carsamba";
      this.CarsambaClm.HeaderText = "Çarşamba";
      this.CarsambaClm.Name = "CarsambaClm";
      this.CarsambaClm.Width = 70;
      // PersembeClm
      this.PersembeClm.DataPropertyName = "Persembe";
      this.PersembeClm.HeaderText = "Perşembe";
      this.PersembeClm.Name = "PersembeClm";
      this.PersembeClm.Width = 70;
      // CumaClm
      this.CumaClm.DataPropertyName = "Cuma";
      this.CumaClm.HeaderText = "Cuma";
      this.CumaClm.Name = "CumaClm";
      this.CumaClm.Width = 70;
      // CumartesiClm
      this.CumartesiClm.DataPropertyName = "Cumartesi";
      this.CumartesiClm.HeaderText = "Cumartesi";
      this.CumartesiClm.Name = "CumartesiClm";
      this.CumartesiClm.Width = 70;
      // zEditGrid1
      this.zEditGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
      this.zEditGrid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.zEditGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.UnvanClm,
            this.DoktorClm,
            this.PoliklinikClm,
            this.KatClm,
            this.PazartesiClm,
            this.SaliClm,
            this.CarsambaClm,
            this.PersembeClm,
            this.CumaClm,
            this.CumartesiClm});
      this.zEditGrid1.Location = new System.Drawing.Point(4, 33);
      this.zEditGrid1.Name = "zEditGrid1";
      this.zEditGrid1.Size = new System.Drawing.Size(894, 420);
      this.zEditGrid1.TabIndex = 0;
      // zLabel1
      this.zLabel1.AutoSize = false;
      this.zLabel1.Location = new System.Drawing.Point(12, 469);
      this.zLabel1.Name = "zLabel1";
      this.zLabel1.Size = new System.Drawing.Size(80, 13);
      this.zLabel1.Text = "Üst Yazı";
      // zTextBoxUstYazi
      this.zTextBoxUstYazi.DataSource = this.zEntitySourceGenel;
      this.zTextBoxUstYazi.FieldName = "UstYazi";
      this.zTextBoxUstYazi.Location = new System.Drawing.Point(100, 465);
      this.zTextBoxUstYazi.Name = "zTextBoxUstYazi";
      this.zTextBoxUstYazi.Size = new System.Drawing.Size(400, 19);
      this.zTextBoxUstYazi.TabIndex = 1;
      // zLabel2
      this.zLabel2.AutoSize = false;
      this.zLabel2.Location = new System.Drawing.Point(12, 494);
      this.zLabel2.Name = "zLabel2";
      this.zLabel2.Size = new System.Drawing.Size(80, 13);
      this.zLabel2.Text = "Kayan Yazı";
      // zTextBoxKayanYazi
      this.zTextBoxKayanYazi.DataSource = this.zEntitySourceGenel;
      this.zTextBoxKayanYazi.FieldName = "KayanYazi";
      this.zTextBoxKayanYazi.Location = new System.Drawing.Point(100, 490);
      this.zTextBoxKayanYazi.Name = "zTextBoxKayanYazi";
      this.zTextBoxKayanYazi.Size = new System.Drawing.Size(400, 19);
      this.zTextBoxKayanYazi.TabIndex = 2;
      // zLabel3
      this.zLabel3.AutoSize = false;
      this.zLabel3.Location = new System.Drawing.Point(12, 519);
      this.zLabel3.Name = "zLabel3";
      this.zLabel3.Size = new System.Drawing.Size(80, 13);
      this.zLabel3.Text = "Satır Sayısı";
      // zNumericTextBoxSatir
      this.zNumericTextBoxSatir.DataSource = this.zEntitySourceGenel;
      this.zNumericTextBoxSatir.FieldName = "Satir";
      this.zNumericTextBoxSatir.Location = new System.Drawing.Point(100, 515);
      this.zNumericTextBoxSatir.Name = "zNumericTextBoxSatir";
      this.zNumericTextBoxSatir.Size = new System.Drawing.Size(60, 19);
      this.zNumericTextBoxSatir.TabIndex = 3;
      // zLabel4
      this.zLabel4.AutoSize = false;
      this.zLabel4.Location = new System.Drawing.Point(12, 544);
      this.zLabel4.Name = "zLabel4";
      this.zLabel4.Size = new System.Drawing.Size(80, 13);
      this.zLabel4.Text = "Geçiş (sn)";
      // zNumericTextBoxGecis
      this.zNumericTextBoxGecis.DataSource = this.zEntitySourceGenel;
      this.zNumericTextBoxGecis.FieldName = "Gecis";
      this.zNumericTextBoxGecis.Location = new System.Drawing.Point(100, 540);
      this.zNumericTextBoxGecis.Name = "zNumericTextBoxGecis";
      this.zNumericTextBoxGecis.Size = new System.Drawing.Size(60, 19);
      this.zNumericTextBoxGecis.TabIndex = 4;
      // comboBox1
      this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBox1.FormattingEnabled = true;
      this.comboBox1.Location = new System.Drawing.Point(100, 565);
      this.comboBox1.Name = "comboBox1";
      this.comboBox1.Size = new System.Drawing.Size(200, 21);
      this.comboBox1.TabIndex = 5;
      this.comboBox1.SelectedValueChanged += new System.EventHandler(this.comboBox1_SelectedValueChanged);
      // zCommandMonitoreYolla
      this.zCommandMonitoreYolla.Name = "zCommandMonitoreYolla";
      this.zCommandMonitoreYolla.ParentForm = this;
      this.zCommandMonitoreYolla.ShortcutKey = System.Windows.Forms.Keys.F6;
      this.zCommandMonitoreYolla.Tag = null;
      this.zCommandMonitoreYolla.Text = "Kaydet ve Monitöre Yolla (F6)";
      // zButton1
      this.zButton1.Command = this.zCommandMonitoreYolla;
      this.zButton1.Location = new System.Drawing.Point(660, 465);
      this.zButton1.Name = "zButton1";
      this.zButton1.Size = new System.Drawing.Size(225, 24);
      this.zButton1.TabIndex = 6;
      // zCommandMonitoreYolla2
      this.zCommandMonitoreYolla2.Name = "zCommandMonitoreYolla2";
      this.zCommandMonitoreYolla2.ParentForm = this;
      this.zCommandMonitoreYolla2.Tag = null;
      this.zCommandMonitoreYolla2.Text = "Kaydet ve Küçük Monitöre Yolla";
      // zButton2
      this.zButton2.Command = this.zCommandMonitoreYolla2;
      this.zButton2.Location = new System.Drawing.Point(660, 495);
      this.zButton2.Name = "zButton2";
      this.zButton2.Size = new System.Drawing.Size(225, 24);
      this.zButton2.TabIndex = 7;
      // zCommandMoniorKapa
      this.zCommandMoniorKapa.Name = "zCommandMoniorKapa";
      this.zCommandMoniorKapa.ParentForm = this;
      this.zCommandMoniorKapa.ShortcutKey = System.Windows.Forms.Keys.F7;
      this.zCommandMoniorKapa.Tag = null;
      this.zCommandMoniorKapa.Text = "Monitörü Kapat(F7)";
      // zButton3
      this.zButton3.Command = this.zCommandMoniorKapa;
      this.zButton3.Location = new System.Drawing.Point(660, 525);
      this.zButton3.Name = "zButton3";
      this.zButton3.Size = new System.Drawing.Size(225, 24);
      this.zButton3.TabIndex = 8;
      // HastaKabulMonitorEditForm
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.ClientSize = new System.Drawing.Size(902, 600);
      this.Controls.Add(this.zEditGrid1);
      this.Controls.Add(this.zLabel1);
      this.Controls.Add(this.zTextBoxUstYazi);
      this.Controls.Add(this.zLabel2);
      this.Controls.Add(this.zTextBoxKayanYazi);
      this.Controls.Add(this.zLabel3);
      this.Controls.Add(this.zNumericTextBoxSatir);
      this.Controls.Add(this.zLabel4);
      this.Controls.Add(this.zNumericTextBoxGecis);
      this.Controls.Add(this.comboBox1);
      this.Controls.Add(this.zButton1);
      this.Controls.Add(this.zButton2);
      this.Controls.Add(this.zButton3);
      this.Name = "HastaKabulMonitorEditForm";
      this.Text = "Doktor Çalışma Takvimi Monitörü";
      this.UseCustomSize = true;
      this.WindowState = System.Windows.Forms.FormWindowState.Normal;
      ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
