/*
 * Maps an invoice delivery-tracking record to FATURA_TESLIM_TAKIP and its line rows to
 * FATURA_TESLIM_TAKIP_ITEM. Each line row links one Fatura to its FaturaTeslimTakip parent. Scalar
 * properties return their backing field and pass new values to Setting().NotifyPropertyChanged
 * rather than writing the field themselves. Reference properties read their entity by the stored
 * _ID on first access and then cache it. Okundu, after its base step, walks Satirlar, loading each
 * line's Fatura, and adds FaturaGenelToplam into Tutar and one per line into FaturaSayisi;
 * KalanTutar subtracts OdemeTutari from that sum. On insert, the creating user and time are
 * stamped from Service.
 */
using System;
using Core.Model;
using Core.Model.Db;
using Core.Model.Exceptions;

namespace NordeZa.Entity.Muhasebe
{
    using static Core.Model.Utility;
    [ClassSetting(false, "FATURA_TESLIM_TAKIP", true, true)]
    public class FaturaTeslimTakip : EntityCustom
    {
        /// <summary>
        /// Public backing fields, read directly by the properties below. The _ID fields hold the
        /// keys that the lazy reference getters use while the matching object field is null.
        /// </summary>
        public long iD;
        public string aciklama;
        public DateTime olusturmaTarihi;
        public string olusturanKullanici;
        public DateTime gondermeTarihi;
        public string gonderenKullanici;
        public string kilitli;
        /// <summary>
        /// Cached CariHesap. Once it is set, the getter no longer looks at cariHesap_ID, so
        /// changing only the ID does not reload it.
        /// </summary>
        public CariHesap cariHesap;
        public long cariHesap_ID;
        public string gonderildi;
        public string odendi;
        public Core.Model.EntityList<NordeZa.Entity.Muhasebe.FaturaTeslimTakipItem> satirlar;
        public DateTime odemeTarihi;
        public decimal odemeTutari;
        public string kilitleyenKullanici;
        public DateTime mudurlugeTeslimTarihi;
        public string mudurlugeTeslimEden;

        [FieldSettingAttribute(true, true, "", "ID", true)]
        public  long ID
        {
            get
            {
                return iD;
            }
            set
            {
                // The setter does not assign iD itself; the new value goes only through
                // NotifyPropertyChanged. Every scalar setter in both classes follows this pattern.
                Setting().NotifyPropertyChanged("ID", value);
            }
        }

        [FieldSettingAttribute(true, true, "", "ACIKLAMA", false)]
        public  string Aciklama
        {
            get
            {
                return aciklama;
            }
            set
            {
                Setting().NotifyPropertyChanged("Aciklama", value);
            }
        }

        [FieldSettingAttribute(true, true, "Oluşturma Tarihini Boş Geçemezsiniz","OLUSTURMA_TARIHI", false)]
        public  DateTime OlusturmaTarihi
        {
            get
            {
                return olusturmaTarihi;
            }
            set
            {
                Setting().NotifyPropertyChanged("OlusturmaTarihi", value);
            }
        }

        [FieldSettingAttribute(true, true, "Oluşturan Kullanıcıyı Boş Geçemezsiniz","OLUSTURAN_KULLANICI", false)]
        public  string OlusturanKullanici
        {
            get
            {
                return olusturanKullanici;
            }
            set
            {
                Setting().NotifyPropertyChanged("OlusturanKullanici", value);
            }
        }

        [FieldSettingAttribute(true, true, "", "GONDERME_TARIHI", false)]
        public  DateTime GondermeTarihi
        {
            get
            {
                return gondermeTarihi;
            }
            set
            {
                Setting().NotifyPropertyChanged("GondermeTarihi", value);
            }
        }

        [FieldSettingAttribute(true, true, "", "GONDEREN_KULLANICI", false)]
        public  string GonderenKullanici
        {
            get
            {
                return gonderenKullanici;
            }
            set
            {
                Setting().NotifyPropertyChanged("GonderenKullanici", value);
            }
        }

