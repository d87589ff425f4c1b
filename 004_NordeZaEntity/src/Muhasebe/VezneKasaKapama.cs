/*
 * Records one closing of a cash till and drives its accounting. KasayiKapat inserts the closing
 * and, in one session, links to it the active till's payment vouchers, receipts and transfers that
 * have no closing yet; KasayiAc removes those links and deletes the closing.
 * MuhasebelestirmekIcinHazirla groups the linked payments and receipts by account into two lists
 * of map rows, each holding an amount and an "A" (credit) or "B" (debit) type, and sums the totals
 * from them. Muhasebelestir turns each map list into one accounting voucher and sets the flag to
 * "E", and MuhasebelestirmeIptal deletes those vouchers and sets it to "H". The getters read
 * related entities and lists lazily and cache them in the public fields, so later reads return the
 * first loaded object.
 */
using System;
using System.Collections.Generic;

using Core.Model;
using Core.Model.Exceptions;

namespace NordeZa.Entity.Muhasebe
{
    /// <summary>
    /// A till closing stored in VEZNE_KASA_KAPAMA. The base class supplies Setting(), the
    /// MuhasebeToplam totals and the overrides used below.
    /// </summary>
    [ClassSettingAttribute(false, "VEZNE_KASA_KAPAMA", true, true)]
    public class VezneKasaKapama : BaseMuhasebelestirme
    {
        #region Property
        /// <summary>
        /// The setters of the mapped properties below do not write these fields. They hand the
        /// value to Setting().NotifyPropertyChanged, so only the getters read the fields directly.
        /// </summary>
        public long iD;
        public DateTime acilisTarihi;
        public DateTime kapanisTarihi;
        public string muhasebeFlg;
        public string kapatanKullanici;

        /// <summary>
        /// Cached reference. The VezneKasa getter fills it from vezneKasa_ID on the first read
        /// while it is still null.
        /// </summary>
        public VezneKasa vezneKasa;
        public long vezneKasa_ID;

        /// <summary>
        /// Filled on first access by TediyeFisleri and VezneAlindilari. After that the same list
        /// instance is returned and is not reread.
        /// </summary>
        public BaseMuhasebelestirmeList<TediyeFisi> tediyeFisleri;
        public BaseMuhasebelestirmeList<VezneKasaAlindisi> vezneAlindilari;
       
        /// <summary>
        /// Account rows that MuhasebelestirmekIcinHazirla rebuilds and that Muhasebelestir turns
        /// into voucher lines.
        /// </summary>
        public EntityList<VezneTediyeMuhasebeMap> muhasebeTediyeMap;
        public EntityList<VezneTahsilMuhasebeMap> muhasebeTahsilMap;

        /// <summary>
        /// Like vezneKasa, each voucher is cached here and loaded from its _ID field by its
        /// property getter when null.
        /// </summary>
        public MuhasebeFisi muhasebeTediyeFisi;
        public long muhasebeTediyeFisi_ID;
        public MuhasebeFisi muhasebeAlindiFisi;
        public long muhasebeAlindiFisi_ID;
       
        public string insertUser;
        public DateTime insertTime;
        #endregion

        #region Public Properties
        #region Muhasebe Fisine Gidecek Toplamlar

        /// <summary>
        /// Caches for KasayaGirisler and KasadanCikislar. Null means the transfers have not been
        /// read yet.
        /// </summary>
        EntityList<VezneKasaTransfer> kasayaGirisler;
        EntityList<VezneKasaTransfer> kasadanCikislar;
        /// <summary>
        /// Backing fields of the payment-voucher totals near the end of the class.
        /// MuhasebelestirmekIcinHazirla zeroes them and sums them again from the map rows.
        /// </summary>
        decimal muhasebeTediyeToplamBorc;
        decimal muhasebeTediyeToplamAlacak;
        
        decimal muhasebeTediyeToplam;
        #endregion
        #endregion

        #region Override Properties
        [FieldSetting(true, true, "", "ID", true)]
        public long ID
        {
            get { return iD; }
            set { Setting().NotifyPropertyChanged("ID", value, false); }
        }

        [FieldSetting(true, false, "Kasa Açılış Tarihini Boş Geçemezsiniz", "BASLANGIC_TARIHI", false)]
        public DateTime AcilisTarihi
        {
            get { return acilisTarihi; }
            set { Setting().NotifyPropertyChanged("AcilisTarihi", value, false); }
        }
        [FieldSetting(true, false, "Kasa Kapanış Tarihini Boş Geçemezsiniz", "KAPAMA_TARIHI", false)]
        public DateTime KapanisTarihi
        {
            get { return kapanisTarihi; }
            set { Setting().NotifyPropertyChanged("KapanisTarihi", value, false); }
        }
        [FieldSetting(true, false, "Muhasebe Flg ini Boş Geçemezsiniz", "MUHASEBE_FLG", false)]
        public string MuhasebeFlg
        {
            get { return muhasebeFlg; }
            set { Setting().NotifyPropertyChanged("MuhasebeFlg", value, false); }
        }
        [FieldSetting(true, false, "Kasayı kapatan kullanıyı Boş Geçemezsiniz", "KAPAMA_USER", false)]
        public string KapatanKullanici
        {
            get { return kapatanKullanici; }
            set { Setting().NotifyPropertyChanged("KapatanKullanici", value, false); }
        }

