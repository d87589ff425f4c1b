/*
 * Shows the incoming and outgoing money transfers of one cash box, either for the open period or
 * for a chosen closing record. From the same screen the user can close the active box, reopen its
 * last closing, accept pending transfers, delete transfers and print a report. All screen state
 * sits in one KasaEditFormSingleEntity held in currentEntity and placed in zEntitySourceGenel,
 * which both selected text boxes bind to. The two grids bind to that entity's KasayaGirisler and
 * KasadanCikislar lists. Choosing a closing rebinds both grids and locks or unlocks the edit
 * commands; closing and reopening end by clearing that choice and running the same handler.
 */
using System;
using Core.Model;
using CoreControls.Controls.Grid;
using CoreControls.Forms;
using CoreControls.Forms.ReportViewer;
using ZaltaRio.Forms.Muhasebe.Secim;
using Core.Model.Exceptions;
using NordeZa.Entity.Fenromex;
using static ZaltaRio.FenromexTools;
using NordeZa.Entity.Muhasebe;
using ZaltaRio.Forms.Muhasebe.Tanimlama.Kasa;

namespace ZaltaRio.Forms.Muhasebe
{
    public class KasaEditForm : EditForm
    {
        /// <summary>
        /// Created and registered by InitForm when still null; a value set through CurrentEntity
        /// before InitForm is kept but is not added to zEntitySourceGenel there.
        /// </summary>
        NordeZa.Entity.Fenromex.KasaEditFormSingleEntity currentEntity = null;

        private System.ComponentModel.IContainer components = null;
        private CoreControls.Controls.ZLabel zLabel2;
        /// <summary>
        /// Bound to the entity's KapaliKasa; a null value means the open, not yet closed period is
        /// shown.
        /// </summary>
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBoxKapanislar;
        private CoreControls.Controls.ZLabel zLabel1;
        /// <summary>
        /// Bound to the entity's VezneKasa; changing it clears the closing selection through
        /// zSelectedTextBox1_SelectedAfter_1.
        /// </summary>
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBox1;
        private CoreControls.Controls.Grid.ZEditGrid zEditGridKasayaGirisler;
        private CoreControls.Controls.Grid.ZTextBoxColumn YollayanKasaClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn GirisTarihiClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn YollananTutarClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn TeslimAlmaTarihiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn TeslimAlanKullaniciClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn YollayanKullaniciClm;
        private CoreControls.Controls.ZLabel zLabel3;
        private CoreControls.Controls.Comm.ZCommand zCommandKasayiKapat;
        private CoreControls.Controls.ZLabel zLabel4;
        private CoreControls.Controls.Comm.ZCommand zCommandYazdir;
        private CoreControls.Controls.ZButton zButton2;
        private CoreControls.Controls.ZButton zButton1;
        private CoreControls.Controls.Grid.ZEditGrid zEditGridCikanlar;
        private CoreControls.Controls.Grid.ZTextBoxColumn CYollamaTarihiClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn CTutarClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn CYollayanKullanici;
        private CoreControls.Controls.Grid.ZTextBoxColumn CAlanKasaClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn CAlmaTarihiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn CAlanKullaniciClm;
        private CoreControls.Controls.Comm.ZKomutlar zKomutlarKasayaGirenler;
        private CoreControls.Controls.Comm.ZCommand zCommandTrasferTalepleri;
        private CoreControls.Controls.Comm.ZCommand zCommandAlindiYazdir;
        private CoreControls.Controls.Comm.ZKomutlar zKomutlarKasadanCikanlar;
        private CoreControls.Controls.Comm.ZCommand zCommandTediyeYazdir;
        private CoreControls.Controls.Comm.ZCommand zCommandKapat;
        private CoreControls.Controls.ZButton zButton3;
        private CoreControls.Controls.Comm.ZCommand zCommandCikanSil;
        private CoreControls.Controls.Comm.ZCommand zCommandGirisSil;
        private CoreControls.Controls.Comm.ZCommand zCommandKasayiAc;

        public KasaEditForm()
        {
            this.InitializeComponent();
        }

        public override void BeforeInitialize()
        {
            base.BeforeInitialize();
        }

        /// <summary>
        /// Exposes the same object that the text boxes edit through zEntitySourceGenel and that
        /// every handler below reads.
        /// </summary>
        public NordeZa.Entity.Fenromex.KasaEditFormSingleEntity CurrentEntity
        {
            get { return currentEntity; }
            set { currentEntity = value; }
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();

            // Only these seven commands are wired here; the two text box events are wired in
            // InitializeComponent.
            this.zCommandTrasferTalepleri.Execute += new EventHandler(zCommandTrasferTalepleri_Execute);
            this.zCommandKapat.Execute += new EventHandler(zCommandKapat_Execute);
            this.zCommandKasayiKapat.Execute += new EventHandler(zCommandKasayiKapat_Execute);
            this.zCommandYazdir.Execute += new EventHandler(zCommandYazdir_Execute);
            this.zCommandCikanSil.Execute += new EventHandler(zCommandCikanSil_Execute);
            this.zCommandGirisSil.Execute += new EventHandler(zCommandGirisSil_Execute);
            this.zCommandKasayiAc.Execute += new EventHandler(zCommandKasayiAc_Execute);
        }