        [FieldSettingAttribute(true, true, "", "KILITLI", false)]
        public  string Kilitli
        {
            get
            {
                return kilitli;
            }
            set
            {
                Setting().NotifyPropertyChanged("Kilitli", value);
            }
        }

        [FieldSettingAttribute(true, false, "Cari Hesabı Boş Geçemezsiniz", JoinType.LeftJoin, "KURUM_ID", false, false)]
        public  CariHesap CariHesap
        {
            get
            {
                // Reads by cariHesap_ID only while cariHesap is null, passing the
                // tanimlamaModundaOkundu flag and CurrentSession from Setting(). The result is
                // kept for later calls.
                if (this.cariHesap == null)
                    this.cariHesap = Service.ReadEntity<CariHesap>(this.cariHesap_ID, Setting().tanimlamaModundaOkundu, false,Setting().CurrentSession);
                return this.cariHesap;
            }
            set
            {
                // Reference setters pass true as a third argument, which the scalar setters do
                // not.
                Setting().NotifyPropertyChanged("CariHesap", value, true);
            }
        }

        [FieldSettingAttribute(true, true, "", "GONDERILDI", false)]
        public  string Gonderildi
        {
            get
            {
                return gonderildi;
            }
            set
            {
                Setting().NotifyPropertyChanged("Gonderildi", value);
            }
        }

        [FieldSettingAttribute(true, true, "", "ODENDI", false)]
        public  string Odendi
        {
            get
            {
                return odendi;
            }
            set
            {
                Setting().NotifyPropertyChanged("Odendi", value);
            }
        }

        [FieldSettingAttribute(true, false)]
        public  Core.Model.EntityList<NordeZa.Entity.Muhasebe.FaturaTeslimTakipItem> Satirlar
        {
            get
            {
                // The list is created and filled with Oku(false) only on first access. The string
                // "FaturaTeslim" matches the FaturaTeslim property through which each
                // FaturaTeslimTakipItem points back to this record.
                if (satirlar == null)
                {
                    satirlar = new EntityList<FaturaTeslimTakipItem>("FaturaTeslim", this);
                    satirlar.Oku(false);
                }
                return satirlar;
            }
        }

        [FieldSettingAttribute(true, true, "", "ODENDI_TARIHI", false)]
        public  DateTime OdemeTarihi
        {
            get
            {
                return odemeTarihi;
            }
            set
            {
                Setting().NotifyPropertyChanged("OdemeTarihi", value);
            }
        }

        [FieldSettingAttribute(true, true, "", "ODEME_TUTARI", false)]
        public  decimal OdemeTutari
        {
            get
            {
                return odemeTutari;
            }
            set
            {
                Setting().NotifyPropertyChanged("OdemeTutari", value);
            }
        }

        [FieldSettingAttribute(true, true, "", "KILITLEYEN_KULLANICI", false)]
        public  string KilitleyenKullanici
        {
            get
            {
                return kilitleyenKullanici;
            }
            set
            {
                Setting().NotifyPropertyChanged("KilitleyenKullanici", value);
            }
        }

        [FieldSettingAttribute(true, true, "", "MUDURLUGE_TESLIM_TARIHI", false)]
        public  DateTime MudurlugeTeslimTarihi
        {
            get
            {
                return mudurlugeTeslimTarihi;
            }
            set
            {
                Setting().NotifyPropertyChanged("MudurlugeTeslimTarihi", value);
            }
        }

        [FieldSettingAttribute(true, true, "", "MUDURLUGE_TESLIM_EDEN", false)]
        public  string MudurlugeTeslimEden
        {
            get
            {
                return mudurlugeTeslimEden;
            }
            set
            {
                Setting().NotifyPropertyChanged("MudurlugeTeslimEden", value);
            }
        }

        private decimal tutar = 0;
        /// <summary>
        /// Read-only sum of the lines' invoice totals. It stays 0 until FaturaToplamlariniBul runs
        /// from Okundu.
        /// </summary>
        public decimal Tutar { get { return tutar; } }

