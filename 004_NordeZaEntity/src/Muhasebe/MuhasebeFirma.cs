/*
 * Defines accounting entities on the Core.Model framework: MuhasebeFirma with its
 * MuhasebeFirmaDonemi period links, MuhasebeFisi with its MuhasebeFisiSatiri rows, the
 * MuhasebeFisSira record, and the MuhTahsilFisi and MuhTediyeFisi types with their rows. No
 * property setter assigns its backing field; each passes the value to
 * Setting().NotifyPropertyChanged. Reference properties load lazily from their _ID field through
 * Service.ReadEntity in the entity's current session and cache the result. Child lists are
 * EntityList instances, built with a key name and the owner, and read on first access. Validation,
 * InsertBefore and DeleteBefore overrides reject bad states or unlink related records before the
 * framework saves or deletes.
 */
using System;

using Core.Model;
using Core.Model.Exceptions;
using static Core.Model.Utility;


namespace NordeZa.Entity.Muhasebe
{
    #region MuhasebeFirma
    /// <summary>
    /// Firm entity that owns a list of period links and exposes the one marked Aktif as AktifDonem.
    /// </summary>
    [ClassSetting(true, "", true , false)]
    public class MuhasebeFirma : Core.Model.Entity
    {

        /// <summary>
        /// Public backing fields are read directly by the getters; the setters never write them.
        /// </summary>
        public string adi;
        public EntityList<MuhasebeFirmaDonemi> donemler;

        [FieldSetting(true, false, "Firma Adını Boş Geçemezsiniz", "", false)]
        public string Adi
        {
            get { return adi; }
            set
            {
                // The third argument is false for plain values and true for entity references
                // throughout this document.
                Setting().NotifyPropertyChanged("Adi", value, false); 
            }
        }
        [FieldSetting(true, false )]
        public EntityList<MuhasebeFirmaDonemi> Donemler
        {
            // The list is read only once per instance; later changes in storage are not seen until
            // a new MuhasebeFirma instance is used.
            get
            {
                if (donemler == null)
                {
                    // "Firma" is the key that ties each MuhasebeFirmaDonemi row to this firm.
                    donemler = new EntityList<MuhasebeFirmaDonemi>("Firma", this);
                    donemler.Oku(false);
                }
                return donemler;
            }
        }
        /// <summary>
        /// Cached result of AktifDonem; once set it is never cleared, so flipping Aktif on a link
        /// afterwards does not change what this instance returns.
        /// </summary>
        private MuhasebeDonem aktifDonem;
        public MuhasebeDonem AktifDonem
        {
            get
            {
                if (aktifDonem == null)
                {
                    // Picks the links whose Aktif is true from the already loaded Donemler list.
                    Filtre filtre = new Filtre("Aktif", FiltreTipleri.Esit, true);
                    IEntityList donemler = Donemler.Ara(filtre);

                    if (donemler.Count>0)
                    {
                        // With several active links the first one in list order wins; Validation
                        // is what keeps the count at one.
                        aktifDonem = donemler.GetEntity<MuhasebeFirmaDonemi>(0).Donem;
                    }
                    else if (donemler.Count == 0)
                    {
                        // With no active link a new, unsaved MuhasebeDonem is created and cached,
                        // so callers never get null here.
                        aktifDonem = Core.Model.Service.CreateEntity<MuhasebeDonem>(false);
                    }
                }
                return aktifDonem;
            }
        }
        /// <summary>
        /// Runs the base checks first, then rejects the firm when two or more period links are
        /// marked Aktif; zero or one passes.
        /// </summary>
        public override void Validation()
        {
            base.Validation();

            Filtre filtre = new Filtre("Aktif", FiltreTipleri.Esit, true);
            IEntityList donemler = Donemler.Ara(filtre);

            if (donemler.Count > 1)
            {
                throw new Core.Model.Exceptions.NullException("Firma İçin Aktif Dönem Sadece 1 Adet Seçilebilir.", this);
            }
        }
    }
    #endregion /MuhasebeFirma

