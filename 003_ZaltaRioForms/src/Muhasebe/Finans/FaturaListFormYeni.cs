/*
 * Lists invoices for accounting work and runs batch actions on the rows picked in the grid.
 * zCommandAra_Execute builds a Filtre from the task-pane controls, reads matching invoices into
 * the liste field and binds that list to the grid. Listele hands the same list back to the base
 * form. The other commands act on zGrid.Currents<Fatura>(): restoring cancelled invoices,
 * numbering them in bulk, or building accounting vouchers shown in MuhasebelestirmeBilgiListForm.
 * AfterInitialize wires those handlers after the base setup and hides the add, copy, delete and
 * refresh commands.
 */
using System;
using System.Collections.Generic;
using CoreControls.Forms;
using NordeZa.Entity.Muhasebe;
using static ZaltaRio.FenromexTools;
using Core.Model;
using Core.Model.Exceptions;
using CoreControls;
using CoreControls.Controls;
using CoreControls.Controls.Grid;

namespace ZaltaRio.Forms.Muhasebe.Finans
{
    public class FaturaListFormYeni : CoreControls.Forms.ListFormExpando
    {
        /// <summary>
        /// Only zCommandAra_Execute assigns this, so it stays null until the first search, and each
        /// search replaces it.
        /// </summary>
        private FaturaMuhasebelestirmeList<Fatura> liste;
        private System.ComponentModel.IContainer components;
        private ZTextBoxColumn IDClm;
        private ZTextBoxColumn SeriNoClm;
        private ZTextBoxColumn SiraNoClm;
        private ZTextBoxColumn TarihClm;
        private ZTextBoxColumn CariHesapClm;
        private ZTextBoxColumn IptalClm;
        private ZCurrencyBoxColumn FaturaTutariClm;
        private ZCurrencyBoxColumn KdvClm;
        private ZCurrencyBoxColumn GenelToplamClm;
        private ZTextBoxColumn YazdirildiClm;
        private ZTextBoxColumn MuhasebeFlgClm;
        private ZTextBox zTextBoxFaturaNo;
        private ZEntitySource zEntitySearchSource;
        private ZLabel zLabel1;
        private CoreControls.Controls.Comm.ZCommand zCommandAra;
        private ZButton zButton1;
        private ZCheckBox zCheckBoxIptalleriGoster;
        private ZCurrencyTextBox zCurrencyTextBoxFaturaNo;
        private ZLabel zLabel2;
        private ZCheckBox zCheckBoxSadeceUcretliHastalar;
        private CoreControls.Controls.Comm.ZCommand zCommandMuhasebelestir;
        private CoreControls.Controls.Comm.ZCommand zCommandTekTekFisOlustur;
        private CoreControls.Controls.Comm.ZCommand zCommandTekFisdeMuhasebelestir;
        private ZCheckBox zCheckBoxMuhasebelesmisleriGizle;
        private ZDateTimeGroupBox zDateTimeGroupBox1;
        private ZTextBoxColumn FormNoClm;
        private CoreControls.Controls.Comm.ZCommand zCommandTopluSeriNoVer;
        private CoreControls.Controls.Comm.ZCommand zCommandFaturaGeriAl;
        private CoreControls.Controls.Expando.Expando expando1;
        private CoreControls.Controls.Expando.Expando expando2;
        private ZLabel zLabel3;
        public ZCheckBox zCheckBoxTeslimEdilmisFaturalariGosterme;
        public CoreControls.Controls.SearchControls.ZSearchSelectText zSelectedTextBoxCariHesap;
        private ZCurrencyTextBox zCurrencyTextBoxKlasorNo;
        private ZLabel zLabel4;

        public FaturaListFormYeni()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the result of the last search instead of reading again.
        /// </summary>
        public override Core.Model.IEntityList Listele()
        {
            return liste;
        }
        /// <summary>
        /// The search entity is added to zEntitySearchSource and gets IptalFlg = false before
        /// base.BeforeInitialize runs.
        /// </summary>
        public override void BeforeInitialize()
        {
            var fatura = Core.Model.Service.CreateEntity<Fatura>(false);
            this.zEntitySearchSource.Add(fatura);
            fatura.IptalFlg = false;
            base.BeforeInitialize();
        }

        /// <summary>
        /// Handlers are attached only after base.AfterInitialize. zCommandMuhasebelestir gets no
        /// handler here; its two sub-commands do.
        /// </summary>
        public override void AfterInitialize()
        {
            base.AfterInitialize();
            zCommandFaturaGeriAl.Execute += new EventHandler(zCommandFaturaGeriAl_Execute);
            zCommandAra.Execute += new EventHandler(zCommandAra_Execute);
            this.ZCommandEkle.Visible = false;
            this.zCommandKopyalaEkle.Visible = false;
            this.ZCommandSil.Visible = false;
            this.ZCommandYenile.Visible = false;
            this.ZCommandDegistir.Visible = true;
            zCommandTekFisdeMuhasebelestir.Execute += new EventHandler(zCommandTekFisdeMuhasebelestir_Execute);
            zCommandTekTekFisOlustur.Execute += new EventHandler(zCommandTekTekFisOlustur_Execute);
            zCommandTopluSeriNoVer.Execute += new EventHandler(zCommandTopluSeriNoVer_Execute);
        }

