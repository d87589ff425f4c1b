/*
 * Holds one employee's payroll record for one salary period and derives the amounts owed, paid and
 * carried into the next period. The lookup methods (MaasiniBul, HakedisiniBul, AvanslariBul,
 * OncekiAydanDevriniAl) fill the stored amounts from other records, and each needs Personel and
 * MaasDonemi set first. Read-only totals are summed from the two child lists, with deductions
 * split by their Hakedisten flag. Once SetDefaultValues or Okundu has wired the handlers, any
 * property change or change in either child list reruns SabitDegerleriSetEt. That method
 * recomputes the two next-period carryover fields from the current totals.
 */
using System;
using Core.Model;
using Core.Model.Exceptions;
namespace NordeZa.Entity.Muhasebe
{
    using static Core.Model.Utility;
    [ClassSetting()]
    public class PersonelMaasBordro : Core.Model.Entity
    {

        /// <summary>
        /// Public fields back the properties below. Getters return them directly, but setters never
        /// write them: they pass the property name and value to NotifyPropertyChanged.
        /// </summary>
        public decimal maasTutari;
        public decimal hakedisTutari;

        #region Collections
        /// <summary>
        /// Both child lists stay null until their property is first read, which creates and loads
        /// them.
        /// </summary>
        public EntityList<PersonelMaasKesinti> kesintileri;
        public EntityList<PersonelMaasDigerAlacak> digerAlacaklari;
        #endregion

        #region Property
        /// <summary>
        /// Scalar setters pass false as the third NotifyPropertyChanged argument, while
        /// entity-reference setters such as Personel and MaasDonemi pass true.
        /// </summary>
        [FieldSetting()]
        public decimal MaasTutari
        {
            get
            {
                return maasTutari;
            }
            set
            {
                Setting().NotifyPropertyChanged("MaasTutari", value, false);
            }
        }

        [FieldSetting()]
        public decimal HakedisTutari
        {
            get
            {
                return hakedisTutari;
            }
            set
            {
                Setting().NotifyPropertyChanged("HakedisTutari", value, false);
            }
        }

        [FieldSetting(false, JoinType.LeftJoin, "")]
        public EntityList<PersonelMaasKesinti> Kesintileri
        {
            get
            {
                // The list is created and loaded with Oku(false) only on first access. Later reads
                // return the same list without reloading it.
                if (kesintileri==null)
                {
                   kesintileri = new EntityList<PersonelMaasKesinti>("PersonelMaasBordro", this);
                   kesintileri.Oku(false);
                }
                return kesintileri;
            }
        }

        [FieldSetting(false, JoinType.LeftJoin, "")]
        public EntityList<PersonelMaasDigerAlacak> DigerAlacaklari
        {
            get
            {
                if (digerAlacaklari == null)
                {
                    digerAlacaklari = new EntityList<PersonelMaasDigerAlacak>("PersonelMaasBordro", this);
                    digerAlacaklari.Oku(false);
                }
                return digerAlacaklari;
            }
        }

        public Personel personel;
        /// <summary>
        /// personel_ID holds the key. The Personel getter reads the entity by that key on first
        /// access and caches it in personel.
        /// </summary>
        public long personel_ID;
        [FieldSetting(false, JoinType.LeftJoin, "Persoenli Boş Geçemezsiniz")]
        public Personel Personel
        {
            get
            {
                if (personel == null)
                {
                    // The read passes this record's CurrentSession and tanimlamaModundaOkundu
                    // setting, so the related entity is loaded in the bordro's own context.
                    personel = Service.ReadEntity<Personel>(personel_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession);
                }
                return personel;
            }
            set
            {
                Setting().NotifyPropertyChanged("Personel", value, true);
            }
        }

        public string aciklama;

        [FieldSetting()]
        public String Aciklama
        {
            get
            {
                return aciklama;
            }
            set
            {
                Setting().NotifyPropertyChanged("Aciklama", value, false);
            }
        }