        [FieldSetting(true, false, "Kasayı Kapatan Vezneyi Boş Geçemezsiniz", JoinType.InnerJoin, "KASA_ID", false, false)]
        public VezneKasa VezneKasa
        {
            get
            {
                // The till is read once with the current session and the tanimlamaModundaOkundu
                // setting. Callers such as InsertBefore and MuhasebelestirmekIcinHazirla test the
                // result with IsNull.
                if(vezneKasa == null)
                    vezneKasa = Utility.Service.ReadEntity<VezneKasa>(vezneKasa_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);

                return vezneKasa;
            }
            // For entity references like this one, the third argument to NotifyPropertyChanged is
            // true. The plain value properties pass false.
            set { Setting().NotifyPropertyChanged("VezneKasa", value, true); }
        }
        [FieldSetting(true, true)]
        public BaseMuhasebelestirmeList<TediyeFisi> TediyeFisleri
        {
            get
            {
                // The list is created with this closing as its owner and read once. A payment
                // linked after the first read is not seen until a new instance of the closing is
                // loaded.
                if (tediyeFisleri == null)
                {
                    tediyeFisleri = new BaseMuhasebelestirmeList<TediyeFisi>("VezneKasaKapama", this);
                    tediyeFisleri.Oku(true);
                }
                return tediyeFisleri;
            }
        }
        [FieldSetting(true, true)]
        public BaseMuhasebelestirmeList<VezneKasaAlindisi> VezneAlindilari
        {
            get
            {
                if (vezneAlindilari == null)
                {
                    vezneAlindilari = new BaseMuhasebelestirmeList<VezneKasaAlindisi>("VezneKasaKapama", this);
                    vezneAlindilari.Oku(true);
                }
                return vezneAlindilari;
            }
        }
        /// <summary>
        /// Unlike the voucher lists, the map lists are read with Oku(false).
        /// MuhasebelestirmekIcinHazirla clears and refills them in memory.
        /// </summary>
        [FieldSetting(true, false)]
        public EntityList<VezneTediyeMuhasebeMap> MuhasebeTediyeMap
        {
            get
            {
                if (muhasebeTediyeMap == null)
                {
                    muhasebeTediyeMap = new EntityList<VezneTediyeMuhasebeMap>("VezneKasaKapama", this);
                    muhasebeTediyeMap.Oku(false);
                }
                return muhasebeTediyeMap;
            }
        }
        [FieldSetting(true, false)]
        public EntityList<VezneTahsilMuhasebeMap> MuhasebeTahsilMap
        {
            get
            {
                if (muhasebeTahsilMap == null)
                {
                    muhasebeTahsilMap = new EntityList<VezneTahsilMuhasebeMap>("VezneKasaKapama", this);
                    muhasebeTahsilMap.Oku(false);
                }
                return muhasebeTahsilMap;
            }
        }
        [FieldSetting(true, true, "", JoinType.InnerJoin, "MUHASEBE_TEDIYE_FISI", false, false)]
        public MuhasebeFisi MuhasebeTediyeFisi
        {
            get {
                // Loaded from muhasebeTediyeFisi_ID on first access. MuhasebelestirmeIptal and
                // UpdateBefore both rely on this getter to obtain the voucher.
                if (muhasebeTediyeFisi == null)
                    muhasebeTediyeFisi = Utility.Service.ReadEntity<MuhasebeFisi>(muhasebeTediyeFisi_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession); 
                return muhasebeTediyeFisi;
            }
            set
            {
              Setting().NotifyPropertyChanged("MuhasebeTediyeFisi",value, true);  
            }
        }
        [FieldSetting(true, true, "", JoinType.InnerJoin, "MUHASEBE_ALINDI_FISI", false, false)]
        public MuhasebeFisi MuhasebeAlindiFisi
        {
            get
            {
                if (muhasebeAlindiFisi == null)
                    muhasebeAlindiFisi = Utility.Service.ReadEntity<MuhasebeFisi>(muhasebeAlindiFisi_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession); 
                return muhasebeAlindiFisi;
            }
            set
            {
                Setting().NotifyPropertyChanged("MuhasebeAlindiFisi", value, true); 
            }
        }
        [FieldSetting(true, false, "Ekleyen Kullanıcıyı Boş Geçemezsiniz", "INSERT_USER", false)]
        public string InsertUser
        {
            get { return insertUser; }
            set { Setting().NotifyPropertyChanged("InsertUser", value, false); }
        }

