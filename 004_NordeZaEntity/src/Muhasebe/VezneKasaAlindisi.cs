/*
 * Represents one cash-desk receipt (alındı) and turns it into an accounting voucher. Each public
 * field is mapped to a column by a FieldSetting attribute, and each property setter hands its
 * value to Setting().NotifyPropertyChanged instead of writing the field. Related records are
 * loaded on first read from their stored _ID values and then cached. The NotifyPropertyChanged,
 * UpdateBefore and DeleteBefore overrides block edits once the receipt is posted to accounting,
 * was taken on another cash desk, or belongs to a closed desk. Muhasebelestir first calls
 * MuhasebelestirmekIcinHazirla, then builds the voucher lines and can save voucher and receipt in
 * one DbSession, with MuhasebelesmeBasladi set around the write so those guards let the posting
 * through.
 */
namespace NordeZa.Entity.Muhasebe
{
    #region Using Directives

    using System;
    using Core.Model;
    using Core.Model.Exceptions;

    #endregion Using Directives

    /// <summary>
    /// ClassSetting names KASA_VEZNE_ALINDISI, in the same upper-case style as the column names
    /// given in the FieldSetting attributes below; the accounting flag and voucher members used
    /// further down (MuhasebeFlg, MuhasebeFisi, muhasebeFisi_ID, MuhasebelesmeBasladi) come from
    /// BaseMuhasebelestirme.
    /// </summary>
    [ClassSetting(false, "KASA_VEZNE_ALINDISI", true, true)]
    public class VezneKasaAlindisi : BaseMuhasebelestirme
    {
        #region Field Definitions

        /// <summary>
        /// The setter never assigns vadeTarihi itself; it passes the property name and new value to
        /// Setting().NotifyPropertyChanged, so the string must stay equal to the property name.
        /// Validation compares this date against DateTime.MinValue for cheque and promissory-note
        /// (Senet) receipts.
        /// </summary>
        public DateTime vadeTarihi;
        [FieldSetting(true, true, "", "VADE_TARIHI", false)]
        public DateTime VadeTarihi
        {
            get { return this.vadeTarihi; }
            set { this.Setting().NotifyPropertyChanged("VadeTarihi", value); }
        }

        public DateTime tarih;
        [FieldSetting(true, false, "Tarihi Boş Geçemezsiniz", "TARIH", false)]
        public DateTime Tarih
        {
            get { return this.tarih; }
            set { this.Setting().NotifyPropertyChanged("Tarih", value); }
        }

        /// <summary>
        /// Each reference is kept as a pair: the cached object and the raw paraTipi_ID column
        /// value. The getter loads the object only while the cache is null, so a later change to
        /// paraTipi_ID alone is not seen until the cached object is cleared.
        /// </summary>
        public DovizTipi paraTipi; public long paraTipi_ID;
        [FieldSetting(true, true, "", JoinType.LeftJoin, "PARA_TIPI_ID")]
        public DovizTipi ParaTipi
        {
            get
            {
                // ReadEntity is called with the stored id and this entity's own session and read
                // mode, so the related record is read in the same context as this receipt; every
                // later read returns the cached instance.
                if (this.paraTipi == null) this.paraTipi = Core.Model.Utility.Service.ReadEntity<DovizTipi>(paraTipi_ID, this.Setting().tanimlamaModundaOkundu, false, this.Setting().CurrentSession); return this.paraTipi;
            }
            set { this.Setting().NotifyPropertyChanged("ParaTipi", value, true); }
        }

        public Personel personel; public long personel_ID;
        [FieldSetting(true, true, "", JoinType.LeftJoin, "PERSONEL_ID")]
        public Personel Personel
        {
            get
            {
                if (this.personel == null) this.personel = Core.Model.Utility.Service.ReadEntity<Personel>(personel_ID, this.Setting().tanimlamaModundaOkundu, false, this.Setting().CurrentSession); return this.personel;
            }
            set { this.Setting().NotifyPropertyChanged("Personel", value, true); }
        }

        public SaticiFirma saticiFirma; public long saticiFirma_ID;
        [FieldSetting(true, true, "", JoinType.LeftJoin, "SATICI_FIRMA_ID")]
        public SaticiFirma SaticiFirma
        {
            get
            {
                if (this.saticiFirma == null) this.saticiFirma = Core.Model.Utility.Service.ReadEntity<SaticiFirma>(saticiFirma_ID, this.Setting().tanimlamaModundaOkundu, false, this.Setting().CurrentSession); return this.saticiFirma;
            }
            set { this.Setting().NotifyPropertyChanged("SaticiFirma", value, true); }
        }

        public KesintiTipi kesintiTipi; public long kesintiTipi_ID;
        [FieldSetting(true, true, "", JoinType.LeftJoin, "KESINTI_TIPI_ID")]
        public KesintiTipi KesintiTipi
        {
            get
            {
                if (this.kesintiTipi == null) this.kesintiTipi = Core.Model.Utility.Service.ReadEntity<KesintiTipi>(kesintiTipi_ID, this.Setting().tanimlamaModundaOkundu, false, this.Setting().CurrentSession); return this.kesintiTipi;
            }
            set { this.Setting().NotifyPropertyChanged("KesintiTipi", value, true); }
        }

