/*
 * Defines accounting entities: a voucher base, purchase waybill lines, movements on contracted
 * CariHesap records and their balance view, banks, bank movements, bank statement views and
 * transfers between banks. Stored properties read a public backing field and send every write
 * through Setting().NotifyPropertyChanged. Entity references load lazily from their _ID field
 * through Core.Model.Utility.Service.ReadEntity and are then cached. Bank balances and statements
 * come from raw SQL run through Core.Model.Service. Statement rows are mapped into
 * BankaCariHesapViewItem, whose Okundu splits a signed amount into separate BorcTutari and
 * AlacakTutari values.
 */
using System;
using System.Linq;
using Core.Model;
using static Core.Model.Utility;
using Core.Model.Db;
using Core.Model.Exceptions;
namespace NordeZa.Entity.Muhasebe
{
    #region BaseFis
    /// <summary>
    /// Base for voucher-like entities. It carries SeriNo, SiraNo, Tarih, Tutar and a Kasa
    /// reference, and it gives subclasses two virtual hooks that do nothing here.
    /// </summary>
    [ClassSetting(false, "", false)]
    public class BaseFis : Core.Model.Entity
    {
        /// <summary>
        /// Framework defaults run first. Then a new record is stamped with the service's current
        /// time and with the Kasa currently held in Bellek.AktifKasa.
        /// </summary>
        public override void SetDefaultValues()
        {
            base.SetDefaultValues();
            this.Tarih = Core.Model.Service.CurrentDateTime;
            this.Kasa = Bellek.AktifKasa;
        }
        /// <summary>
        /// Empty hook for subclasses to override; nothing in BaseFis calls it.
        /// </summary>
        public virtual void DipToplamiAyarla() { }
        /// <summary>
        /// Returns an empty string here; overriding classes supply their own text.
        /// </summary>
        public virtual string Bilgi
        {
            get { return ""; }
        }

        #region Fields
        /// <summary>
        /// The backing fields are public and the getters read them directly. The setters below pass
        /// values to Setting().NotifyPropertyChanged instead of assigning these fields.
        /// </summary>
        public string seriNo;
        public int siraNo;
        public DateTime tarih;
        public decimal tutar;
        public VezneKasa kasa;
        /// <summary>
        /// Key of the Kasa. The Kasa getter uses it to load kasa while that field is still null.
        /// </summary>
        public long kasa_ID;
        #endregion

        #region Properties
        [FieldSetting(true, true, "Seri Numarasını Boş Geçemezsiniz")]
        public string SeriNo
        {
            get { return this.seriNo; }
            set { Setting().NotifyPropertyChanged("SeriNo", value, false); }
        }

        [FieldSetting(true, true, "Sıra Numarasını Boş Geçemezsiniz")]
        public int SiraNo
        {
            get { return this.siraNo; }
            set { Setting().NotifyPropertyChanged("SiraNo", value, false); }
        }

        [FieldSetting(true, false, "Tediye Tarihini Boş Geçemezsiniz")]
        public DateTime Tarih
        {
            get { return this.tarih; }
            set { Setting().NotifyPropertyChanged("Tarih", value, false); }
        }

        [FieldSetting(true, false, "Toplam Tutar 0 dan Büyük Olmalı")]
        public decimal Tutar
        {
            get { return this.tutar; }
            set { Setting().NotifyPropertyChanged("Tutar", (decimal)value, false); }
        }

        [FieldSetting(true, true, "Kasa yı Boş Geçemezsiniz", JoinType.LeftJoin, "")]
        public VezneKasa Kasa
        {
            // Loads the VezneKasa from kasa_ID in the current session on first access and caches
            // it in kasa. Later reads return the cached object even if kasa_ID changes afterwards.
            // The setter passes true as the last argument, as every entity-reference setter in
            // this file does; scalar setters pass false.
            get
            {
                if (this.kasa == null)
                {
                    this.kasa = Core.Model.Utility.Service.ReadEntity<VezneKasa>(this.kasa_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                }
                return this.kasa;
            }
            set { Setting().NotifyPropertyChanged("Kasa", (VezneKasa)value, true); }
        }
        #endregion
    }

    #endregion

    #region AlisIrsaliyesi
    /// <summary>
    /// Line item of an AlisIrsaliye that points at a Hizmet as its Malzeme. Its SonucTipi follows
    /// FaturaNo through the NotifyPropertyChanged override.
    /// </summary>
    [ClassSetting(false, "", true)]
    public class AlisIrsaliyeItem : Core.Model.Entity
    {
        public AlisIrsaliye irsaliye;
        public long irsaliye_ID;
        public NordeZa.Entity.Fenromex.Hizmet malzeme;
        public long malzeme_ID;
        public int miktar;
        public string faturaNo;
        public IrsaliyeSatiriTipi sonucTipi;
        public string aciklama;

