/*
 * Models a payment voucher persisted under the name HIZLI_TEDIYE_FISI, and turns it into a
 * MuhasebeFisi with one BorcTutari line and, depending on OdemeTipi, an AlacakTutari line.
 * Property setters never assign the backing fields themselves; they pass the value to
 * Setting().NotifyPropertyChanged. Related entities are read lazily from their stored _ID values.
 * Edits and deletes go through IslemKontrol, which blocks them once the voucher is posted
 * (MuhasebeFlg "E") or its cash closing exists. Muhasebelestir first calls
 * MuhasebelestirmekIcinHazirla, which fills in HesapPlani and checks the accounts, and then builds
 * the voucher and can write it together with this record in one DbSession.
 */
#region using

using System;
using Core.Model;
using Core.Model.Exceptions;



#endregion

namespace NordeZa.Entity.Muhasebe
{
    /// <summary>
    /// Overrides the BaseMuhasebelestirme lifecycle hooks (SetDefaultValues, Insert/Update/Delete
    /// Before/After, Validation) and the posting members Muhasebelestir,
    /// MuhasebelestirmekIcinHazirla and MuhasebelestirmeIptal.
    /// </summary>
    [ClassSetting(false, "HIZLI_TEDIYE_FISI", true, true)]
    public class TediyeFisi : BaseMuhasebelestirme
    {
        #region Alanlar

        /// <summary>
        /// Backing fields for the properties below. The property setters do not write them; they
        /// hand the value to Setting().NotifyPropertyChanged, so assigning a field directly skips
        /// that call and this class's NotifyPropertyChanged override.
        /// </summary>
        public string referansNo;
        public string iptalFlg;
        public string insertUser;
        public string userName;
        public string iptalUser;
        public string siraNo;
        public string aciklama;
        public string seriNo;
        public decimal dovizTutari;
        public decimal visaTutar;
        public decimal nakitTutar;
        public decimal kurTutari;
        /// <summary>
        /// Read by ID and used in the MuhasebeFisi descriptions as the voucher number; its
        /// FieldSetting carries an extra true argument that no other field has.
        /// </summary>
        public long iD;
        public MuhasebeTediyeFisiOdemeTipi odemeTipi;
        public MuhasebeTediyeFisiTipi tediyeFisTipi;
        /// <summary>
        /// Each entity field is paired with a long _ID field; while the entity field is null, its
        /// property getter loads the entity from that ID.
        /// </summary>
        public VezneKasa vezneKasa;
        /// <summary>
        /// Key used by the VezneKasa getter while vezneKasa is still null.
        /// </summary>
        public long vezneKasa_ID;
        public HesapPlani hesapPlani;
        public long hesapPlani_ID;
        public CariHesap anlasmaliKurum;
        public long anlasmaliKurum_ID;
        public SaticiFirma cariHesap;
        public long cariHesap_ID;
        public TediyeTipi tediyeTipi;
        public long tediyeTipi_ID;
        public Banka banka;
        public long banka_ID;
        public VezneKasaKapama vezneKasaKapama;
        public long vezneKasaKapama_ID;
        public Banka cariBanka;
        public long cariBanka_ID;
        public DovizTipi paraTipi;
        public long paraTipi_ID;
        public Personel personel;
        public long personel_ID;

        /// <summary>
        /// DateTime fields default to DateTime.MinValue; Validation treats that value of VadeTarihi
        /// as not filled in.
        /// </summary>
        public DateTime tarih;
        public DateTime iptalTarihi;
        public DateTime vadeTarihi;
        public DateTime insertTime;
        public DateTime cekOdemeTarihi;
        /// <summary>
        /// Chooses between Personel.AvansHesapPlani and Personel.HesapPlani when
        /// MuhasebelestirmekIcinHazirla picks the account for a Personel voucher.
        /// </summary>
        public bool avans;
        #endregion

        #region Prop

        /// <summary>
        /// Every simple property follows this shape: the getter returns the field, and the setter
        /// passes the property name and value to Setting().NotifyPropertyChanged.
        /// </summary>
        [FieldSetting(true, true, "", "REFERANS_NO")]
        public string ReferansNo
        {
            get { return referansNo; }
            set { Setting().NotifyPropertyChanged("ReferansNo", value); }
        }


        /// <summary>
        /// Compared against "E" and "H": SetDefaultValues sets "H", and UpdateBefore stamps the
        /// cancellation data when it changes to "E".
        /// </summary>
        [FieldSetting(true, false, "İptal Durumunu Boş Geçemezsiniz", "IPTAL_FLG")]
        public string IptalFlg
        {
            get { return iptalFlg; }
            set { Setting().NotifyPropertyChanged("IptalFlg", value); }
        }


        [FieldSetting(true, false, "Ekleyen Kullanıcı yı Boş Geçemezsiniz", "INSERT_USER")]
        public string InsertUser
        {
            get { return insertUser; }
            set { Setting().NotifyPropertyChanged("InsertUser", value); }
        }


        [FieldSetting(true, false, "Fiş Kullanıcısı nı Boş Geçemezsiniz", "USERNAME")]
        public string UserName
        {
            get { return userName; }
            set { Setting().NotifyPropertyChanged("UserName", value); }
        }


        [FieldSetting(true, true, "", "IPTAL_USER")]
        public string IptalUser
        {
            get { return iptalUser; }
            set { Setting().NotifyPropertyChanged("IptalUser", value); }
        }