        public HesapPlani hesapPlani; public long hesapPlani_ID;
        [FieldSetting(true, true, "", JoinType.LeftJoin, "HESAP_PLANI_ID")]
        public HesapPlani HesapPlani
        {
            get
            {
                if (this.hesapPlani == null) this.hesapPlani = Core.Model.Utility.Service.ReadEntity<HesapPlani>(hesapPlani_ID, this.Setting().tanimlamaModundaOkundu, false, this.Setting().CurrentSession); return this.hesapPlani;
            }
            set { this.Setting().NotifyPropertyChanged("HesapPlani", value, true); }
        }

        public CariHesap cariKurum; public long cariKurum_ID;
        /// <summary>
        /// CariKurum is the customer account. Validation copies its name and ID into TeslimEden and
        /// CariMusteriID, and MuhasebelestirmeHesapPlani uses its HesapPlani when IslemTipi is
        /// CariHesap.
        /// </summary>
        [FieldSetting(true, true, "Cari Hesabını Boş Geçemezsiniz ", JoinType.LeftJoin, "CARI_KURUM_ID")]
        public CariHesap CariKurum
        {
            get
            {
                if (this.cariKurum == null) this.cariKurum = Core.Model.Utility.Service.ReadEntity<CariHesap>(cariKurum_ID, this.Setting().tanimlamaModundaOkundu, false, this.Setting().CurrentSession); return this.cariKurum;
            }
            set { this.Setting().NotifyPropertyChanged("CariKurum", value, true); }
        }
        /// <summary>
        /// vezneKasaKapama links the receipt to a cash-desk closing. IslemKontrol refuses changes
        /// to the desk, date or amounts once this reference is not IsNull.
        /// </summary>
        public VezneKasaKapama vezneKasaKapama; public long vezneKasaKapama_ID;
        [FieldSetting(true, true, "", JoinType.LeftJoin, "KASA_KAPAMA_ID")]
        public VezneKasaKapama VezneKasaKapama
        {
            get
            {
                if (this.vezneKasaKapama == null) this.vezneKasaKapama = Core.Model.Utility.Service.ReadEntity<VezneKasaKapama>(vezneKasaKapama_ID, this.Setting().tanimlamaModundaOkundu, false, this.Setting().CurrentSession); return this.vezneKasaKapama;
            }
            set { this.Setting().NotifyPropertyChanged("VezneKasaKapama", value, true); }
        }
        /// <summary>
        /// SetDefaultValues fills this from Bellek.AktifKasa. IslemKontrol later compares it with
        /// the active desk so that one desk cannot edit another desk's receipt.
        /// </summary>
        public VezneKasa vezneKasa; public long vezneKasa_ID;
        [FieldSetting(true, false, "Vezneyi Boş Geçemezsiniz", JoinType.LeftJoin, "KASA_ID")]
        public VezneKasa VezneKasa
        {
            get
            {
                if (this.vezneKasa == null) this.vezneKasa = Core.Model.Utility.Service.ReadEntity<VezneKasa>(vezneKasa_ID, this.Setting().tanimlamaModundaOkundu, false, this.Setting().CurrentSession); return this.vezneKasa;
            }
            set { this.Setting().NotifyPropertyChanged("VezneKasa", value, true); }
        }

        public Banka banka; public long banka_ID;
        [FieldSetting(true, true, "", JoinType.LeftJoin, "BANKA_ID")]
        public Banka Banka
        {
            get
            {
                if (this.banka == null) this.banka = Core.Model.Utility.Service.ReadEntity<Banka>(banka_ID, this.Setting().tanimlamaModundaOkundu, false, this.Setting().CurrentSession); return this.banka;
            }
            set { this.Setting().NotifyPropertyChanged("Banka", value, true); }
        }

        /// <summary>
        /// IslemTipi (MuhasebeTahsilatFisiTipi) says who the money comes from, and drives Bilgi and
        /// MuhasebelestirmeHesapPlani. Do not confuse it with TahsilatTipi below, which is the
        /// payment method.
        /// </summary>
        public MuhasebeTahsilatFisiTipi islemTipi;
        [FieldSetting(true, true, "", "ISLEM_TIPI", false)]
        public MuhasebeTahsilatFisiTipi IslemTipi
        {
            get { return this.islemTipi; }
            set { this.Setting().NotifyPropertyChanged("IslemTipi", value); }
        }

        /// <summary>
        /// TahsilatTipi (MuhasebeTahsilFisiTipi) is the payment method: Nakit, Çek, Havale or
        /// Senet. It drives GenelAciklama, the per-method checks in Validation and some voucher
        /// branches in Muhasebelestir.
        /// </summary>
        public MuhasebeTahsilFisiTipi tahsilatTipi;
        [FieldSetting(true, true, "", "TIP", false)]
        public MuhasebeTahsilFisiTipi TahsilatTipi
        {
            get { return this.tahsilatTipi; }
            set { this.Setting().NotifyPropertyChanged("TahsilatTipi", value); }
        }

        /// <summary>
        /// ID appears in the voucher description texts and in the error messages of
        /// MuhasebelestirmekIcinHazirla.
        /// </summary>
        public long iD;
        [FieldSetting(true, true, "", "VEZNE_ALINDI_ID", true)]
        public long ID
        {
            get { return this.iD; }
            set { this.Setting().NotifyPropertyChanged("ID", value); }
        }