        [FieldSetting(true, false, "Eklemey Tarihini Boş Geçemezsiniz", "INSERT_TIME", false)]
        public DateTime InsertTime
        {
            get { return insertTime; }
            set { Setting().NotifyPropertyChanged("InsertTime", value, false); }
        }

        #endregion

        #region Public Methods
        public override void DeleteBefore()
        {
            // This always throws, so a closing cannot be deleted through this entity's delete
            // path.
            throw new NullException("Silme İşlemini Burdan Gerçekleştiremezsiniz.", this);
        }
        /// <summary>
        /// Builds both vouchers from whatever the map lists hold: the rows
        /// MuhasebelestirmekIcinHazirla built, or the rows the getters loaded. It writes to the
        /// database only when databaseYaz is true.
        /// </summary>
        public override void Muhasebelestir(bool databaseYaz)
        {
            #region Tediye Fisi
            // This local hides the field of the same name. The field changes only through the
            // MuhasebeTediyeFisi property at the end of the block. The voucher object is created
            // even when no map rows exist.
            MuhasebeFisi muhasebeTediyeFisi = Service.CreateEntity<MuhasebeFisi>();
            // With no map rows, the voucher stays empty and the property keeps its previous value.
            if (this.MuhasebeTediyeMap.Count > 0)
            {
                muhasebeTediyeFisi.Aciklama = this.VezneKasa.Adi + " İsimli " + this.ID.ToString() + " No'lu Kasa'nın Muhasebe Fişidir.";
                decimal tempAlacakToplam = 0;
                decimal tempBorcToplam = 0;
                foreach (VezneTediyeMuhasebeMap muhasebeMap in this.MuhasebeTediyeMap)
                {
                    MuhasebeFisiSatiri tempSatir = Service.CreateEntity<MuhasebeFisiSatiri>();
                    tempSatir.Aciklama = muhasebeMap.HesapPlani.Adi;
                    // Any TutarTipi other than "A", including "B" or null, goes to the debit side.
                    if (muhasebeMap.TutarTipi == "A")
                    {
                        // Each matching row adds to the running figure, so the voucher header
                        // keeps the sum of the credit rows.
                        // Example: credit rows of 100 and 40 give 140 here.
                        tempAlacakToplam += muhasebeMap.Tutar;
                        tempSatir.AlacakTutari = muhasebeMap.Tutar;
                    }
                    else
                    {
                        tempBorcToplam += muhasebeMap.Tutar;
                        tempSatir.BorcTutari = muhasebeMap.Tutar;
                    }
                    tempSatir.HesapPlani = muhasebeMap.HesapPlani;
                    muhasebeTediyeFisi.Satirlar.Ekle(tempSatir);
                }
                // Header totals are the sums of the two sides. For example, a till credit row of
                // 130 against debit rows of 100 and 30 gives 130 on each side.
                muhasebeTediyeFisi.AlacakTutari = tempAlacakToplam;
                muhasebeTediyeFisi.BorcTutari = tempBorcToplam;
                muhasebeTediyeFisi.FisTipi = MuhasebeFisTipi.Tediye;
                muhasebeTediyeFisi.OtomatikEkleme = true;
                
                // This runs only after every row is added and both header totals are set.
                muhasebeTediyeFisi.DipToplamiAyarla();
                this.MuhasebeTediyeFisi = muhasebeTediyeFisi;
            }
            #endregion
            #region Tahsil Fişi
            {
                // The receipt voucher is built the same way, but it is also tagged with
                // MuhasebelestirmeTipi.Kasa, which the payment voucher does not set.
                MuhasebeFisi muhasebeAlindiFisi = Service.CreateEntity<MuhasebeFisi>();
                {
                    #region Görünmeyen Kelemeler
                    if (this.MuhasebeTahsilMap.Count > 0)
                    {
                        muhasebeAlindiFisi.Aciklama = this.VezneKasa.Adi + " İsimli " + this.ID.ToString() + " No'lu Kasa'nın Muhasebe Fişidir.";
                        muhasebeAlindiFisi.MuhasebelestirmeTipi = MuhasebelestirmeTipi.Kasa;
                        decimal tempAlacakToplam = 0;
                        decimal tempBorcToplam = 0;
                        foreach (VezneTahsilMuhasebeMap muhasebeMap in this.MuhasebeTahsilMap)
                        {
                            MuhasebeFisiSatiri tempSatir = Service.CreateEntity<MuhasebeFisiSatiri>();
                            tempSatir.Aciklama = muhasebeMap.HesapPlani.Adi;
                            if (muhasebeMap.TutarTipi == "A")
                            {
                                // As in the payment voucher, the credit rows' amounts are
                                // summed. The rows added to Satirlar still carry every
                                // amount.
                                tempAlacakToplam += muhasebeMap.Tutar;
                                tempSatir.AlacakTutari = muhasebeMap.Tutar;
                            }
                            else
                            {
                                tempBorcToplam += muhasebeMap.Tutar;
                                tempSatir.BorcTutari = muhasebeMap.Tutar;
                            }
                            tempSatir.HesapPlani = muhasebeMap.HesapPlani;
                            muhasebeAlindiFisi.Satirlar.Ekle(tempSatir);
                        }
                        muhasebeAlindiFisi.AlacakTutari = tempAlacakToplam;
                        muhasebeAlindiFisi.BorcTutari = tempBorcToplam;
                        muhasebeAlindiFisi.FisTipi = MuhasebeFisTipi.Tahsil;
                        muhasebeAlindiFisi.OtomatikEkleme = true;
                        muhasebeAlindiFisi.DipToplamiAyarla();
                        this.MuhasebeAlindiFisi = muhasebeAlindiFisi;
                    }
                    // The flag is set to "E" whether or not either map had rows.
                    this.MuhasebeFlg = "E";
                    #endregion
                    #region Database Yaz
                    // Only with databaseYaz are both local vouchers and this closing updated in
                    // one new session, which commits with the same number it was opened with. A
                    // voucher left empty for lack of map rows is still passed to Update.
                    if (databaseYaz)
                    {
                        DbSession session= new DbSession(true, 11);
                        muhasebeTediyeFisi.Setting().Update(session);
                        muhasebeAlindiFisi.Setting().Update(session);
                        Setting().Update(session);
                        session.Commit(11);
                    }
                    #endregion
                }
            }
            #endregion
        }