        public decimal KalanTutar
        {
            get
            {
                // Example: lines with invoice totals 100 and 250 give Tutar 350, so with
                // OdemeTutari 200 this returns 150. With no lines it returns the negative of
                // OdemeTutari.
                return Tutar              - OdemeTutari;
            }
        }

        public override void Okundu()
        {
            base.Okundu();
            // Totals are built only after the base step has finished, each time Okundu runs.
            FaturaToplamlariniBul();
        }

        void FaturaToplamlariniBul()
        {
            // Reading Satirlar loads the list if it is still null, and item.Fatura lazily reads
            // each invoice, so this loop can issue one read per line.
            foreach (FaturaTeslimTakipItem item in Satirlar)
            {
               
                    // Adds to the current tutar and faturaSayisi. For lines with totals 100 and
                    // 250 it ends with tutar 350 and faturaSayisi 2.
                    this.tutar = tutar + item.Fatura.FaturaGenelToplam;
                    faturaSayisi++;             
            }
        }

        private int faturaSayisi;
        public int FaturaSayisi { get { return faturaSayisi; } }

        protected override void SetInsertedDefaultValues()
        {
            // Fills the two fields whose attributes carry the cannot-be-empty messages, using the
            // active user's UserName and Service.CurrentDateTime. Both are set before the base
            // default step runs.
            OlusturanKullanici = Service.AktifKullanici.UserName;
            OlusturmaTarihi = Core.Model.Service.CurrentDateTime;
            base.SetInsertedDefaultValues();
        }
        
    }

    // Tablo : FATURA_TESLIM_TAKIP_ITEM
    

    [ClassSetting(false, "FATURA_TESLIM_TAKIP_ITEM", true, true)]
    public class FaturaTeslimTakipItem : EntityCustom
    {
        /// <summary>
        /// One row linking a single Fatura to its FaturaTeslimTakip. fatura_ID and faturaTeslim_ID
        /// are the keys the lazy getters read by.
        /// </summary>
        public long iD;
        public Fatura fatura;
        public long fatura_ID;
        public FaturaTeslimTakip faturaTeslim;
        public long faturaTeslim_ID;

        [FieldSettingAttribute(true, true, "", "ID", true)]
        public  long ID
        {
            get
            {
                return iD;
            }
            set
            {
                Setting().NotifyPropertyChanged("ID", value);
            }
        }

        [FieldSettingAttribute(true, false, "Faturayı Boş Geçemezsiniz", JoinType.InnerJoin, "FATURA_ID", false, false)]
        public  Fatura Fatura
        {
            get
            {
                // Reads the invoice once by fatura_ID and caches it. FaturaToplamlariniBul relies
                // on this getter for each line's FaturaGenelToplam.
                if (this.fatura == null)
                    this.fatura = Service.ReadEntity<Fatura>(this.fatura_ID, Setting().tanimlamaModundaOkundu, false,Setting().CurrentSession);
                return this.fatura;
            }
            set
            {
                Setting().NotifyPropertyChanged("Fatura", value, true);
            }
        }

        [FieldSettingAttribute(true, true, "Fatura Teslimini Boş Geçemezsiniz", JoinType.InnerJoin, "FATURA_TESLIM_ID", false, false)]
        public  FaturaTeslimTakip FaturaTeslim
        {
            get
            {
                // On first use, reads the parent by faturaTeslim_ID unless the field was already
                // set; later calls return the cached object.
                if (this.faturaTeslim == null)
                    this.faturaTeslim = Service.ReadEntity<FaturaTeslimTakip>(this.faturaTeslim_ID, Setting().tanimlamaModundaOkundu, false,Setting().CurrentSession);
                return this.faturaTeslim;
            }
            set
            {
                Setting().NotifyPropertyChanged("FaturaTeslim", value, true);
            }
        }
    }
}