        /// <summary>
        /// SetDefaultValues sets this to 1; Validation overwrites it with 2 whenever a customer
        /// account is selected.
        /// </summary>
        public int fRM_TIP;
        [FieldSetting(true, true, "Form Tipini Boş Geçemezsiniz", "FRM_TIP", false)]
        public int FRM_TIP
        {
            get { return this.fRM_TIP; }
            set { this.Setting().NotifyPropertyChanged("FRM_TIP", value); }
        }

        /// <summary>
        /// This is an int, while CariKurum.ID is cast from a wider type in Validation, so the copy
        /// relies on account IDs fitting in an int.
        /// </summary>
        public int cariMusteriID;
        [FieldSetting(true, true, "Müşteri ID sini Boş Geçemezsiniz", "CARI_HESAP_ID", false)]
        public int CariMusteriID
        {
            get { return this.cariMusteriID; }
            set { this.Setting().NotifyPropertyChanged("CariMusteriID", value); }
        }

        public int fORM_ID;
        [FieldSetting(true, true, "Form ID yi Boş Geçemezsiniz", "FORM_ID", false)]
        public int FORM_ID
        {
            get { return this.fORM_ID; }
            set { this.Setting().NotifyPropertyChanged("FORM_ID", value); }
        }

        public decimal kesintiTutari;
        [FieldSetting(true, true, "", "KESINTI_TUTARI", false)]
        public decimal KesintiTutari
        {
            get { return this.kesintiTutari; }
            set { this.Setting().NotifyPropertyChanged("KesintiTutari", value); }
        }

        public decimal kurTutari;
        [FieldSetting(true, true, "", "KUR_TUTARI", false)]
        public decimal KurTutari
        {
            get { return this.kurTutari; }
            set { this.Setting().NotifyPropertyChanged("KurTutari", value); }
        }

        public decimal dovizTutari;
        [FieldSetting(true, true, "", "DOVIZ_TUTARI", false)]
        public decimal DovizTutari
        {
            get { return this.dovizTutari; }
            set { this.Setting().NotifyPropertyChanged("DovizTutari", value); }
        }

        /// <summary>
        /// NakitTutar and VisaTutar are the two amounts the receipt carries. Tutar is their sum,
        /// and the voucher credits that sum and debits each part separately.
        /// </summary>
        public decimal nakitTutar;
        [FieldSetting(true, false, "Tutar Bilgisini Boş Geçemezsiniz", "NAKIT_TUTAR", false)]
        public decimal NakitTutar
        {
            get { return this.nakitTutar; }
            set { this.Setting().NotifyPropertyChanged("NakitTutar", value); }
        }

        public decimal visaTutar;
        [FieldSetting(true, true, "", "VISA_TUTAR", false)]
        public decimal VisaTutar
        {
            get { return this.visaTutar; }
            set { this.Setting().NotifyPropertyChanged("VisaTutar", value); }
        }

        /// <summary>
        /// Validation sets this to "H" whenever a customer account is selected.
        /// </summary>
        public string avans;
        [FieldSetting(true, true, "Avans Bilgisini Boş Geçemezsiniz", "AVANS", false)]
        public string Avans
        {
            get { return this.avans; }
            set { this.Setting().NotifyPropertyChanged("Avans", value); }
        }

        public string uSERNAME;
        [FieldSetting(true, false, "Alındıyı Yapan Kullnıcıyı Boş Geçemezsiniz", "USERNAME", false)]
        public string USERNAME
        {
            get { return this.uSERNAME; }
            set { this.Setting().NotifyPropertyChanged("USERNAME", value); }
        }

        public string aciklama;
        [FieldSetting(true, true, "Açıklamayı boş Geçemezsiniz", "NEICIN_ALINDIGI", false)]
        public string Aciklama
        {
            get { return this.aciklama; }
            set { this.Setting().NotifyPropertyChanged("Aciklama", value); }
        }

        /// <summary>
        /// Holds a one-letter code that selects the checks in MuhasebelestirmekIcinHazirla ("H",
        /// "T", "K", "S", "D" or anything else). Muhasebelestir trims it before comparing;
        /// MuhasebelestirmekIcinHazirla compares it as stored.
        /// </summary>
        public string cariMusteriTipi;
        [FieldSetting(true, true, "Müşteri Tipini Boş Geçemezsiniz", "CARI_HESAP_TIP", false)]
        public string CariMusteriTipi
        {
            get { return this.cariMusteriTipi; }
            set { this.Setting().NotifyPropertyChanged("CariMusteriTipi", value); }
        }

        public string seriNo;
        [FieldSetting(true, true, "Seri No yu boş geçemezsiniz", "SERINO", false)]
        public string SeriNo
        {
            get { return this.seriNo; }
            set { this.Setting().NotifyPropertyChanged("SeriNo", value); }
        }

        public string referansNo;
        [FieldSetting(true, true, "", "REFERANS_NO", false)]
        public string ReferansNo
        {
            get { return this.referansNo; }
            set { this.Setting().NotifyPropertyChanged("ReferansNo", value); }
        }

        public string siraNo;
        [FieldSetting(true, true, "Sıra No yu Boş Geçemezsiniz", "MAKBUZ_NO", false)]
        public string SiraNo
        {
            get { return this.siraNo; }
            set { this.Setting().NotifyPropertyChanged("SiraNo", value); }
        }

        public string teslimEden;
        [FieldSetting(true, true, "Teslim Edeni Boş Geçemezsiniz", "TESLIM_EDEN", false)]
        public string TeslimEden
        {
            get { return this.teslimEden; }
            set { this.Setting().NotifyPropertyChanged("TeslimEden", value); }
        }

