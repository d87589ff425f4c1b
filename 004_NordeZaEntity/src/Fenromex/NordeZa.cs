/*
 * Defines stored entities for admission types, the routings between them, patient identity details
 * and service price lists, each bound to storage names through ClassSetting and FieldSetting
 * attributes. A referenced record is loaded on first access: its getter reads it by the stored _ID
 * through Core.Model.Utility.Service.ReadEntity and keeps the result. Child collections are built
 * as EntityList objects and read once with Oku(false). The column-bound setters do not write their
 * backing fields; they hand the value to NotifyPropertyChanged on the Setting object.
 * HastaKabulSekli keeps bool and enum views of its int and string columns, filled in Okundu after
 * a read, and the price-list types stamp audit values in their InsertBefore and UpdateBefore
 * hooks.
 */
namespace NordeZa.Entity.Fenromex
{
    using Core.Model;
    using Core.Model.Exceptions;
    using System;

    /// <summary>
    /// Admission type record bound to HASTA_KABUL_SEKLI. DeleteBefore always throws, so these
    /// records are withdrawn through the IptFlg column rather than deleted.
    /// </summary>
    [ClassSetting(false, "HASTA_KABUL_SEKLI", true, true)]
    public class HastaKabulSekli : EntityCustom
    {
        /// <summary>
        /// Each reference is a pair: the object field caches the loaded record and the _ID field
        /// holds its key. The getter reads by key only while the object field is null, so changing
        /// only the _ID later does not reload an object that is already cached.
        /// </summary>
        public Hizmet hizmet;
        public long hizmet_ID;
        public HastaKabulTakipTipi takipTipi;
        public long takipTipi_ID;
        public HastaKabulTedaviTipi tedaviTipi;
        public long tedaviTipi_ID;
        public HastaKabulAltFormTipi altFormTipi;
        public long altFormTipi_ID;
        /// <summary>
        /// Child collections stay null until their properties are first read, which creates and
        /// fills them.
        /// </summary>
        public EntityList<HastaKabulSekliYonlendirme> yonlendirmeler;
        public EntityList<ServisGrupKabulSekli> servisGruplari;
        public FormTipi formTipi;
        /// <summary>
        /// Key column, returned as is by ID.
        /// </summary>
        public long iD;
        /// <summary>
        /// Int flag columns. Okundu treats exactly 1 as true and any other stored value, such as 0,
        /// 2 or -1, as false.
        /// </summary>
        public int taburcuOlduguGunMuayeneKontrolu;
        public int iptFlg;
        public int ameliyatsonrasiKontrolYapilsin;
        public int muayeneZorunlu;
        public int maxMuayeneKontrolu;
        public string adi;
        /// <summary>
        /// One-letter treatment code: A, Y and G correspond to the Ayaktan, Yatan and Günü_Birlik
        /// values of HastaTedaviTuru in both Okundu and TTedaviTuru.
        /// </summary>
        public string tedaviTuru;
        /// <summary>
        /// Bool and enum views of the columns above. They are filled in Okundu and by their own
        /// setters, and SetDefaultValues leaves them untouched, so on a new record they keep their
        /// field defaults until one of those runs.
        /// </summary>
        private bool aAmeliyatsonrasiKontrolYapilsin;
        private bool iIptFlg;
        private bool mMaxMuayeneKontrolu;
        private bool mMuayeneZorunlu;
        private bool tTaburcuOlduguGunMuayeneKontrolu;
        private HastaTedaviTuru tTedaviTuru;

        /// <summary>
        /// Bound to the name DEFAULT_HIZMET_ID. The getter reads the Hizmet by hizmet_ID, passing
        /// this record's tanimlamaModundaOkundu value and CurrentSession so the read uses the same
        /// session.
        /// </summary>
        [FieldSetting(true, true, "", JoinType.LeftJoin, "DEFAULT_HIZMET_ID", false, false)]
        public Hizmet Hizmet
        {
            get
            {
                // Only a null cache causes a read; once set, the same object is returned on every
                // later access.
                if (this.hizmet == null)
                {
                    this.hizmet = (Hizmet)Core.Model.Utility.Service.ReadEntity<Hizmet>(this.hizmet_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession);
                }
                return this.hizmet;
            }
            set
            {
                // The value is not assigned to hizmet here. Reference setters in this file pass
                // true as the last argument, while scalar setters pass false.
                base.Setting().NotifyPropertyChanged("Hizmet", value, true);
            }
        }