        /// <summary>
        /// Starts Miktar at 1 through the property setter, so a new line begins with a non-zero
        /// quantity.
        /// </summary>
        public AlisIrsaliyeItem()
        {
            this.Miktar = 1;
        }

        /// <summary>
        /// The base notification runs first. A FaturaNo change then derives SonucTipi: a non-empty
        /// number gives Fatura_Edildi, and null or "" gives Boş. Example: "A12" sets Fatura_Edildi,
        /// and clearing it back to empty sets Boş. Other property names pass through untouched.
        /// </summary>
        public override void NotifyPropertyChanged(string propertyName)
        {
            base.NotifyPropertyChanged(propertyName);

            if (propertyName == "FaturaNo")
            {
                if (!string.IsNullOrEmpty(this.FaturaNo))
                    this.SonucTipi = IrsaliyeSatiriTipi.Fatura_Edildi;
                else
                    this.SonucTipi = IrsaliyeSatiriTipi.Boş;
            }
        }

        [FieldSetting(true, true, "", JoinType.LeftJoin, "")]
        public AlisIrsaliye Irsaliye
        {
            get
            {
                if (this.irsaliye == null)
                {
                    this.irsaliye = Core.Model.Utility.Service.ReadEntity<AlisIrsaliye>(this.irsaliye_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                }
                return this.irsaliye;
            }
            set { Setting().NotifyPropertyChanged("Irsaliye", (AlisIrsaliye)value, true); }
        }

        [FieldSetting(true, false, "Malzemeyi Boş Geçemezsiniz", JoinType.LeftJoin, "", true)]
        public NordeZa.Entity.Fenromex.Hizmet Malzeme
        {
            get
            {
                if (this.malzeme == null)
                {
                    this.malzeme = Core.Model.Utility.Service.ReadEntity<NordeZa.Entity.Fenromex.Hizmet>(this.malzeme_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                }
                return this.malzeme;
            }
            set { Setting().NotifyPropertyChanged("Malzeme", (NordeZa.Entity.Fenromex.Hizmet)value, true); }
        }

        [FieldSetting(true, false, "Miktar 0 dan Büyük Olmalı", "")]
        public int Miktar
        {
            get { return this.miktar; }
            set { Setting().NotifyPropertyChanged("Miktar", (int)value, false); }
        }

        [FieldSetting(true, true, "", "")]
        public string FaturaNo
        {
            get { return this.faturaNo; }
            set { Setting().NotifyPropertyChanged("FaturaNo", value, false); }
        }

        [FieldSetting(true, true, "", "")]
        public IrsaliyeSatiriTipi SonucTipi
        {
            get { return this.sonucTipi; }
            set { Setting().NotifyPropertyChanged("SonucTipi", (IrsaliyeSatiriTipi)value, false); }
        }
        [FieldSetting(true, true, "", "")]
        public string Aciklama
        {
            get { return this.aciklama; }
            set { Setting().NotifyPropertyChanged("Aciklama", value, false); }
        }
    }
    #endregion

    #region Anlasmali Kurum Hareketleri
    /// <summary>
    /// Single movement on a CariHesap held in AnlasmaliKurum, carrying either a BorcTutari or an
    /// AlacakTutari, plus a date and a note.
    /// </summary>
    [ClassSetting(false, "", true)]
    public class AnlasmaliKurumHareket : Core.Model.Entity
    {
        public CariHesap anlasmaliKurum;
        public long anlasmaliKurum_ID;
        public decimal borcTutari;
        public decimal alacakTutari;
        public DateTime tarih;
        public string aciklama;

        #region Methods
        /// <summary>
        /// New movements are dated at the service's current time.
        /// </summary>
        public AnlasmaliKurumHareket()
        {
            this.Tarih = Core.Model.Service.CurrentDateTime;
        }

        /// <summary>
        /// Runs base validation first, then requires exactly one of the two amounts to be above 0.
        /// Example: Borc 100 with Alacak 0 passes, and both 0 fails with the first message. Borc
        /// 100 with Alacak 50 fails with the second. A negative value counts as not given, so Borc
        /// -5 with Alacak 0 fails the first check.
        /// </summary>
        public override void Validation()
        {
            base.Validation();
            if (this.AlacakTutari <= (decimal)0 && this.BorcTutari <= (decimal)0)
            {
                throw new NullException("Borç veya Alacak Tutarı Belirtmelisiniz.", this);
            }

            if (this.AlacakTutari > (decimal)0 && this.BorcTutari > (decimal)0)
            {
                throw new NullException("Sadece Borç veya Alacak Tutarı Belirtmelisiniz.", this);
            }
            // A Tarih whose hour and minute are both zero is given the current time of day. For
            // example, a Tarih at 00:00 with the clock at 14:35:10 becomes the same day at
            // 14:35:10. Seconds are not checked, so 00:00:45 is also replaced. The default
            // MinValue date is left alone. The rebuild goes through ToShortDateString and
            // DateTime.Parse, and both use the current culture.
            if (this.Tarih > DateTime.MinValue)
            {
                if (this.Tarih.Hour == 0 && this.Tarih.Minute == 0)
                {
                    this.Tarih = DateTime.Parse(this.Tarih.ToShortDateString() + " " + Core.Model.Service.CurrentDateTime.TimeOfDay.ToString());
                }
            }
           
        }
        #endregion

        #region Properties

        [FieldSetting(true, false, "Anlaşmalı Kurum Bilgisini Boş Geçemezsiniz", JoinType.LeftJoin, "")]
        public CariHesap AnlasmaliKurum
        {
            get
            {
                if (this.anlasmaliKurum == null)
                {
                    // Loaded once from anlasmaliKurum_ID in the current session, then cached.
                    this.anlasmaliKurum = Core.Model.Utility.Service.ReadEntity<CariHesap>(this.anlasmaliKurum_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                }
                return this.anlasmaliKurum;
            }
            set { Setting().NotifyPropertyChanged("AnlasmaliKurum", (CariHesap)value, true); }
        }

        /// <summary>
        /// The rule that exactly one of BorcTutari and AlacakTutari is set lives in Validation, not
        /// in these setters.
        /// </summary>
        [FieldSetting(true, true, "", "")]
        public decimal BorcTutari
        {
            get { return this.borcTutari; }
            set { Setting().NotifyPropertyChanged("BorcTutari", (decimal)value, false); }
        }

        [FieldSetting(true, true, "", "")]
        public decimal AlacakTutari
        {
            get { return this.alacakTutari; }
            set { Setting().NotifyPropertyChanged("AlacakTutari", (decimal)value, false); }
        }

        [FieldSetting(true, false, "Tarih Bilgisini Boş Geçemezsiniz", "")]
        public DateTime Tarih
        {
            get { return this.tarih; }
            set { Setting().NotifyPropertyChanged("Tarih", (DateTime)value, false); }
        }

        [FieldSetting(true, true, "", "")]
        public string Aciklama
        {
            get { return this.aciklama; }
            set { Setting().NotifyPropertyChanged("Aciklama", value, false); }
        }
        #endregion
    }

    /// <summary>
    /// Balance row on EntityCustom holding ToplamTutar and FaturaliTutar and deriving the remainder
    /// from them.
    /// </summary>
    [ClassSetting(false, "")]
    public class AnlasmaliKurumBakiyeView : EntityCustom
    {
        public decimal toplamTutar;
        public decimal faturaliTutar;

        #region Properties

        [FieldSetting(true, false, "", "")]
        public decimal ToplamTutar
        {
            get { return this.toplamTutar; }
            set { Setting().NotifyPropertyChanged("ToplamTutar", (decimal)value, false); }
        }

        [FieldSetting(true, false, "", "")]
        public decimal FaturaliTutar
        {
            get { return this.faturaliTutar; }
            set { Setting().NotifyPropertyChanged("FaturaliTutar", (decimal)value, false); }
        }

        /// <summary>
        /// Computed on every read with no stored field. For example, ToplamTutar 1000 and
        /// FaturaliTutar 400 give 600. The result goes negative if FaturaliTutar exceeds the total.
        /// </summary>
        public decimal FaturasizTutar
        {
            get { return this.ToplamTutar - this.FaturaliTutar; }
        }
        #endregion
    }
    #endregion

    #region Banka
    

    /// <summary>
    /// Bank account entity: name, branch, currency, three linked HesapPlani records and a
    /// CariHesap. It also lazily loads lists of BankaHareketi and BankaArasiTransfer, and computes
    /// a statement and a balance with SQL. DeleteBefore blocks deletion.
    /// </summary>
    [ClassSetting(true, "")]
    public class Banka : Core.Model.Entity
    {
        #region Fields
        public string adi;
        public string kodu;
        public HesapPlani hesapPlani;
        public long hesapPlani_ID;
        public HesapPlani alinanCekHesapPlani;
        public long alinanCekHesapPlani_ID;
        public HesapPlani verilenCekHesapPlani;
        public long verilenCekHesapPlani_ID;
        public string subeAdi;
        public string subeKodu;
        public string hesapNo;
        public DovizTipi dovizTipi;
        public long dovizTipi_ID;
        /// <summary>
        /// Stays null until Hareketler is first read, then is filled once.
        /// </summary>
        public EntityList<BankaHareketi> hareketler;
        public CariHesap cariHesap;
        public long cariHesap_ID;
        public EntityList<BankaArasiTransfer> transferler;
        /// <summary>
        /// bakiyeTutari caches the result of the BakiyeTutari query. bakiyeHesaplandi records that
        /// the query has run, so it runs at most once per instance.
        /// </summary>
        private decimal bakiyeTutari;
        private bool bakiyeHesaplandi = false;
        #endregion

        #region Properties

        /// <summary>
        /// Builds a label as Adi[ SubeAdi ][DovizTipi.Adi]. For example, "A", "B" and "C" give "A[
        /// B ][C]". A null or empty SubeAdi is replaced by "" in the field directly, bypassing
        /// NotifyPropertyChanged. Reading this also triggers the lazy DovizTipi load.
        /// </summary>
        public string KisaAciklama
        {
            get
            {
                if (string.IsNullOrEmpty(this.SubeAdi))
                {
                    this.subeAdi = "";
                }
                return this.Adi + "[ " + this.SubeAdi + " ][" + DovizTipi.Adi + "]";
            }
        }
        /// <summary>
        /// Returns this bank's statement rows as BankaCariHesapViewItem objects. Each row's
        /// BakiyeTutari comes from dbo.FncBankaHareketiItem evaluated at that row's Tarih. The
        /// DovizTutar and DovizBakiyeTutari columns are fixed at 0.0. Rows are ordered by the first
        /// column, Tarih.
        /// </summary>
        public IEntityList HareketFoyu(DateTime tarih1, DateTime tarih2)
        {
            	/****************************/
                /*Banka Hareketleri*/
                /***************************/
                DataParameterCollection parametreler = new DataParameterCollection();
                string sqlTarihFiltre = "";
                // The date filter is added only when both dates are set. If either one is
                // MinValue, the whole history for this bank is returned.
                if (tarih1 > DateTime.MinValue && tarih2 > DateTime.MinValue)
                {
                    parametreler.Add("pTarih1", tarih1);
                    parametreler.Add("pTarih2", tarih2);
                    // Only the filter text is concatenated into the SQL; the dates themselves
                    // travel as the @pTarih1 and @pTarih2 parameters.
                    sqlTarihFiltre = " And Tarih >= @pTarih1 and Tarih <= @pTarih2 ";
                }
                parametreler.Add("pBanka", this.ID);

                string sql = @"select 
                                Tarih,
                                Aciklama,
                                isnull(Tutar,0.0) as Tutar,
                                0.0 as DovizTutar,
                                (Select dbo.FncBankaHareketiItem(BankaId,h.Tarih)) as BakiyeTutari,
                                0.0 as DovizBakiyeTutari from 
                                BankaHareketiItemView h
                                where 
                                h.BankaId = @pBanka
                                " + sqlTarihFiltre + @"                                
                                order by 1";
                // Each row is mapped into BankaCariHesapViewItem, whose Okundu splits the signed
                // Tutar into BorcTutari or AlacakTutari.
                var foy = Core.Model.Service.RunCustomQuery<BankaCariHesapViewItem>(sql, parametreler, null);

                return foy;
        }
        
        /// <summary>
        /// Balance as of the database server's GetDate(), from the same function the statement
        /// uses. The first read runs the query and caches the result. Later reads return the cached
        /// value even if movements are added afterwards.
        /// </summary>
        public decimal BakiyeTutari
        {
            get
            {
                if(!bakiyeHesaplandi)
                {
                    /****************************/
                /*Banka Hareketleri*/
                /***************************/
                DataParameterCollection parametreler = new DataParameterCollection();
                parametreler.Add("pBanka", this.ID);

                string sql = @"Select dbo.FncBankaHareketiItem(@pBanka,GetDate())";
                // The scalar arrives as an object. A null result leaves the balance at its default
                // of 0, and the flag below is still set, so the query is not repeated.
                object deger = Core.Model.Service.RunCustomQueryScalar(sql, parametreler, null);
                if (deger != null)
                {
                    bakiyeTutari = Convert.ToDecimal(deger);
                }
                bakiyeHesaplandi = true; 
                }
                return bakiyeTutari; 
            }
        }
        #endregion
        /// <summary>
        /// Always throws, so any delete that runs this hook stops here with a NullException that
        /// carries this entity.
        /// </summary>
        public override void DeleteBefore()
        {
            throw new NullException("Banka Silme İşlemi Yapamazsınız.", this);
        }
        #region Properties
        [FieldSetting(true, false, "Banka Adını Boş Geçemezsiniz", "")]
        public string Adi
        {
            get { return this.adi; }
            set { Setting().NotifyPropertyChanged("Adi", value, false); }
        }

        [FieldSetting(true, true, "", "")]
        public string Kodu
        {
            get { return this.kodu; }
            set { Setting().NotifyPropertyChanged("Kodu", value, false); }
        }

        [FieldSetting(true, true, "", JoinType.LeftJoin, "")]
        public HesapPlani HesapPlani
        {
            get
            {
                if (this.hesapPlani == null)
                {
                    this.hesapPlani = Core.Model.Utility.Service.ReadEntity<HesapPlani>(this.hesapPlani_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                }
                return this.hesapPlani;
            }
            set { Setting().NotifyPropertyChanged("HesapPlani", (HesapPlani)value, true); }
        }

        [FieldSetting(true, true, "", JoinType.LeftJoin, "")]
        public HesapPlani AlinanCekHesapPlani
        {
            get
            {
                if (this.alinanCekHesapPlani == null)
                {
                    this.alinanCekHesapPlani = Core.Model.Utility.Service.ReadEntity<HesapPlani>(this.alinanCekHesapPlani_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                }
                return this.alinanCekHesapPlani;
            }
            set { Setting().NotifyPropertyChanged("AlinanCekHesapPlani", (HesapPlani)value, true); }
        }

        [FieldSetting(true, true, "", JoinType.LeftJoin, "")]
        public HesapPlani VerilenCekHesapPlani
        {
            get
            {
                if (this.verilenCekHesapPlani == null)
                {
                    this.verilenCekHesapPlani = Core.Model.Utility.Service.ReadEntity<HesapPlani>(this.verilenCekHesapPlani_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                }
                return this.verilenCekHesapPlani;
            }
            set { Setting().NotifyPropertyChanged("VerilenCekHesapPlani", (HesapPlani)value, true); }
        }

        [FieldSetting(true, false, "Şube Adını Boş Geçemezsiniz", "")]
        public string SubeAdi
        {
            get { return this.subeAdi; }
            set { Setting().NotifyPropertyChanged("SubeAdi", value, false); }
        }

        [FieldSetting(true, true, "", "")]
        public string SubeKodu
        {
            get { return this.subeKodu; }
            set { Setting().NotifyPropertyChanged("SubeKodu", value, false); }
        }

        [FieldSetting(true, true, "", "")]
        public string HesapNo
        {
            get { return this.hesapNo; }
            set { Setting().NotifyPropertyChanged("HesapNo", value, false); }
        }

        /// <summary>
        /// KisaAciklama reads this for its label, and BankaArasiTransfer.Validation uses it to
        /// compare the currencies of two banks.
        /// </summary>
        [FieldSetting(true, true, "Döviz Tipini Boş Geçemezsiniz", JoinType.LeftJoin, "")]
        public DovizTipi DovizTipi
        {
            get
            {
                if (this.dovizTipi == null)
                {
                    this.dovizTipi = Core.Model.Utility.Service.ReadEntity<DovizTipi>(this.dovizTipi_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                }
                return this.dovizTipi;
            }
            set { Setting().NotifyPropertyChanged("DovizTipi", (DovizTipi)value, true); }
        }

        /// <summary>
        /// On first read, builds the list with "Banka", which is the BankaHareketi property
        /// pointing back here, and this owner. It then calls Oku(false) once, and later reads reuse
        /// that list. There is no setter.
        /// </summary>
        [FieldSetting(true, false)]
        public EntityList<BankaHareketi> Hareketler
        {
            get
            {
                if (this.hareketler == null)
                {
                    this.hareketler = new EntityList<BankaHareketi>("Banka", this);
                    this.hareketler.Oku(false);
                }
                return this.hareketler;
            }
        }

        [FieldSetting(true, true, "", JoinType.LeftJoin, "")]
        public CariHesap CariHesap
        {
            get
            {
                if (this.cariHesap == null)
                {
                    this.cariHesap = Core.Model.Utility.Service.ReadEntity<CariHesap>(this.cariHesap_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                }
                return this.cariHesap;
            }
            set { Setting().NotifyPropertyChanged("CariHesap", (CariHesap)value, true); }
        }

        /// <summary>
        /// Same pattern, keyed by "KaynakBanka", the source-bank property of BankaArasiTransfer.
        /// HedefBanka is not used for this list.
        /// </summary>
        [FieldSetting(true, false)]
        public EntityList<BankaArasiTransfer> Transferler
        {
            get
            {
                if (this.transferler == null)
                {
                    this.transferler = new EntityList<BankaArasiTransfer>("KaynakBanka", this);
                    this.transferler.Oku(false);
                }
                return this.transferler;
            }
        }
        #endregion
    }
    #endregion

    #region Banka Hareket
    /// <summary>
    /// Movement on a Banka that holds either a BorcTutari or an AlacakTutari, with a required
    /// Aciklama and Tarih.
    /// </summary>
    [ClassSetting(false, "")]
    public class BankaHareketi : Core.Model.Entity
    {
     
        #region Fields
        public Banka banka;
        public long banka_ID;
        public decimal borcTutari;
        public decimal alacakTutari;
        public string aciklama;
        public DateTime tarih;
        #endregion

        #region Methods
        public BankaHareketi()
        {
            this.Tarih = Core.Model.Service.CurrentDateTime;
        }

        /// <summary>
        /// Same rules as AnlasmaliKurumHareket.Validation: exactly one amount must be above 0, and
        /// a Tarih at hour 0, minute 0 takes the current time of day. Example: Alacak 250 with Borc
        /// 0 passes, and a midnight Tarih becomes that date at the current clock time.
        /// </summary>
        public override void Validation()
        {
            base.Validation();
            if (this.AlacakTutari <= (decimal)0 && this.BorcTutari <= (decimal)0)
            {
                throw new NullException("Borç veya Alacak Tutarı Belirtmelisiniz.", this);
            }

            if (this.AlacakTutari > (decimal)0 && this.BorcTutari > (decimal)0)
            {
                throw new NullException("Sadece Borç veya Alacak Tutarı Belirtmelisiniz.", this);
            }

            if (this.Tarih > DateTime.MinValue)
            {
                if (this.Tarih.Hour == 0 && this.Tarih.Minute == 0)
                {
                    this.Tarih = DateTime.Parse(this.Tarih.ToShortDateString() + " " + Core.Model.Service.CurrentDateTime.TimeOfDay.ToString());
                }
            }
        }
        #endregion
        #region Properties

        [FieldSetting(true, false, "Bankayı Boş Geçemezsiniz", JoinType.LeftJoin, "")]
        public Banka Banka
        {
            get
            {
                if (this.banka == null)
                {
                    this.banka = Core.Model.Utility.Service.ReadEntity<Banka>(this.banka_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                }
                return this.banka;
            }
            set { Setting().NotifyPropertyChanged("Banka", (Banka)value, true); }
        }

        [FieldSetting(true, true, "", "")]
        public decimal BorcTutari
        {
            get { return this.borcTutari; }
            set { Setting().NotifyPropertyChanged("BorcTutari", (decimal)value, false); }
        }

        [FieldSetting(true, true, "", "")]
        public decimal AlacakTutari
        {
            get { return this.alacakTutari; }
            set { Setting().NotifyPropertyChanged("AlacakTutari", (decimal)value, false); }
        }

        [FieldSetting(true, false, "Açıklamayı Boş Geçemezsiniz", "")]
        public string Aciklama
        {
            get { return this.aciklama; }
            set { Setting().NotifyPropertyChanged("Aciklama", value, false); }
        }

        [FieldSetting(true, false, "Tarihi Boş Geçemezsiniz", "")]
        public DateTime Tarih
        {
            get { return this.tarih; }
            set { Setting().NotifyPropertyChanged("Tarih", (DateTime)value, false); }
        }
        #endregion
    }
    #endregion

    #region Banka Hareketi Tmp

    /// <summary>
    /// Summary row per bank with totals in local and foreign currency. It keeps its own ID and
    /// fetches the full Banka only on demand.
    /// </summary>
    [ClassSetting(false, "", false, false)]
    public class BankaCariHesapView : EntityCustom
    {
        #region Fields
        public long iD;
        public string adi;
        public string paraTipi;
        public decimal borcTutari;
        public decimal alacakTutari;
        public decimal dovizBorcTutari;
        public decimal dovizAlacakTutari;

        private Banka banka;
        #endregion

        /// <summary>
        /// Loads through a Filtre on ID equal to this row's ID. It uses the filter overload of
        /// ReadEntity with a null session, unlike the _ID-based lookups elsewhere. The result is
        /// cached.
        /// </summary>
        public Banka Banka
        {
            get
            {
                if (this.banka == null)
                {
                    Filtre f = new Filtre("ID", FiltreTipleri.Esit, ID);
                    this.banka = Core.Model.Utility.Service.ReadEntity<Banka>(f, true, null);
                }
                return this.banka;
            }
        }
        /// <summary>
        /// Statement for this bank in the range. Unlike Banka.HareketFoyu, both dates are always
        /// passed, so MinValue dates reach the query unchanged. Each row's Tutar is BorcTutari
        /// minus AlacakTutari. BakiyeTutari is a correlated sum over every row of the same bank
        /// with Tarih up to this row's, so movements before tarih1 carry into the balance. Example:
        /// rows +100 then -30 give balances 100 and 70. Rows sharing one Tarih share one balance.
        /// </summary>
        public IEntityList HareketFoyu(DateTime tarih1, DateTime tarih2)
        {
                DataParameterCollection parametreler = new DataParameterCollection();

                parametreler.Add("pTarih1", tarih1);
                parametreler.Add("pTarih2", tarih2);
                parametreler.Add("pBanka", this.ID);

                string sql = @"select Tarih,
                            Aciklama,
                            (isnull(f.BorcTutari,0)-isnull(f.AlacakTutari,0)) as Tutar,
                            (isnull(f.DovizBorcTutari,0)-isnull(f.DovizAlacakTutari,0)) as DovizTutar,
                            (select Sum(isnull(BorcTutari,0)-isnull(AlacakTutari,0)) as BakiyeTutari from BankaHareketView t 
                                        where t.Tarih <= f.Tarih and t.Banka_ID = f.Banka_ID) as BakiyeTutari,
                            (select Sum(isnull(DovizBorcTutari,0)-isnull(DovizAlacakTutari,0)) as BakiyeTutari from BankaHareketView t 
                                        where t.Tarih <= f.Tarih and t.Banka_ID = f.Banka_ID) as DovizBakiyeTutari
                              from BankaHareketView f 
                                    where Tarih >= @pTarih1 and Tarih <= @pTarih2 and Banka_ID = @pBanka
                            order by 1";
                var foy = Core.Model.Service.RunCustomQuery<BankaCariHesapViewItem>(sql, parametreler, null);

                return foy;
        }
        /// <summary>
        /// Local balance from the loaded totals. For example, BorcTutari 500 and AlacakTutari 120
        /// give 380.
        /// </summary>
        public decimal YtlBakiyeTutari
        {
            get { return this.BorcTutari - this.AlacakTutari; }
        }
        /// <summary>
        /// Same subtraction on the foreign-currency totals: 200 against 50 gives 150.
        /// </summary>
        public decimal DovizBakiyeTutari
        {
            get { return this.DovizBorcTutari - this.DovizAlacakTutari;}
        }

        #region Properties
        /// <summary>
        /// ID is declared on this class as an ordinary field. HareketFoyu and the Banka lookup both
        /// use it.
        /// </summary>
        [FieldSetting(true, false, "", "")]
        public long ID
        {
            get { return this.iD; }
            set { Setting().NotifyPropertyChanged("ID", (long)value, false); }
        }

        [FieldSetting(true, false, "", "")]
        public string Adi
        {
            get { return this.adi; }
            set { Setting().NotifyPropertyChanged("Adi", value, false); }
        }

        [FieldSetting(true, false, "", "")]
        public string ParaTipi
        {
            get { return this.paraTipi; }
            set { Setting().NotifyPropertyChanged("ParaTipi", value, false); }
        }

        [FieldSetting(true, false, "", "")]
        public decimal BorcTutari
        {
            get { return this.borcTutari; }
            set { Setting().NotifyPropertyChanged("BorcTutari", (decimal)value, false); }
        }

        [FieldSetting(true, false, "", "")]
        public decimal AlacakTutari
        {
            get { return this.alacakTutari; }
            set { Setting().NotifyPropertyChanged("AlacakTutari", (decimal)value, false); }
        }

        [FieldSetting(true, false, "", "")]
        public decimal DovizBorcTutari
        {
            get { return this.dovizBorcTutari; }
            set { Setting().NotifyPropertyChanged("DovizBorcTutari", (decimal)value, false); }
        }

        [FieldSetting(true, false, "", "")]
        public decimal DovizAlacakTutari
        {
            get { return this.dovizAlacakTutari; }
            set { Setting().NotifyPropertyChanged("DovizAlacakTutari", (decimal)value, false); }
        } 
        #endregion
    }

    /// <summary>
    /// One statement line produced by either HareketFoyu. The query columns fill the public fields,
    /// and Okundu derives the two private amounts.
    /// </summary>
    [ClassSetting(false, "")]
    public class BankaCariHesapViewItem:EntityCustom
    {
        #region Fields
        public DateTime tarih;
        public string aciklama;
        public decimal tutar;
        public decimal dovizTutar;
        public decimal bakiyeTutari;
        public decimal dovizBakiyeTutari;
        private decimal borcTutari;
        private decimal alacakTutari;
        #endregion

        #region Methods
        /// <summary>
        /// After the base load, splits the signed Tutar. A positive value goes to borcTutari;
        /// anything else goes to alacakTutari with its sign flipped. Example: Tutar 100 gives Borc
        /// 100 and Alacak 0, while Tutar -30 gives Borc 0 and Alacak 30. Tutar 0 lands in
        /// alacakTutari as 0. DovizTutar is not split.
        /// </summary>
        public override void Okundu()
        {
            base.Okundu();
            if(this. Tutar > 0)
            {
                this.borcTutari = this.Tutar;
            }
            else
            {
                this.alacakTutari = this.Tutar * -1;
            }
        } 
        #endregion

        #region Properties


        [FieldSetting(true, false, "", "")]
        public DateTime Tarih
        {
            get { return this.tarih; }
            set { Setting().NotifyPropertyChanged("Tarih", (DateTime)value, false); }
        }

        [FieldSetting(true, false, "", "")]
        public string Aciklama
        {
            get { return this.aciklama; }
            set { Setting().NotifyPropertyChanged("Aciklama", value, false); }
        }

        [FieldSetting(true, false, "", "")]
        public decimal Tutar
        {
            get { return this.tutar; }
            set { Setting().NotifyPropertyChanged("Tutar", (decimal)value, false); }
        }

        [FieldSetting(true, false, "", "")]
        public decimal DovizTutar
        {
            get { return this.dovizTutar; }
            set { Setting().NotifyPropertyChanged("DovizTutar", (decimal)value, false); }
        }

        [FieldSetting(true, false, "", "")]
        public decimal BakiyeTutari
        {
            get { return this.bakiyeTutari; }
            set { Setting().NotifyPropertyChanged("BakiyeTutari", (decimal)value, false); }
        }

        [FieldSetting(true, false, "", "")]
        public decimal DovizBakiyeTutari
        {
            get { return this.dovizBakiyeTutari; }
            set { Setting().NotifyPropertyChanged("DovizBakiyeTutari", (decimal)value, false); }
        }

        /// <summary>
        /// No setter and no FieldSetting. The value exists only after Okundu has run; before that
        /// it reads 0.
        /// </summary>
        public decimal BorcTutari
        {
            get { return borcTutari; }
        }
        public decimal AlacakTutari
        {
            get { return alacakTutari; }
        }
        #endregion
    }
    #endregion

    #region Banka Arasi Transfer
    /// <summary>
    /// Transfer from KaynakBanka to HedefBanka, holding the amount sent, the amount received, a
    /// MasrafTutari and the date.
    /// </summary>
    [ClassSetting(false, "", true)]
    public class BankaArasiTransfer : Core.Model.Entity
    {
        #region Fields
        public Banka kaynakBanka;
        public long kaynakBanka_ID;
        public Banka hedefBanka;
        public long hedefBanka_ID;
        public decimal kaynakTutar;
        public DateTime tarih;
        public string aciklama;
        public decimal masrafTutari;
        public decimal hedefTutar;
        #endregion

        #region Methods
        /// <summary>
        /// New transfers are dated at the service's current time.
        /// </summary>
        public BankaArasiTransfer()
        {
            this.Tarih = Core.Model.Service.CurrentDateTime;
        }

        /// <summary>
        /// When both banks have an Equal DovizTipi, HedefTutar is overwritten with KaynakTutar.
        /// This happens before base.Validation, so the base checks run on the copied value.
        /// Example: with one currency and KaynakTutar 1000, HedefTutar becomes 1000 whatever was
        /// entered, and MasrafTutari is not subtracted. With different currencies the given
        /// HedefTutar stays. Reading both DovizTipi values lazily loads both banks and their
        /// currencies.
        /// </summary>
        public override void Validation()
        {
            if (this.KaynakBanka.DovizTipi.Equals(this.HedefBanka.DovizTipi))
            {
                this.HedefTutar = this.KaynakTutar;
            }
            base.Validation();
        } 
        #endregion
        #region Properties

        [FieldSetting(true, false, "Kaynak Bankayı Boş Geçemezsiniz", JoinType.LeftJoin, "")]
        public Banka KaynakBanka
        {
            get
            {
                if (this.kaynakBanka == null)
                {
                    this.kaynakBanka = Core.Model.Utility.Service.ReadEntity<Banka>(this.kaynakBanka_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                }
                return this.kaynakBanka;
            }
            set { Setting().NotifyPropertyChanged("KaynakBanka", (Banka)value, true); }
        }

        [FieldSetting(true, false, "Hedef Bankayı Boş Geçemezsiniz", JoinType.LeftJoin, "")]
        public Banka HedefBanka
        {
            get
            {
                if (this.hedefBanka == null)
                {
                    this.hedefBanka = Core.Model.Utility.Service.ReadEntity<Banka>(this.hedefBanka_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                }
                return this.hedefBanka;
            }
            set { Setting().NotifyPropertyChanged("HedefBanka", (Banka)value, true); }
        }

        [FieldSetting(true, false, "Havale Tutar Bilgisini Boş Geçemezsiniz", "")]
        public decimal KaynakTutar
        {
            get { return this.kaynakTutar; }
            set { Setting().NotifyPropertyChanged("KaynakTutar", (decimal)value, false); }
        }

        [FieldSetting(true, false, "Havale Tarihini Boş Geçemezsiniz", "")]
        public DateTime Tarih
        {
            get { return this.tarih; }
            set { Setting().NotifyPropertyChanged("Tarih", (DateTime)value, false); }
        }

        [FieldSetting(true, true, "", "")]
        public string Aciklama
        {
            get { return this.aciklama; }
            set { Setting().NotifyPropertyChanged("Aciklama", value, false); }
        }

        [FieldSetting(true, true, "", "")]
        public decimal MasrafTutari
        {
            get { return this.masrafTutari; }
            set { Setting().NotifyPropertyChanged("MasrafTutari", (decimal)value, false); }
        }

        /// <summary>
        /// Kept as given only when the two banks' currencies differ; otherwise Validation replaces
        /// it with KaynakTutar.
        /// </summary>
        [FieldSetting(true, false, "Trasfer Edilen Tutarı Boş Geçemezsiniz", "")]
        public decimal HedefTutar
        {
            get { return this.hedefTutar; }
            set { Setting().NotifyPropertyChanged("HedefTutar", (decimal)value, false); }
        } 
        #endregion
    } 
    #endregion
}