        /// <summary>
        /// Throws NullException when no row is selected and stops on a "No" answer. Otherwise it
        /// calls IptaldenGeriAl on each selected invoice, one by one.
        /// </summary>
        void zCommandFaturaGeriAl_Execute(object sender, EventArgs e)
        {
            var faturalar = zGrid.Currents<Fatura>();
            if (faturalar.Count <= 0)
                throw new NullException("Lütfen Fatura Seçiniz");
            if (Araclar.ShowMessageSoru("Seçili Faturalar İptal den Aktif Hale Getirilecek\n Devam Etmek İstiyormusunuz?") ==
            System.Windows.Forms.DialogResult.No)
                return;
            foreach (var item in faturalar)
            {
                item.IptaldenGeriAl();
            }
        }

        /// <summary>
        /// Gives the selected invoices consecutive SiraNo values from a typed start number. For
        /// example, a start of 100 over three invoices stores 100, 101 and 102, and the message
        /// shows 102.
        /// </summary>
        void zCommandTopluSeriNoVer_Execute(object sender, EventArgs e)
        {
            var faturalar = zGrid.Currents<Fatura>();
            if (faturalar.Count <= 0)
                throw new NullException("Lütfen Fatura Seçiniz");
            // Remembers where the first selected invoice sits in the BindingSource, so the grid
            // position can be put back after the updates.
            int prefIndex = ((System.Windows.Forms.BindingSource)zGrid.DataSource).IndexOf(faturalar.GetEntity<Fatura>(0));
            if (Araclar.ShowMessageSoru("Seçili Faturalara Toplu Olarak Sizin Belirteceğiniz Sıra Numarası Verilecek Devam Etmek İstiyormusunuz?") ==
            System.Windows.Forms.DialogResult.No)
                return;
            object val = "1";
            int fisNo = 0;
            if (Araclar.InputBoxShow("Lütfen Başlangıç Fiş Numarasını Belirtiniz.", InputType.Text, ref val)
                == System.Windows.Forms.DialogResult.Cancel)
                return;
            // A non-numeric or out-of-range entry makes int.Parse throw. The catch shows a message
            // and returns before any invoice is changed.
            try
            {
                fisNo = int.Parse(val.ToString());
            }
            catch (Exception)
            {
                Araclar.ShowMessage("Lütfen Sayı Değeri Giriniz.");
                return;
            }
            // Numbers follow the order that Currents returns. Each invoice is written in its own
            // DbSession right after its number is set.
            foreach (var item in faturalar)
            {
                item.SiraNo = fisNo.ToString();
                fisNo++;
                using (DbSession session = new DbSession(false, 1))
                {
                    item.Setting().Update(session);
                }
            }
            Araclar.ShowMessage("Son Fatura No : " + (fisNo - 1).ToString());
            ((System.Windows.Forms.BindingSource)zGrid.DataSource).Position = prefIndex;
        }

        /// <summary>
        /// The local liste hides the field, so building vouchers leaves the searched list
        /// untouched. It passes AyriFisOlarakMuhasebelestir's result to a select-style info form as
        /// its DefaultList.
        /// </summary>
        void zCommandTekTekFisOlustur_Execute(object sender, EventArgs e)
        {
            var liste = new FaturaMuhasebelestirmeList<Fatura>();
            foreach (var item in this.zGrid.Currents<Fatura>())
            {
                liste.Add(item);
            }
            if (liste.Count == 0)
                throw new NullException("Lütfen Seçim Yapınız");

            var muhFisi = liste.AyriFisOlarakMuhasebelestir();
            SelectParameter sp = new SelectParameter();
            sp.DefaultList = muhFisi;

            MuhasebelestirmeBilgiListForm f = new MuhasebelestirmeBilgiListForm();
            f.SelectParameters = sp;
            f.ListFormStyle = ListFormStyle.Select;
            Araclar.ShowForm(f);
        }