        /// <summary>
        /// Same load-on-first-access pattern, keyed by takipTipi_ID; the attribute carries the
        /// message shown when the follow-up type is left empty.
        /// </summary>
        [FieldSetting(true, false, "Takip Tipini Boş Geçemezsiniz", JoinType.LeftJoin, "TAKIP_TIPI", false, false)]
        public HastaKabulTakipTipi TakipTipi
        {
            get
            {
                if (this.takipTipi == null)
                {
                    this.takipTipi = (HastaKabulTakipTipi)Core.Model.Utility.Service.ReadEntity<HastaKabulTakipTipi>(this.takipTipi_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession);
                }
                return this.takipTipi;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("TakipTipi", value, true);
            }
        }

        /// <summary>
        /// Loads the treatment type from tedaviTipi_ID on first access, like TakipTipi.
        /// </summary>
        [FieldSetting(true, false, "Tedavi Tipini Boş Geçemezsiniz", JoinType.LeftJoin, "TEDAVI_TIPI", false, false)]
        public HastaKabulTedaviTipi TedaviTipi
        {
            get
            {
                if (this.tedaviTipi == null)
                {
                    this.tedaviTipi = (HastaKabulTedaviTipi)Core.Model.Utility.Service.ReadEntity<HastaKabulTedaviTipi>(this.tedaviTipi_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession);
                }
                return this.tedaviTipi;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("TedaviTipi", value, true);
            }
        }

        /// <summary>
        /// Loads the sub form type from altFormTipi_ID on first access; bound to YENI_ALT_FRM_TIP.
        /// </summary>
        [FieldSetting(true, false, "Alt Form Tipi Bilgisini Boş Geçemezsiniz", JoinType.LeftJoin, "YENI_ALT_FRM_TIP", false, false)]
        public HastaKabulAltFormTipi AltFormTipi
        {
            get
            {
                if (this.altFormTipi == null)
                {
                    this.altFormTipi = (HastaKabulAltFormTipi)Core.Model.Utility.Service.ReadEntity<HastaKabulAltFormTipi>(this.altFormTipi_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession);
                }
                return this.altFormTipi;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("AltFormTipi", value, true);
            }
        }

        /// <summary>
        /// Read-only collection: there is no setter, and the list object, once created, is the one
        /// every later call returns.
        /// </summary>
        [FieldSetting(true, false)]
        public EntityList<HastaKabulSekliYonlendirme> Yonlendirmeler
        {
            get
            {
                if (this.yonlendirmeler == null)
                {
                    // The name passed matches HastaKabulSekliYonlendirme.HastaKabulSekli1, the
                    // first of its two admission-type references, and this record is given as the
                    // owner.
                    this.yonlendirmeler = new EntityList<HastaKabulSekliYonlendirme>("HastaKabulSekli1", this);
                    // Reads the items immediately after construction, so the first access costs a
                    // read and later accesses reuse the filled list.
                    this.yonlendirmeler.Oku(false);
                }
                return this.yonlendirmeler;
            }
        }

        [FieldSetting(true, false)]
        public EntityList<ServisGrupKabulSekli> ServisGruplari
        {
            get
            {
                if (this.servisGruplari == null)
                {
                    // Built the same way under the name HastaKabulSekli, with this record as the
                    // owner, and read once on first access.
                    this.servisGruplari = new EntityList<ServisGrupKabulSekli>("HastaKabulSekli", this);
                    this.servisGruplari.Oku(false);
                }
                return this.servisGruplari;
            }
        }

        /// <summary>
        /// Unlike the reference properties, FormTipi has no load step: the getter returns the
        /// formTipi field directly, and the setter passes false like the other scalar setters.
        /// </summary>
        [FieldSetting(true, false, "Form Tipini Boş Geçemezsiniz", "YENI_FRM_TIP", false)]
        public FormTipi FormTipi
        {
            get
            {
                return this.formTipi;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("FormTipi", value, false);
            }
        }

        [FieldSetting(true, true, "", "ID", true)]
        public long ID
        {
            get
            {
                return this.iD;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("ID", value, false);
            }
        }

        [FieldSetting(true, true, "", "TABURCU_OLDUGU_GUN_MUAYENE_KONTROLU", false)]
        public int TaburcuOlduguGunMuayeneKontrolu
        {
            get
            {
                return this.taburcuOlduguGunMuayeneKontrolu;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("TaburcuOlduguGunMuayeneKontrolu", value, false);
            }
        }

        [FieldSetting(true, true, "", "IPTAL_FLG", false)]
        public int IptFlg
        {
            get
            {
                return this.iptFlg;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("IptFlg", value, false);
            }
        }

        [FieldSetting(true, true, "", "AMELIYAT_SONRASI_KONTROL_YAPILSIN", false)]
        public int AmeliyatsonrasiKontrolYapilsin
        {
            get
            {
                return this.ameliyatsonrasiKontrolYapilsin;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("AmeliyatsonrasiKontrolYapilsin", value, false);
            }
        }