    /// <summary>
    /// Link row between a MuhasebeFirma and a MuhasebeDonem, carrying the Aktif flag that
    /// AktifDonem and MuhasebeFirma.Validation look at.
    /// </summary>
    [ClassSetting(true, "", true, false)]
    public class MuhasebeFirmaDonemi : Core.Model.Entity
    {
        public MuhasebeFirma firma;
        /// <summary>
        /// Stored key used to load Firma on demand when the firma field is still null.
        /// </summary>
        public long firma_ID;
        public MuhasebeDonem donem;
        public long donem_ID;
        public bool aktif;
        [FieldSetting(true, true, "Firma", JoinType.LeftJoin )]
        public MuhasebeFirma Firma
        {
            get
            {
                if (firma == null)
                {
                    // Reads by firma_ID with the session of this entity, so the load shares its
                    // transaction context.
                    firma = Core.Model.Utility.Service.ReadEntity<MuhasebeFirma>(firma_ID, Setting().tanimlamaModundaOkundu, false, this.Setting().CurrentSession);
                }
                return firma;
            }
            set
            {
                Setting().NotifyPropertyChanged("Firma", value, true); 
            }
        }
        [FieldSetting(true, false, "Dönemi Boş Geçemezsiniz", JoinType.LeftJoin )]
        public MuhasebeDonem Donem
        {
            get
            {
                if (donem == null)
                {
                    // Same lazy pattern as Firma, keyed by donem_ID.
                    donem = Core.Model.Utility.Service.ReadEntity<MuhasebeDonem>(donem_ID, Setting().tanimlamaModundaOkundu, false, this.Setting().CurrentSession);
                }
                return donem;
            }
            set
            {
                Setting().NotifyPropertyChanged("Donem", value, true);
            }
        }

        [FieldSetting(true, true, "", "", false)]
        public bool Aktif
        {
            get { return aktif; }
            set
            {
                Setting().NotifyPropertyChanged("Aktif", value, false); 
            }
        }
    }


    #region MuhasebeFisi

    /// <summary>
    /// Accounting fiş header holding rows, their rounded totals and the MuhasebelestirmeTipi that
    /// records which kind of source document produced it.
    /// </summary>
    [ClassSetting(false, "", false, false)]
    public class MuhasebeFisi : Core.Model.Entity
    {

        public DateTime tarih;
        public string siraNo;
        public int yevmiyeNo;
        public MuhasebeFisTipi fisTipi;
        public string aciklama;
        public EntityList<MuhasebeFisiSatiri> satirlar;
        /// <summary>
        /// BorcTutari, AlacakTutari and BakiyeTutari are filled by DipToplamiAyarla from the rows,
        /// not kept in step automatically.
        /// </summary>
        public decimal borcTutari;
        public decimal alacakTutari;
        public decimal bakiyeTutari;
        public bool otomatikEkleme;
        /// <summary>
        /// Chooses in DeleteBefore which document type gets unlinked when this fiş is deleted.
        /// </summary>
        public MuhasebelestirmeTipi muhasebelestirmeTipi;

        [FieldSetting(true, false, "Fiş Tarihini Boş Geçemezsiniz.", "", false)]
        public DateTime Tarih
        {
            set
            {
                Setting().NotifyPropertyChanged("Tarih", value, false); 
            }
            get
            {
                return tarih;
            }
        }
        [FieldSetting(true, true, "Fiş Sıra Numarasını Boş Geçemezsiniz.", "", false)]
        public string SiraNo
        {
            set
            {
                Setting().NotifyPropertyChanged("SiraNo", value, false); 
            }
            get
            {
                return siraNo;
            }
        }
        [FieldSetting(true, true, "Yevmiye Numarasını Boş Geçemezsiniz.", "", false)]
        public int YevmiyeNo
        {
            set
            {
                Setting().NotifyPropertyChanged("YevmiyeNo", value, false); 
            }
            get
            {
                return yevmiyeNo;
            }
        }
        [FieldSetting(true, false, "Fiş Tipini Boş Geçemezsiniz.", "", false)]
        public MuhasebeFisTipi FisTipi
        {
            set
            {
                Setting().NotifyPropertyChanged("FisTipi", value, false); 
            }
            get
            {
                return fisTipi;
            }
        }
        [FieldSetting(true, true, "", "", false)]
        public string Aciklama
        {
            set
            {
                Setting().NotifyPropertyChanged("Aciklama", value, false); 
            }
            get
            {
                return aciklama;
            }
        }
        [FieldSetting(true, true)]
        public EntityList<MuhasebeFisiSatiri> Satirlar
        {
            get
            {
                if (satirlar == null)
                {
                    // "MuhasebeFisi" is the key column on MuhasebeFisiSatiri pointing back to the
                    // header; note Oku gets true here, unlike the other lists in this file.
                    satirlar = new EntityList<MuhasebeFisiSatiri>("MuhasebeFisi", this);
                    satirlar.Oku(true);
                }
                return satirlar;
            }
        }
        [FieldSetting(true, true, "", "", false)]
        public decimal BorcTutari
        {
            set
            {
                Setting().NotifyPropertyChanged("BorcTutari", value, false); 
            }
            get
            {
                return borcTutari;
            }
        }
        [FieldSetting(true, true, "", "", false)]
        public decimal AlacakTutari
        {
            set
            {
                Setting().NotifyPropertyChanged("AlacakTutari", value, false); 
            }
            get
            {
                return alacakTutari;
            }
        }
        [FieldSetting(true, true, "", "", false)]
        public decimal BakiyeTutari
        {
            set
            {
                Setting().NotifyPropertyChanged("BakiyeTutari", value, false); 
            }
            get
            {
                return bakiyeTutari;
            }
        }