        /// <summary>
        /// Same flow as zCommandTekTekFisOlustur_Execute, but all selected invoices go through
        /// TekFisOlarakMuhasebelestir.
        /// </summary>
        void zCommandTekFisdeMuhasebelestir_Execute(object sender, EventArgs e)
        {
            var liste = new FaturaMuhasebelestirmeList<Fatura>();
            foreach (var item in this.zGrid.Currents<Fatura>())
            {
                liste.Add(item);
            }
            if (liste.Count == 0)
                throw new NullException("Lütfen Seçim Yapınız");
                var muhFisi = liste.TekFisOlarakMuhasebelestir();
                SelectParameter sp = new SelectParameter();
                sp.DefaultList = muhFisi;

                MuhasebelestirmeBilgiListForm f = new MuhasebelestirmeBilgiListForm();
                f.SelectParameters = sp;
                f.ListFormStyle = CoreControls.ListFormStyle.Select;
                Araclar.ShowForm(f);
        }

        /// <summary>
        /// Validate(true) runs before any control value is read.
        /// </summary>
        void zCommandAra_Execute(object sender, EventArgs e)
        {
            Validate(true);
            // The base condition picks either non-cancelled invoices (the default) or only
            // cancelled ones, never both. Every later condition is joined to it with Ve.
            var fltr = new Filtre("Iptal", FiltreTipleri.EsitDegil, "E");
            if (zCheckBoxIptalleriGoster.Checked)
                fltr = new Filtre("Iptal", FiltreTipleri.Esit, "E");

            if (zCheckBoxMuhasebelesmisleriGizle.Checked)
                fltr.Ve("MuhasebeFlg", FiltreTipleri.EsitDegil, "E");

            // Paid (self-paying) patients' invoices are those made to the patient account, type "H".
            if (zCheckBoxSadeceUcretliHastalar.Checked)
                fltr.Ve("CariMusteriTipi", FiltreTipleri.Esit, "H");

            // DateTime.MinValue means a bound was not entered, so each date limit applies on its
            // own. For example, only Tarih1 set gives Tarih >= Tarih1.
            if (zDateTimeGroupBox1.Tarih1 > DateTime.MinValue)
                fltr.Ve("Tarih", FiltreTipleri.BuyukEsit, zDateTimeGroupBox1.Tarih1);
            if (zDateTimeGroupBox1.Tarih2 > DateTime.MinValue)
                fltr.Ve("Tarih", FiltreTipleri.KucukEsit, zDateTimeGroupBox1.Tarih2);

            // The account condition applies only when a selection exists and the box still shows
            // text, so clearing the text drops the filter even if old selections remain. The
            // selected accounts are chained with Veya in a filter of their own, added with Ve, so
            // the institution invoices of any of them are listed and no other's.
            if (zSelectedTextBoxCariHesap.SelectParameter.Selections != null && zSelectedTextBoxCariHesap.SelectParameter.Selections.Count > 0 && !string.IsNullOrEmpty(zSelectedTextBoxCariHesap.Text))
            {
                // Together with the "H" condition above, checking both options asks for
                // CariMusteriTipi equal to both "H" and "K", so no rows come back.
                fltr.Ve("CariMusteriTipi", FiltreTipleri.Esit, "K");
                Filtre hesaplar = new Filtre();
                foreach (BaseEntity item in this.zSelectedTextBoxCariHesap.SelectParameter.Selections)
                {
                    hesaplar.Veya("CariMusteriID", FiltreTipleri.Esit, item.IdValue);
                }
                fltr.Ve(hesaplar);
            }

            if (!string.IsNullOrEmpty(zTextBoxFaturaNo.Text))
                fltr.Ve("SiraNo", FiltreTipleri.Esit, zTextBoxFaturaNo.Text);

            // Zero means no value entered, so the condition is skipped. For example, 57 adds ID =
            // 57 and 0 adds nothing. The same rule holds for the folder number below.
            if (int.Parse(zCurrencyTextBoxFaturaNo.NumericValue.ToString()) > 0)
                fltr.Ve("ID", FiltreTipleri.Esit, zCurrencyTextBoxFaturaNo.NumericValue);

            if (int.Parse(zCurrencyTextBoxKlasorNo.NumericValue.ToString()) > 0)
                fltr.Ve("KlasorID", FiltreTipleri.Esit, zCurrencyTextBoxKlasorNo.NumericValue);

            // The database read uses only fltr. The delivered-invoice check that follows runs on
            // the list in memory.
            liste = Core.Model.Utility.Service.ReadCollection<FaturaMuhasebelestirmeList<Fatura>, Fatura>(null, null, null, null, null, false, false, null, null, null, fltr);

            // Keeps only invoices whose FaturaTeslimTakipItem is null, applied to the list just
            // read.
            if (zCheckBoxTeslimEdilmisFaturalariGosterme.Checked)
                liste.Filtrele(new Filtre("FaturaTeslimTakipItem", FiltreTipleri.Esit, null));

            this.zGrid.SetBingingList(liste) ;
        }

          
        /// <summary>
        /// Each access builds a new FaturaEditForm.
        /// </summary>
        public override CoreControls.Forms.EditForm EditForm
        {
            get { return new FaturaEditForm(); }
        }