        public override void UpdateBefore()
        {
            // Each save of the closing first updates both linked vouchers in the closing's current
            // session. If they are not cached yet, the getters read them by ID.
            MuhasebeTediyeFisi.Setting().Update(Setting().CurrentSession);
            MuhasebeAlindiFisi.Setting().Update(Setting().CurrentSession);
            base.UpdateBefore();
        }
        /// <summary>
        /// Rebuilds both map lists from the linked, uncancelled payments and receipts. Along the
        /// way it corrects payment accounts and saves those corrections. On any exception it
        /// empties the maps and zeroes the totals before rethrowing, so a failed run leaves no
        /// partial mapping.
        /// </summary>
        public override void MuhasebelestirmekIcinHazirla()
        {
            try
            {
                // All six totals start from zero, so a repeated run does not add to older figures.
                this.MuhasebeToplam = 0;
                this.MuhasebeToplamAlacak = 0;
                this.MuhasebeToplamBorc = 0;
                this.MuhasebeTediyeToplam = 0;
                this.MuhasebeTediyeToplamAlacak = 0;
                this.MuhasebeTediyeToplamBorc = 0;
                // The till's own account is needed for the balancing rows at the end, so the
                // method stops here before touching the maps.
                if (this.VezneKasa.HesapPlani.IsNull)
                {
                    throw new NullException(this.VezneKasa.Adi + " İsimli Vezne Hesap Planı İle İlişkilendirilmemiş.", this);
                }

                #region Tediye Fisi Haritalama
                this.MuhasebeTediyeMap.Clear();

                // Payment amounts are grouped by account. The second dictionary keeps the amount
                // type of the first payment seen for each account.
                Dictionary<HesapPlani, decimal> tediyeHesapTutarMap = new Dictionary<HesapPlani, decimal>();
                Dictionary<HesapPlani, string> tediyeHesapTutarTipiMap = new Dictionary<HesapPlani, string>();
                
                decimal tediyeToplam = 0;
                decimal tahsilToplam = 0;

                foreach (TediyeFisi tediye in TediyeFisleri)
                {
                    // A payment is skipped only when IptalFlg is exactly "E". Any other value,
                    // including null, is processed.
                    if (tediye.IptalFlg != "E")
                    {
                        // A payment whose type is a till transfer takes the account of the target
                        // till of the transfer that names it as source. When no such transfer
                        // exists, the payment keeps its account.
                        if ((tediye.TediyeTipi.KasaTransferTipi ?? "").Trim() == "E")
                        {
                            Filtre filtre = new Filtre("KaynakTediyeFisi", FiltreTipleri.Esit, tediye);
                            VezneKasaTransfer transfer = Utility.Service.ReadEntity<VezneKasaTransfer>(filtre);
                            if (transfer != null && !transfer.IsNull)
                            {
                                if (tediye.HesapPlani.IsNull || !transfer.HedefKasa.HesapPlani.Equals(tediye.HesapPlani))
                                {
                                    tediye.HesapPlani = transfer.HedefKasa.HesapPlani;
                                }
                            }
                        }

                        if (tediye.TediyeFisTipi == MuhasebeTediyeFisiTipi.Firma)
                        {
                            // For company payments, the company account replaces a missing or
                            // different payment account. It does not replace it when the company
                            // has no account of its own.
                            if (tediye.HesapPlani.IsNull || (!tediye.CariHesap.HesapPlani.IsNull && !tediye.CariHesap.HesapPlani.Equals(tediye.HesapPlani)))
                            {
                                if (!tediye.CariHesap.HesapPlani.IsNull)
                                {
                                    tediye.HesapPlani = tediye.CariHesap.HesapPlani;
                                }
                            }
                        }

                        if (tediye.TediyeFisTipi == MuhasebeTediyeFisiTipi.Personel)
                        {
                            // Because && binds tighter than ||, this reads as: account empty, or
                            // advance that differs from the staff advance account, or non-advance
                            // that differs from the staff account.
                            if (tediye.HesapPlani.IsNull || (tediye.Avans && !tediye.Personel.AvansHesapPlani.IsNull && !tediye.Personel.AvansHesapPlani.Equals(tediye.HesapPlani) || !tediye.Avans && !tediye.Personel.HesapPlani.IsNull && !tediye.Personel.HesapPlani.Equals(tediye.HesapPlani)))
                            {
                                if (!tediye.Avans)
                                {
                                    if (!tediye.Personel.HesapPlani.IsNull)
                                    {
                                        tediye.HesapPlani = tediye.Personel.HesapPlani;
                                    }
                                }
                                else
                                {
                                    if (!tediye.Personel.AvansHesapPlani.IsNull)
                                    {
                                        tediye.HesapPlani = tediye.Personel.AvansHesapPlani;
                                    }
                                }
                            }
                        }
                        

                        // A corrected payment is written with Update in its own DbSession inside a
                        // using block, before the checks below can throw. Corrections made for
                        // earlier payments are therefore handed to the database even if a later
                        // payment fails.
                        if (tediye.Setting().ChangeState == ChangeState.Changed)
                        {
                            using (DbSession session = new DbSession(false, ""))
                            {
                                tediye.Setting().Update(session);
                            }
                        }
                        if (tediye.HesapPlani.IsNull)
                        {
                            throw new NullException(tediye.ID.ToString() + " Numaralı Tediye Fişi İçin Hesap Planı Seçilmemiş.", this);
                        }
                        if (tediye.TediyeTipi.IsNull)
                        {
                            throw new NullException(tediye.ID.ToString() + " Numaralı Tediye Fişi Tediye Tipi Belirtilmemiş.", this);
                        }
                        // The type is trimmed for this check, but the type map stores the
                        // untrimmed value.
                        if (tediye.TediyeTipi.TutarTipi.Trim() != "B" && tediye.TediyeTipi.TutarTipi.Trim() != "A")
                        {
                            throw new NullException(tediye.ID.ToString() + " Numaralı Tediye Fişi'nin Tediye Tipi'nin Tutar Tipi Belirtilmemiş veya Yanlış Tanımlanmış. Borç için (B) Alacak İçin (A) Tanımlayınız.", this);
                        }

                        // The voucher counts its Visa and cash amounts together. For example, two
                        // payments on account X of 100 (type B) and 50 (type A) give one map entry
                        // of 150 with type B, because the first payment's type wins.
                        decimal toplam = (tediye.VisaTutar + tediye.NakitTutar);
                        tediyeToplam += toplam;
                        if (tediyeHesapTutarMap.ContainsKey(tediye.HesapPlani))
                        {
                            tediyeHesapTutarMap[tediye.HesapPlani] += toplam;
                        }
                        else
                        {
                            tediyeHesapTutarMap.Add(tediye.HesapPlani, toplam);
                            tediyeHesapTutarTipiMap.Add(tediye.HesapPlani, tediye.TediyeTipi.TutarTipi);
                        }
                    }
                }
                // One map row per account, with the summed amount and the recorded type.
                foreach (KeyValuePair<HesapPlani, decimal> item in tediyeHesapTutarMap)
                {
                    VezneTediyeMuhasebeMap tempMap = Service.CreateEntity<VezneTediyeMuhasebeMap>();
                    tempMap.HesapPlani = item.Key;
                    tempMap.Tutar = item.Value;
                    tempMap.TutarTipi = tediyeHesapTutarTipiMap[item.Key];
                    this.MuhasebeTediyeMap.Ekle(tempMap);
                }
                tediyeHesapTutarTipiMap.Clear();
                tediyeHesapTutarTipiMap = null;
                tediyeHesapTutarMap.Clear();
                #endregion

                #region Tahsil Fisi Haritalama
                this.MuhasebeTahsilMap.Clear();
                // Debit amounts keyed by the cash account each receipt is routed to.
                Dictionary<HesapPlani, decimal> tahsilBorcMap = new Dictionary<HesapPlani, decimal>();

                foreach (VezneKasaAlindisi alindi in VezneAlindilari)
                {
                    // As with payments, only IptalFlg "E" excludes a receipt.
                    if (alindi.IptalFlg != "E")
                    {
                        if (alindi.HesapPlani.IsNull)
                        {
                            throw new NullException(alindi.ID.ToString() + " Numaralı Vezne Alındı Fişi İçin Hesap Planı Seçilmemiş.", this);
                        }
                        
                        decimal toplam = alindi.VisaTutar + alindi.NakitTutar;
                        tahsilToplam += toplam;
                        // The global cash account is read for every receipt. When it is set, it
                        // takes precedence over any POS device account.
                        HesapPlani nakitHesapPlani = Bellek.Parametre.NakitKasaHesapPlani;

                        if (nakitHesapPlani.IsNull)
                        {
                            // A receipt's POS device is used only when it exists and has a till
                            // account of its own.
                            if (!alindi.PosCihazi.IsNull && !alindi.PosCihazi.KasaHesapPlani.IsNull) 
                            {
                                nakitHesapPlani = alindi.PosCihazi.KasaHesapPlani;
                            }
                        }

                        if (!nakitHesapPlani.IsNull)
                        {
                            // The receipt is debited to this cash account instead of the till's
                            // account, so it leaves the till's debit row.
                            tahsilToplam -= toplam;
                            if (tahsilBorcMap.ContainsKey(nakitHesapPlani))
                            {
                                tahsilBorcMap[nakitHesapPlani] += toplam;
                            }
                            else
                            {
                                tahsilBorcMap.Add(nakitHesapPlani, toplam);
                            }
                        }
                        // This reuses the payment dictionary, which was cleared but not replaced
                        // after the payment mapping. Its entries now come only from the receipts'
                        // own accounts, and every entry becomes a credit row below.
                        HesapPlani tempHesapPlan = alindi.HesapPlani;

                        if (tempHesapPlan != null && !tempHesapPlan.IsNull)
                        {
                            if (tediyeHesapTutarMap.ContainsKey(tempHesapPlan))
                            {
                                tediyeHesapTutarMap[tempHesapPlan] += toplam;
                            }
                            else
                            {
                                tediyeHesapTutarMap.Add(tempHesapPlan, toplam);
                            }
                        }
                    }
                }
                // Every receipt account becomes a credit row carrying the full amount of its
                // receipts.
                foreach (KeyValuePair<HesapPlani, decimal> item in tediyeHesapTutarMap)
                {
                    VezneTahsilMuhasebeMap tempMap = Service.CreateEntity<VezneTahsilMuhasebeMap>();
                    tempMap.HesapPlani = item.Key;
                    tempMap.Tutar = item.Value;
                    tempMap.TutarTipi = "A";
                    this.MuhasebeTahsilMap.Ekle(tempMap);
                }
                // Each cash account collects the receipts routed to it as one debit row.
                foreach (KeyValuePair<HesapPlani, decimal> item in tahsilBorcMap)
                {
                    VezneTahsilMuhasebeMap tempMap = Service.CreateEntity<VezneTahsilMuhasebeMap>();
                    tempMap.HesapPlani = item.Key;
                    tempMap.Tutar = item.Value;
                    tempMap.TutarTipi = "B";
                    this.MuhasebeTahsilMap.Ekle(tempMap);
                }
                // A single debit row on the till's own account balances the credits of the receipts
                // that have no cash account. It is added only for a positive total, so a till with
                // no such live receipts gets no debit row.
                if (tahsilToplam > 0)
                {
                    VezneTahsilMuhasebeMap tempMap = Service.CreateEntity<VezneTahsilMuhasebeMap>();
                    tempMap.HesapPlani = this.VezneKasa.HesapPlani;
                    tempMap.Tutar = tahsilToplam;
                    tempMap.TutarTipi = "B";
                    this.MuhasebeTahsilMap.Ekle(tempMap);
                }
                // The payment side is balanced against the till with one credit row for the sum of
                // all counted payments. For example, payments of 100 on X and 30 on Y give a till
                // credit of 130.
                if (tediyeToplam > 0)
                {
                    VezneTediyeMuhasebeMap tempMap = Service.CreateEntity<VezneTediyeMuhasebeMap>();
                    tempMap.HesapPlani = this.VezneKasa.HesapPlani;
                    tempMap.Tutar = tediyeToplam;
                    tempMap.TutarTipi = "A";
                    this.MuhasebeTediyeMap.Ekle(tempMap);
                }
                #endregion
            }
            catch (Exception ex)
            {
                // The maps and totals are reset before rethrowing, so a failed preparation leaves
                // no half-built rows for Muhasebelestir to post.
                MuhasebeTediyeMap.Clear();
                MuhasebeTahsilMap.Clear();
                this.MuhasebeToplam = 0;
                this.MuhasebeToplamAlacak = 0;
                this.MuhasebeToplamBorc = 0;
                this.MuhasebeTediyeToplam = 0;
                this.MuhasebeTediyeToplamAlacak = 0;
                this.MuhasebeTediyeToplamBorc = 0;
                throw ex;
            }

            // Here too the map rows are summed: each total holds the sum of the map rows of its
            // type.
            foreach (VezneTahsilMuhasebeMap map in MuhasebeTahsilMap)
            {
                if (map.TutarTipi == "A")
                {
                    MuhasebeToplamAlacak += map.Tutar;
                }
                else
                {
                    MuhasebeToplamBorc += map.Tutar;
                }
            }
            foreach (VezneTediyeMuhasebeMap map in MuhasebeTediyeMap)
            {
                if (map.TutarTipi == "A")
                {
                    MuhasebeTediyeToplamAlacak+=map.Tutar;
                }
                else
                {
                    MuhasebeTediyeToplamBorc+=map.Tutar;
                }
            }
            // Both net totals are credit minus debit. For example, a till credit of 130 against
            // debits of 100 and 30 gives 0.
            MuhasebeTediyeToplam=MuhasebeTediyeToplamAlacak-MuhasebeTediyeToplamBorc;
            MuhasebeToplam=MuhasebeToplamAlacak-MuhasebeToplamBorc;
        }