        [FieldSetting(true, true, "Zorunlu Muayene Bilgisini Boş Geçemezsiniz", "MUAYENE_ZORUNLU", false)]
        public int MuayeneZorunlu
        {
            get
            {
                return this.muayeneZorunlu;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("MuayeneZorunlu", value, false);
            }
        }

        [FieldSetting(true, true, "", "MAX_MUAYENE_KONTROLU", false)]
        public int MaxMuayeneKontrolu
        {
            get
            {
                return this.maxMuayeneKontrolu;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("MaxMuayeneKontrolu", value, false);
            }
        }

        [FieldSetting(true, false, "Adı Bilgisini Boş Geçemezsiniz", "ADI", false)]
        public string Adi
        {
            get
            {
                return this.adi;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("Adi", value, false);
            }
        }

        [FieldSetting(true, false, "Tedavi Türünü Boş Geçemezsiniz", "TEDAVI_TURU", false)]
        public string TedaviTuru
        {
            get
            {
                return this.tedaviTuru;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("TedaviTuru", value, false);
            }
        }

        /// <summary>
        /// Runs before a delete and throws NullException every time, so any delete that reaches
        /// this hook fails. The message tells the user the record may already be in use and can
        /// only be cancelled.
        /// </summary>
        public override void DeleteBefore()
        {
            throw new NullException("Bu Kayıt Kullanılmış Olabileceğinden Silemezsiniz. Sadece İptal Edebilirsiniz!", this);
        }

        /// <summary>
        /// Defaults go through the public properties, so each one passes through
        /// NotifyPropertyChanged rather than being written to its field.
        /// </summary>
        public override void SetDefaultValues()
        {
            base.SetDefaultValues();
            this.AmeliyatsonrasiKontrolYapilsin = 0;
            this.IptFlg = 0;
            this.MaxMuayeneKontrolu = 0;
            this.MuayeneZorunlu = 0;
            this.TaburcuOlduguGunMuayeneKontrolu = 0;
            // A is the code Okundu maps to HastaTedaviTuru.Ayaktan, which matches the Ayaktan form
            // type set next.
            this.TedaviTuru = "A";
            // Qualified with its namespace because, inside this class, the bare name FormTipi
            // refers to the property, not to the type.
            this.FormTipi = NordeZa.FormTipi.Ayaktan;
        }

        /// <summary>
        /// Runs after the record is read. base.Okundu runs first, and then each view is rebuilt
        /// from the column values that the read produced.
        /// </summary>
        public override void Okundu()
        {
            base.Okundu();
            // Example: a stored AmeliyatsonrasiKontrolYapilsin of 1 gives true, while 0 or 2 gives
            // false.
            if (this.AmeliyatsonrasiKontrolYapilsin == 1)
            {
                this.aAmeliyatsonrasiKontrolYapilsin = true;
            }
            else
            {
                this.aAmeliyatsonrasiKontrolYapilsin = false;
            }
            if (this.IptFlg == 1)
            {
                // Unlike the neighbouring branches, this assigns through the IIptFlg property. It
                // therefore also passes 1 or 0 to the IptFlg setter and raises a change notice
                // named IIptFlg during the read.
                this.IIptFlg = true;
            }
            else
            {
                this.IIptFlg = false;
            }
            if (this.MaxMuayeneKontrolu == 1)
            {
                this.mMaxMuayeneKontrolu = true;
            }
            else
            {
                this.mMaxMuayeneKontrolu = false;
            }
            if (this.MuayeneZorunlu == 1)
            {
                this.mMuayeneZorunlu = true;
            }
            else
            {
                this.mMuayeneZorunlu = false;
            }
            if (this.TaburcuOlduguGunMuayeneKontrolu == 1)
            {
                this.tTaburcuOlduguGunMuayeneKontrolu = true;
            }
            else
            {
                this.tTaburcuOlduguGunMuayeneKontrolu = false;
            }
            // These are three separate equality tests, and at most one can match. Any other code,
            // including null or a lowercase letter, leaves tTedaviTuru holding whatever value it
            // had before.
            if (this.TedaviTuru == "A")
            {
                this.tTedaviTuru = HastaTedaviTuru.Ayaktan;
            }
            if (this.TedaviTuru == "Y")
            {
                this.tTedaviTuru = HastaTedaviTuru.Yatan;
            }
            if (this.TedaviTuru == "G")
            {
                this.tTedaviTuru = HastaTedaviTuru.Günü_Birlik;
            }
        }