        public MaasDonem maasDonemi;
        public long maasDonemi_ID;
        [FieldSetting(false, JoinType.LeftJoin, "Maaş Dönemini Boş Geçemezsiniz")]
        public MaasDonem MaasDonemi
        {
            get
            {
                if (maasDonemi == null)
                {
                    maasDonemi = Service.ReadEntity<MaasDonem>(maasDonemi_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                }
                return maasDonemi;
            }
            set
            {
                Setting().NotifyPropertyChanged("MaasDonemi", value, true);
            }
        }

        /// <summary>
        /// OdenecekTutar plus AvansTutari make up ToplamOdenenTutar, and both are subtracted when
        /// the carryovers are computed.
        /// </summary>
        public decimal odenecekTutar;
        [FieldSetting()]
        public decimal OdenecekTutar
        {
            get
            {
                return odenecekTutar;
            }
            set
            {
                Setting().NotifyPropertyChanged("OdenecekTutar", value, false);
            }
        }

        public decimal avansTutari;

        [FieldSetting()]
        public decimal AvansTutari
        {
            get
            {
                return avansTutari;
            }
            set
            {
                Setting().NotifyPropertyChanged("AvansTutari", value, false);
            }
        }

        /// <summary>
        /// The two Onceki fields are copied from the previous period's Sonraki fields by
        /// OncekiAydanDevriniAl. In this class, the Sonraki fields are written only by
        /// SabitDegerleriSetEt.
        /// </summary>
        public decimal oncekiAydanMaasDevirTutari;

        [FieldSetting()]
        public decimal OncekiAydanMaasDevirTutari
        {
            get
            {
                return oncekiAydanMaasDevirTutari;
            }
            set
            {
                Setting().NotifyPropertyChanged("OncekiAydanMaasDevirTutari", value, false);
            }
        }

        public decimal sonrakiAyaMaasDevirTutari;

        [FieldSetting()]
        public decimal SonrakiAyaMaasDevirTutari
        {
            get
            {
                return sonrakiAyaMaasDevirTutari;
            }
            set
            {
                Setting().NotifyPropertyChanged("SonrakiAyaMaasDevirTutari", value, false);
            }
        }

        public decimal oncekiAydanHakDevirTutari;

        [FieldSetting()]
        public decimal OncekiAydanHakDevirTutari
        {
            get
            {
                return oncekiAydanHakDevirTutari;
            }
            set
            {
                Setting().NotifyPropertyChanged("OncekiAydanHakDevirTutari", value, false);
            }
        }

        public decimal sonrakiAyaHakDevirTutari;

        [FieldSetting()]
        public decimal SonrakiAyaHakDevirTutari
        {
            get
            {
                return sonrakiAyaHakDevirTutari;
            }
            set
            {
                Setting().NotifyPropertyChanged("SonrakiAyaHakDevirTutari", value, false);
            }
        }


        /// <summary>
        /// Sums only deductions whose Hakedisten is false, while HakedisKesintiToplamTutari sums
        /// the rest, so each deduction counts in exactly one of the two totals. Reading either
        /// total forces Kesintileri to load.
        /// </summary>
        public decimal MaasKesintiToplamTutari
        {
            get
            {
                decimal toplam = 0;
                foreach (PersonelMaasKesinti kesinti in Kesintileri)
                {
                    if (!kesinti.Hakedisten)
                    {
                        toplam += kesinti.Tutar;
                    }
                }
                return toplam;
            }
        }

        public decimal HakedisKesintiToplamTutari
        {
            get
            {
                decimal toplam = 0;
                foreach (PersonelMaasKesinti kesinti in Kesintileri)
                {
                    if (kesinti.Hakedisten)
                    {
                        toplam += kesinti.Tutar;
                    }
                    
                }
                return toplam;
            }
        }

        /// <summary>
        /// Every other-receivable line counts whatever its Tipi, and the sum raises both
        /// NetMaasTutari and OdenmesiGerekenTutar.
        /// </summary>
        public decimal DigerAlacakToplamTutari
        {
            get
            {
                decimal toplam = 0;
                foreach (PersonelMaasDigerAlacak alacak in DigerAlacaklari)
                {
                    toplam += alacak.Tutar;
                }
                return toplam;
            }
        }

        #endregion

        /// <summary>
        /// Touching DigerAlacaklari and Kesintileri here loads both lists, so their DataChangeState
        /// events can be hooked.
        /// </summary>
        public override void SetDefaultValues()
        {
            base.SetDefaultValues();
            PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(PersonelMaasBordro_PropertyChanged);
            DigerAlacaklari.DataChangeState += new EventHandler(DigerAlacaklari_DataChangeState);
            // Deduction-list changes reuse the other-receivable handler, so both kinds of change
            // rerun SabitDegerleriSetEt.
            Kesintileri.DataChangeState += new EventHandler(DigerAlacaklari_DataChangeState);
        }

        void DigerAlacaklari_DataChangeState(object sender, EventArgs e)
        {
            SabitDegerleriSetEt();
        }

        void PersonelMaasBordro_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            SabitDegerleriSetEt();
        }