        [FieldSetting(true, true, "Sıra Numarasını Boş Geçemezsiniz", "SIRA_NO")]
        public string SiraNo
        {
            get { return siraNo; }
            set { Setting().NotifyPropertyChanged("SiraNo", value); }
        }


        [FieldSetting(true, true, "Açıklamayı Boş Geçemezsiniz", "ACIKLAMA")]
        public string Aciklama
        {
            get { return aciklama; }
            set { Setting().NotifyPropertyChanged("Aciklama", value); }
        }


        [FieldSetting(true, true, "Seri Numarasını Boş Geçemezsiniz", "SERI_NO")]
        public string SeriNo
        {
            get { return seriNo; }
            set { Setting().NotifyPropertyChanged("SeriNo", value); }
        }


        [FieldSetting(true, true, "", "DOVIZ_TUTARI")]
        public decimal DovizTutari
        {
            get { return dovizTutari; }
            set { Setting().NotifyPropertyChanged("DovizTutari", value); }
        }


        [FieldSetting(true, true, "", "VISA_TUTAR")]
        public decimal VisaTutar
        {
            get { return visaTutar; }
            set { Setting().NotifyPropertyChanged("VisaTutar", value); }
        }


        /// <summary>
        /// Tutar uses this value whenever it is above zero, so it takes priority over VisaTutar.
        /// </summary>
        [FieldSetting(true, false, "Tutarı Boş Geçemezsiniz", "NAKIT_TUTAR")]
        public decimal NakitTutar
        {
            get { return nakitTutar; }
            set { Setting().NotifyPropertyChanged("NakitTutar", value); }
        }


        /// <summary>
        /// KurTutari, DovizTutari and ParaTipi are checked together in Validation once any one of
        /// them is set.
        /// </summary>
        [FieldSetting(true, true, "", "KUR_TUTARI")]
        public decimal KurTutari
        {
            get { return kurTutari; }
            set { Setting().NotifyPropertyChanged("KurTutari", value); }
        }


        [FieldSetting(true, true, "", "ID", true)]
        public long ID
        {
            get { return iD; }
            set { Setting().NotifyPropertyChanged("ID", value); }
        }


        [FieldSetting(true, false, "İşlem Tipini boş Geçemezsiniz", "ISLEM_TIPI")]
        public MuhasebeTediyeFisiOdemeTipi OdemeTipi
        {
            get { return odemeTipi; }
            set { Setting().NotifyPropertyChanged("OdemeTipi", value); }
        }


        [FieldSetting(true, false, "Tediye Tipini Boş Geçemezsiniz", "TIP")]
        public MuhasebeTediyeFisiTipi TediyeFisTipi
        {
            get { return tediyeFisTipi; }
            set { Setting().NotifyPropertyChanged("TediyeFisTipi", value); }
        }


        /// <summary>
        /// Lazy reference: while vezneKasa is null, the getter reads a VezneKasa by vezneKasa_ID
        /// using Setting().tanimlamaModundaOkundu and the current session, then keeps it in the
        /// field. The setter passes an extra true to NotifyPropertyChanged, as every entity-valued
        /// property here does.
        /// </summary>
        [FieldSetting(true, false, "Vezneyi Boş Geçemezsiniz", JoinType.LeftJoin, "KASA_ID", true, false)]
        public VezneKasa VezneKasa
        {
            get
            {
                if (vezneKasa == null)
                    vezneKasa = Core.Model.Utility.Service.ReadEntity<VezneKasa>(vezneKasa_ID,
                                                                                 Setting().
                                                                                     tanimlamaModundaOkundu, false,
                                                                                 Setting().CurrentSession);
                return vezneKasa;
            }
            set { Setting().NotifyPropertyChanged("VezneKasa", value, true); }
        }


        /// <summary>
        /// Filled in by MuhasebelestirmekIcinHazirla from the transfer, firm, contracted
        /// institution or personnel account. It is used directly for the BorcTutari line when
        /// TediyeFisTipi is Personel or any type not handled explicitly.
        /// </summary>
        [FieldSetting(true, true, "", JoinType.LeftJoin, "HESAP_PLANI_ID", true, false)]
        public HesapPlani HesapPlani
        {
            get
            {
                if (hesapPlani == null)
                    hesapPlani = Core.Model.Utility.Service.ReadEntity<HesapPlani>(hesapPlani_ID,
                                                                                   Setting().
                                                                                       tanimlamaModundaOkundu, false,
                                                                                   Setting().CurrentSession);
                return hesapPlani;
            }
            set { Setting().NotifyPropertyChanged("HesapPlani", value, true); }
        }


        /// <summary>
        /// Supplies the BorcTutari account when TediyeFisTipi is AnlaşmalıKurum.
        /// </summary>
        [FieldSetting(true, true, "", JoinType.LeftJoin, "CARI_KURUM_ID", true, false)]
        public CariHesap AnlasmaliKurum
        {
            get
            {
                if (anlasmaliKurum == null)
                    anlasmaliKurum = Core.Model.Utility.Service.ReadEntity<CariHesap>(anlasmaliKurum_ID,
                                                                                      Setting().
                                                                                          tanimlamaModundaOkundu, false,
                                                                                      Setting().CurrentSession);
                return anlasmaliKurum;
            }
            set { Setting().NotifyPropertyChanged("AnlasmaliKurum", value, true); }
        }