        /// <summary>
        /// Bool view of AmeliyatsonrasiKontrolYapilsin. The setter stores the bool, sends 1 or 0
        /// through the int property, which raises its own notice, and then raises a notice under
        /// the bool's name.
        /// </summary>
        public bool AAmeliyatsonrasiKontrolYapilsin
        {
            get
            {
                return this.aAmeliyatsonrasiKontrolYapilsin;
            }
            set
            {
                this.aAmeliyatsonrasiKontrolYapilsin = value;
                // Example: setting true sends 1 to AmeliyatsonrasiKontrolYapilsin, and false sends
                // 0.
                if (value)
                {
                    this.AmeliyatsonrasiKontrolYapilsin = 1;
                }
                else
                {
                    this.AmeliyatsonrasiKontrolYapilsin = 0;
                }
                // Uses the entity's one-argument NotifyPropertyChanged, not the Setting() overload
                // that the column properties call.
                this.NotifyPropertyChanged("AAmeliyatsonrasiKontrolYapilsin");
            }
        }

        /// <summary>
        /// Same pattern for IptFlg: true sends 1 and false sends 0, followed by a notice named
        /// IIptFlg.
        /// </summary>
        public bool IIptFlg
        {
            get
            {
                return this.iIptFlg;
            }
            set
            {
                this.iIptFlg = value;
                if (value)
                {
                    this.IptFlg = 1;
                }
                else
                {
                    this.IptFlg = 0;
                }
                this.NotifyPropertyChanged("IIptFlg");
            }
        }

        /// <summary>
        /// Same pattern for MaxMuayeneKontrolu, with a notice named MMaxMuayeneKontrolu.
        /// </summary>
        public bool MMaxMuayeneKontrolu
        {
            get
            {
                return this.mMaxMuayeneKontrolu;
            }
            set
            {
                this.mMaxMuayeneKontrolu = value;
                if (value)
                {
                    this.MaxMuayeneKontrolu = 1;
                }
                else
                {
                    this.MaxMuayeneKontrolu = 0;
                }
                this.NotifyPropertyChanged("MMaxMuayeneKontrolu");
            }
        }

        /// <summary>
        /// Same pattern for MuayeneZorunlu, with a notice named MMuayeneZorunlu.
        /// </summary>
        public bool MMuayeneZorunlu
        {
            get
            {
                return this.mMuayeneZorunlu;
            }
            set
            {
                this.mMuayeneZorunlu = value;
                if (value)
                {
                    this.MuayeneZorunlu = 1;
                }
                else
                {
                    this.MuayeneZorunlu = 0;
                }
                this.NotifyPropertyChanged("MMuayeneZorunlu");
            }
        }

        /// <summary>
        /// Same pattern for TaburcuOlduguGunMuayeneKontrolu, with a notice named
        /// TTaburcuOlduguGunMuayeneKontrolu.
        /// </summary>
        public bool TTaburcuOlduguGunMuayeneKontrolu
        {
            get
            {
                return this.tTaburcuOlduguGunMuayeneKontrolu;
            }
            set
            {
                this.tTaburcuOlduguGunMuayeneKontrolu = value;
                if (value)
                {
                    this.TaburcuOlduguGunMuayeneKontrolu = 1;
                }
                else
                {
                    this.TaburcuOlduguGunMuayeneKontrolu = 0;
                }
                this.NotifyPropertyChanged("TTaburcuOlduguGunMuayeneKontrolu");
            }
        }

        /// <summary>
        /// Enum view of TedaviTuru; the switch in the setter is the inverse of the letter mapping
        /// in Okundu.
        /// </summary>
        public HastaTedaviTuru TTedaviTuru
        {
            get
            {
                return this.tTedaviTuru;
            }
            set
            {
                this.tTedaviTuru = value;
                // Example: Yatan sends Y. A value outside the three cases is still kept in
                // tTedaviTuru, while TedaviTuru is left as it was.
                switch (value)
                {
                    case HastaTedaviTuru.Ayaktan:
                        this.TedaviTuru = "A";
                        break;

                    case HastaTedaviTuru.Günü_Birlik:
                        this.TedaviTuru = "G";
                        break;

                    case HastaTedaviTuru.Yatan:
                        this.TedaviTuru = "Y";
                        break;
                }
                this.NotifyPropertyChanged("TTedaviTuru");
            }
        }
    }

    /// <summary>
    /// Routing record linking two HastaKabulSekli records and a SevkBolum through the names
    /// KABUL_ID1, KABUL_ID2 and BRANS_KODU. Each reference loads from its _ID on first access.
    /// </summary>
    [ClassSetting(false, "HASTA_KABUL_SEKLI_YONLENDIRME", true, true)]
    public class HastaKabulSekliYonlendirme : EntityCustom
    {
        public long iD;
        /// <summary>
        /// hastaKabulSekli1 is the side named by HastaKabulSekli.Yonlendirmeler when it builds its
        /// list.
        /// </summary>
        public HastaKabulSekli hastaKabulSekli1;
        public long hastaKabulSekli1_ID;
        public HastaKabulSekli hastaKabulSekli2;
        public long hastaKabulSekli2_ID;
        public SevkBolum brans;
        public long brans_ID;