        public override void MuhasebelestirmeIptal()
        {
            // Reading the two properties here loads the vouchers from their IDs if needed, and
            // both then share one new session.
            MuhasebeAlindiFisi.Setting().CurrentSession = new DbSession(true, 1111); 
            MuhasebeTediyeFisi.Setting().CurrentSession = MuhasebeAlindiFisi.Setting().CurrentSession;

            // Only vouchers that are not IsNull are deleted, so a closing posted with only one
            // side can still be reversed.
            if(!MuhasebeAlindiFisi.IsNull)
            {
                MuhasebeAlindiFisi.Setting().Delete();
            }
            if (!MuhasebeTediyeFisi.IsNull)
            {
                MuhasebeTediyeFisi.Setting().Delete();
            }
            // The flag returns to "H", and the references are cleared below in the same session
            // before it commits with the number it was opened with.
            MuhasebeFlg = "H";
            // Setting the references to null goes through NotifyPropertyChanged. The shared
            // session is kept beforehand, so the update and commit use it.
            DbSession iptalSession = MuhasebeAlindiFisi.Setting().CurrentSession;
            MuhasebeAlindiFisi = null;
            MuhasebeTediyeFisi = null;

            Setting().Update(iptalSession);
            iptalSession.Commit(1111);
        }
        #endregion
       