        /// <summary>
        /// Typed as SaticiFirma despite its name; supplies the BorcTutari account and Bilgi text
        /// when TediyeFisTipi is Firma.
        /// </summary>
        [FieldSetting(true, true, "", JoinType.LeftJoin, "CARI_HESAP_ID", true, false)]
        public SaticiFirma CariHesap
        {
            get
            {
                if (cariHesap == null)
                    cariHesap = Core.Model.Utility.Service.ReadEntity<SaticiFirma>(cariHesap_ID,
                                                                                   Setting().
                                                                                       tanimlamaModundaOkundu, false,
                                                                                   Setting().CurrentSession);
                return cariHesap;
            }
            set { Setting().NotifyPropertyChanged("CariHesap", value, true); }
        }


        /// <summary>
        /// Read in MuhasebelestirmekIcinHazirla for KasaTransferTipi and TutarTipi.
        /// </summary>
        [FieldSetting(true, true, "Tediye Tipini Boş Geçemezsiniz", JoinType.LeftJoin, "TEDIYE_TIPI_ID", true, false)]
        public TediyeTipi TediyeTipi
        {
            get
            {
                if (tediyeTipi == null)
                    tediyeTipi = Core.Model.Utility.Service.ReadEntity<TediyeTipi>(tediyeTipi_ID,
                                                                                    Setting().
                                                                                        tanimlamaModundaOkundu, false,
                                                                                    Setting().CurrentSession);
                return tediyeTipi;
            }
            set { Setting().NotifyPropertyChanged("TediyeTipi", value, true); }
        }


        /// <summary>
        /// The bank the payment goes out from: credited for Havale (HesapPlani) and Firma_Çeki
        /// (VerilenCekHesapPlani).
        /// </summary>
        [FieldSetting(true, true, "", JoinType.LeftJoin, "BANKA_ID", true, false)]
        public Banka Banka
        {
            get
            {
                if (banka == null)
                    banka = Core.Model.Utility.Service.ReadEntity<Banka>(banka_ID, Setting().tanimlamaModundaOkundu,
                                                                         false, Setting().CurrentSession);
                return banka;
            }
            set { Setting().NotifyPropertyChanged("Banka", value, true); }
        }


        /// <summary>
        /// Once this closing entity is non-null, IslemKontrol rejects changes to VezneKasa, Tarih,
        /// NakitTutar and VisaTutar.
        /// </summary>
        [FieldSetting(true, true, "", JoinType.LeftJoin, "KASA_KAPAMA_ID", true, false)]
        public VezneKasaKapama VezneKasaKapama
        {
            get
            {
                if (vezneKasaKapama == null)
                    vezneKasaKapama = Core.Model.Utility.Service.ReadEntity<VezneKasaKapama>(vezneKasaKapama_ID,
                                                                                              Setting().
                                                                                                  tanimlamaModundaOkundu, false,
                                                                                              Setting().CurrentSession);
                return vezneKasaKapama;
            }
            set { Setting().NotifyPropertyChanged("VezneKasaKapama", value, true); }
        }


        /// <summary>
        /// Counterparty bank for Banka-type vouchers; Validation requires it to differ from Banka.
        /// </summary>
        [FieldSetting(true, true, "", JoinType.LeftJoin, "CARI_BANKA_ID", true, false)]
        public Banka CariBanka
        {
            get
            {
                if (cariBanka == null)
                    cariBanka = Core.Model.Utility.Service.ReadEntity<Banka>(cariBanka_ID,
                                                                             Setting().tanimlamaModundaOkundu, false,
                                                                             Setting().CurrentSession);
                return cariBanka;
            }
            set { Setting().NotifyPropertyChanged("CariBanka", value, true); }
        }


        /// <summary>
        /// Compared by IdValue with the cash register's ParaTipi in Validation, so it must match
        /// the register even for local-currency payments.
        /// </summary>
        [FieldSetting(true, true, "", JoinType.LeftJoin, "PARA_TIPI_ID", true, false)]
        public DovizTipi ParaTipi
        {
            get
            {
                if (paraTipi == null)
                    paraTipi = Core.Model.Utility.Service.ReadEntity<DovizTipi>(paraTipi_ID,
                                                                                Setting().tanimlamaModundaOkundu, false,
                                                                                Setting().CurrentSession);
                return paraTipi;
            }
            set { Setting().NotifyPropertyChanged("ParaTipi", value, true); }
        }


        /// <summary>
        /// Loaded by personel_ID; Bilgi uses its TamAdi, and MuhasebelestirmekIcinHazirla uses its
        /// HesapPlani or AvansHesapPlani.
        /// </summary>
        [FieldSetting(true, true, "", JoinType.LeftJoin, "PERSONEL_ID", true, false)]
        public Personel Personel
        {
            get
            {
                if (personel == null)
                    personel = Core.Model.Utility.Service.ReadEntity<Personel>(personel_ID,
                                                                               Setting().tanimlamaModundaOkundu, false,
                                                                               Setting().CurrentSession);
                return personel;
            }
            set { Setting().NotifyPropertyChanged("Personel", value, true); }
        }


        [FieldSetting(true, false, "Tarihi Boş Geçemezsiniz", "TARIH")]
        public DateTime Tarih
        {
            get { return tarih; }
            set { Setting().NotifyPropertyChanged("Tarih", value); }
        }