        [FieldSetting(true, true, "", "ID", true)]
        public long ID
        {
            get
            {
                return this.iD;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("ID", value, false);
            }
        }

        [FieldSetting(true, true, "Hasta Kabul Şekli 1 Bilgisini Boş Geçemezsiniz", JoinType.LeftJoin, "KABUL_ID1", false, false)]
        public HastaKabulSekli HastaKabulSekli1
        {
            get
            {
                // Returns the cached record if present; otherwise reads it by hastaKabulSekli1_ID
                // in the owner's session and keeps it.
                if (this.hastaKabulSekli1 == null)
                {
                    this.hastaKabulSekli1 = (HastaKabulSekli)Core.Model.Utility.Service.ReadEntity<HastaKabulSekli>(this.hastaKabulSekli1_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession);
                }
                return this.hastaKabulSekli1;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("HastaKabulSekli1", value, true);
            }
        }

        [FieldSetting(true, false, "Hasta K1bul Şekli 2 Bilgisini Boş Geçemezsiniz", JoinType.LeftJoin, "KABUL_ID2", false, false)]
        public HastaKabulSekli HastaKabulSekli2
        {
            get
            {
                // Same cached read for the second admission type, keyed by hastaKabulSekli2_ID.
                if (this.hastaKabulSekli2 == null)
                {
                    this.hastaKabulSekli2 = (HastaKabulSekli)Core.Model.Utility.Service.ReadEntity<HastaKabulSekli>(this.hastaKabulSekli2_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession);
                }
                return this.hastaKabulSekli2;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("HastaKabulSekli2", value, true);
            }
        }

        [FieldSetting(true, false, "Brnaş Bilgisini Boş Geçemezsiniz", JoinType.LeftJoin, "BRANS_KODU", false, false)]
        public SevkBolum Brans
        {
            get
            {
                // Reads the SevkBolum by brans_ID on first access; later accesses return the
                // cached object.
                if (this.brans == null)
                {
                    this.brans = (SevkBolum)Core.Model.Utility.Service.ReadEntity<SevkBolum>(this.brans_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession);
                }
                return this.brans;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("Brans", value, true);
            }
        }
    }

    /// <summary>
    /// Follow-up type lookup with a name, a string code bound to MEDULA_KOD, and a key; its only
    /// behaviour is the notify-on-set properties.
    /// </summary>
    [ClassSetting(false, "HASTA_KABUL_TAKIP_TIPI", true, true)]
    public class HastaKabulTakipTipi : EntityCustom
    {
        public string adi;
        public string kodu;
        public long iD;

        [FieldSetting(true, false, "Adını boş Geçemezsiniz", "ADI", false)]
        public string Adi
        {
            get
            {
                return this.adi;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("Adi", value, false);
            }
        }

        [FieldSetting(true, false, "Kodunu Boş Geçemezsiniz", "MEDULA_KOD", false)]
        public string Kodu
        {
            get
            {
                return this.kodu;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("Kodu", value, false);
            }
        }

        [FieldSetting(true, true, "", "ID", true)]
        public long ID
        {
            get
            {
                return this.iD;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("ID", value, false);
            }
        }
    }

    /// <summary>
    /// Same shape as HastaKabulTakipTipi, except that the code bound to MEDULA_KOD is an int.
    /// </summary>
    [ClassSetting(false, "HASTA_KABUL_TEDAVI_TIPI", true, true)]
    public class HastaKabulTedaviTipi : EntityCustom
    {
        public string adi;
        public int kodu;
        public long iD;

        [FieldSetting(true, false, "Adını Boş Geçemezsiniz", "ADI", false)]
        public string Adi
        {
            get
            {
                return this.adi;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("Adi", value, false);
            }
        }

        [FieldSetting(true, false, "Kodunu Boş Geçemezsiniz", "MEDULA_KOD", false)]
        public int Kodu
        {
            get
            {
                return this.kodu;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("Kodu", value, false);
            }
        }

        [FieldSetting(true, true, "", "ID", true)]
        public long ID
        {
            get
            {
                return this.iD;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("ID", value, false);
            }
        }
    }