        /// <summary>
        /// SetDefaultValues sets this to "H" for new receipts.
        /// </summary>
        public string iptalFlg;
        [FieldSetting(true, true, "", "IPTAL_FLG", false)]
        public string IptalFlg
        {
            get { return this.iptalFlg; }
            set { this.Setting().NotifyPropertyChanged("IptalFlg", value); }
        }

        public PosCihazi posCihazi; public long posCihazi_ID;
        [FieldSetting(true, true, "", JoinType.LeftJoin, "POSCIHAZID", false, true)]
        public PosCihazi PosCihazi
        {
            get
            {
                // Only when VisaTutar is above zero is the device read from the database.
                // Otherwise a new entity from CreateEntity is cached, so callers get an object
                // without a lookup. That cached object stays even if VisaTutar is raised later.
                if (this.posCihazi == null)
                {
                    if (this.VisaTutar > 0)
                        this.posCihazi = Core.Model.Utility.Service.ReadEntity<PosCihazi>(posCihazi_ID, this.Setting().tanimlamaModundaOkundu, false, this.Setting().CurrentSession);
                    else
                        this.posCihazi = Core.Model.Service.CreateEntity<PosCihazi>(false);
                }

                return this.posCihazi;
            }
            set { this.Setting().NotifyPropertyChanged("PosCihazi", value, true); }
        }
        #endregion Field Definitions

        #region Methods Definitions
        /// <summary>
        /// This description is rebuilt on every read and is not cached like the account below.
        /// </summary>
        string genelAciklama;
        public string GenelAciklama
        {
            get
            {
                // Starts with the enum member name of TahsilatTipi and the counterparty label from
                // Bilgi. For example, a Nakit receipt from customer account "A" gives "Nakit A =>
                // " followed by the cash desk's KisaAciklama.
                this.genelAciklama = this.TahsilatTipi.ToString() + " " + this.Bilgi + " => ";

                // Nakit and Senet append the cash desk's short description; Çek and Havale append
                // the bank's. Any other method leaves the text ending in " => ".
                switch (this.TahsilatTipi)
                {
                    case MuhasebeTahsilFisiTipi.Nakit:
                    case MuhasebeTahsilFisiTipi.Senet:
                        this.genelAciklama += this.VezneKasa.KisaAciklama;
                        break;
                    case MuhasebeTahsilFisiTipi.Çek:
                    case MuhasebeTahsilFisiTipi.Havale:
                        this.genelAciklama += this.Banka.KisaAciklama;
                        break;
                }

                return this.genelAciklama;
            }
        } //*GET

        HesapPlani muhasebelestirmeHesapPlani;
        public HesapPlani MuhasebelestirmeHesapPlani
        {
            get
            {
                // The account is chosen once by IslemTipi and then cached, so changing IslemTipi
                // or the related party after the first read does not change the result.
                if (this.muhasebelestirmeHesapPlani == null)
                {

                    // HastaÖdemesi and KasalarArasıTransfer both resolve to the patient current
                    // account from Bellek.Parametre. The Banka type has no branch, so it falls to
                    // the blank entity below.
                    if (this.IslemTipi == MuhasebeTahsilatFisiTipi.HastaÖdemesi)
                    {
                        this.muhasebelestirmeHesapPlani = Bellek.Parametre.HastaCariHesap.HesapPlani;
                    }
                    if (this.IslemTipi == MuhasebeTahsilatFisiTipi.KasalarArasıTransfer)
                    {
                        this.muhasebelestirmeHesapPlani = Bellek.Parametre.HastaCariHesap.HesapPlani;
                    }
                    if (this.IslemTipi == MuhasebeTahsilatFisiTipi.CariHesap)
                    {
                        this.muhasebelestirmeHesapPlani = this.CariKurum.HesapPlani;
                    }
                    if (this.IslemTipi == MuhasebeTahsilatFisiTipi.Diğer)
                    {
                        this.muhasebelestirmeHesapPlani = this.HesapPlani;
                    }
                    if (this.IslemTipi == MuhasebeTahsilatFisiTipi.Personel)
                    {
                        this.muhasebelestirmeHesapPlani = this.Personel.HesapPlani;
                    }
                    if (this.IslemTipi == MuhasebeTahsilatFisiTipi.SaticiFirma)
                    {
                        this.muhasebelestirmeHesapPlani = this.SaticiFirma.HesapPlani;
                    }
                }

                // When nothing matched or the related account was null, a blank entity from
                // CreateEntity is returned instead of null. MuhasebelestirmekIcinHazirla then
                // rejects it through IsNull.
                if (this.muhasebelestirmeHesapPlani == null)
                    this.muhasebelestirmeHesapPlani = Service.CreateEntity<HesapPlani>(true);

                return this.muhasebelestirmeHesapPlani;
            }
        } //*GET

        decimal tutar;
        public decimal Tutar
        {
            // Adds cash and card amounts with no deduction, e.g. 100 + 50 = 150. SonTutar is the
            // figure that subtracts KesintiTutari.
            get { this.tutar = this.NakitTutar + this.VisaTutar; return this.tutar; }
        }