        [FieldSetting(true, true, "", "IPTAL_TARIHI")]
        public DateTime IptalTarihi
        {
            get { return iptalTarihi; }
            set { Setting().NotifyPropertyChanged("IptalTarihi", value); }
        }


        [FieldSetting(true, true, "Vade Tarihini Boş Geçemezsiniz", "VADE_TARIHI")]
        public DateTime VadeTarihi
        {
            get { return vadeTarihi; }
            set { Setting().NotifyPropertyChanged("VadeTarihi", value); }
        }


        [FieldSetting(true, false, "Ekleme Tarihini Boş Geçemezsiniz", "INSERT_TIME")]
        public DateTime InsertTime
        {
            get { return insertTime; }
            set { Setting().NotifyPropertyChanged("InsertTime", value); }
        }


        [FieldSetting(true, true, "", "CEK_ODEME_TARIHI")]
        public DateTime CekOdemeTarihi
        {
            get { return cekOdemeTarihi; }
            set { Setting().NotifyPropertyChanged("CekOdemeTarihi", value); }
        }


        [FieldSetting(true, true, "", "AVANS")]
        public bool Avans
        {
            get { return avans; }
            set { Setting().NotifyPropertyChanged("Avans", value); }
        }

        private string genelAciklama;
        /// <summary>
        /// Rebuilt on every read: the OdemeTipi name, then a cash-register or bank short text, then
        /// " =&gt; ", Bilgi and Aciklama.
        /// </summary>
        public string GenelAciklama
        {
            get
            {
                // Example: Nakit with register text "K1", a Firma named "X" and Aciklama "a"
                // yields "Nakit K1 => X a".
                genelAciklama = OdemeTipi + " ";
                // Müşteri_Çeki and any other OdemeTipi not listed fall through and add no source
                // text, the same as Firma_Senedi.
                switch (OdemeTipi)
                {
                    case MuhasebeTediyeFisiOdemeTipi.Nakit:
                        genelAciklama += VezneKasa.KisaAciklama;
                        break;
                    case MuhasebeTediyeFisiOdemeTipi.Firma_Çeki:
                    case MuhasebeTediyeFisiOdemeTipi.Havale:
                        genelAciklama += Banka.KisaAciklama;
                        break;
                    case MuhasebeTediyeFisiOdemeTipi.Firma_Senedi:
                        break;
                }
                genelAciklama += " => " + Bilgi + " " + Aciklama;
                return genelAciklama;
            }
        }

        /// <summary>
        /// Returns an empty string when the edit may go ahead; otherwise returns one or more "*
        /// ...\n" reasons, which callers append to and throw.
        /// </summary>
        private string IslemKontrol()
        {
            // A record whose IsNull is true is never blocked.
            if (IsNull)
                return "";

            // Lets MuhasebeFlg change while MuhasebelesmeBasladi is true, which Muhasebelestir
            // sets around its own update; this returns before the posted check below.
            if (Setting().Degistimi("MuhasebeFlg") && MuhasebelesmeBasladi)
            {
                //Muhasebeyle alakalı değer değiştiriyor.
                return "";
            }

            string ret = "";
            // A posted voucher blocks every change, not only changes to particular fields.
            if (MuhasebeFlg == "E")
            {
                ret = "* Muhasebeleşmiş.\n";
            }

            // The cash-closing rule only applies when one of these four fields is among the
            // changes; other edits pass this step.
            if (Setting().Degistimi("VezneKasa") ||
                Setting().Degistimi("Tarih") ||
                Setting().Degistimi("NakitTutar") ||
                Setting().Degistimi("VisaTutar")
               )
            {
                // Both reasons can be returned together, for example "* Muhasebeleşmiş.\n* Bağlı
                // Olduğu Kasa Kapatılmış.\n".
                if (!VezneKasaKapama.IsNull)
                {
                    ret += "* Bağlı Olduğu Kasa Kapatılmış.\n";
                }
            }
            return ret;
        }
      
        /// <summary>
        /// Runs IslemKontrol before the base notification, so a blocked change throws and
        /// base.NotifyPropertyChanged never runs for it.
        /// </summary>
        public override void NotifyPropertyChanged(string propertyName)
        {
            string durum = IslemKontrol();
            if (!string.IsNullOrEmpty(durum))
            {
                // The update-cancelled line is added after the collected reasons before they are
                // thrown as a NullException.
                durum += "\n * Yukarıdaki Sebeplerden Dolayı Güncelleme İşleminiz İptal Edilmiştir.";
                throw new NullException(durum, this);
            }

            base.NotifyPropertyChanged(propertyName);
        }

        /// <summary>
        /// Reading this triggers the lazy Banka load.
        /// </summary>
        public string BankaAdi
        {
            get { return Banka.Adi; }
        }


        /// <summary>
        /// The same guard as NotifyPropertyChanged, with a delete-cancelled line; base.DeleteBefore
        /// only runs when IslemKontrol returns empty.
        /// </summary>
        public override void DeleteBefore()
        {
            string durum = IslemKontrol();
            if (!string.IsNullOrEmpty(durum))
            {
                durum += "\n * Yukarıdaki Sebeplerden Dolayı Silme İşleminiz İptal Edilmiştir.";
                throw new NullException(durum, this);
            }
            base.DeleteBefore();
        }
        /// <summary>
        /// Set to true by DeleteAfter for Personel-type vouchers.
        /// </summary>
        public bool siliniyor;