    /// <summary>
    /// Patient identity details. Unlike the other classes here, it derives from Entity rather than
    /// EntityCustom, and its ClassSetting and FieldSetting attributes pass empty names where the
    /// others give storage names.
    /// </summary>
    [ClassSetting(false, "", true)]
    public class HastaKimlik : Entity
    {
        public MedeniHal medeniHali;
        public string nufusSiraNo;
        public string nufusAileSira;
        public string nufusCilt;
        public string aracPlakaNo;
        public string isi;
        public string nufKayitliMahalle;
        /// <summary>
        /// Registered district and province are separate references, each with its own _ID and
        /// cache, so one can be loaded without the other.
        /// </summary>
        public Ilce nufKayitliIlce;
        public long nufKayitliIlce_ID;
        public Il nufKayitliIl;
        public long nufKayitliIl_ID;
        public string kimlikSeriNo;
        public KimlikTuru kimlikBelgesiTuru;
        public Ulke uyrugu;
        public long uyrugu_ID;
        /// <summary>
        /// Link to the patient, read from hasta_ID on first access like the other references.
        /// </summary>
        public Hasta hasta;
        public long hasta_ID;

        [FieldSetting(true, false, "", "", false)]
        public MedeniHal MedeniHali
        {
            get
            {
                return this.medeniHali;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("MedeniHali", value, false);
            }
        }

        [FieldSetting(true, false, "", "", false)]
        public string NufusSiraNo
        {
            get
            {
                return this.nufusSiraNo;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("NufusSiraNo", value, false);
            }
        }

        [FieldSetting(true, false, "", "", false)]
        public string NufusAileSira
        {
            get
            {
                return this.nufusAileSira;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("NufusAileSira", value, false);
            }
        }

        [FieldSetting(true, false, "", "", false)]
        public string NufusCilt
        {
            get
            {
                return this.nufusCilt;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("NufusCilt", value, false);
            }
        }

        [FieldSetting(true, false, "", "", false)]
        public string AracPlakaNo
        {
            get
            {
                return this.aracPlakaNo;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("AracPlakaNo", value, false);
            }
        }

        [FieldSetting(true, false, "", "", false)]
        public string Isi
        {
            get
            {
                return this.isi;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("Isi", value, false);
            }
        }

        [FieldSetting(true, false, "", "", false)]
        public string NufKayitliMahalle
        {
            get
            {
                return this.nufKayitliMahalle;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("NufKayitliMahalle", value, false);
            }
        }

        [FieldSetting(true, false, "", JoinType.LeftJoin, "", false, false)]
        public Ilce NufKayitliIlce
        {
            get
            {
                if (this.nufKayitliIlce == null)
                {
                    // Same cached read as elsewhere, keyed by nufKayitliIlce_ID.
                    this.nufKayitliIlce = (Ilce)Core.Model.Utility.Service.ReadEntity<Ilce>(this.nufKayitliIlce_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession);
                }
                return this.nufKayitliIlce;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("NufKayitliIlce", value, true);
            }
        }

        [FieldSetting(true, false, "", JoinType.LeftJoin, "", false, false)]
        public Il NufKayitliIl
        {
            get
            {
                if (this.nufKayitliIl == null)
                {
                    this.nufKayitliIl = (Il)Core.Model.Utility.Service.ReadEntity<Il>(this.nufKayitliIl_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession);
                }
                return this.nufKayitliIl;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("NufKayitliIl", value, true);
            }
        }

        [FieldSetting(true, false, "", "", false)]
        public string KimlikSeriNo
        {
            get
            {
                return this.kimlikSeriNo;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("KimlikSeriNo", value, false);
            }
        }

        [FieldSetting(true, false, "", "", false)]
        public KimlikTuru KimlikBelgesiTuru
        {
            get
            {
                return this.kimlikBelgesiTuru;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("KimlikBelgesiTuru", value, false);
            }
        }

        [FieldSetting(true, false, "", JoinType.LeftJoin, "", false, false)]
        public Ulke Uyrugu
        {
            get
            {
                if (this.uyrugu == null)
                {
                    // Reads the nationality country from uyrugu_ID once and caches it.
                    this.uyrugu = (Ulke)Core.Model.Utility.Service.ReadEntity<Ulke>(this.uyrugu_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession);
                }
                return this.uyrugu;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("Uyrugu", value, true);
            }
        }

        [FieldSetting(true, false, "", JoinType.LeftJoin, "", false, false)]
        public Hasta Hasta
        {
            get
            {
                if (this.hasta == null)
                {
                    this.hasta = (Hasta)Core.Model.Utility.Service.ReadEntity<Hasta>(this.hasta_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession);
                }
                return this.hasta;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("Hasta", value, true);
            }
        }
    }