        /// <summary>
        /// The salary carryover is whatever net salary is left after this period's payments,
        /// floored at zero, and the rest of the unpaid total becomes the hak carryover. Example:
        /// NetMaasTutari 1000, OdenecekTutar 600 and AvansTutari 100 give hedef 300, so
        /// SonrakiAyaMaasDevirTutari is 300. With OdenmesiGerekenTutar 1100, the hak carryover is
        /// (1100 - 600) - 300 = 200.
        /// </summary>
        private void SabitDegerleriSetEt()
        {

            decimal hedef = (NetMaasTutari - (OdenecekTutar + AvansTutari));
            if (hedef > 0)
            {
                SonrakiAyaMaasDevirTutari = hedef;
            }
            else
            {
                SonrakiAyaMaasDevirTutari = 0;
            }

            // Only the salary part is floored at zero, so this value goes negative when
            // OdenecekTutar exceeds OdenmesiGerekenTutar.
            SonrakiAyaHakDevirTutari = (OdenmesiGerekenTutar - OdenecekTutar) - SonrakiAyaMaasDevirTutari;
        }

        /// <summary>
        /// Repeats the SetDefaultValues wiring, so a record that has been read also recalculates
        /// its carryovers on change.
        /// </summary>
        public override void Okundu()
        {
            base.Okundu();
            PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(PersonelMaasBordro_PropertyChanged);
            DigerAlacaklari.DataChangeState += new EventHandler(DigerAlacaklari_DataChangeState);
            Kesintileri.DataChangeState += new EventHandler(DigerAlacaklari_DataChangeState);
        }

        /// <summary>
        /// Starts from the larger of MaasTutari and HakedisTutari, as SonMaasi does, not their sum.
        /// It then adds both incoming carryovers and the other receivables, and subtracts the
        /// advance and both deduction totals. Example: MaasTutari 1000, HakedisTutari 1200,
        /// AvansTutari 100 and nothing else give 1100.
        /// </summary>
        public decimal OdenmesiGerekenTutar
        {
            get
            {
                decimal hesap = MaasTutari;

                if (HakedisTutari > MaasTutari)
                {
                    hesap = HakedisTutari;
                }
              
                hesap += OncekiAydanMaasDevirTutari;
                hesap += OncekiAydanHakDevirTutari;
                hesap += DigerAlacakToplamTutari;
                hesap -= AvansTutari;
                hesap -= MaasKesintiToplamTutari;
                hesap -= HakedisKesintiToplamTutari;
               
                return hesap;
            }
        }

        public void MaasiniBul()
        {
            // Both guards throw NullException before any query runs, so the filters below never
            // receive an empty Personel or MaasDonemi.
            if (Personel.IsNull)
            {
                throw new NullException("Lütfen Önce Personeli Belirtiniz.", this);
            }

            if (MaasDonemi.IsNull)
            {
                throw new NullException("Lütfen Maaş Dönemini Belirtiniz.", this);
            }

            // Takes the latest salary record dated on or before the period end. With no match,
            // MaasTutari is left as it was.
            Filtre filtre = new Filtre("Tarih", FiltreTipleri.KucukEsit, MaasDonemi.Tarih2);
            filtre.Ve("Personel", FiltreTipleri.Esit, Personel);
            
            // The query returns every salary record dated up to the period end, not just the
            // latest one.
            EntityList<PersonelMaas> maaslar =  Service.ReadCollection<PersonelMaas>(filtre);
            if (maaslar.Count > 0)
            {
                PersonelMaas sonMaas = maaslar.GetEntity<PersonelMaas>(0);
                // A linear scan finds the greatest Tarih. Only a strictly later date replaces the
                // current pick, so on equal dates the earlier item in list order wins.
                foreach (PersonelMaas maas in maaslar)
                {
                    if (maas.Tarih > sonMaas.Tarih)
                    {
                        sonMaas = maas;
                    }
                }
                MaasTutari = sonMaas.MaasTutari;
            } 
        }