        /// <summary>
        /// The flag is set only after base.DeleteAfter has returned, and only when TediyeFisTipi is
        /// Personel.
        /// </summary>
        public override void DeleteAfter()
        {
            base.DeleteAfter();
            if (TediyeFisTipi == MuhasebeTediyeFisiTipi.Personel)
                siliniyor = true;
        }
        /// <summary>
        /// Runs the base checks first and throws a NullException at the first rule this voucher
        /// breaks; the order below decides which message the user sees.
        /// </summary>
        public override void Validation()
        {
            base.Validation();
            // Each TediyeFisTipi requires the related entity that later supplies its BorcTutari
            // account or Bilgi text; AnlaşmalıKurum has no check here.
            switch (TediyeFisTipi)
            {
                case MuhasebeTediyeFisiTipi.Firma:
                    if (CariHesap.IsNull)
                        throw new NullException("Firma'yı Boş Geçemezsiniz.", this);
                    break;
                case MuhasebeTediyeFisiTipi.Personel:
                    if (Personel.IsNull)
                        throw new NullException("Personel'i Boş Geçemezsiniz.", this);

                    break;
                case MuhasebeTediyeFisiTipi.Diğer:
                    if (HesapPlani.IsNull)
                        throw new NullException("Hesap Planı'nı Boş Geçemezsiniz.", this);

                    break;
                case MuhasebeTediyeFisiTipi.Banka:
                    if (CariBanka.IsNull)
                        throw new NullException("Cari Hesap İçin Kullanılacak Bankayı Boş Geçemezsiniz.", this);
                    // A Banka-type voucher may not pay from a bank into the same bank record.
                    if (!Banka.IsNull && Banka.Setting().Esit(CariBanka))
                        throw new NullException("Aynı Hesaplar Arası İşlem Yapamazsınız.", this);
                    break;
            }

            // Setting any one of ParaTipi, KurTutari or DovizTutari makes all three mandatory.
            if (!ParaTipi.IsNull || KurTutari > 0 || DovizTutari > 0)
            {
                if (ParaTipi.IsNull)
                    throw new NullException("Döviz İşlemlerinde Para Tipini Boş Geçemezsiniz.", this);

                if (KurTutari <= 0)
                    throw new NullException("Kur Tutarını Belirtmelisiniz.", this);

                if (DovizTutari <= 0)
                    throw new NullException("Doviz Tutarını Belirtmelisiniz.", this);

                // The rounded product must equal Tutar; for example Kur 30.5 × Doviz 100 =
                // 3050.00, so NakitTutar (or VisaTutar when cash is zero) must be 3050.00.
                if (Service.Yuvarla((KurTutari * DovizTutari), 2) != Tutar)
                    throw new NullException("Kur Tutarı * Doviz Tutarı TL karşılığına Eşit Değil.\nKur Değerleri Tutarsız.", this);

            }

            // When a bank has its own currency, the voucher's ParaTipi must be equal to it.
            if (!Banka.DovizTipi.IsNull)
            {
                if (!Banka.DovizTipi.Setting().Esit(ParaTipi))
                    throw new NullException("Banka Hesabınızın Para Tipi ile İşlem Yaptığınız Fiş'in Para Tipi Uyumsuzdur!", this);
            }
            if (!CariBanka.DovizTipi.IsNull)
            {
                if (!CariBanka.DovizTipi.Setting().Esit(ParaTipi))
                    throw new NullException("Cari Banka Hesabınızın Para Tipi ile İşlem Yaptığınız Fiş'in Para Tipi Uyumsuzdur!", this);
            }
            // Only compared when both banks and both of their currencies are present.
            if (!CariBanka.IsNull && !Banka.IsNull && !CariBanka.DovizTipi.IsNull && !Banka.DovizTipi.IsNull)
            {
                if (!Banka.DovizTipi.Setting().Esit(CariBanka.DovizTipi))
                    throw new NullException("Bankaların Para Tipleri Uyuşmuyor!", this);
            }

            // Both check types require a bank and a VadeTarihi other than DateTime.MinValue;
            // Havale only requires the bank.
            switch (OdemeTipi)
            {
                case MuhasebeTediyeFisiOdemeTipi.Müşteri_Çeki:
                case MuhasebeTediyeFisiOdemeTipi.Firma_Çeki:
                    if (Banka.IsNull)
                        throw new NullException("Banka'yı Boş Geçemezsiniz.", this);

                    if (VadeTarihi == DateTime.MinValue)
                        throw new NullException("Vade Tarihini Boş Geçemezsiniz.", this);
                    break;

                case MuhasebeTediyeFisiOdemeTipi.Havale:
                    if (Banka.IsNull)
                        throw new NullException("Banka'yı Boş Geçemezsiniz.", this);
                    break;
            }


            // Only a leaf account may be posted; a HesapPlani with sub-accounts is rejected by
            // name.
            if (!HesapPlani.IsNull && HesapPlani.AltHesabiVarmi())
                throw new NullException(HesapPlani.Adi + " İsimli Hesap Planı'na Ait Alt Hesaplat Mevcuttur.Lütfen Alt Hesap Seçiniz.", this);

            // Diğer vouchers have no counterparty name, so Aciklama is required for them.
            if (TediyeFisTipi == MuhasebeTediyeFisiTipi.Diğer && string.IsNullOrEmpty(Aciklama))
                throw new NullException("Diğer Ödemeler İçin Lütfen Açıklama Belirtiniz.", this);

            // Compared by IdValue, so a voucher with no ParaTipi still has to match the register's
            // currency value.
            if (ParaTipi.IdValue != VezneKasa.ParaTipi.IdValue)
            {
                throw new NullException("İşlem Yapmaya Çalıştığınız Para Tipi Kasanızın Para Tipi Uyuşmuyor!", this);
            }
        }