    /// <summary>
    /// Price list header bound to HIZMET_FIYAT_LISTESI. Its lines are HizmetFiyatListesiSatiri
    /// records, and its insert time and user are stamped on insert.
    /// </summary>
    [ClassSetting(false, "HIZMET_FIYAT_LISTESI", true, true)]
    public class HizmetFiyatListesi : EntityCustom
    {
        public long iD;
        public string adi;
        public string tipi;
        public DateTime insTime;
        public string insUser;
        public EntityList<HizmetFiyatListesiSatiri> satirlar;

        [FieldSetting(true, true, "", "ID", true)]
        public long ID
        {
            get
            {
                return this.iD;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("ID", value, false);
            }
        }

        [FieldSetting(true, false, "Siyat Listesi Adını Boş Geçemezsiniz", "ADI", false)]
        public string Adi
        {
            get
            {
                return this.adi;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("Adi", value, false);
            }
        }

        [FieldSetting(true, true, "Tipini Boş Geçemezsiniz", "TIP", false)]
        public string Tipi
        {
            get
            {
                return this.tipi;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("Tipi", value, false);
            }
        }

        [FieldSetting(true, true, "Ekleme Tarihini Boş Geçemezsiniz", "INSERT_TIME", false)]
        public DateTime InsTime
        {
            get
            {
                return this.insTime;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("InsTime", value, false);
            }
        }

        [FieldSetting(true, true, "Ekleyen Kullanıcıyı Boş Geçemezsiniz", "INSERT_USER", false)]
        public string InsUser
        {
            get
            {
                return this.insUser;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("InsUser", value, false);
            }
        }

        [FieldSetting(true, false)]
        public EntityList<HizmetFiyatListesiSatiri> Satirlar
        {
            get
            {
                if (this.satirlar == null)
                {
                    // The name FiyatListesi matches HizmetFiyatListesiSatiri.FiyatListesi, the
                    // property through which each line points to its list.
                    this.satirlar = new EntityList<HizmetFiyatListesiSatiri>("FiyatListesi", this);
                    this.satirlar.Oku(false);
                }
                return this.satirlar;
            }
        }

        /// <summary>
        /// After base.InsertBefore, InsTime takes Core.Model.Service.CurrentDateTime and InsUser
        /// takes the active user's UserName, replacing anything set earlier. This class does not
        /// override UpdateBefore, so later saves do not restamp these.
        /// </summary>
        public override void InsertBefore()
        {
            base.InsertBefore();
            this.InsTime = Core.Model.Service.CurrentDateTime;
            // AktifKullanici is dereferenced directly; if it is null, this line throws
            // NullReferenceException and the insert stops.
            this.InsUser = Core.Model.Utility.Service.AktifKullanici.UserName;
        }
    }

    /// <summary>
    /// One priced line of a HizmetFiyatListesi, bound to HIZMET_FIYAT_LISTESI_ITEM, with insert and
    /// update audit columns.
    /// </summary>
    [ClassSetting(false, "HIZMET_FIYAT_LISTESI_ITEM", true, true)]
    public class HizmetFiyatListesiSatiri : EntityCustom
    {
        public long iD;
        public string kodu;
        public string adi;
        /// <summary>
        /// Owning list. Its FieldSetting uses JoinType.InnerJoin, while every other reference in
        /// this file uses LeftJoin.
        /// </summary>
        public HizmetFiyatListesi fiyatListesi;
        public long fiyatListesi_ID;
        public int puan;
        /// <summary>
        /// Two separate decimal prices, bound to FIYAT_AYK and FIYAT_YATAN; this class sets neither
        /// one itself.
        /// </summary>
        public decimal aykFiyat;
        public decimal yatFiyat;
        public Servis servisi;
        public long servisi_ID;
        public Hizmet hizmet;
        public long hizmet_ID;
        /// <summary>
        /// Audit fields: the Ins values are written only by InsertBefore and the Upd values only by
        /// UpdateBefore, each group including a machine name from Environment.MachineName.
        /// </summary>
        public DateTime insTime;
        public string insUser;
        public DateTime updTime;
        public string updUser;
        public string insPc;
        public string updPc;

        [FieldSetting(true, true, "", "ID", true)]
        public long ID
        {
            get
            {
                return this.iD;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("ID", value, false);
            }
        }

        [FieldSetting(true, true, "", "KODU", false)]
        public string Kodu
        {
            get
            {
                return this.kodu;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("Kodu", value, false);
            }
        }

        [FieldSetting(true, true, "Adını Boş Geçemezsiniz", "ADI", false)]
        public string Adi
        {
            get
            {
                return this.adi;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("Adi", value, false);
            }
        }