        public void HakedisiniBul()
        {
            if (Personel.IsNull)
            {
                throw new NullException("Lütfen Önce Personeli Belirtiniz.", this);
            }

            if (MaasDonemi.IsNull)
            {
                throw new NullException("Lütfen Maaş Dönemini Belirtiniz.", this);
            }

            // Both bounds are inclusive, so entries dated exactly on Tarih1 or Tarih2 are counted.
            Filtre filtre = new Filtre("Tarih", FiltreTipleri.BuyukEsit, MaasDonemi.Tarih1);
            filtre.Ve("Tarih", FiltreTipleri.KucukEsit, MaasDonemi.Tarih2);
            filtre.Ve("Personel", FiltreTipleri.Esit, Personel);

            EntityList<PersonelHakedisi> hakedisler = Service.ReadCollection<PersonelHakedisi>(filtre);
            
            decimal hakedisTutari = 0;
            foreach (PersonelHakedisi hakedis in hakedisler)
            {
                hakedisTutari += hakedis.HakedisTutari;

            }

            // A zero or negative total leaves HakedisTutari unchanged instead of clearing it, so
            // rerunning for a period with no entries keeps the earlier value.
            if (hakedisTutari > 0)
            {
                HakedisTutari = hakedisTutari;
            }
            
        }

        public void OncekiAydanDevriniAl()
        {
            if (Personel.IsNull)
            {
                throw new NullException("Lütfen Önce Personeli Belirtiniz.", this);
            }

            if (MaasDonemi.IsNull)
            {
                throw new NullException("Lütfen Maaş Dönemini Belirtiniz.", this);
            }
            MaasDonem oncekiDonem =  MaasDonemi.BirOncekiDonemiBul();
            // If BirOncekiDonemiBul returns the same period, there is nothing to carry from, and
            // both incoming carryovers stay as they were.
            if (oncekiDonem.Equals(MaasDonemi))
            {
                return;
            }
            Filtre filtre = new Filtre("Personel", FiltreTipleri.Esit, Personel);
            filtre.Ve("MaasDonemi", FiltreTipleri.Esit, oncekiDonem);

            EntityList<PersonelMaasBordro> maasBordrolari = Service.ReadCollection<PersonelMaasBordro>(filtre);
            // Only the first matching bordro is used, and with no match the incoming carryovers
            // are left unchanged.
            if (maasBordrolari.Count > 0)
            {
                OncekiAydanMaasDevirTutari = maasBordrolari.GetEntity<PersonelMaasBordro>(0).SonrakiAyaMaasDevirTutari;
                OncekiAydanHakDevirTutari = maasBordrolari.GetEntity<PersonelMaasBordro>(0).SonrakiAyaHakDevirTutari;
            }     
        }

        public void AvanslariBul()
        {
            if (Personel.IsNull)
            {
                throw new NullException("Lütfen Önce Personeli Belirtiniz.", this);
            }

            if (MaasDonemi.IsNull)
            {
                throw new NullException("Lütfen Maaş Dönemini Belirtiniz.", this);
            }

            Filtre filtre = new Filtre("Tarih", FiltreTipleri.BuyukEsit, MaasDonemi.Tarih1);
            filtre.Ve("Tarih", FiltreTipleri.KucukEsit, MaasDonemi.Tarih2);
            // Only payment slips flagged Avans and dated inside the period are summed.
            filtre.Ve("Avans", FiltreTipleri.Esit, true);
            filtre.Ve("Personel", FiltreTipleri.Esit, Personel);

            EntityList<TediyeFisi> avanslar = Service.ReadCollection<TediyeFisi>(filtre);

            decimal avansTutari = 0;
            foreach (TediyeFisi avans in avanslar)
            {
                avansTutari += avans.Tutar;
            }

            // As in HakedisiniBul, a zero total keeps the previous AvansTutari.
            if (avansTutari > 0)
            {
                AvansTutari = avansTutari;
            }
        }