        #region InitForm Metodu
        public override void InitForm()
        {
            // The entity is created and added to the entity source on the first InitForm, which
            // runs before the text boxes bind, so that they have a current item.
            if (currentEntity == null)
            {
                currentEntity = Core.Model.Service.CreateEntity<NordeZa.Entity.Fenromex.KasaEditFormSingleEntity>(true);
                this.zEntitySourceGenel.Add(currentEntity);
            }
            base.InitForm();
            // Binding happens after base.InitForm so the lists come from the entity that now backs
            // the form; zSelectedTextBoxKapanislar_SelectedAfter repeats these two lines whenever
            // the closing changes.
            this.zEditGridKasayaGirisler.DataSource.DataSource = this.CurrentEntity.KasayaGirisler.BindingList;
            this.zEditGridCikanlar.DataSource.DataSource = this.CurrentEntity.KasadanCikislar.BindingList;
        }
        #endregion

        #region Events

        private void zCommandKasayiAc_Execute(object sender, EventArgs e)
        {
            // Reads the closing records of the box in Bellek.AktifKasa, not of the box chosen on
            // screen.
            Filtre filt = new Filtre("VezneKasa", FiltreTipleri.Esit, NordeZa.Entity.Bellek.AktifKasa);
            var kasalar = Core.Model.Utility.Service.ReadCollection<VezneKasaKapama>(filt, false, false, null);
            if (kasalar.Count == 0)
                throw new NullException("Kapatılmış Kasa Bulunamadı.", (Core.Model.BaseEntity)null);

            // Takes the last item as ReadCollection returned it; which closing that is depends on
            // the order of that collection.
            var kasa = kasalar.GetEntity<VezneKasaKapama>(kasalar.Count - 1);
            // Refuses when either voucher link is set or MuhasebeFlg is "E", so reopening only
            // runs on a closing with no accounting entries.
            if (!kasa.MuhasebeTediyeFisi.IsNull || !kasa.MuhasebeAlindiFisi.IsNull || kasa.MuhasebeFlg == "E")
                throw new NullException("Bu Kasa Kapanışı Muhasebeleşmiş Lütfen Önce Muhasebeleştirmeyi İptal Ediniz. ", (Core.Model.BaseEntity)null);

            if (Araclar.ShowMessageSoru(kasa.Aciklama + " Tanımlı Kapatılmış Kasanız Açılacak Devam Etmek İstediğinize Emin Misiniz?") == System.Windows.Forms.DialogResult.No)
                return;

            kasa.KasayiAc();
            Araclar.ShowMessage("Kasanız Başarı İle Açılmıştır.");
            // Resets the screen to the active box's open period; the handler is called directly so
            // KapaliKasa becomes null and both grids reload.
            this.zSelectedTextBox1.SelectedValue = NordeZa.Entity.Bellek.AktifKasa;
            this.zSelectedTextBoxKapanislar.SelectedValue = null;
            zSelectedTextBoxKapanislar_SelectedAfter(this.zSelectedTextBoxKapanislar, EventArgs.Empty);

        }

        private void zCommandGirisSil_Execute(object sender, EventArgs e)
        {
            // Works on the grid's current row; with no row selected the command does nothing.
            var secim = zEditGridKasayaGirisler.Current<VezneKasaTransfer>();
            if (secim == null)
                return;

            if (!secim.HedefKasaKapama.IsNull)
                throw new NullException("Para'nın Aktarıldığı Kasa Kapatılmış.Silemezsiniz.", (Core.Model.BaseEntity)null);

            if (Araclar.ShowMessageSoru("Silmek İstediğinize Eminmisiniz?") == System.Windows.Forms.DialogResult.No)
                return;

            // The same value is passed to the session and to Commit; the receipt delete and the
            // transfer update below are enlisted in this one session and committed together.
            Core.Model.DbSession session = new Core.Model.DbSession(true, 11);
            secim.Setting().CurrentSession = session;

            if (!secim.HedefVezneAlindisi.IsNull)
            {
                secim.HedefVezneAlindisi.Setting().CurrentSession = session;
                secim.HedefVezneAlindisi.Setting().Delete();
            }
            // The transfer row itself stays; clearing the receipt, receiver, date and target
            // closing returns it to the pending state that zCommandTrasferTalepleri lists again,
            // since that list filters on a null HedefVezneAlindisi. DateTime.MinValue is the "not
            // received" marker that zCommandCikanSil_Execute tests.
            secim.HedefVezneAlindisi = null;
            secim.TeslimAlanKullanici = null;
            secim.TeslimAlmaTarihi = DateTime.MinValue;
            secim.HedefKasaKapama = null;
            secim.Setting().Update(session);

            session.Commit(11);

            // The row leaves the grid only after Commit returns, so a failing commit leaves the
            // grid unchanged.
            zEditGridKasayaGirisler.DataSource.Remove(secim);
            zEditGridKasayaGirisler.DataSource.ResetBindings(true);
        }