        [FieldSetting(true, true, "", "", false)]
        public bool OtomatikEkleme
        {
            set
            {
                Setting().NotifyPropertyChanged("OtomatikEkleme", value, false); 
            }
            get
            {
                return otomatikEkleme;
            }
        }
        [FieldSetting(true, true, "", "", false)]
        public MuhasebelestirmeTipi MuhasebelestirmeTipi
        {
            set
            {
                Setting().NotifyPropertyChanged("MuhasebelestirmeTipi", value, false); 
            }
            get
            {
                return muhasebelestirmeTipi;
            }
        }
        /// <summary>
        /// Fills a new fiş with the current time, the next sequence number from
        /// Bellek.HesapFisiSiraBul converted to a string, and the Mahsup type.
        /// </summary>
        public override void SetDefaultValues()
        {
            base.SetDefaultValues();
            Tarih = Core.Model.Service.CurrentDateTime;
            SiraNo = Bellek.HesapFisiSiraBul().ToString();
            FisTipi = MuhasebeFisTipi.Mahsup;
        }

        /// <summary>
        /// Before the fiş is deleted, finds the source documents that point at it and clears their
        /// MuhasebeFlg and MuhasebeFisi so none is left referencing a deleted record.
        /// </summary>
        public override void DeleteBefore()
        {
            Filtre filtre = null;
            EntityList<Fatura> faturalar;
            EntityList<AlisFatura> alis;
            EntityList<VezneKasaKapama> kasalar;
            EntityList<TediyeFisi> tediyeFisleri;
            EntityList<VezneKasaAlindisi> tahsilFisleri;

            // Only the five listed MuhasebelestirmeTipi values unlink anything; any other value
            // goes straight to base.DeleteBefore.
            switch (MuhasebelestirmeTipi)
            {
                case MuhasebelestirmeTipi.SatışFaturası:

                    // Matches documents whose MuhasebeFisi column equals this entity.
                    filtre = new Filtre("MuhasebeFisi", FiltreTipleri.Esit, this);
                    faturalar = Core.Model.Utility.Service.ReadCollection<Fatura>(filtre ,false,false, this.Setting().CurrentSession);

                    foreach (Fatura fatura in faturalar)
                    {
                        // Empty or null-marked entries in the result are skipped rather than
                        // updated.
                        if (fatura == null || fatura.IsNull)
                            continue;

                        fatura.MuhasebeFlg = null;
                        fatura.MuhasebeFisi = null;
                        // Each document is saved in this fiş's session, so the unlinking is part
                        // of the same unit of work as the delete.
                        fatura.Setting().Update(this.Setting().CurrentSession);
                    }
                    break;
                case MuhasebelestirmeTipi.AlışFaturası:

                    filtre = new Filtre("MuhasebeFisi", FiltreTipleri.Esit, this);
                    alis = Core.Model.Utility.Service.ReadCollection<AlisFatura>(filtre, false, false, this.Setting().CurrentSession);

                    foreach (AlisFatura fatura in alis)
                    {
                        if (fatura == null || fatura.IsNull)
                            continue;

                        fatura.MuhasebeFlg = null;
                        fatura.MuhasebeFisi = null;
                        fatura.Setting().Update(this.Setting().CurrentSession);
                    }
                    break;

                // Kasa unlinks VezneKasaKapama records the same way as the invoice cases.
                case MuhasebelestirmeTipi.Kasa:
                    if (MuhasebelestirmeTipi == MuhasebelestirmeTipi.Kasa)
                    {
                        filtre = new Filtre("MuhasebeFisi", FiltreTipleri.Esit, this);
                        kasalar = Core.Model.Utility.Service.ReadCollection<VezneKasaKapama>(filtre, false, false, this.Setting().CurrentSession);

                        foreach (VezneKasaKapama kasa in kasalar)
                        {
                            if (kasa == null || kasa.IsNull)
                                continue;

                            kasa.MuhasebeFlg = null;
                            kasa.MuhasebeFisi = null;
                            kasa.Setting().Update(this.Setting().CurrentSession);
                        }
                    }
                    break;
                // TediyeFisi documents are unlinked; the loop variable is named fatura but holds
                // TediyeFisi records.
                case MuhasebelestirmeTipi.TediyeFişi:
                    filtre = new Filtre("MuhasebeFisi", FiltreTipleri.Esit, this);
                    tediyeFisleri = Core.Model.Utility.Service.ReadCollection<TediyeFisi>(filtre, false, false, this.Setting().CurrentSession);

                    foreach (TediyeFisi fatura in tediyeFisleri)
                    {
                        if (fatura == null || fatura.IsNull)
                            continue;

                        fatura.MuhasebeFlg = null;
                        fatura.MuhasebeFisi = null;
                        fatura.Setting().Update(this.Setting().CurrentSession);
                    }
                    break;

                // TahsilFişi maps to VezneKasaAlindisi records.
                case MuhasebelestirmeTipi.TahsilFişi:
                    filtre = new Filtre("MuhasebeFisi", FiltreTipleri.Esit, this);
                    tahsilFisleri = Core.Model.Utility.Service.ReadCollection<VezneKasaAlindisi>(filtre, false, false, this.Setting().CurrentSession);

                    foreach (VezneKasaAlindisi fatura in tahsilFisleri)
                    {
                        if (fatura == null || fatura.IsNull)
                            continue;

                        fatura.MuhasebeFlg = null;
                        fatura.MuhasebeFisi = null;
                        fatura.Setting().Update(this.Setting().CurrentSession);
                    }
                    break;
                default:
                    break;
            }


            // The base hook runs last, after every linked document has been updated.
            base.DeleteBefore();
        }