        /// <summary>
        /// Deleting is blocked by throwing, which matches the Sil command hidden in
        /// AfterInitialize.
        /// </summary>
        public override void Sil()
        {
            throw new NullException("Bu Ekrandan Silme İşlemini Gerçekleştiremezsiniz.");
        }

        /// <summary>
        /// Adding is blocked the same way as Sil.
        /// </summary>
        public override void Ekle()
        {
            throw new NullException("Bu Ekrandan Ekleme İşlemini Gerçekleştiremezsiniz.");
        }

        /// <summary>
        /// Fills the selection's default list with every CariHesap before the selection dialog
        /// opens.
        /// </summary>
        private void zSelectedTextBox1_SelectBefore(object sender, CoreControls.Controls.BeforeSelectEvent e)
        {
            e.SelectParameter.DefaultList = Core.Model.Utility.Service.ReadCollection<CariHesap>(false, false);
        }

        /// <summary>
        /// Rows whose entity has MuhasebeFlg "E" get a GreenYellow background. Rows with no entity,
        /// or with another flag, keep the default colour.
        /// </summary>
        private void zGrid_RowPrePaint(object sender, DataGridViewRowPaintEventArgs e)
        {
            var t = e.GetValue<BaseMuhasebelestirme>();
            if (t != null && t.MuhasebeFlg == "E")
            {
                e.SatirZeminRengi = System.Drawing.Color.GreenYellow;
            }
        }