        /// <summary>
        /// Returns the reasons an edit or delete must be refused, joined into one string; an empty
        /// string means no objection. DeleteBefore and the NotifyPropertyChanged override both call
        /// it.
        /// </summary>
        string IslemKontrol()
        {
            // A null entity, or one with no pending changes, always passes, so edits before the
            // first save are never blocked here.
            if (this.IsNull || this.Setting().ChangeState == ChangeState.UnChanged) return "";

            // Lets the posting step in Muhasebelestir change MuhasebeFlg on a posted receipt. This
            // exception works only while MuhasebelesmeBasladi is true.
            if (this.Setting().Degistimi("MuhasebeFlg") && this.MuhasebelesmeBasladi) return "";

            string Aciklama = "";

            // A receipt counts as posted if either the flag is "E" or a voucher id is stored, so
            // clearing only one of them is not enough.
            if (this.MuhasebeFlg == "E" || this.muhasebeFisi_ID > 0) Aciklama += "*.Fiş Muhasebeleşmiş.";

            // The desk and closing checks apply only when the desk, date or one of the two amounts
            // changed; editing, for example, the description skips them.
            if (this.Setting().Degistimi("VezneKasa") || this.Setting().Degistimi("Tarih") || this.Setting().Degistimi("NakitTutar") || this.Setting().Degistimi("VisaTutar"))
            {
                if (!this.VezneKasa.Setting().Esit(Bellek.AktifKasa))
                    Aciklama += "*.Size Ait Olan Kasa ile İşlemin Daha Önceki Yapıldığı Kasa Farklı.\n";
                if (!this.VezneKasaKapama.IsNull)
                    Aciklama += "*.Kasa'sı Kapatılmış Tahsilat.\n";
            }

            return Aciklama;
        }

        /// <summary>
        /// Deletion is refused outright when posted; otherwise every IslemKontrol reason is listed
        /// in a single exception before base.DeleteBefore runs.
        /// </summary>
        public override void DeleteBefore()
        {
            if (this.MuhasebeFlg == "E")
                throw new NullException("Muhasebeştiği İçin Silemezsiniz", this);

            string Aciklama = this.IslemKontrol();

            if (!string.IsNullOrEmpty(Aciklama))
            {
                Aciklama += "*** Yukarıdaki Sebeplerden Dolayı Silme İşlemini Gerçekleştiremiyoruz.";
                throw new NullException(Aciklama, this);
            }

            base.DeleteBefore();
        }

        /// <summary>
        /// base.SetDefaultValues runs first so the values set here are not overwritten by it. The
        /// new receipt gets the current time, the logged-in user, the active desk and both flags at
        /// "H".
        /// </summary>
        public override void SetDefaultValues()
        {
            base.SetDefaultValues();
            this.Tarih = Core.Model.Service.CurrentDateTime;
            this.USERNAME = Core.Model.Utility.Service.AktifKullanici.UserName;
            this.VezneKasa = Bellek.AktifKasa;
            this.IptalFlg = "H";
            this.MuhasebeFlg = "H";

            this.FORM_ID = 1;
            this.FRM_TIP = 1;

            this.MuhasebelesmeBasladi = false;
        }

        public decimal SonTutar { get { return this.Tutar - this.KesintiTutari; } }


        /// <summary>
        /// Fills derived fields first and then raises a NullException at the first broken rule, so
        /// only one problem is reported per call.
        /// </summary>
        public override void Validation()
        {
            // Running before base.Validation means whatever the base validation does already sees
            // FRM_TIP 2, FORM_ID 0, Avans "H" and the copied name and id.
            if (!this.CariKurum.IsNull)
            {
                this.FRM_TIP = 2;
                this.TeslimEden = this.CariKurum.Adi;
                this.CariMusteriID = (int)this.CariKurum.ID;
                this.Avans = "H";
                this.FORM_ID = 0;
            }

            base.Validation();

            // A deduction amount and a deduction type must appear together: an amount above zero
            // needs a type, and a type needs an amount above zero.
            if (this.KesintiTutari > 0 && this.KesintiTipi.IsNull) throw new NullException("Kesinti Tipini Belirtmelisiniz.", this);
            if (this.KesintiTutari <= 0 && !this.KesintiTipi.IsNull) throw new NullException("Kesinti Tipini Belirtebilmeniz İçin Kesinti Miktarıda Belirtmelisiniz.", this);

            // Çek needs a due date, a bank and a reference number; Havale needs a bank and a
            // reference number; Senet needs a reference number and a due date. Nakit has no extra
            // check here.
            switch (this.TahsilatTipi)
            {
                case MuhasebeTahsilFisiTipi.Çek:
                    if (this.VadeTarihi <= DateTime.MinValue) throw new NullException("Çek İçin Vade Tarihi Belirtmelisiniz.", this);
                    if (this.Banka.IsNull) throw new NullException("Çek İçin Banka Belirtmek Zorundasınız.", this);
                    if (string.IsNullOrEmpty(ReferansNo)) throw new NullException("Çek Numarasını Boş Geçemezsiniz.", this);
                    break;

                case MuhasebeTahsilFisiTipi.Havale:
                    if (this.Banka.IsNull) throw new NullException("Havale İşlemlerinde Banka Belirtmek Zorundasınız.", this);
                    if (string.IsNullOrEmpty(ReferansNo)) throw new NullException("Havale İşlemlerinde Evraklara Ait Numaraları Boş Geçemezsiniz.", this);
                    break;

                case MuhasebeTahsilFisiTipi.Senet:
                    if (string.IsNullOrEmpty(ReferansNo)) throw new NullException("Senet İşlemlerinde Evraklara Ait Numaraları Boş Geçemezsiniz.", this);
                    if (this.VadeTarihi <= DateTime.MinValue) throw new NullException("Senet İçin Vade Tarihi Belirtmelisiniz.", this);
                    break;
            }

            // Any one of currency type, rate or foreign amount switches on the currency rules, and
            // then all three are required.
            if (!this.ParaTipi.IsNull || this.KurTutari > 0 || this.DovizTutari > 0)
            {
                if (this.ParaTipi.IsNull) throw new NullException("Döviz İşlemlerinde Para Tipini Boş Geçemezsiniz.", this);
                if (this.KurTutari <= 0) throw new NullException("Kur Tutarını Belirtmelisiniz.", this);
                if (this.DovizTutari <= 0) throw new NullException("Doviz Tutarını Belirtmelisiniz.", this);
                // The product must match Tutar after Service.Yuvarla to two decimals. For example,
                // rate 30 times foreign amount 10 gives 300, which must equal NakitTutar plus
                // VisaTutar, such as 200 + 100.
                if (Service.Yuvarla(this.KurTutari * this.DovizTutari, 2) != this.Tutar) throw new NullException("Kur Tutarı * Doviz Tutarı TL karşılığına Eşit Değil.\nKur Değerleri Tutarsız.", this);
            }

            // A selected bank's currency must be the receipt's currency, checked with
            // Setting().Esit.
            if (!this.Banka.IsNull && !this.Banka.DovizTipi.Setting().Esit(this.ParaTipi)) throw new NullException("Banka Hesaınızın Para Tipi ile İşlem Yaptığınız Fiş'in Para Tipi Uyumsuzdur!", this);

            if (this.IslemTipi == MuhasebeTahsilatFisiTipi.Diğer && string.IsNullOrEmpty(this.Aciklama)) throw new NullException("Diğer Tahsilatlar İçin Lütfen Açıklama Belirtiniz.", this);

            // This check runs for every receipt, not only currency ones, so ParaTipi must always
            // agree with the cash desk's ParaTipi.
            if (!this.ParaTipi.Setting().Esit(this.VezneKasa.ParaTipi)) throw new NullException("İşlem Yapmaya Çalıştığınız Para Tipi Kasanızın Para Tipi Uyuşmuyor!", this);
        }