        /// <summary>
        /// Recomputes the header totals from every row: BorcTutari is the sum of row BorcTutari,
        /// AlacakTutari the sum of row AlacakTutari, and BakiyeTutari the sum of AlacakTutari minus
        /// BorcTutari.
        /// </summary>
        public void DipToplamiAyarla()
        {
            // Totals are zeroed first so a fiş with no rows ends with all three at 0.
            BorcTutari = 0; AlacakTutari = 0; BakiyeTutari = 0;

            IEntityList satirlarI = this.Satirlar;
            decimal borc = 0;
            decimal alacak = 0;
            decimal bakiye = 0;
            foreach (MuhasebeFisiSatiri s in satirlarI)
            {
                borc += s.BorcTutari;
                alacak += s.AlacakTutari;
                // Example: rows with BorcTutari 100 and AlacakTutari 60 give 100, 60 and a
                // BakiyeTutari of -40.
                bakiye += (s.AlacakTutari - s.BorcTutari);
            }
            // Rounding to 2 decimals happens only on the totals; row amounts keep whatever
            // precision they hold.
            BorcTutari = Core.Model.Service.Yuvarla(borc,2);
            AlacakTutari = Core.Model.Service.Yuvarla(alacak,2);
            BakiyeTutari = Core.Model.Service.Yuvarla(bakiye,2);
        }

        /// <summary>
        /// Looks up the automatic KDV setting of the row's account (or the nearest ancestor
        /// account) and, if one is found, splits the row into a net row and a KDV row.
        /// </summary>
        public void OtomatikKdvHesabiBul(NordeZa.Entity.Muhasebe.MuhasebeFisiSatiri satir)
        {
            // A row without an account is left unchanged.
            if (satir.HesapPlani.IsNull)
            { return; }

            // A null result is allowed; OtomatikKdvHesabiEkle returns without changes in that
            // case.
            KdvSabiti kdv = KdvHesabiBul(satir.HesapPlani);
            OtomatikKdvHesabiEkle(satir, kdv);
        }

        /// <summary>
        /// Reduces the given row to its net amount and appends a new row on kdvHesabi.HesapPlani
        /// holding the difference, so the sum of the two equals the original amount.
        /// </summary>
        public void OtomatikKdvHesabiEkle(NordeZa.Entity.Muhasebe.MuhasebeFisiSatiri satir, KdvSabiti kdvHesabi)
        {
            // No KDV setting means nothing to split.
            if (kdvHesabi == null || kdvHesabi.IsNull)
            { return; }

            // A setting with a zero rate is rejected with an exception instead of producing an
            // empty KDV row.
            if (kdvHesabi.KdvOrani == 0)
            {
                throw new Core.Model.Exceptions.NullException("Otomatik Kdv Hesaplama Tanımlanmış Fakat Kdv Oranı Sıfır Olarak Belirlenmiş",(Core.Model.BaseEntity)null);
            }

            // The new row is created unsaved and joins the fiş only through Satirlar.Ekle below.
            MuhasebeFisiSatiri yeniSatir = Core.Model.Service.CreateEntity<MuhasebeFisiSatiri>(false);
            yeniSatir.HesapPlani = kdvHesabi.HesapPlani;

            // Gross-to-net factor: a rate of 18 gives (18 + 100) / 100 = 1.18; it is computed in
            // double and then cast to decimal.
            decimal kdv = (decimal)((kdvHesabi.KdvOrani + 100d) / 100d);

            // Example with rate 18 and BorcTutari 118: the row becomes 100 and the new row gets
            // 118 - 100 = 18; the result is not rounded here.
            if (satir.BorcTutari > 0)
            {
                decimal oncekiTutar = satir.BorcTutari;
                satir.BorcTutari = satir.BorcTutari / kdv;
                yeniSatir.BorcTutari = oncekiTutar - satir.BorcTutari;
            }
            else if (satir.AlacakTutari > 0)
            {
                // When BorcTutari is not positive, the split is applied to AlacakTutari the same
                // way; if both are zero the new row is still added with zero amounts.
                decimal oncekiTutar = satir.AlacakTutari;
                satir.AlacakTutari = satir.AlacakTutari / kdv;
                yeniSatir.AlacakTutari = oncekiTutar - satir.AlacakTutari;
            }
            // The KDV row copies the source row's description and points at this fiş as its
            // header.
            yeniSatir.Aciklama = satir.Aciklama;
            yeniSatir.MuhasebeFisi = this;

            // Adds to the loaded list; DipToplamiAyarla has to run again for the header totals to
            // include the new row.
            this.Satirlar.Ekle(yeniSatir);
        }