        private void zCommandCikanSil_Execute(object sender, EventArgs e)
        {
            var secim = zEditGridCikanlar.Current<VezneKasaTransfer>();
            if (secim == null)
                return;

            // An outgoing transfer can only be deleted while its source closing is unset and the
            // receiving side has not stamped a user or a date.
            if (!secim.KaynakKasaKapama.IsNull)
                throw new NullException("Para'nın Aktarılacağı Kasa Kapatılmış.Silemezsiniz.", (Core.Model.BaseEntity)null);

            if (!(string.IsNullOrEmpty(secim.TeslimAlanKullanici)) || secim.TeslimAlmaTarihi != DateTime.MinValue)
                throw new NullException("Transfer Edilen Para Diğer Kasa Tarafından Teslim Alınmış. Önce Teslim Alan Kasa Teslim Alındısını Silmelidir.", (Core.Model.BaseEntity)null);

            if (Araclar.ShowMessageSoru("Silmek İstediğinize Eminmisiniz?") == System.Windows.Forms.DialogResult.No)
                return;

            // The payment voucher is deleted before the transfer, both inside one session
            // committed with the same value it was created with.
            Core.Model.DbSession session = new Core.Model.DbSession(true, 11);
            secim.Setting().CurrentSession = session;
            secim.KaynakTediyeFisi.Setting().CurrentSession = session;
            secim.KaynakTediyeFisi.Setting().Delete();
            secim.Setting().Delete();

            session.Commit(11);

            zEditGridCikanlar.DataSource.Remove(secim);
            zEditGridCikanlar.DataSource.ResetBindings(true);
        }

        private void zCommandYazdir_Execute(object sender, EventArgs e)
        {
            // Without a closing the report covers rows not yet tied to any closing. For example,
            // closing ID 42 gives "KASA_KAPAMA_ID = @KasaKapamaId AND KASA_ID = @KasaId" with 42
            // bound. With no closing the result is "KASA_KAPAMA_ID IS NULL AND KASA_ID = @KasaId",
            // and @KasaKapamaId is still bound as 0 but unused. Both queries below append this
            // same text.
            string filter = "KASA_KAPAMA_ID IS NULL";
            long kasaKapamaId = 0;
            if (this.CurrentEntity.KapaliKasa != null && !this.CurrentEntity.KapaliKasa.IsNull)
            {
                kasaKapamaId = CurrentEntity.KapaliKasa.ID;
                filter = "KASA_KAPAMA_ID = @KasaKapamaId";
            }
            filter += " AND KASA_ID = @KasaId";
            // Cancelled receipts are excluded through ISNULL(IPTAL_FLG,'H'), so a null flag counts
            // as not cancelled. ORDER BY 7,1,2,3 sorts by CARI_HESAP_TIP, then TARIH, TESLIM_EDEN
            // and MAKBUZNO.
            string squery = @"SELECT 
                                        KVA.TARIH,
                                        KVA.TESLIM_EDEN,
                                        KVA.SERINO + KVA.MAKBUZ_NO AS MAKBUZNO,
                                        KVA.NEICIN_ALINDIGI,
                                        KVA.NAKIT_TUTAR,
                                        KVA.VISA_TUTAR ,
                                        KVA.CARI_HESAP_TIP
                                        FROM 
                                        KASA_VEZNE_ALINDISI KVA (NOLOCK)
                                        WHERE
                                        ISNULL(KVA.IPTAL_FLG,'H') != 'E' AND " + filter + @"
                                        ORDER BY 7,1,2,3";
            System.Data.SqlClient.SqlDataAdapter adap = new System.Data.SqlClient.SqlDataAdapter(squery, Core.Model.Utility.Provider.ConnectionString);
            adap.SelectCommand.Parameters.AddWithValue("@KasaKapamaId", kasaKapamaId);
            adap.SelectCommand.Parameters.AddWithValue("@KasaId", CurrentEntity.VezneKasa.ID);
            System.Data.DataSet ds = new System.Data.DataSet("DataSet1_KASA_VEZNE_ALINDISI");
            adap.Fill(ds);
            // Fill names the table "Table"; it is renamed before the BindingSource below looks it
            // up by name.
            ds.Tables[0].TableName = "KASA_VEZNE_ALINDISI";

            squery = @"SELECT
                                        TT.ADI,
                                        T.TARIH,
                                        T.SERI_NO + T.SIRA_NO AS MAKBUZ_NO,
                                        T.ACIKLAMA,
                                        T.NAKIT_TUTAR,
                                        T.VISA_TUTAR,
                                        T.KASA_KAPAMA_ID
                                         FROM 
                                        HIZLI_TEDIYE_FISI T (NOLOCK) INNER JOIN
                                        TEDIYE_TIPLERI TT (NOLOCK) ON TT.ID = T.TEDIYE_TIPI_ID
                                        WHERE
                                        ISNULL(T.IPTAL_FLG,'H') != 'E' AND
                                        " + filter + @"
                                        ORDER BY 1,2";
            System.Data.SqlClient.SqlDataAdapter adap1 = new System.Data.SqlClient.SqlDataAdapter(squery, Core.Model.Utility.Provider.ConnectionString);
            adap1.SelectCommand.Parameters.AddWithValue("@KasaKapamaId", kasaKapamaId);
            adap1.SelectCommand.Parameters.AddWithValue("@KasaId", CurrentEntity.VezneKasa.ID);
            System.Data.DataSet ds1 = new System.Data.DataSet("DataSet1_KASA_RAPOR_VIEW");
            adap1.Fill(ds1);
            ds1.Tables[0].TableName = "KASA_RAPOR_VIEW";

            // With no closing this stays 0, and the LEFT JOIN still returns the VEZNE_KASA row,
            // with the closing columns null when no closing has that ID.
            int kapanisID = 0;
            if (CurrentEntity.KapaliKasa != null && !CurrentEntity.KapaliKasa.IsNull)
                kapanisID = (int)CurrentEntity.KapaliKasa.ID;

            // PARAMETRELER is joined ON 1=1, so each of its rows repeats the box row in the header
            // table.
            string sql = @"SELECT VK.ADI,K.ID,BASLANGIC_TARIHI,KAPAMA_TARIHI,KAPAMA_USER,HASTANE_ADI FROM 
                                        VEZNE_KASA VK
                                        LEFT JOIN VEZNE_KASA_KAPAMA K 
                                        ON VK.ID = K.KASA_ID and K.ID = @KapanisId  
                                        LEFT JOIN PARAMETRELER P ON 1=1                                        
                                        WHERE 
                                        VK.ID = @KasaId";

            System.Data.SqlClient.SqlDataAdapter adapBaslik = new System.Data.SqlClient.SqlDataAdapter(sql, Core.Model.Utility.Provider.ConnectionString);
            adapBaslik.SelectCommand.Parameters.AddWithValue("@KapanisId", kapanisID);
            adapBaslik.SelectCommand.Parameters.AddWithValue("@KasaId", CurrentEntity.VezneKasa.ID);
            System.Data.DataSet dsBaslikBilgi = new System.Data.DataSet("DUNYADataSet_DataTable1");
            // The table is created first so that Fill writes into it by name.
            dsBaslikBilgi.Tables.Add("KASA_RAPOR_BASLIK");
            adapBaslik.Fill(dsBaslikBilgi, "KASA_RAPOR_BASLIK");

            // Each BindingSource wraps one DataSet table by name. The three sources and the three
            // DataSet names passed to SetReportParameters are given in matching order.
            System.Windows.Forms.BindingSource bs = new System.Windows.Forms.BindingSource(ds, "KASA_VEZNE_ALINDISI");
            System.Windows.Forms.BindingSource bs1 = new System.Windows.Forms.BindingSource(ds1, "KASA_RAPOR_VIEW");
            System.Windows.Forms.BindingSource bsp = new System.Windows.Forms.BindingSource(dsBaslikBilgi, "KASA_RAPOR_BASLIK");

            ZReportViewer voucherRapor = new ZReportViewer();
            voucherRapor.SetReportParameters(NordeZa.Entity.Bellek.Parametre.RaporlamaDosyaYolu + "KasaRaporu.rdlc", new System.Windows.Forms.BindingSource[] { bs, bs1, bsp }, new string[] { "DataSet1_KASA_VEZNE_ALINDISI", "DataSet1_KASA_RAPOR_VIEW", "DUNYADataSet_DataTable1" });
            voucherRapor.ShowDialog();
        }