        #region Custom Methods
        /// <summary>
        /// A display text built from IdValue and the opening and closing dates, using the default
        /// DateTime format.
        /// </summary>
        public string Aciklama
        {
            get
            {
                return this.IdValue.ToString()+" No'lu Kasa "+AcilisTarihi.ToString()+"-"+KapanisTarihi.ToString();
            }
        }
        public override void InsertBefore()
        {
            // A closing must name a till. KasayiKapat reaches this check through
            // Utility.Service.Insert.
            if (this.VezneKasa.IsNull)
            {
                throw new NullException("Vezne Kasayı Belirtmediğinizden Kasayı Kapatamazsınız.", this);
            }
            base.InsertBefore();
        }
        public override void InsertAfter()
        {
            base.InsertAfter();
        }

        public EntityList<VezneKasaTransfer> KasayaGirisler
        {
            get {
                // These are the transfers whose target closing is this one. They are read once and
                // cached, and KasayiAc detaches them.
                if (kasayaGirisler == null)
                {
                    Filtre filtre = new Filtre("HedefKasaKapama", FiltreTipleri.Esit, this);
                    kasayaGirisler = Utility.Service.ReadCollection<VezneKasaTransfer>(filtre, true, false);
                }
                return kasayaGirisler;
            }
        }

        public EntityList<VezneKasaTransfer> KasadanCikislar
        {
            get
            {
                if (kasadanCikislar == null)
                {
                    // These are the transfers whose source closing is this one. They are cached
                    // like KasayaGirisler.
                    Filtre filtre = new Filtre("KaynakKasaKapama", FiltreTipleri.Esit, this);
                    kasadanCikislar = Utility.Service.ReadCollection<VezneKasaTransfer>(filtre, true, false);
                }
                return kasadanCikislar;
            }
        }
       /// <summary>
       /// Kasayı Açar
       /// </summary>
        public void KasayiAc()
        {
            // Every step shares this session, which commits with the same number at the end. The
            // transfers, payments and receipts are detached from the closing before the closing
            // itself is deleted.
            DbSession session = new DbSession(true, 123);

            foreach (VezneKasaTransfer transfer in KasayaGirisler)
            {
                transfer.Setting().CurrentSession = session;
                transfer.HedefKasaKapama = null;
                Utility.Service.Update(transfer);
            }

            foreach (VezneKasaTransfer transfer in KasadanCikislar)
            {
                transfer.Setting().CurrentSession = session;
                transfer.KaynakKasaKapama = null;
                Utility.Service.Update(transfer);
            }

            // Payments and receipts come from the cached lists, so only the items loaded when the
            // lists were first read are detached.
            foreach (TediyeFisi item in this.TediyeFisleri)
            {
                item.VezneKasaKapama = null;
                item.Setting().Update(session);
            }
            foreach (VezneKasaAlindisi item in this.VezneAlindilari)
            {
                item.VezneKasaKapama = null;
                item.Setting().Update(session);
            }
            Setting().CurrentSession = session;
            // The closing is deleted in the same session, after everything that pointed to it has
            // been cleared.
            Utility.Service.Delete(this);

            session.Commit(123);   
        }
        /// <summary>
        /// Kasayı Kapatır
        /// </summary>
        internal void KasayiKapat()
        {
            // The whole close runs in one session that commits with the same number at the end.
            DbSession session= new DbSession(true, 1000);
            
            Setting().CurrentSession = session;
            // The closing is inserted first, and only then are the open items linked to it in the
            // same session.
            Utility.Service.Insert(this);

            // Items are selected by Bellek.AktifKasa rather than by this closing's VezneKasa. The
            // filter keeps only those with no closing yet and IptalFlg "H".
            Filtre filtre = new Filtre("VezneKasa", FiltreTipleri.Esit, Bellek.AktifKasa);
            filtre.Ve("VezneKasaKapama", FiltreTipleri.Esit, null );
            filtre.Ve("IptalFlg", FiltreTipleri.Esit, "H");
            foreach (TediyeFisi tediye in Utility.Service.ReadCollection<TediyeFisi>(filtre))
            {
                // A payment is linked only when its current closing ID differs from this closing's
                // ID. IptalFlg is then forced to "H".
                if (tediye.VezneKasaKapama.ID != ID)
                {
                    tediye.VezneKasaKapama = this;
                }
                if (tediye.IptalFlg != "H")
                {
                    tediye.IptalFlg = "H";
                }
                    
                tediye.Setting().Update(session);
            }

            filtre = new Filtre("VezneKasa", FiltreTipleri.Esit, Bellek.AktifKasa);
            filtre.Ve("VezneKasaKapama", FiltreTipleri.Esit, null);
            filtre.Ve("IptalFlg", FiltreTipleri.Esit, "H");
            foreach (VezneKasaAlindisi vezneAlindisi in Utility.Service.ReadCollection<VezneKasaAlindisi>(filtre))
            {
                // Receipts are always linked. IptalFlg is set to "H" unless it is already "E".
                vezneAlindisi.VezneKasaKapama = this;
                if (vezneAlindisi.IptalFlg != "E")
                {
                    vezneAlindisi.IptalFlg = "H";
                }
                vezneAlindisi.Setting().Update(session);
            }

             // Incoming transfers to the active till that have no target closing are attached as
             // target to this closing.
             filtre = new Filtre("HedefKasa", FiltreTipleri.Esit, Bellek.AktifKasa);
            filtre.Ve("HedefKasaKapama", FiltreTipleri.Esit, null);
            foreach (VezneKasaTransfer transfer in Utility.Service.ReadCollection<VezneKasaTransfer>(filtre))
            {
                transfer.HedefKasaKapama = this;
                transfer.Setting().CurrentSession = session;
                Utility.Service.Update(transfer);
            }

             // Outgoing transfers from the active till that have no source closing are attached as
             // source to this closing.
             filtre = new Filtre("KaynakKasa", FiltreTipleri.Esit, Bellek.AktifKasa);
             filtre.Ve("KaynakKasaKapama", FiltreTipleri.Esit, null);
            foreach (VezneKasaTransfer transfer in Utility.Service.ReadCollection<VezneKasaTransfer>(filtre))
            {
                transfer.KaynakKasaKapama = this;
                transfer.Setting().CurrentSession = session;
                Utility.Service.Update(transfer);
            }
            session.Commit(1000);
        }
        #region Tediye Fişi Methods
        /// <summary>
        /// Unlike the mapped properties, these totals store the value themselves and then raise
        /// NotifyPropertyChanged with the property name. They are not given a FieldSetting.
        /// </summary>
        public decimal MuhasebeTediyeToplamBorc
        {
            get
            {
                return muhasebeTediyeToplamBorc;
            }
            set
            {
                muhasebeTediyeToplamBorc = value;
                NotifyPropertyChanged("MuhasebeTediyeToplamBorc");
            }
        }
        public decimal MuhasebeTediyeToplamAlacak
        {
            get
            {
                return muhasebeTediyeToplamAlacak;
            }
            set
            {
                muhasebeTediyeToplamAlacak = value;
                NotifyPropertyChanged("MuhasebeTediyeToplamAlacak");
            }
        }
        public decimal MuhasebeTediyeToplam
        {
            get
            {
                return muhasebeTediyeToplam;
            }
            set
            {
                muhasebeTediyeToplam = value;
                NotifyPropertyChanged("MuhasebeTediyeToplam");
            }
        } 
        #endregion 
        #endregion
    }
}