        /// <summary>
        /// Walks up the UstHesap chain until an account with a non-null OtoKdvSabiti is found;
        /// returns null when the top account has none.
        /// </summary>
        private KdvSabiti KdvHesabiBul(HesapPlani hesapPlani)
        {
            if (!hesapPlani.OtoKdvSabiti.IsNull)
            {
                return hesapPlani.OtoKdvSabiti;
            }
            else
            {
                if (hesapPlani.UstHesap.IsNull)
                {
                    return null;
                }
                else
                {
                    // Recursion depth equals the number of ancestor levels; each step moves one
                    // level up.
                    return KdvHesabiBul(hesapPlani.UstHesap);
                }
            }
        }
        /// <summary>
        /// Rejects insertion when any stored MuhasebeFisi already uses the same SiraNo.
        /// </summary>
        public override void InsertBefore()
        {
            // The read passes null as session, unlike the other reads in this class.
            EntityList<MuhasebeFisi> tumFisler = Core.Model.Utility.Service.ReadCollection<MuhasebeFisi>(new Filtre("SiraNo", FiltreTipleri.Esit, this.SiraNo), false, false,null);
            if (tumFisler.Count > 0)
            {
                throw new Core.Model.Exceptions.NullException(this.SiraNo + " Numaralı Sıra No Daha Önce Kullanışmıştır.", this);
            }
            base.InsertBefore();
        }
        /// <summary>
        /// Repeats the SiraNo uniqueness check only when SiraNo has changed, then requires every
        /// row to use an account without sub-accounts.
        /// </summary>
        public override void Validation()
        {
            base.Validation();
            // Degistimi limits the query to edits of SiraNo, so saving other changes does not look
            // the number up again.
            if(this.Setting().Degistimi("SiraNo"))
            {
                EntityList<MuhasebeFisi> tumFisler = Core.Model.Utility.Service.ReadCollection<MuhasebeFisi>(new Filtre("SiraNo", FiltreTipleri.Esit, this.SiraNo), false, false,null);
                if (tumFisler.Count > 0)
                {
                    throw new Core.Model.Exceptions.NullException(this.SiraNo + " Numaralı Sıra No Daha Önce Kullanışmıştır.", this);
                }
            }

            //Eklenmek istenen Hesap'ın alt hesabı var mı kontrol ediliyor.
            foreach (MuhasebeFisiSatiri satir in this.Satirlar)
            {
                // Only leaf accounts are accepted; the first row whose HesapPlani has sub-accounts
                // stops validation with an exception.
                if (satir.HesapPlani.AltHesabiVarmi())
                {
                    throw new Core.Model.Exceptions.NullException(satir.HesapPlani.Adi + " " + this.Aciklama + " İsimli Satıra Ait Hesap Planı'na Ait alt Hesaplat Mevcuttur.Lütfen Alt Hesap Seçiniz.", this);
                }
            }
        }
    }

    #endregion /MuhasebeFisi

    #region MuhasebeFisiSatiri

    /// <summary>
    /// One line of a MuhasebeFisi, posting an amount on one side of a single HesapPlani account.
    /// </summary>
    [ClassSetting(false, "", false, false)]
    public class MuhasebeFisiSatiri : Core.Model.Entity
    {