        private void zCommandKasayiKapat_Execute(object sender, EventArgs e)
        {
            // Closes the box in Bellek.AktifKasa, not the one selected on screen; nothing happens
            // unless the user answers Yes.
            if (Araclar.ShowMessageSoru(NordeZa.Entity.Bellek.AktifKasa.Adi + "İsimli Kasa Kapatılacak.\nDevam Etmek İstediğinize Emin Misiniz?") == System.Windows.Forms.DialogResult.Yes)
            {
                CurrentEntity.KasayiKapat();
                Araclar.ShowMessage("Kasanız Başarı İle Kapatılmıştır.");
                // Same refresh as after reopening: the closing box is cleared and its handler is
                // run so the grids show the new open period.
                zSelectedTextBox1.SelectedValue = NordeZa.Entity.Bellek.AktifKasa;
                this.zSelectedTextBoxKapanislar.SelectedValue = null;
                zSelectedTextBoxKapanislar_SelectedAfter(this.zSelectedTextBoxKapanislar, EventArgs.Empty);
            }
        }

        private void zSelectedTextBoxKapanislar_SelectedAfter(object sender, EventArgs e)
        {
            // A selected value that is not a VezneKasaKapama becomes null through "as" and is
            // treated as the open period.
            this.CurrentEntity.KapaliKasa = zSelectedTextBoxKapanislar.SelectedValue as VezneKasaKapama;
            zEditGridKasayaGirisler.DataSource.DataSource = this.CurrentEntity.KasayaGirisler.BindingList;
            zEditGridCikanlar.DataSource.DataSource = this.CurrentEntity.KasadanCikislar.BindingList;
            // A chosen closing makes the delete and transfer commands read-only, so from this
            // screen only the open period can be changed.
            if (this.CurrentEntity.KapaliKasa != null && !this.CurrentEntity.KapaliKasa.IsNull)
            {
                zCommandGirisSil.ReadOnly = true;
                zCommandCikanSil.ReadOnly = true;
                zCommandTrasferTalepleri.ReadOnly = true;
            }
            else
            {
                zCommandGirisSil.ReadOnly = false;
                zCommandCikanSil.ReadOnly = false;
                zCommandTrasferTalepleri.ReadOnly = false;
            }
        }

        private void zCommandKapat_Execute(object sender, EventArgs e)
        {
            this.Close();
        }