        /// <summary>
        /// Derived rather than stored, and used for both the BorcTutari and AlacakTutari lines.
        /// </summary>
        private decimal tutar;
        public decimal Tutar
        {
            get
            {
                // Example: NakitTutar 100 and VisaTutar 250 gives 100; NakitTutar 0 and VisaTutar
                // 250 gives 250. The two amounts are never added together.
                tutar = NakitTutar > 0 ? NakitTutar : VisaTutar;
                return tutar;
            }
        }

        #endregion

        /// <summary>
        /// Defaults for a new voucher: the current time, the active cash register, the active user,
        /// not cancelled, not posted, and Nakit.
        /// </summary>
        public override void SetDefaultValues()
        {
            base.SetDefaultValues();
            Tarih = Service.CurrentDateTime;
            VezneKasa = Bellek.AktifKasa;
            UserName = Core.Model.Utility.Service.AktifKullanici.UserName;
            IptalFlg = "H";
            MuhasebeFlg = "H";
            OdemeTipi = MuhasebeTediyeFisiOdemeTipi.Nakit;
            // Relies on UserName having been set just above; InsertBefore overwrites both of these
            // again when the record is actually inserted.
            InsertUser = UserName;
            InsertTime = Service.CurrentDateTime;
            MuhasebelesmeBasladi = false;
        }

        /// <summary>
        /// Stamps the insert time and user at save time, replacing what SetDefaultValues put there.
        /// </summary>
        public override void InsertBefore()
        {
            InsertTime = Service.CurrentDateTime;
            InsertUser = Core.Model.Utility.Service.AktifKullanici.UserName;
            base.InsertBefore();
        }

        public override void InsertAfter()
        {
            base.InsertAfter();
        }


        /// <summary>
        /// A posted voucher can only be updated while MuhasebelesmeBasladi is true, which
        /// Muhasebelestir sets around its own update.
        /// </summary>
        public override void UpdateBefore()
        {

            if (!MuhasebelesmeBasladi && MuhasebeFlg == "E" )
                throw new NullException("Muhasebeştiği İçin Değiştiremezsiniz", this);

            // Cancellation is recorded by stamping the time and user only when IptalFlg is among
            // the changes and its new value is "E".
            if (Setting().Degistimi("IptalFlg") && IptalFlg == "E")
            {
                IptalTarihi = Service.CurrentDateTime;
                IptalUser = Core.Model.Utility.Service.AktifKullanici.UserName;
            }

            base.UpdateBefore();
        }

 


        /// <summary>
        /// Counterparty name for GenelAciklama, chosen by TediyeFisTipi; AnlaşmalıKurum and any
        /// other type return an empty string.
        /// </summary>
        public string Bilgi
        {
            get
            {
                switch (TediyeFisTipi)
                {
                    case MuhasebeTediyeFisiTipi.Firma:
                        return CariHesap.Adi;
                    case MuhasebeTediyeFisiTipi.Personel:
                        return Personel.TamAdi;
                    case MuhasebeTediyeFisiTipi.Diğer:
                        return HesapPlani.Adi;
                    case MuhasebeTediyeFisiTipi.Banka:
                        return CariBanka.KisaAciklama;
                }
                return "";
            }
        }