        public HesapPlani hesapPlani;
        public long hesapPlani_ID;
        public string aciklama;
        public decimal borcTutari;
        public decimal alacakTutari;
        public MuhasebeFisi muhasebeFisi;
        public long muhasebeFisi_ID;
        [FieldSetting(true, false, "Hesap Planını Boş Geçemezsiniz.")]
        public HesapPlani HesapPlani
        {
            get
            {
                if (hesapPlani == null)
                {
                    // Loaded by hesapPlani_ID in this row's session and cached in hesapPlani.
                    hesapPlani = Core.Model.Utility.Service.ReadEntity<HesapPlani>(hesapPlani_ID,Setting().tanimlamaModundaOkundu, false, this.Setting().CurrentSession);
                }
                return hesapPlani;
            }
            set
            {
                Setting().NotifyPropertyChanged("HesapPlani", value, true);
            }
        }
        [FieldSetting(true, true, "Fiş Satırı İçin Açıklama Belirtiniz.", "", false)]
        public string Aciklama
        {
            set
            {
                Setting().NotifyPropertyChanged("Aciklama", value, false); 
            }
            get
            {
                return aciklama;
            }
        }
        [FieldSetting(true, true, "", "", false)]
        public decimal BorcTutari
        {
            set
            {
                Setting().NotifyPropertyChanged("BorcTutari", value, false); 
            }
            get
            {
                return borcTutari;
            }
        }
        [FieldSetting(true, true, "", "", false)]
        public decimal AlacakTutari
        {
            set
            {
                Setting().NotifyPropertyChanged("AlacakTutari", value, false); 
            }
            get
            {
                return alacakTutari;
            }
        }

        [FieldSetting(true, true, "", JoinType.LeftJoin )]
        public MuhasebeFisi MuhasebeFisi
        {
            get
            {
                if (muhasebeFisi == null)
                {
                    // Lazily loads the header by muhasebeFisi_ID; the MuhasebeFisi.Satirlar list
                    // is read with the same key name.
                    muhasebeFisi = Core.Model.Utility.Service.ReadEntity<MuhasebeFisi>(muhasebeFisi_ID,Setting().tanimlamaModundaOkundu, false, this.Setting().CurrentSession);
                }
                return muhasebeFisi;
            }
            set
            {
                Setting().NotifyPropertyChanged("MuhasebeFisi", value, true);
            }
        }

        /// <summary>
        /// Requires exactly one of BorcTutari and AlacakTutari to be positive and the account to be
        /// a leaf.
        /// </summary>
        public override void Validation()
        {
            // Checks are >0 for both and ==0 for both, so a negative amount with the other side
            // zero passes these two tests.
            base.Validation();

            //Borç Tutarı veya Alacak Tutarının Girilmiş Olması Gerekiyor.
            if (this.BorcTutari > 0 && this.AlacakTutari > 0)
            {
                throw new Core.Model.Exceptions.NullException("Aynı Anda Hem Borç Hemde Alacak Hanesine Tutar Giremezsiniz.", this);
            }
            else if (this.BorcTutari == 0 && this.AlacakTutari == 0)
            {
                throw new Core.Model.Exceptions.NullException("Borç veya Alacak Hanesine Tutar Girmelisiniz.", this);
            }

            //Eklenmek istenen Hesap'ın alt hesabı var mı kontrol ediliyor.
            if (this.HesapPlani.AltHesabiVarmi())
            {
                throw new Core.Model.Exceptions.NullException("Seçili Hesabın Alt Hesabı Bulunmaktadır. Lütfen Alt Hesap Seçiniz.", this);
            }
        }
        /// <summary>
        /// Side marker: "B" when BorcTutari is positive, otherwise "A", which includes a row with
        /// both amounts zero.
        /// </summary>
        public string Sira
        {
            get
            {
                if (this.BorcTutari > 0)
                    return "B";
                else
                    return "A";
            }
        }
    }
    #endregion /MuhasebeFisiSatiri

    #region MuhasebeFisSira

    /// <summary>
    /// Plain record pairing an integer Sira with a Donem string; it has no logic of its own.
    /// </summary>
    [ClassSetting(false, "", true)]
    public class MuhasebeFisSira : Core.Model.Entity
    {
        public int sira;
        public string donem;
        [FieldSetting(true, false, "Sırasını Boş Geçemezsiniz", "", false)]
        public int Sira
        {
            get { return sira; }
            set
            {
                Setting().NotifyPropertyChanged("Sira", value, false);
            }
        }
        [FieldSetting(true, false, "Dönemi Boş Geçemezsiniz", "", false)]
        public string Donem
        {
            get { return donem; }
            set
            {
                Setting().NotifyPropertyChanged("Donem", value, false);
            }
        }
    }
    #endregion /MuhasebeFisSira

    #region MuhTahsilFisi

    /// <summary>
    /// BaseFis subtype tied to a CariHesap, with MuhTahsilFisiSatiri rows whose Tutar values it
    /// totals.
    /// </summary>
    [ClassSetting(false, "", false, false)]
    public class MuhTahsilFisi : BaseFis
    {
        public CariHesap cariHesap; public long cariHesap_ID;
        public EntityList<MuhTahsilFisiSatiri> satirlar;