        /// <summary>
        /// A posted receipt can be updated only while MuhasebelesmeBasladi is true, which
        /// Muhasebelestir sets just around its own save of the flag.
        /// </summary>
        public override void UpdateBefore()
        {
            if (!this.MuhasebelesmeBasladi && this.MuhasebeFlg == "E")
                throw new NullException("Muhasebeştiği İçin Değiştiremezsiniz", this);

            base.UpdateBefore();
        }

        /// <summary>
        /// Every property change first goes through IslemKontrol; if any reason is returned, the
        /// exception stops the change before base.NotifyPropertyChanged is reached.
        /// </summary>
        public override void NotifyPropertyChanged(string propertyName)
        {
            string Aciklama = this.IslemKontrol();

            if (!string.IsNullOrEmpty(Aciklama))
            {
                Aciklama += "*** Yukarıdaki Sebeplerden Dolayı Güncelleme İşlemini Gerçekleştiremiyoruz.";
                throw new NullException(Aciklama, this);
            }

            base.NotifyPropertyChanged(propertyName);
        }

        /// <summary>
        /// MuhasebelestirmekIcinHazirla runs first, so a missing account throws before any voucher
        /// is built. With databaseYaz false, the voucher is only built and attached to
        /// MuhasebeFisi, not saved.
        /// </summary>
        public override void  Muhasebelestir(bool databaseYaz)
        {
            this.MuhasebelestirmekIcinHazirla();

            MuhasebeFisi muhfis = Core.Model.Service.CreateEntity<MuhasebeFisi>(false);
            muhfis.FisTipi = MuhasebeFisTipi.Tahsil;
            muhfis.OtomatikEkleme = true;
            muhfis.MuhasebelestirmeTipi = MuhasebelestirmeTipi.TahsilFişi;

            muhfis.Tarih = this.Tarih;
            muhfis.Aciklama = "Sıra : " + this.SeriNo + "" + this.SiraNo + " TahsilNo:" + this.ID + " " + this.Aciklama;

            MuhasebeFisiSatiri satir;

            //Toplam Tutar İçin Fiş Satırı
            satir = Core.Model.Service.CreateEntity<MuhasebeFisiSatiri>(false);
            // The single credit line carries the full Tutar, without subtracting KesintiTutari, on
            // the account from MuhasebelestirmeHesapPlani.
            satir.AlacakTutari = this.NakitTutar + this.VisaTutar;
            satir.Aciklama = "Sıra : " + this.SeriNo + "" + this.SiraNo + " TahsilNo:" + this.ID + " " + this.Aciklama;
            satir.HesapPlani = this.MuhasebelestirmeHesapPlani;
            muhfis.Satirlar.Ekle(satir);

            //Alt Fiş Satırları
            if ((this.CariMusteriTipi ?? "").Trim() == "H") //HASTA TİPİN Kİ KONSEY KARTI İÇİN DE BU TİPTE BELİRLENİYOR
            {
                if (this.NakitTutar > 0)
                {
                    satir = Core.Model.Service.CreateEntity<MuhasebeFisiSatiri>(false);
                    satir.BorcTutari = this.NakitTutar;
                    satir.Aciklama = this.VezneKasa.HesapPlani.Adi;
                    satir.HesapPlani = this.VezneKasa.HesapPlani;
                    muhfis.Satirlar.Ekle(satir);
                }

                if (this.VisaTutar > 0)
                {
                    satir = Core.Model.Service.CreateEntity<MuhasebeFisiSatiri>(false);
                    satir.BorcTutari = this.VisaTutar;
                    satir.Aciklama = "Sıra : " + this.SeriNo + "" + this.SiraNo + " TahsilNo:" + this.ID + " " + this.Aciklama;
                    satir.HesapPlani = this.PosCihazi.KasaHesapPlani;
                    muhfis.Satirlar.Ekle(satir);
                }
            }
            else if ((this.CariMusteriTipi ?? "").Trim() == "T")
            {
                if (this.NakitTutar > 0)
                {
                    satir = Core.Model.Service.CreateEntity<MuhasebeFisiSatiri>(false);
                    satir.BorcTutari = this.NakitTutar;
                    satir.Aciklama = this.VezneKasa.HesapPlani.Adi;
                    satir.HesapPlani = this.VezneKasa.HesapPlani;
                    muhfis.Satirlar.Ekle(satir);
                }

                if (this.VisaTutar > 0)
                {
                    satir = Core.Model.Service.CreateEntity<MuhasebeFisiSatiri>(false);
                    satir.BorcTutari = this.VisaTutar;
                    satir.Aciklama = "Sıra : " + this.SeriNo + "" + this.SiraNo + " TahsilNo:" + this.ID + " " + this.Aciklama;
                    satir.HesapPlani = this.PosCihazi.KasaHesapPlani;
                    muhfis.Satirlar.Ekle(satir);
                }
            }
            else if (this.TahsilatTipi == MuhasebeTahsilFisiTipi.Çek)
            {

                satir = Core.Model.Service.CreateEntity<MuhasebeFisiSatiri>(false);
                satir.BorcTutari = this.NakitTutar;
                satir.Aciklama = "Sıra : " + this.SeriNo + "" + this.SiraNo + " TahsilNo:" + this.ID + " " + this.Aciklama;
                satir.HesapPlani = this.Banka.AlinanCekHesapPlani;
                muhfis.Satirlar.Ekle(satir);

            }
            else if (this.TahsilatTipi == MuhasebeTahsilFisiTipi.Havale)
            {
                satir = Core.Model.Service.CreateEntity<MuhasebeFisiSatiri>(false);
                satir.BorcTutari = this.NakitTutar;
                satir.Aciklama = "Sıra : " + this.SeriNo + "" + this.SiraNo + " TahsilNo:" + this.ID + " " + this.Aciklama;
                satir.HesapPlani = this.Banka.HesapPlani;
                muhfis.Satirlar.Ekle(satir);
            }
            else if (this.TahsilatTipi == MuhasebeTahsilFisiTipi.Nakit)
            {
                satir = Core.Model.Service.CreateEntity<MuhasebeFisiSatiri>(false);
                satir.BorcTutari = this.NakitTutar;
                satir.Aciklama = this.VezneKasa.HesapPlani.Adi;
                satir.HesapPlani = this.VezneKasa.HesapPlani;
                muhfis.Satirlar.Ekle(satir);
            }

            // The totals are set before the voucher is attached to this receipt, and the voucher
            // stays attached even when it is not written to the database.
            muhfis.DipToplamiAyarla();
            this.MuhasebeFisi = muhfis;


            if (databaseYaz)
            {
                try
                {
                    // The voucher and the receipt are saved through the same DbSession.
                    // MuhasebelesmeBasladi is true only for the receipt's Update, so UpdateBefore
                    // and IslemKontrol accept the change of MuhasebeFlg to "E".
                    using (DbSession dbSession = new DbSession(true, 100))
                    {
                        ((BaseEntity)muhfis).Setting().Update(dbSession);
                        this.MuhasebelesmeBasladi = true;
                        this.MuhasebeFlg = "E";
                        this.Setting().Update(dbSession);
                        this.MuhasebelesmeBasladi = false;
                    }
                }
                catch (Exception ex)
                {
                    // On any failure, pending changes are rolled back and the voucher link and
                    // flag are reset to the unposted state before the exception is thrown again.
                    this.Setting().GeriAl();
                    this.MuhasebeFisi = null;
                    this.MuhasebeFlg = "H";
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Undoing a posting requires the voucher to be gone already; otherwise the message names
        /// the voucher number to delete first. Only then is the flag set back to "H" and saved.
        /// </summary>
        public override void MuhasebelestirmeIptal()
        {
            if (!this.MuhasebeFisi.IsNull)
                throw new NullException(this.MuhasebeFisi.SiraNo + " No'lu Fişi Siliniz.", this);

            if (this.MuhasebeFlg == "E")
            {
                this.MuhasebeFlg = "H";

                using (DbSession dbSession = new DbSession(true, 100))
                {
                    this.Setting().Update(dbSession);
                }
            }
        }

        /// <summary>
        /// Checks that everything Muhasebelestir will read is present. It throws on a receipt that
        /// is already posted and on every Senet receipt.
        /// </summary>
        public override void MuhasebelestirmekIcinHazirla()
        {
            if (this.MuhasebeFlg == "E" || !this.MuhasebeFisi.IsNull) throw new NullException(this.ID + " Numaralı Tahsil Fişi Zaten Muhasebeleşmiş.", this);
            if (this.TahsilatTipi == MuhasebeTahsilFisiTipi.Senet) throw new NullException("Senet Tahsilatlar İçin Muhasebeleştirme Yapım Aşamasındadır.Lütfen Firmaya Haber Veriniz.", this);

            // For "H" and "T", cash needs both the parameter patient account and the desk's
            // account, and card needs a POS device with an account. A zero amount skips its check.
            if (this.CariMusteriTipi == "H") //HASTA TİPİN Kİ KONSEY KARTI İÇİN DE BU TİPTE BELİRLENİYOR
            {
                if (this.NakitTutar > 0)
                {
                    if (Bellek.Parametre.HastaCariHesap.HesapPlani.IsNull) throw new NullException("Nakit Yapılan Tahsilatların Aktarılacağı Hesap Bulunamadı. Lütfen Parametrelerden Tanımlayınız", this);
                    if (this.VezneKasa.HesapPlani.IsNull) throw new NullException(this.VezneKasa.Adi + " İsimli Vezne İçin Hesap Planı Belirtilmemiş.", this);
                }

                if (this.VisaTutar > 0)
                {
                    if (this.PosCihazi.IsNull) throw new NullException("Visa Tahsilatın Pos Cihazı Bulunamadı.", this);
                    if (this.PosCihazi.KasaHesapPlani.IsNull) throw new NullException("Visa Tahsilatın Pos Cihazı'na Bağlı Hesap Bulunamadı.", this);
                }
            }
            else if (this.CariMusteriTipi == "T")
            {
                if (this.NakitTutar > 0)
                {
                    if (Bellek.Parametre.HastaCariHesap.HesapPlani.IsNull) throw new NullException("Nakit Yapılan Tahsilatların Aktarılacağı Hesap Bulunamadı. Lütfen Parametrelerden Tanımlayınız", this);
                    if (this.VezneKasa.HesapPlani.IsNull) throw new NullException(this.VezneKasa.Adi + " İsimli Vezne İçin Hesap Planı Belirtilmemiş.", this);
                }

                if (this.VisaTutar > 0)
                {
                    if (this.PosCihazi.IsNull) throw new NullException("Visa Tahsilatın Pos Cihazı Bulunamadı.", this);
                    if (this.PosCihazi.KasaHesapPlani.IsNull) throw new NullException("Visa Tahsilatın Pos Cihazı'na Bağlı Hesap Bulunamadı.", this);
                }
            }
            else if (this.CariMusteriTipi == "K")
            {
                if (this.VezneKasa.HesapPlani.IsNull) throw new NullException(this.Aciklama + " Bilgisine Ait Kasa Transferi İle Gelen Para'nın Aktarılacağı Hesap Bulunamadı.", this);
            }
            else if (this.CariMusteriTipi == "S")
            {
                if (this.SaticiFirma.IsNull) throw new NullException("Satıcı Firma Boş Geçilmiş.", this);
                if (this.SaticiFirma.HesapPlani.IsNull) throw new NullException("Satıcı Firma Hesap Planı Boş Geçilmiş.", this);
            }
            else if (this.CariMusteriTipi == "D")
            {
                if (this.HesapPlani.IsNull) throw new NullException("Hesap Planı Belirtilmemiş.", this);
            }
            else
            {
                if (this.CariKurum.IsNull) throw new NullException("Cari Hesap Boş Geçilmiş.", this);
                if (this.CariKurum.HesapPlani.IsNull) throw new NullException("Cari Hesap Boş Geçilmiş.", this);
            }

            // This final check also catches IslemTipi values that MuhasebelestirmeHesapPlani does
            // not map, because those return the blank fallback entity.
            if (this.MuhasebelestirmeHesapPlani.IsNull)
                throw new NullException(this.ID + " Numaralı Tahsilat Fişi İçin Hesap Planı Bulunamadı.", this);

        }

        /// <summary>
        /// The voucher exposed to the base class is the same one Muhasebelestir attaches, or
        /// whatever MuhasebeFisi currently holds.
        /// </summary>
        public override MuhasebeFisi VirtualMuhasebeFisi
        {
            get { return this.MuhasebeFisi; }
        }

        /// <summary>
        /// Returns a readable counterparty label for IslemTipi and feeds it into GenelAciklama.
        /// Patient payments and desk transfers show TeslimEden, and unmatched types show "Tanımsız
        /// Hesap".
        /// </summary>
        public string Bilgi
        {
            get
            {
                switch (this.IslemTipi)
                {
                    case MuhasebeTahsilatFisiTipi.CariHesap:
                        return this.CariKurum.Adi;

                    case MuhasebeTahsilatFisiTipi.Diğer:
                        return this.HesapPlani.Adi;

                    case MuhasebeTahsilatFisiTipi.Personel:
                        return this.Personel.TamAdi;

                    case MuhasebeTahsilatFisiTipi.SaticiFirma:
                        return this.SaticiFirma.Adi;

                    case MuhasebeTahsilatFisiTipi.Banka:
                        return this.Banka.KisaAciklama;

                    case MuhasebeTahsilatFisiTipi.HastaÖdemesi:
                    case MuhasebeTahsilatFisiTipi.KasalarArasıTransfer:
                        return this.TeslimEden;

                    default:
                        return "Tanımsız Hesap";
                }
            }
        }
        #endregion Methods Definitions
    }
}