        /// <summary>
        /// Builds the accounting voucher in memory, attaches it as MuhasebeFisi, and saves only
        /// when databaseYaz is true. MuhasebelestirmekIcinHazirla runs first and throws if the
        /// voucher is already posted.
        /// </summary>
        public override void Muhasebelestir(bool databaseYaz)
        {
            MuhasebelestirmekIcinHazirla();
            MuhasebeFisi fis = Service.CreateEntity<MuhasebeFisi>(false);
            fis.FisTipi = MuhasebeFisTipi.Tediye;
            fis.Tarih = Tarih;
            fis.MuhasebelestirmeTipi = MuhasebelestirmeTipi.TediyeFişi;
            // The same "Sıra : " + SeriNo + SiraNo text is used for the voucher and its first
            // line; for example SeriNo "A", SiraNo "12", ID 7 gives "Sıra : A12 TediyeNo:7 ...".
            fis.Aciklama = "Sıra : " + SeriNo + SiraNo + " TediyeNo:" + ID + " " + Aciklama;

            //Tediye Kaydı

            MuhasebeFisiSatiri satir;
            // First line: BorcTutari = Tutar on the counterparty's account, picked by
            // TediyeFisTipi.
            satir = Service.CreateEntity<MuhasebeFisiSatiri>(false);
            satir.BorcTutari = Tutar;
            satir.Aciklama = "Sıra : " + SeriNo + SiraNo + " TediyeNo:" + ID + " " + Aciklama;
            if (TediyeFisTipi == MuhasebeTediyeFisiTipi.AnlaşmalıKurum)
            {
                satir.HesapPlani = AnlasmaliKurum.HesapPlani;
            }
            else
            {
                if (TediyeFisTipi == MuhasebeTediyeFisiTipi.Firma)
                {
                    satir.HesapPlani = CariHesap.HesapPlani;
                }
                else if (TediyeFisTipi == MuhasebeTediyeFisiTipi.Banka)
                {
                    satir.HesapPlani = CariBanka.HesapPlani;
                }
                else if (TediyeFisTipi == MuhasebeTediyeFisiTipi.Personel)
                {
                    // Personel and the final else branch both use HesapPlani, which
                    // MuhasebelestirmekIcinHazirla set from the personnel record.
                    satir.HesapPlani = HesapPlani;
                }
                else
                {
                    satir.HesapPlani = HesapPlani;
                }
            }
            fis.Satirlar.Ekle(satir);



            // Nakit, Müşteri_Çeki and any other type not excluded here credit the cash register's
            // account with the same Tutar. Firma_Senedi matches neither this block nor the next,
            // so its voucher gets only the BorcTutari line.
            if (OdemeTipi != MuhasebeTediyeFisiOdemeTipi.Firma_Çeki &&
                OdemeTipi != MuhasebeTediyeFisiOdemeTipi.Firma_Senedi &&
                OdemeTipi != MuhasebeTediyeFisiOdemeTipi.Havale)
            {

                //Nakit Kaydı
                satir = Service.CreateEntity<MuhasebeFisiSatiri>(false);
                satir.AlacakTutari = Tutar;
                satir.Aciklama = VezneKasa.Adi + " İsimli Kasadan Ödeme";
                satir.HesapPlani = VezneKasa.HesapPlani;
                fis.Satirlar.Ekle(satir);
            }

            // Bank-side AlacakTutari line: Firma_Çeki credits the bank's VerilenCekHesapPlani, and
            // Havale credits the bank's HesapPlani.
            if (OdemeTipi == MuhasebeTediyeFisiOdemeTipi.Havale ||
                OdemeTipi == MuhasebeTediyeFisiOdemeTipi.Firma_Çeki)
            {
                satir = Service.CreateEntity<MuhasebeFisiSatiri>(false);
                satir.AlacakTutari = Tutar;
                satir.Aciklama = ID.ToString() + " Numaralı Evrak. " + (Aciklama != null ? Aciklama : "");
                if (OdemeTipi == MuhasebeTediyeFisiOdemeTipi.Firma_Çeki )
                {
                    satir.HesapPlani = Banka.VerilenCekHesapPlani;
                }
                else
                {
                    satir.HesapPlani = Banka.HesapPlani;
                }
                fis.Satirlar.Ekle(satir);
            }

            // MuhasebeFisi is assigned only after DipToplamiAyarla, so the attached voucher
            // already has its totals set.
            fis.DipToplamiAyarla();
            MuhasebeFisi = fis;
            if (databaseYaz)
            {
                try
                {
                    // The voucher and this record are written in one DbSession;
                    // MuhasebelesmeBasladi is true only during this record's update, so
                    // UpdateBefore and IslemKontrol let MuhasebeFlg become "E".
                    using (DbSession session = new DbSession(true, 100))
                    {
                        fis.Setting().Update(session);
                        MuhasebelesmeBasladi = true;
                        MuhasebeFlg = "E";
                        Setting().Update(session);
                        MuhasebelesmeBasladi = false;
                    }
                }
                catch (Exception ex)
                {
                    // On failure, pending changes are rolled back with GeriAl, this record is
                    // marked unposted with no voucher, and the exception is rethrown to the
                    // caller.
                    Setting().GeriAl();
                    MuhasebeFlg = "H";
                    MuhasebeFisi = null;
                    throw ex;
                }
            }
        }

        public override MuhasebeFisi VirtualMuhasebeFisi
        {
            get { return MuhasebeFisi; }
        }

        /// <summary>
        /// Reversing a posting requires the linked MuhasebeFisi to be deleted first; the error
        /// names that voucher's SiraNo.
        /// </summary>
        public override void MuhasebelestirmeIptal()
        {
            if (!MuhasebeFisi.IsNull)
                throw new NullException(MuhasebeFisi.SiraNo + " No'lu Fişi Siliniz.", this);

            // Only a record still flagged "E" is written back; it is saved as "H" in its own
            // session.
            if (MuhasebeFlg == "E")
            {
                MuhasebeFlg = "H";
                using (DbSession session = new DbSession(true, 100))
                {
                    Setting().Update(session);
                }
            }
        }