        [FieldSetting(true, false, "Cari Hesabı boş Geçemezsiniz")]
        public CariHesap CariHesap
        {
            get
            {
                if (cariHesap == null)
                    cariHesap = Core.Model.Utility.Service.ReadEntity<CariHesap>(cariHesap_ID, Setting().tanimlamaModundaOkundu, false, this.Setting().CurrentSession);
                return cariHesap;
            }
            set { Setting().NotifyPropertyChanged("CariHesap", value, true); }
        }

        [FieldSetting(true, false)]
        public EntityList<MuhTahsilFisiSatiri> Satirlar
        {
            get
            {
                if (satirlar == null)
                {
                    // "TahsilFisi" is the key column on MuhTahsilFisiSatiri pointing back to this
                    // header.
                    satirlar = new EntityList<MuhTahsilFisiSatiri>("TahsilFisi", this);
                    satirlar.Oku(false);
                }
                return satirlar;
            }
        }
        /// <summary>
        /// Runs the base total logic first, then replaces Tutar with the sum of the rows' Tutar
        /// values.
        /// </summary>
        public override void DipToplamiAyarla()
        {
            base.DipToplamiAyarla();

            // Reset to zero so an empty list gives a Tutar of 0 instead of keeping the previous
            // value.
            Tutar = 0;
            foreach (BaseFisSatiri satir in Satirlar)
            {
                Tutar += satir.Tutar;
            }
        }
        /// <summary>
        /// Display text is the name of the CariHesap.
        /// </summary>
        public override string Bilgi
        {
            get
            {
                return this.CariHesap.Adi;
            }
        }
    }
    /// <summary>
    /// Row of a MuhTahsilFisi whose TahsilTipi decides which related record is shown and which
    /// fields are required.
    /// </summary>
    [ClassSetting(false, "", false, false)]
    public class MuhTahsilFisiSatiri : BaseFisSatiri
    {
        public MuhasebeTahsilFisiTipi tahsilTipi;
        [FieldSetting(true, false, "Tahsil Tipi Belirtmelisiniz", "", false)]
        public MuhasebeTahsilFisiTipi TahsilTipi
        {
            get
            {
                return tahsilTipi;
            }
            set { Setting().NotifyPropertyChanged("TahsilTipi", value, false); }
        }
        /// <summary>
        /// Stored key and cache used by the lazy TahsilFisi getter.
        /// </summary>
        public MuhTahsilFisi tahsilFisi;
        public long tahsilFisi_ID;

        [FieldSetting(true, true, "")]
        public MuhTahsilFisi TahsilFisi
        {
            get
            {
                if (tahsilFisi == null)
                {
                    tahsilFisi = Core.Model.Utility.Service.ReadEntity<MuhTahsilFisi>(tahsilFisi_ID,Setting().tanimlamaModundaOkundu, false, this.Setting().CurrentSession);
                }
                return tahsilFisi;
            }
            set
            {
                Setting().NotifyPropertyChanged("TahsilFisi", value, true);
            }
        }

        public override string Bilgi
        {
            get
            {
                // Nakit and Senet show the header's Kasa name; Çek and every other type fall
                // through to the bank name.
                switch (TahsilTipi)
                {
                    case MuhasebeTahsilFisiTipi.Nakit:
                    case MuhasebeTahsilFisiTipi.Senet:
                        return TahsilFisi.Kasa.Adi;
                    case MuhasebeTahsilFisiTipi.Çek:
                    default:
                        // Reads the adi field of Banka directly, not a property.
                        return Banka.adi;
                }
            }
        }


        /// <summary>
        /// After the base checks, Çek and Havale rows need both a bank and a ReferansNo; the bank
        /// is tested first, so a row missing both reports only the bank.
        /// </summary>
        public override void Validation()
        {
            base.Validation();
            switch (TahsilTipi)
            {
                // Senet and any other type add no checks beyond the base ones.
                case MuhasebeTahsilFisiTipi.Çek:
                case MuhasebeTahsilFisiTipi.Havale:
                    if (Banka.IsNull)
                        throw new NullException("Banka'yı Boş Geçemezsiniz.", this);
                    else if (string.IsNullOrEmpty(ReferansNo))
                        throw new NullException("Evrak Numarasını Boş Geçemezsiniz.", this);
                    break;

                case MuhasebeTahsilFisiTipi.Senet:
                default:
                    break;
            }
        }
    }

    #endregion /MuhTahsilFisi