        /// <summary>
        /// Disposes the designer container first, then lets the base form dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. Grid columns bind by DataPropertyName, including the nested
        /// CariHesap.Adi. zCommandAra is also the AcceptCommand and has the F3 shortcut, so the
        /// search handler above runs from the button, the key and the accept action.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.FormNoClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.MuhasebeFlgClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.YazdirildiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.FaturaTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.KdvClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.GenelToplamClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.IDClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.SeriNoClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.SiraNoClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.TarihClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.CariHesapClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.IptalClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.zDateTimeGroupBox1 = new CoreControls.Controls.ZDateTimeGroupBox();
            this.zCheckBoxMuhasebelesmisleriGizle = new CoreControls.Controls.ZCheckBox();
            this.zCheckBoxSadeceUcretliHastalar = new CoreControls.Controls.ZCheckBox();
            this.zEntitySearchSource = new CoreControls.Controls.ZEntitySource(this.components);
            this.zSelectedTextBoxCariHesap = new CoreControls.Controls.SearchControls.ZSearchSelectText();
            this.zCheckBoxIptalleriGoster = new CoreControls.Controls.ZCheckBox();
            this.zCurrencyTextBoxFaturaNo = new CoreControls.Controls.ZCurrencyTextBox();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zButton1 = new CoreControls.Controls.ZButton();
            this.zCommandAra = new CoreControls.Controls.Comm.ZCommand();
            this.zTextBoxFaturaNo = new CoreControls.Controls.ZTextBox();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zCommandMuhasebelestir = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandTekTekFisOlustur = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandTekFisdeMuhasebelestir = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandTopluSeriNoVer = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandFaturaGeriAl = new CoreControls.Controls.Comm.ZCommand();
            this.expando1 = new CoreControls.Controls.Expando.Expando();
            this.zLabel3 = new CoreControls.Controls.ZLabel();
            this.zCheckBoxTeslimEdilmisFaturalariGosterme = new CoreControls.Controls.ZCheckBox();
            this.expando2 = new CoreControls.Controls.Expando.Expando();
            this.zCurrencyTextBoxKlasorNo = new CoreControls.Controls.ZCurrencyTextBox();
            this.zLabel4 = new CoreControls.Controls.ZLabel();
            ((System.ComponentModel.ISupportInitialize)(this.taskPane1)).BeginInit();
            this.taskPane1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySearchSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.expando1)).BeginInit();
            this.expando1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expando2)).BeginInit();
            this.expando2.SuspendLayout();
            this.SuspendLayout();
            // 
            // taskPane1
            // 
            this.taskPane1.CustomSettings.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.taskPane1.CustomSettings.GradientStartColor = System.Drawing.Color.White;
            this.taskPane1.Expandos.AddRange(new CoreControls.Controls.Expando.Expando[] {
            this.expando1,
            this.expando2});
            this.taskPane1.Margin = new System.Windows.Forms.Padding(0);
            this.taskPane1.Size = new System.Drawing.Size(240, 617);
            // 
            // splitContainer1
            // 
            this.splitContainer1.SplitterDistance = 240;
            // 
            // zGrid
            // 
            this.zGrid.AutoGenerateIptalColumn = false;
            this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IDClm,
            this.SeriNoClm,
            this.SiraNoClm,
            this.FormNoClm,
            this.TarihClm,
            this.CariHesapClm,
            this.FaturaTutariClm,
            this.KdvClm,
            this.GenelToplamClm,
            this.IptalClm,
            this.YazdirildiClm,
            this.MuhasebeFlgClm});
            this.zGrid.Size = new System.Drawing.Size(772, 617);
            this.zGrid.RowPrePaint += new System.EventHandler<DataGridViewRowPaintEventArgs>(this.zGrid_RowPrePaint);
            // 
            // zKomutlarOzel
            // 
            this.zKomutlarOzel.Komutlar.Add(this.zCommandAra);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandMuhasebelestir);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandTopluSeriNoVer);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandFaturaGeriAl);
            // 
            // FormNoClm
            // 
            this.FormNoClm.DataPropertyName = "FormNo";
            this.FormNoClm.HeaderText = "FormNo";
            this.FormNoClm.Name = "FormNoClm";
            this.FormNoClm.Width = 50;
            // 
            // MuhasebeFlgClm
            // 
            this.MuhasebeFlgClm.DataPropertyName = "MuhasebeFlg";
            this.MuhasebeFlgClm.HeaderText = "MuhFlg";
            this.MuhasebeFlgClm.Name = "MuhasebeFlgClm";
            this.MuhasebeFlgClm.Width = 50;
            // 
            // YazdirildiClm
            // 
            this.YazdirildiClm.DataPropertyName = "Yazdirildi";
            this.YazdirildiClm.HeaderText = "Yazdırıldı";
            this.YazdirildiClm.Name = "YazdirildiClm";
            this.YazdirildiClm.Width = 50;
            // 
            // FaturaTutariClm
            // 
            this.FaturaTutariClm.DataPropertyName = "FaturaTutari";
            this.FaturaTutariClm.HeaderText = "Fatura Tutarı";
            this.FaturaTutariClm.Name = "FaturaTutariClm";
            this.FaturaTutariClm.Scale = 2;
            // 
            // KdvClm
            // 
            this.KdvClm.DataPropertyName = "KdvTutari";
            this.KdvClm.HeaderText = "Kdv Tutarı";
            this.KdvClm.Name = "KdvClm";
            this.KdvClm.Scale = 2;
            // 
            // GenelToplamClm
            // 
            this.GenelToplamClm.DataPropertyName = "FaturaGenelToplam";
            this.GenelToplamClm.HeaderText = "Genel Toplam";
            this.GenelToplamClm.Name = "GenelToplamClm";
            this.GenelToplamClm.Scale = 2;
            // 
            // IDClm
            // 
            this.IDClm.DataPropertyName = "ID";
            this.IDClm.HeaderText = "Fatura No";
            this.IDClm.Name = "IDClm";
            this.IDClm.Width = 70;
            // 
            // SeriNoClm
            // 
            this.SeriNoClm.DataPropertyName = "SeriNo";
            this.SeriNoClm.HeaderText = "Seri";
            this.SeriNoClm.Name = "SeriNoClm";
            this.SeriNoClm.Width = 30;
            // 
            // SiraNoClm
            // 
            this.SiraNoClm.DataPropertyName = "SiraNo";
            this.SiraNoClm.HeaderText = "Sıra No";
            this.SiraNoClm.Name = "SiraNoClm";
            this.SiraNoClm.Width = 70;
            // 
            // TarihClm
            // 
            this.TarihClm.DataPropertyName = "Tarih";
            dataGridViewCellStyle1.Format = "d";
            dataGridViewCellStyle1.NullValue = null;
            this.TarihClm.DefaultCellStyle = dataGridViewCellStyle1;
            this.TarihClm.HeaderText = "Tarih";
            this.TarihClm.Name = "TarihClm";
            this.TarihClm.Width = 90;
            // 
            // CariHesapClm
            // 
            this.CariHesapClm.DataPropertyName = "CariHesap.Adi";
            this.CariHesapClm.HeaderText = "Cari Hesap";
            this.CariHesapClm.Name = "CariHesapClm";
            this.CariHesapClm.Width = 250;
            // 
            // IptalClm
            // 
            this.IptalClm.DataPropertyName = "Iptal";
            this.IptalClm.HeaderText = "İptal";
            this.IptalClm.Name = "IptalClm";
            this.IptalClm.Width = 30;
            // 
            // zDateTimeGroupBox1
            // 
            this.zDateTimeGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.zDateTimeGroupBox1.Baslik = "Tarih Aralığı Belirtiniz";
            this.zDateTimeGroupBox1.Kapali = false;
            this.zDateTimeGroupBox1.Location = new System.Drawing.Point(1, 100);
            this.zDateTimeGroupBox1.Name = "zDateTimeGroupBox1";
            this.zDateTimeGroupBox1.Size = new System.Drawing.Size(211, 94);
            this.zDateTimeGroupBox1.TabIndex = 22;
            this.zDateTimeGroupBox1.TarihFormati = CoreControls.Controls.DateTimeFormat.Normal;
            // 
            // zCheckBoxMuhasebelesmisleriGizle
            // 
            this.zCheckBoxMuhasebelesmisleriGizle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.zCheckBoxMuhasebelesmisleriGizle.LabelText = "Muhasebeleşmişleri GösterME";
            this.zCheckBoxMuhasebelesmisleriGizle.Location = new System.Drawing.Point(4, 233);
            this.zCheckBoxMuhasebelesmisleriGizle.Name = "zCheckBoxMuhasebelesmisleriGizle";
            this.zCheckBoxMuhasebelesmisleriGizle.Size = new System.Drawing.Size(169, 20);
            this.zCheckBoxMuhasebelesmisleriGizle.TabIndex = 21;
            // 
            // zCheckBoxSadeceUcretliHastalar
            // 
            this.zCheckBoxSadeceUcretliHastalar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zCheckBoxSadeceUcretliHastalar.FieldName = "";
            this.zCheckBoxSadeceUcretliHastalar.LabelText = "Sadece Ücretli Hasta Faturaları";
            this.zCheckBoxSadeceUcretliHastalar.Location = new System.Drawing.Point(4, 259);
            this.zCheckBoxSadeceUcretliHastalar.Name = "zCheckBoxSadeceUcretliHastalar";
            this.zCheckBoxSadeceUcretliHastalar.Size = new System.Drawing.Size(177, 20);
            this.zCheckBoxSadeceUcretliHastalar.TabIndex = 9;
            // 
            // zSelectedTextBoxCariHesap
            // 
            this.zSelectedTextBoxCariHesap.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.zSelectedTextBoxCariHesap.DisplayField = "Adi";
            this.zSelectedTextBoxCariHesap.FieldName = "CariHesap";
            this.zSelectedTextBoxCariHesap.Location = new System.Drawing.Point(4, 58);
            this.zSelectedTextBoxCariHesap.Name = "zSelectedTextBoxCariHesap";
            this.zSelectedTextBoxCariHesap.NullText = "<Boş>";
            this.zSelectedTextBoxCariHesap.SearchProperty = "Adi";
            this.zSelectedTextBoxCariHesap.SelectedListForm = "ZaltaRio.Forms.Fenromex.AnlasmaliKurumListForm";
            this.zSelectedTextBoxCariHesap.Size = new System.Drawing.Size(207, 20);
            this.zSelectedTextBoxCariHesap.TabIndex = 7;
            // 
            // zCheckBoxIptalleriGoster
            // 
            this.zCheckBoxIptalleriGoster.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.zCheckBoxIptalleriGoster.FieldName = "";
            this.zCheckBoxIptalleriGoster.LabelText = "İptalleri Göster";
            this.zCheckBoxIptalleriGoster.Location = new System.Drawing.Point(4, 207);
            this.zCheckBoxIptalleriGoster.Name = "zCheckBoxIptalleriGoster";
            this.zCheckBoxIptalleriGoster.Size = new System.Drawing.Size(100, 20);
            this.zCheckBoxIptalleriGoster.TabIndex = 5;
            // 
            // zCurrencyTextBoxFaturaNo
            // 
            this.zCurrencyTextBoxFaturaNo.AllowNegative = false;
            this.zCurrencyTextBoxFaturaNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.zCurrencyTextBoxFaturaNo.FieldName = "ID";
            this.zCurrencyTextBoxFaturaNo.Location = new System.Drawing.Point(70, 37);
            this.zCurrencyTextBoxFaturaNo.Name = "zCurrencyTextBoxFaturaNo";
            this.zCurrencyTextBoxFaturaNo.NumericPrecision = 20;
            this.zCurrencyTextBoxFaturaNo.NumericScaleOnLostFocus = 0;
            this.zCurrencyTextBoxFaturaNo.Size = new System.Drawing.Size(97, 19);
            this.zCurrencyTextBoxFaturaNo.TabIndex = 4;
            this.zCurrencyTextBoxFaturaNo.ZeroIsValid = false;
            // 
            // zLabel2
            // 
            this.zLabel2.AutoSize = false;
            this.zLabel2.Location = new System.Drawing.Point(11, 37);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(54, 13);
            this.zLabel2.TabIndex = 3;
            this.zLabel2.Text = "Fatura No";
            // 
            // zButton1
            // 
            this.zButton1.Command = this.zCommandAra;
            this.zButton1.Location = new System.Drawing.Point(148, 314);
            this.zButton1.Name = "zButton1";
            this.zButton1.Size = new System.Drawing.Size(63, 28);
            this.zButton1.TabIndex = 2;
            // 
            // zCommandAra
            // 
            this.zCommandAra.IconImage = ZaltaRio.Properties.Resources.search;
            this.zCommandAra.Name = "zCommandAra";
            this.zCommandAra.ParentForm = this;
            this.zCommandAra.ShortcutKey = System.Windows.Forms.Keys.F3;
            this.zCommandAra.Tag = null;
            this.zCommandAra.Text = "Ara";
            // 
            // zTextBoxFaturaNo
            // 
            this.zTextBoxFaturaNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.zTextBoxFaturaNo.FieldName = "SiraNo";
            this.zTextBoxFaturaNo.Location = new System.Drawing.Point(70, 62);
            this.zTextBoxFaturaNo.Name = "zTextBoxFaturaNo";
            this.zTextBoxFaturaNo.Size = new System.Drawing.Size(97, 19);
            this.zTextBoxFaturaNo.TabIndex = 1;
            // 
            // zLabel1
            // 
            this.zLabel1.AutoSize = false;
            this.zLabel1.Location = new System.Drawing.Point(10, 68);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(54, 13);
            this.zLabel1.TabIndex = 0;
            this.zLabel1.Text = "Sıra No";
            // 
            // zCommandMuhasebelestir
            // 
            this.zCommandMuhasebelestir.Komutlar.Add(this.zCommandTekTekFisOlustur);
            this.zCommandMuhasebelestir.Komutlar.Add(this.zCommandTekFisdeMuhasebelestir);
            this.zCommandMuhasebelestir.Name = "zCommandMuhasebelestir";
            this.zCommandMuhasebelestir.ParentForm = this;
            this.zCommandMuhasebelestir.Tag = null;
            this.zCommandMuhasebelestir.Text = "Muhasebeleştir";
            // 
            // zCommandTekTekFisOlustur
            // 
            this.zCommandTekTekFisOlustur.Name = "zCommandTekTekFisOlustur";
            this.zCommandTekTekFisOlustur.ParentForm = this;
            this.zCommandTekTekFisOlustur.Tag = null;
            this.zCommandTekTekFisOlustur.Text = "Her Bir Fatura İçin Ayrı Fiş Oluştur";
            // 
            // zCommandTekFisdeMuhasebelestir
            // 
            this.zCommandTekFisdeMuhasebelestir.Name = "zCommandTekFisdeMuhasebelestir";
            this.zCommandTekFisdeMuhasebelestir.ParentForm = this;
            this.zCommandTekFisdeMuhasebelestir.Tag = null;
            this.zCommandTekFisdeMuhasebelestir.Text = "Tek Fiş Olarak Muhasebeleştir";
            // 
            // zCommandTopluSeriNoVer
            // 
            this.zCommandTopluSeriNoVer.Name = "zCommandTopluSeriNoVer";
            this.zCommandTopluSeriNoVer.ParentForm = this;
            this.zCommandTopluSeriNoVer.Tag = null;
            this.zCommandTopluSeriNoVer.Text = "Toplu Sıra Numarası Ver";
            // 
            // zCommandFaturaGeriAl
            // 
            this.zCommandFaturaGeriAl.Name = "zCommandFaturaGeriAl";
            this.zCommandFaturaGeriAl.ParentForm = this;
            this.zCommandFaturaGeriAl.Tag = null;
            this.zCommandFaturaGeriAl.Text = "Faturayı Geri Al";
            // 
            // expando1
            // 
            this.expando1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.expando1.CustomHeaderSettings.GradientOffset = 1F;
            this.expando1.CustomHeaderSettings.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.expando1.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.White;
            this.expando1.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.LightSteelBlue;
            this.expando1.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.White;
            this.expando1.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.White;
            this.expando1.CustomHeaderSettings.TitleGradient = true;
            this.expando1.CustomHeaderSettings.TitleRadius = 3;
            this.expando1.CustomSettings.NormalBackColor = System.Drawing.Color.Transparent;
            this.expando1.CustomSettings.NormalBorderColor = System.Drawing.Color.LightGray;
            this.expando1.CustomSettings.SpecialBackColor = System.Drawing.Color.Transparent;
            this.expando1.CustomSettings.SpecialBorderColor = System.Drawing.Color.Transparent;
            this.expando1.CustomSettings.WatermarkAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.expando1.ExpandedHeight = 346;
            this.expando1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.expando1.Items.AddRange(new System.Windows.Forms.Control[] {
            this.zLabel3,
            this.zDateTimeGroupBox1,
            this.zCheckBoxMuhasebelesmisleriGizle,
            this.zCheckBoxSadeceUcretliHastalar,
            this.zSelectedTextBoxCariHesap,
            this.zCheckBoxIptalleriGoster,
            this.zButton1,
            this.zCheckBoxTeslimEdilmisFaturalariGosterme});
            this.expando1.Location = new System.Drawing.Point(12, 12);
            this.expando1.Name = "expando1";
            this.expando1.Size = new System.Drawing.Size(216, 346);
            this.expando1.TabIndex = 0;
            this.expando1.Text = "Genel Geğerler";
            // 
            // zLabel3
            // 
            this.zLabel3.AutoSize = false;
            this.zLabel3.Location = new System.Drawing.Point(5, 42);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(59, 13);
            this.zLabel3.TabIndex = 1;
            this.zLabel3.Text = "Cari Hesap";
            // 
            // zCheckBoxTeslimEdilmisFaturalariGosterme
            // 
            this.zCheckBoxTeslimEdilmisFaturalariGosterme.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zCheckBoxTeslimEdilmisFaturalariGosterme.AutoSize = true;
            this.zCheckBoxTeslimEdilmisFaturalariGosterme.FieldName = "";
            this.zCheckBoxTeslimEdilmisFaturalariGosterme.LabelText = "Teslim Edilmiş Faturaları GözterME";
            this.zCheckBoxTeslimEdilmisFaturalariGosterme.Location = new System.Drawing.Point(4, 285);
            this.zCheckBoxTeslimEdilmisFaturalariGosterme.Name = "zCheckBoxTeslimEdilmisFaturalariGosterme";
            this.zCheckBoxTeslimEdilmisFaturalariGosterme.Size = new System.Drawing.Size(190, 20);
            this.zCheckBoxTeslimEdilmisFaturalariGosterme.TabIndex = 23;
            // 
            // expando2
            // 
            this.expando2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.expando2.CustomHeaderSettings.GradientOffset = 1F;
            this.expando2.CustomHeaderSettings.NormalBackColor = System.Drawing.Color.Transparent;
            this.expando2.CustomHeaderSettings.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.expando2.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.White;
            this.expando2.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.LightSteelBlue;
            this.expando2.CustomHeaderSettings.SpecialBackColor = System.Drawing.Color.Transparent;
            this.expando2.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.White;
            this.expando2.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.White;
            this.expando2.CustomHeaderSettings.TitleGradient = true;
            this.expando2.CustomHeaderSettings.TitleRadius = 3;
            this.expando2.CustomSettings.NormalBackColor = System.Drawing.Color.Transparent;
            this.expando2.CustomSettings.NormalBorderColor = System.Drawing.Color.Silver;
            this.expando2.ExpandedHeight = 150;
            this.expando2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.expando2.Items.AddRange(new System.Windows.Forms.Control[] {
            this.zTextBoxFaturaNo,
            this.zLabel1,
            this.zCurrencyTextBoxFaturaNo,
            this.zLabel2,
            this.zCurrencyTextBoxKlasorNo,
            this.zLabel4});
            this.expando2.Location = new System.Drawing.Point(12, 370);
            this.expando2.Name = "expando2";
            this.expando2.Size = new System.Drawing.Size(216, 150);
            this.expando2.TabIndex = 1;
            this.expando2.Text = "Diğer Değerler";
            // 
            // zCurrencyTextBoxKlasorNo
            // 
            this.zCurrencyTextBoxKlasorNo.AllowNegative = false;
            this.zCurrencyTextBoxKlasorNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.zCurrencyTextBoxKlasorNo.FieldName = "ID";
            this.zCurrencyTextBoxKlasorNo.Location = new System.Drawing.Point(70, 89);
            this.zCurrencyTextBoxKlasorNo.Name = "zCurrencyTextBoxKlasorNo";
            this.zCurrencyTextBoxKlasorNo.NumericPrecision = 20;
            this.zCurrencyTextBoxKlasorNo.NumericScaleOnLostFocus = 0;
            this.zCurrencyTextBoxKlasorNo.Size = new System.Drawing.Size(97, 19);
            this.zCurrencyTextBoxKlasorNo.TabIndex = 6;
            this.zCurrencyTextBoxKlasorNo.ZeroIsValid = false;
            // 
            // zLabel4
            // 
            this.zLabel4.AutoSize = false;
            this.zLabel4.Location = new System.Drawing.Point(11, 95);
            this.zLabel4.Name = "zLabel4";
            this.zLabel4.Size = new System.Drawing.Size(54, 13);
            this.zLabel4.TabIndex = 5;
            this.zLabel4.Text = "Klasör No";
            // 
            // FaturaListFormYeni
            // 
            this.AcceptCommand = this.zCommandAra;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.IsLoadList = false;
            this.Name = "FaturaListFormYeni";
            this.Text = "Faturalar";
            ((System.ComponentModel.ISupportInitialize)(this.taskPane1)).EndInit();
            this.taskPane1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySearchSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.expando1)).EndInit();
            this.expando1.ResumeLayout(false);
            this.expando1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expando2)).EndInit();
            this.expando2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