        /// <summary>
        /// Checks that the voucher can be posted and fills in HesapPlani from the related records.
        /// It saves any pending changes, then checks that every account Muhasebelestir will use
        /// exists.
        /// </summary>
        public override void MuhasebelestirmekIcinHazirla()
        {
            // A voucher counts as already posted if either the flag is "E" or a MuhasebeFisi is
            // attached.
            if (MuhasebeFlg == "E" || !MuhasebeFisi.IsNull)
            {
                throw new NullException(ID + " Numaralı Tediye Fişi Zaten Muhasebeleşmiş.", this);
            }



            // For cash-transfer types, the VezneKasaTransfer whose KaynakTediyeFisi is this
            // voucher supplies the target register's account when HesapPlani is empty or
            // different.
            if (TediyeTipi.KasaTransferTipi == "E")
            {
                Filtre filtre1 = new Filtre("KaynakTediyeFisi", FiltreTipleri.Esit, this);
                VezneKasaTransfer vezneKasaTransfer = Core.Model.Utility.Service.ReadEntity<VezneKasaTransfer>(filtre1);
                if (vezneKasaTransfer != null)
                    if (!vezneKasaTransfer.IsNull)
                        if (HesapPlani.IsNull || !vezneKasaTransfer.HedefKasa.HesapPlani.Setting().Esit(HesapPlani))
                        {
                            HesapPlani = vezneKasaTransfer.HedefKasa.HesapPlani;
                        }

            }


            // The blocks below run after the transfer step; for Firma, AnlaşmalıKurum and Personel
            // they replace HesapPlani with the counterparty's account whenever that account exists
            // and differs.
            if (TediyeFisTipi == MuhasebeTediyeFisiTipi.Firma)
            {
                if (HesapPlani.IsNull || (!CariHesap.HesapPlani.IsNull && !CariHesap.HesapPlani.Setting().Esit(HesapPlani)))
                {
                    if (!CariHesap.HesapPlani.IsNull)
                        HesapPlani = CariHesap.HesapPlani;
                }
            }
            if (TediyeFisTipi == MuhasebeTediyeFisiTipi.AnlaşmalıKurum)
            {

                if (HesapPlani.IsNull || (!AnlasmaliKurum.HesapPlani.IsNull && !AnlasmaliKurum.HesapPlani.Setting().Esit(HesapPlani)))
                {
                    if (!AnlasmaliKurum.HesapPlani.IsNull)
                        HesapPlani = AnlasmaliKurum.HesapPlani;
                }
            }

            if (TediyeFisTipi == MuhasebeTediyeFisiTipi.Personel)
            {
                // Avans chooses which personnel account is compared and copied; an empty personnel
                // account leaves the current HesapPlani unchanged.
                if (HesapPlani.IsNull || ((Avans && !Personel.AvansHesapPlani.IsNull && !Personel.AvansHesapPlani.Setting().Esit(HesapPlani)) ||
                    (!Avans && !Personel.HesapPlani.IsNull && !Personel.HesapPlani.Setting().Esit(HesapPlani))))
                {
                    if (!Avans)
                    {
                        if (!Personel.HesapPlani.IsNull)
                            HesapPlani = Personel.HesapPlani;
                    }
                    else
                    {
                        if (!Personel.AvansHesapPlani.IsNull)
                            HesapPlani = Personel.AvansHesapPlani;
                    }
                }
            }

            // Both check types need the bank's VerilenCekHesapPlani, although Muhasebelestir only
            // uses it for Firma_Çeki.
            if (OdemeTipi == MuhasebeTediyeFisiOdemeTipi.Firma_Çeki || OdemeTipi == MuhasebeTediyeFisiOdemeTipi.Müşteri_Çeki)
            {
                if (Banka.VerilenCekHesapPlani.IsNull)
                {
                    throw new NullException(Banka.Adi + " İsimli Bankanın Verilen Çekler Hesabı Bulunamadı.", this);
                }
            }
            if (OdemeTipi == MuhasebeTediyeFisiOdemeTipi.Havale)
            {
                if (Banka.HesapPlani.IsNull)
                {
                    throw new NullException(Banka.Adi + " İsimli Bankanın Hesap Planı Bulunamadı.", this);
                }
            }

            // Saves the derived HesapPlani before the remaining checks, so it stays stored even
            // when one of the checks below throws.
            if (!IsNull && Setting().ChangeState == ChangeState.Changed)
            {
                using (DbSession session = new DbSession(false, ""))
                {
                    Setting().Update(session);
                }
            }


            // HesapPlani can still be empty here if no rule above supplied it.
            if (HesapPlani.IsNull)
            {
                throw new NullException(ID + " Numaralı Tediye Fişi İçin Hesap Planı Seçilmemiş.", this);

            }

            // TutarTipi is compared after Trim and must be "B" or "A"; this check is skipped when
            // TediyeTipi is empty.
            if (!TediyeTipi.IsNull && TediyeTipi.TutarTipi.Trim() != "B" && TediyeTipi.TutarTipi.Trim() != "A")
            {
                throw new NullException(ID + " Numaralı Tediye Fişi'nin Tediye Tipi'nin Tutar Tipi Belirtilmemiş veya Yanlış Tanımlanmış. Borç için (B) Alacak İçin (A) Tanımlayınız.", this);
            }


            // Checks the account for the credit side: the bank's account for Havale and
            // Firma_Çeki, the cash register's account for every other OdemeTipi.
            if (OdemeTipi == MuhasebeTediyeFisiOdemeTipi.Havale || OdemeTipi == MuhasebeTediyeFisiOdemeTipi.Firma_Çeki)
            {
                if (Banka.HesapPlani.IsNull)
                    throw new NullException(Banka.Adi + " İsimli Banka'ya Ait Hesap Planı Bulunamadı.", this);
            }
            else
            {
                if (VezneKasa.HesapPlani.IsNull)
                {
                    throw new NullException(VezneKasa.Adi + " İsimli Vezne'ye Ait Hesap Planı Bulunamadı.", this);
                }
            }




        }
    }
}