    #region Tediye Fisi
    /// <summary>
    /// BaseFis subtype whose FisTipi selects the counterparty: a SaticiFirma, a Personel or another
    /// HesapPlani account.
    /// </summary>
    [ClassSetting(false, "", false, false)]
    public class MuhTediyeFisi : BaseFis
    {
        /// <summary>
        /// Drives both Bilgi and Validation; only the reference matching this value is required.
        /// </summary>
        public MuhasebeTediyeFisiTipi fisTipi;
        public SaticiFirma firma; public long firma_ID;
        public Personel personel; public long personel_ID;
        public HesapPlani digerHesapPlani; public long digerHesapPlani_ID;
        public EntityList<MuhTediyeFisiSatiri> satirlar;
        public decimal tutar;

        [FieldSetting(true, false, "Fiş Tipini Boş Geçemezsiniz", "", false)]
        public MuhasebeTediyeFisiTipi FisTipi
        {
            get { return fisTipi; }
            set { Setting().NotifyPropertyChanged("FisTipi", value, false); }
        }

        [FieldSetting(true, true, "")]
        public SaticiFirma Firma
        {
            get
            {
                if (firma == null)
                    firma = Core.Model.Utility.Service.ReadEntity<SaticiFirma>(firma_ID, Setting().tanimlamaModundaOkundu, false, this.Setting().CurrentSession);
                return firma;
            }
            set { Setting().NotifyPropertyChanged("Firma", value, true); }
        }

        [FieldSetting(true, true, "")]
        public Personel Personel
        {
            get
            {
                if (personel == null)
                    personel = Core.Model.Utility.Service.ReadEntity<Personel>(personel_ID, Setting().tanimlamaModundaOkundu, false, this.Setting().CurrentSession);
                return personel;
            }
            set { Setting().NotifyPropertyChanged("Personel", value, true); }
        }


        [FieldSetting(true, true, "")]
        public HesapPlani DigerHesapPlani
        {
            get
            {
                if (digerHesapPlani == null)
                {
                    digerHesapPlani = Core.Model.Utility.Service.ReadEntity<HesapPlani>(digerHesapPlani_ID,Setting().tanimlamaModundaOkundu, false, this.Setting().CurrentSession);
                }
                return digerHesapPlani;
            }
            set
            {
                Setting().NotifyPropertyChanged("DigerHesapPlani", value, true);
            }
        }

        [FieldSetting(true, false)]
        public EntityList<MuhTediyeFisiSatiri> Satirlar
        {
            get
            {
                if (satirlar == null)
                {
                    satirlar = new EntityList<MuhTediyeFisiSatiri>("TediyeFisi", this);
                    satirlar.Oku(false);
                }
                return satirlar;
            }
        }

        [FieldSetting(true, false, "Tediye Toplamını Boş Geçemezsiniz", "", false)]
        public decimal Tutar
        {
            get { return tutar; }
            set { Setting().NotifyPropertyChanged("Tutar", value, false); }
        }

        /// <summary>
        /// Display text comes from the counterparty chosen by FisTipi; an unlisted type gives an
        /// empty string.
        /// </summary>
        public override string Bilgi
        {
            get
            {
                switch (this.FisTipi)
                {
                    case MuhasebeTediyeFisiTipi.Firma: return Firma.Adi;
                    case MuhasebeTediyeFisiTipi.Personel: return Personel.TamAdi;
                    case MuhasebeTediyeFisiTipi.Diğer: return DigerHesapPlani.KisaAciklama;
                    default: return "";
                }
            }
        }

        /// <summary>
        /// Sums the rows' Tutar into this fiş's Tutar; unlike MuhTahsilFisi, it does not call
        /// base.DipToplamiAyarla.
        /// </summary>
        public override void DipToplamiAyarla()
        {
            Tutar = 0;
            foreach (BaseFisSatiri satir in this.Satirlar)
            {
                this.Tutar += satir.Tutar;
            }
        }

        /// <summary>
        /// After the base checks, requires the reference that FisTipi selects: Firma, Personel or
        /// DigerHesapPlani; the other two may stay empty.
        /// </summary>
        public override void Validation()
        {
            base.Validation();
            // Any FisTipi outside the three listed values passes with no extra check.
            switch (FisTipi)
            {
                case MuhasebeTediyeFisiTipi.Firma:
                    if (Firma.IsNull)
                        throw new Core.Model.Exceptions.NullException("Lütfen Firma Belirtiniz.", this);
                    break;
                case MuhasebeTediyeFisiTipi.Personel:
                    if (Personel.IsNull)
                        throw new Core.Model.Exceptions.NullException("Lütfen Personel Belirtiniz.", this);
                    break;
                case MuhasebeTediyeFisiTipi.Diğer:
                    if (DigerHesapPlani.IsNull)
                        throw new Core.Model.Exceptions.NullException("Lütfen Hesap Planı Belirtiniz.", this);   
                    break;
                default:
                    break;
            }
        }
    }
    #endregion
}