        /// <summary>
        /// Returns true when any bordro exists for the same Personel and MaasDonemi. The filter
        /// does not exclude this record, so it matches itself once stored.
        /// </summary>
        public bool DahaOncedenEklenmismi()
        {
            Filtre filtre = new Filtre("Personel", FiltreTipleri.Esit, Personel);
            filtre.Ve("MaasDonemi", FiltreTipleri.Esit, MaasDonemi);

            PersonelMaasBordro bordro = Service.ReadEntity<PersonelMaasBordro>(filtre);
            return !bordro.IsNull;
        }
        
        #region Yazdır Methodları

        /// <summary>
        /// These print properties walk Personel and Gorevi, loading those references on first use.
        /// </summary>
        public string YazdirPersonelAdi { get { return Personel.TamAdi; } }
        public string YazdirGorevi { get { return Personel.Gorevi.Adi; } }
        public string YazdirMaasdonemi { get { return MaasDonemi.Aciklama; } }
        public string YazdirPersonelGirisTarihi { get
        {
            // A start date at or before DateTime.MinValue prints as an empty string instead of the
            // minimum date.
            if (Personel.IseBaslamaTarihi <= DateTime.MinValue)
            {
                return "";
            }
            return Personel.IseBaslamaTarihi.ToShortDateString();
        } }

        #endregion

        #region Payroll Methods

        
        
        /// <summary>
        /// Example: MaasTutari 1000 and HakedisTutari 1200 give 200. When the salary is equal or
        /// higher the result is 0, so it is never negative.
        /// </summary>
        public decimal MaasHakedisFarki
        {
            get
            {
                if (MaasTutari < HakedisTutari)
                {
                    return HakedisTutari - MaasTutari;
                }
                return 0;
            }
       
        }

        public decimal ToplamOdenenTutar
        {
            get
            {
                return AvansTutari + OdenecekTutar;
            }

        }

        /// <summary>
        /// This property and OdenenMaasTutari split ToplamOdenenTutar: payment up to NetMaasTutari
        /// counts as salary and any excess as hakedis, so the two always add up to
        /// ToplamOdenenTutar. Example: with net 1000, a total of 1300 gives 1000 and 300, and a
        /// total of 700 gives 700 and 0.
        /// </summary>
        public decimal OdenenHakedisTutari
        {
            get
            {
                if (ToplamOdenenTutar > NetMaasTutari)
                {
                    return ToplamOdenenTutar - NetMaasTutari;
                }
                return 0;
            }
        }

        public decimal OdenenMaasTutari
        {
            get
            {
                if (ToplamOdenenTutar >= NetMaasTutari)
                {
                    return NetMaasTutari;
                }
                return ToplamOdenenTutar; 
            }
        }

        /// <summary>
        /// Covers the salary side only: it adds other receivables and the incoming salary
        /// carryover, and subtracts only deductions not flagged Hakedisten.
        /// </summary>
        public decimal NetMaasTutari
        {
            get
            {
                return MaasTutari + DigerAlacakToplamTutari - MaasKesintiToplamTutari + OncekiAydanMaasDevirTutari;
            }
        }

        /// <summary>
        /// The hakedis-side counterpart of NetMaasTutari, using only hakedis deductions and the
        /// incoming hak carryover.
        /// </summary>
        public decimal NetHakedisTutari
        {
            get
            {
                return HakedisTutari - HakedisKesintiToplamTutari + OncekiAydanHakDevirTutari;
            }
        }

        /// <summary>
        /// Unlike OdenmesiGerekenTutar, it starts from HakedisTutari alone and ignores carryovers
        /// and other receivables. Example: HakedisTutari 1200, OdenecekTutar 600, AvansTutari 100
        /// and no deductions give 500.
        /// </summary>
        public decimal GenelToplam
        {
            get
            {
                return (HakedisTutari) - (OdenecekTutar + HakedisKesintiToplamTutari + MaasKesintiToplamTutari + AvansTutari);
            }
        }

        /// <summary>
        /// Returns the larger of the two amounts, or MaasTutari when they are equal.
        /// </summary>
        public decimal SonMaasi
        {
            get
            {
                if (HakedisTutari> MaasTutari)
                    return HakedisTutari;
                return MaasTutari;
            }
        }

        #endregion

    }

}