        private void zCommandTrasferTalepleri_Execute(object sender, EventArgs e)
        {
            SelectParameter selParam = new SelectParameter();
            // Pending transfers are those addressed to the active box that have no receipt yet.
            Filtre f = new Filtre("HedefVezneAlindisi", FiltreTipleri.Esit, null);
            f.Ve("HedefKasa", FiltreTipleri.Esit, NordeZa.Entity.Bellek.AktifKasa);
            selParam.DefaultList = Core.Model.Utility.Service.ReadCollection<VezneKasaTransfer>(f, false, false, null);

            // Nothing changes when the dialog is cancelled or returns an empty selection.
            if (Araclar.ShowFormDialog(new Secim.TasferEdileceklerSelectForm(), selParam) == System.Windows.Forms.DialogResult.OK && selParam.Selections.Count > 0)
            {
                foreach (VezneKasaTransfer transfer in selParam.Selections)
                {
                    // An exception here stops the loop; transfers handled earlier in the loop are
                    // already saved and already added to the grid.
                    if (!transfer.HedefVezneAlindisi.IsNull)
                        throw new NullException("Seçilen Para Daha Önceden Alınmış.", (Core.Model.BaseEntity)null);
                    transfer.TeslimAlmaTarihi = Core.Model.Service.CurrentDateTime;
                    transfer.TeslimAlanKullanici = Utility.Service.AktifKullanici.UserName;
                    // Each transfer is updated in its own session, so accepted transfers are saved
                    // one by one rather than together.
                    using (Core.Model.DbSession session = new Core.Model.DbSession())
                    {
                        transfer.Setting().Update(session);
                    }
                    // Adds the accepted transfer to the entity's incoming list, which the upper
                    // grid shows.
                    CurrentEntity.KasayaGirisler.Ekle(transfer);
                }
            }
        }

        #endregion

        private void zSelectedTextBoxKapanislar_SelectBefore(object sender, CoreControls.Controls.BeforeSelectEvent e)
        {
            // Limits the closing picker to closings of the box chosen in zSelectedTextBox1, read
            // through the entity's VezneKasa.
            e.SelectParameter.DefaultList = Utility.Service.ReadCollection<VezneKasaKapama>(new Filtre("VezneKasa", FiltreTipleri.Esit, this.CurrentEntity.VezneKasa), false, false, null);
        }

        #region Events

        private void zSelectedTextBox1_SelectedAfter_1(object sender, EventArgs e)
        {
            // Validate pushes the newly chosen box into the entity before the closing is cleared,
            // so a closing from the previous box cannot stay selected.
            this.Validate(true);
            zSelectedTextBoxKapanislar.SelectedValue = null;
            zSelectedTextBoxKapanislar.SetNull();
        }

        #endregion