        [FieldSetting(true, true, "Fiyat Listesi", JoinType.InnerJoin, "FIYAT_LISTE_ID", true, false)]
        public HizmetFiyatListesi FiyatListesi
        {
            get
            {
                if (this.fiyatListesi == null)
                {
                    // Reads the owning list by fiyatListesi_ID on first access and caches it.
                    this.fiyatListesi = (HizmetFiyatListesi)Core.Model.Utility.Service.ReadEntity<HizmetFiyatListesi>(this.fiyatListesi_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession);
                }
                return this.fiyatListesi;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("FiyatListesi", value, true);
            }
        }

        /// <summary>
        /// The attribute message says Puan must be at least 1, and SetDefaultValues starts new
        /// lines at 1 to meet it.
        /// </summary>
        [FieldSetting(true, false, "Puan en Az 1 Olmalı", "PUAN", false)]
        public int Puan
        {
            get
            {
                return this.puan;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("Puan", value, false);
            }
        }

        [FieldSetting(true, true, "", "FIYAT_AYK", false)]
        public decimal AykFiyat
        {
            get
            {
                return this.aykFiyat;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("AykFiyat", value, false);
            }
        }

        [FieldSetting(true, true, "", "FIYAT_YATAN", false)]
        public decimal YatFiyat
        {
            get
            {
                return this.yatFiyat;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("YatFiyat", value, false);
            }
        }

        [FieldSetting(true, true, "", JoinType.LeftJoin, "SERVIS_ID", true, false)]
        public Servis Servisi
        {
            get
            {
                if (this.servisi == null)
                {
                    // Reads the Servis by servisi_ID once and keeps it.
                    this.servisi = (Servis)Core.Model.Utility.Service.ReadEntity<Servis>(this.servisi_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession);
                }
                return this.servisi;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("Servisi", value, true);
            }
        }

        [FieldSetting(true, false, "", JoinType.LeftJoin, "HIZMET_ID", false, false)]
        public Hizmet Hizmet
        {
            get
            {
                if (this.hizmet == null)
                {
                    // Reads the Hizmet by hizmet_ID on first access, as in HastaKabulSekli, but
                    // bound here to HIZMET_ID.
                    this.hizmet = (Hizmet)Core.Model.Utility.Service.ReadEntity<Hizmet>(this.hizmet_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession);
                }
                return this.hizmet;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("Hizmet", value, true);
            }
        }

        [FieldSetting(true, true, "", "INSERT_TIME", false)]
        public DateTime InsTime
        {
            get
            {
                return this.insTime;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("InsTime", value, false);
            }
        }

        [FieldSetting(true, true, "", "INSERT_USER", false)]
        public string InsUser
        {
            get
            {
                return this.insUser;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("InsUser", value, false);
            }
        }

        [FieldSetting(true, true, "", "UPDATE_TIME", false)]
        public DateTime UpdTime
        {
            get
            {
                return this.updTime;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("UpdTime", value, false);
            }
        }

        [FieldSetting(true, true, "", "UPDATE_USER", false)]
        public string UpdUser
        {
            get
            {
                return this.updUser;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("UpdUser", value, false);
            }
        }

        [FieldSetting(true, true, "", "INSERT_PC", false)]
        public string InsPc
        {
            get
            {
                return this.insPc;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("InsPc", value, false);
            }
        }

        [FieldSetting(true, true, "", "UPDATE_PC", false)]
        public string UpdPc
        {
            get
            {
                return this.updPc;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("UpdPc", value, false);
            }
        }

        /// <summary>
        /// Only Puan gets a default; the prices keep the decimal default of 0 unless
        /// base.SetDefaultValues sets them.
        /// </summary>
        public override void SetDefaultValues()
        {
            base.SetDefaultValues();
            this.Puan = 1;
        }

        /// <summary>
        /// After base.InsertBefore, stamps the creation time from CurrentDateTime, the active
        /// user's name, and the name of the machine running this process.
        /// </summary>
        public override void InsertBefore()
        {
            base.InsertBefore();
            this.InsTime = Core.Model.Service.CurrentDateTime;
            this.InsUser = Core.Model.Utility.Service.AktifKullanici.UserName;
            this.InsPc = System.Environment.MachineName;
        }

        /// <summary>
        /// Sets the matching Upd values on each update and leaves the Ins values alone, so an
        /// update keeps the original creator, time and machine.
        /// </summary>
        public override void UpdateBefore()
        {
            base.UpdateBefore();
            // Same time source as the insert stamps, so insert and update times come from one
            // clock.
            this.UpdTime = Core.Model.Service.CurrentDateTime;
            this.UpdUser = Core.Model.Utility.Service.AktifKullanici.UserName;
            this.UpdPc = System.Environment.MachineName;
        }
    }
}