        private void zButton1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer container, which owns the two command groups created with
        /// this.components.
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
        /// Both selected text boxes bind to zEntitySourceGenel through the fields VezneKasa and
        /// KapaliKasa, which is why InitForm must add the entity first. The delete and transfer
        /// commands sit in the grid toolbars, while closing, printing, reopening and exit sit in
        /// zKomutlarOzel. zCommandKapat is also the form's CancelCommand.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KasaEditForm));
            this.CYollamaTarihiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.CTutarClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.CYollayanKullanici = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.CAlanKasaClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.CAlmaTarihiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.CAlanKullaniciClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.YollayanKullaniciClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.YollananTutarClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.TeslimAlmaTarihiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.TeslimAlanKullaniciClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.YollayanKasaClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.GirisTarihiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.zSelectedTextBox1 = new CoreControls.Controls.ZSelectedTextBox();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zSelectedTextBoxKapanislar = new CoreControls.Controls.ZSelectedTextBox();
            this.zEditGridKasayaGirisler = new CoreControls.Controls.Grid.ZEditGrid();
            this.zKomutlarKasayaGirenler = new CoreControls.Controls.Comm.ZKomutlar(this.components);
            this.zCommandTrasferTalepleri = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandGirisSil = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandAlindiYazdir = new CoreControls.Controls.Comm.ZCommand();
            this.zLabel3 = new CoreControls.Controls.ZLabel();
            this.zLabel4 = new CoreControls.Controls.ZLabel();
            this.zCommandKasayiKapat = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandYazdir = new CoreControls.Controls.Comm.ZCommand();
            this.zButton1 = new CoreControls.Controls.ZButton();
            this.zButton2 = new CoreControls.Controls.ZButton();
            this.zEditGridCikanlar = new CoreControls.Controls.Grid.ZEditGrid();
            this.zKomutlarKasadanCikanlar = new CoreControls.Controls.Comm.ZKomutlar(this.components);
            this.zCommandTediyeYazdir = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandCikanSil = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandKapat = new CoreControls.Controls.Comm.ZCommand();
            this.zButton3 = new CoreControls.Controls.ZButton();
            this.zCommandKasayiAc = new CoreControls.Controls.Comm.ZCommand();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            // 
            // zKomutlarOzel
            // 
            this.zKomutlarOzel.Komutlar.Add(this.zCommandKasayiKapat);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandYazdir);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandKapat);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandKasayiAc);
            // 
            // CYollamaTarihiClm
            // 
            this.CYollamaTarihiClm.DataPropertyName = "GirisTarihi";
            this.CYollamaTarihiClm.Editable = false;
            this.CYollamaTarihiClm.HeaderText = "Yollama Tarihi ";
            this.CYollamaTarihiClm.Name = "CYollamaTarihiClm";
            // 
            // CTutarClm
            // 
            this.CTutarClm.DataPropertyName = "Tutar";
            this.CTutarClm.Editable = false;
            this.CTutarClm.HeaderText = "Tutar";
            this.CTutarClm.Name = "CTutarClm";
            this.CTutarClm.Scale = 2;
            // 
            // CYollayanKullanici
            // 
            this.CYollayanKullanici.DataPropertyName = "GirenKullanici";
            this.CYollayanKullanici.Editable = false;
            this.CYollayanKullanici.HeaderText = "Yollayan Kullanıcı";
            this.CYollayanKullanici.Name = "CYollayanKullanici";
            this.CYollayanKullanici.Width = 150;
            // 
            // CAlanKasaClm
            // 
            this.CAlanKasaClm.DataPropertyName = "HedefKasa.Adi";
            this.CAlanKasaClm.Editable = false;
            this.CAlanKasaClm.HeaderText = "Alan Kasa";
            this.CAlanKasaClm.Name = "CAlanKasaClm";
            this.CAlanKasaClm.Width = 200;
            // 
            // CAlmaTarihiClm
            // 
            this.CAlmaTarihiClm.DataPropertyName = "TeslimAlmaTarihi";
            this.CAlmaTarihiClm.Editable = false;
            this.CAlmaTarihiClm.HeaderText = "Alma Tarihi";
            this.CAlmaTarihiClm.Name = "CAlmaTarihiClm";
            // 
            // CAlanKullaniciClm
            // 
            this.CAlanKullaniciClm.DataPropertyName = "TeslimAlanKullanici";
            this.CAlanKullaniciClm.Editable = false;
            this.CAlanKullaniciClm.HeaderText = "Alan Kullanıcı";
            this.CAlanKullaniciClm.Name = "CAlanKullaniciClm";
            this.CAlanKullaniciClm.Width = 150;
            // 
            // YollayanKullaniciClm
            // 
            this.YollayanKullaniciClm.DataPropertyName = "GirenKullanici";
            this.YollayanKullaniciClm.Editable = false;
            this.YollayanKullaniciClm.HeaderText = "Yollayan Kullanıcı";
            this.YollayanKullaniciClm.Name = "YollayanKullaniciClm";
            this.YollayanKullaniciClm.Width = 150;
            // 
            // YollananTutarClm
            // 
            this.YollananTutarClm.DataPropertyName = "Tutar";
            this.YollananTutarClm.Editable = false;
            this.YollananTutarClm.HeaderText = "Tutar";
            this.YollananTutarClm.Name = "YollananTutarClm";
            this.YollananTutarClm.Scale = 2;
            // 
            // TeslimAlmaTarihiClm
            // 
            this.TeslimAlmaTarihiClm.DataPropertyName = "TeslimAlmaTarihi";
            this.TeslimAlmaTarihiClm.Editable = false;
            this.TeslimAlmaTarihiClm.HeaderText = "Alma Tarihi";
            this.TeslimAlmaTarihiClm.Name = "TeslimAlmaTarihiClm";
            // 
            // TeslimAlanKullaniciClm
            // 
            this.TeslimAlanKullaniciClm.DataPropertyName = "TeslimAlanKullanici";
            this.TeslimAlanKullaniciClm.Editable = false;
            this.TeslimAlanKullaniciClm.HeaderText = "Teslim Alan Kullanıcı";
            this.TeslimAlanKullaniciClm.Name = "TeslimAlanKullaniciClm";
            this.TeslimAlanKullaniciClm.Width = 150;
            // 
            // YollayanKasaClm
            // 
            this.YollayanKasaClm.DataPropertyName = "KaynakKasa.Adi";
            this.YollayanKasaClm.Editable = false;
            this.YollayanKasaClm.HeaderText = "Yollayan Kasa";
            this.YollayanKasaClm.Name = "YollayanKasaClm";
            this.YollayanKasaClm.Width = 200;
            // 
            // GirisTarihiClm
            // 
            this.GirisTarihiClm.DataPropertyName = "GirisTarihi";
            this.GirisTarihiClm.Editable = false;
            this.GirisTarihiClm.HeaderText = "Yollama Tarihi";
            this.GirisTarihiClm.Name = "GirisTarihiClm";
            // 
            // zSelectedTextBox1
            // 
            this.zSelectedTextBox1.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBox1.DisplayField = "Adi";
            this.zSelectedTextBox1.FieldName = "VezneKasa";
            this.zSelectedTextBox1.Location = new System.Drawing.Point(90, 40);
            this.zSelectedTextBox1.Name = "zSelectedTextBox1";
            this.zSelectedTextBox1.NullText = "<Boş>";
            this.zSelectedTextBox1.SelectedListForm = "ZaltaRio.Forms.Muhasebe.Tanimlama.Kasa.KasaListForm";
            this.zSelectedTextBox1.Size = new System.Drawing.Size(386, 20);
            this.zSelectedTextBox1.TabIndex = 1;
            this.zSelectedTextBox1.SelectedAfter += new System.EventHandler(this.zSelectedTextBox1_SelectedAfter_1);
            // 
            // zLabel1
            // 
            this.zLabel1.AutoSize = false;
            this.zLabel1.Location = new System.Drawing.Point(12, 47);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(31, 13);
            this.zLabel1.TabIndex = 2;
            this.zLabel1.Text = "Kasa";
            // 
            // zLabel2
            // 
            this.zLabel2.AutoSize = false;
            this.zLabel2.Location = new System.Drawing.Point(12, 68);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(58, 13);
            this.zLabel2.TabIndex = 4;
            this.zLabel2.Text = "Kapanışları";
            // 
            // zSelectedTextBoxKapanislar
            // 
            this.zSelectedTextBoxKapanislar.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBoxKapanislar.DisplayField = "Aciklama";
            this.zSelectedTextBoxKapanislar.FieldName = "KapaliKasa";
            this.zSelectedTextBoxKapanislar.Location = new System.Drawing.Point(90, 61);
            this.zSelectedTextBoxKapanislar.Name = "zSelectedTextBoxKapanislar";
            this.zSelectedTextBoxKapanislar.NullText = "<Boş>";
            this.zSelectedTextBoxKapanislar.SelectedListForm = "ZaltaRio.Forms.Muhasebe.Secim.KapaliKasaSelectForm";
            this.zSelectedTextBoxKapanislar.Size = new System.Drawing.Size(386, 20);
            this.zSelectedTextBoxKapanislar.TabIndex = 3;
            this.zSelectedTextBoxKapanislar.SelectBefore += new System.EventHandler<CoreControls.Controls.BeforeSelectEvent>(this.zSelectedTextBoxKapanislar_SelectBefore);
            this.zSelectedTextBoxKapanislar.SelectedAfter += new System.EventHandler(this.zSelectedTextBoxKapanislar_SelectedAfter);
            // 
            // zEditGridKasayaGirisler
            // 
            this.zEditGridKasayaGirisler.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zEditGridKasayaGirisler.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TeslimAlmaTarihiClm,
            this.YollananTutarClm,
            this.TeslimAlanKullaniciClm,
            this.YollayanKasaClm,
            this.GirisTarihiClm,
            this.YollayanKullaniciClm});
            this.zEditGridKasayaGirisler.DegistirInceleVisible = false;
            this.zEditGridKasayaGirisler.EditFormName = "vv";
            this.zEditGridKasayaGirisler.EkleVisible = false;
            this.zEditGridKasayaGirisler.EntityFullName = "vv";
            this.zEditGridKasayaGirisler.Location = new System.Drawing.Point(15, 122);
            this.zEditGridKasayaGirisler.ManuelEdit = false;
            this.zEditGridKasayaGirisler.Name = "zEditGridKasayaGirisler";
            this.zEditGridKasayaGirisler.OzelKomutlar = this.zKomutlarKasayaGirenler;
            this.zEditGridKasayaGirisler.ShowToolBar = true;
            this.zEditGridKasayaGirisler.SilVisible = false;
            this.zEditGridKasayaGirisler.Size = new System.Drawing.Size(906, 197);
            this.zEditGridKasayaGirisler.TabIndex = 5;
            // 
            // zKomutlarKasayaGirenler
            // 
            this.zKomutlarKasayaGirenler.Komutlar.Add(this.zCommandTrasferTalepleri);
            this.zKomutlarKasayaGirenler.Komutlar.Add(this.zCommandGirisSil);
            this.zKomutlarKasayaGirenler.Komutlar.Add(this.zCommandAlindiYazdir);
            this.zKomutlarKasayaGirenler.Name = "zKomutlarKasayaGirenler";
            // 
            // zCommandTrasferTalepleri
            // 
            this.zCommandTrasferTalepleri.Name = "zCommandTrasferTalepleri";
            this.zCommandTrasferTalepleri.ParentForm = this;
            this.zCommandTrasferTalepleri.Tag = null;
            this.zCommandTrasferTalepleri.Text = "Transfer Talepleri";
            // 
            // zCommandGirisSil
            // 
            this.zCommandGirisSil.IconImage = ((System.Drawing.Image)(resources.GetObject("zCommandGirisSil.IconImage")));
            this.zCommandGirisSil.Name = "zCommandGirisSil";
            this.zCommandGirisSil.ParentForm = this;
            this.zCommandGirisSil.Tag = null;
            this.zCommandGirisSil.Text = "Sil";
            // 
            // zCommandAlindiYazdir
            // 
            this.zCommandAlindiYazdir.Name = "zCommandAlindiYazdir";
            this.zCommandAlindiYazdir.ParentForm = this;
            this.zCommandAlindiYazdir.Tag = null;
            this.zCommandAlindiYazdir.Text = "Alındı Yazdır";
            // 
            // zLabel3
            // 
            this.zLabel3.AutoSize = false;
            this.zLabel3.Location = new System.Drawing.Point(12, 106);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(116, 13);
            this.zLabel3.TabIndex = 6;
            this.zLabel3.Text = "Kasa'ya Girenler";
            // 
            // zLabel4
            // 
            this.zLabel4.AutoSize = false;
            this.zLabel4.Location = new System.Drawing.Point(12, 334);
            this.zLabel4.Name = "zLabel4";
            this.zLabel4.Size = new System.Drawing.Size(116, 13);
            this.zLabel4.TabIndex = 7;
            this.zLabel4.Text = "Kasa'dan Çıkanlar";
            // 
            // zCommandKasayiKapat
            // 
            this.zCommandKasayiKapat.IconImage = global::ZaltaRio.Properties.Resources.apply2;
            this.zCommandKasayiKapat.Name = "zCommandKasayiKapat";
            this.zCommandKasayiKapat.ParentForm = this;
            this.zCommandKasayiKapat.Tag = null;
            this.zCommandKasayiKapat.Text = "Açık Kasa'yı Kapat";
            // 
            // zCommandYazdir
            // 
            this.zCommandYazdir.IconImage = global::ZaltaRio.Properties.Resources.print;
            this.zCommandYazdir.Name = "zCommandYazdir";
            this.zCommandYazdir.ParentForm = this;
            this.zCommandYazdir.Tag = null;
            this.zCommandYazdir.Text = "Kasa'yı Yazdır";
            // 
            // zButton1
            // 
            this.zButton1.Command = this.zCommandKasayiKapat;
            this.zButton1.Location = new System.Drawing.Point(618, 24);
            this.zButton1.Name = "zButton1";
            this.zButton1.Size = new System.Drawing.Size(137, 36);
            this.zButton1.TabIndex = 9;
            this.zButton1.Load += new System.EventHandler(this.zButton1_Load);
            // 
            // zButton2
            // 
            this.zButton2.Command = this.zCommandYazdir;
            this.zButton2.Location = new System.Drawing.Point(784, 24);
            this.zButton2.Name = "zButton2";
            this.zButton2.Size = new System.Drawing.Size(137, 39);
            this.zButton2.TabIndex = 10;
            // 
            // zEditGridCikanlar
            // 
            this.zEditGridCikanlar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zEditGridCikanlar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CYollamaTarihiClm,
            this.CTutarClm,
            this.CYollayanKullanici,
            this.CAlanKasaClm,
            this.CAlmaTarihiClm,
            this.CAlanKullaniciClm});
            this.zEditGridCikanlar.DegistirInceleVisible = false;
            this.zEditGridCikanlar.EditFormName = "ZaltaRio.Forms.Muhasebe.KasaTransferBaslatEditForm";
            this.zEditGridCikanlar.EntityFullName = "NordeZa.Entity.Muhasebe.VezneKasaTransfer";
            this.zEditGridCikanlar.Location = new System.Drawing.Point(15, 350);
            this.zEditGridCikanlar.ManuelEdit = false;
            this.zEditGridCikanlar.Name = "zEditGridCikanlar";
            this.zEditGridCikanlar.OzelKomutlar = this.zKomutlarKasadanCikanlar;
            this.zEditGridCikanlar.ShowToolBar = true;
            this.zEditGridCikanlar.SilVisible = false;
            this.zEditGridCikanlar.Size = new System.Drawing.Size(906, 208);
            this.zEditGridCikanlar.TabIndex = 11;
            // 
            // zKomutlarKasadanCikanlar
            // 
            this.zKomutlarKasadanCikanlar.Komutlar.Add(this.zCommandTediyeYazdir);
            this.zKomutlarKasadanCikanlar.Komutlar.Add(this.zCommandCikanSil);
            this.zKomutlarKasadanCikanlar.Name = "zKomutlarKasadanCikanlar";
            // 
            // zCommandTediyeYazdir
            // 
            this.zCommandTediyeYazdir.Name = "zCommandTediyeYazdir";
            this.zCommandTediyeYazdir.ParentForm = this;
            this.zCommandTediyeYazdir.Tag = null;
            this.zCommandTediyeYazdir.Text = "Teslim Yazdır";
            // 
            // zCommandCikanSil
            // 
            this.zCommandCikanSil.IconImage = ((System.Drawing.Image)(resources.GetObject("zCommandCikanSil.IconImage")));
            this.zCommandCikanSil.Name = "zCommandCikanSil";
            this.zCommandCikanSil.ParentForm = this;
            this.zCommandCikanSil.Tag = null;
            this.zCommandCikanSil.Text = "Sil";
            // 
            // zCommandKapat
            // 
            this.zCommandKapat.Name = "zCommandKapat";
            this.zCommandKapat.ParentForm = this;
            this.zCommandKapat.Tag = null;
            this.zCommandKapat.Text = "Ekranı Kapat";
            // 
            // zButton3
            // 
            this.zButton3.Command = this.zCommandKapat;
            this.zButton3.Location = new System.Drawing.Point(784, 566);
            this.zButton3.Name = "zButton3";
            this.zButton3.Size = new System.Drawing.Size(137, 39);
            this.zButton3.TabIndex = 12;
            // 
            // zCommandKasayiAc
            // 
            this.zCommandKasayiAc.IconImage = global::ZaltaRio.Properties.Resources.cancel;
            this.zCommandKasayiAc.Name = "zCommandKasayiAc";
            this.zCommandKasayiAc.ParentForm = this;
            this.zCommandKasayiAc.Tag = null;
            this.zCommandKasayiAc.Text = "En Son Kasayı Aç";
            // 
            // KasaEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelCommand = this.zCommandKapat;
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Controls.Add(this.zButton3);
            this.Controls.Add(this.zEditGridCikanlar);
            this.Controls.Add(this.zButton2);
            this.Controls.Add(this.zButton1);
            this.Controls.Add(this.zLabel4);
            this.Controls.Add(this.zLabel3);
            this.Controls.Add(this.zEditGridKasayaGirisler);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.zSelectedTextBoxKapanislar);
            this.Controls.Add(this.zLabel1);
            this.Controls.Add(this.zSelectedTextBox1);
            this.HelpButton = true;
            this.HideToolBar = true;
            this.Name = "KasaEditForm";
            this.Text = "Kasa";
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
