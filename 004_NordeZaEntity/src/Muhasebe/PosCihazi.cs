/*
 * Stores a POS device record in the POS_CIHAZLARI table, linking the device to a cash account, a
 * bank and a current account. Validation rejects a cash account that still has sub-accounts.
 * VezneKasaAlindilari queries every receipt that names this device each time it is read.
 * ToplamTutar sums the VisaTutar values of those receipts through that property, so each total
 * costs a fresh query.
 */
using Core.Model;
using System.Xml.Serialization;
using Core.Model.Exceptions;


namespace  NordeZa.Entity.Muhasebe
{
    using static Core.Model.Utility;
    [ClassSetting(IsCategorical = false, TableName = "POS_CIHAZLARI", IsCustomeEntity = true, UsePool = true)]
    public class PosCihazi : EntityCustom
    {
        #region Properties
        public string adi;
        /// <summary>
        /// The fourth FieldSetting argument gives the column name, here POS_CIHAZ_ADI for Adi.
        /// </summary>
        [FieldSetting(false, JoinType.LeftJoin, "", "POS_CIHAZ_ADI")]
        public string Adi
        {
            get
            {
                return adi;
            }
            set
            {
                Setting().NotifyPropertyChanged("Adi", value, false);

            }
        }

        public long iD;
        /// <summary>
        /// ID maps to POS_CIHAZ_ID and is the only property here with true as the fifth
        /// FieldSetting argument.
        /// </summary>
        [FieldSetting(false, JoinType.LeftJoin, "", "POS_CIHAZ_ID", true)]
        public long ID
        {
            get
            {
                return iD;
            }
            set
            {
                Setting().NotifyPropertyChanged("ID", value, false);
            }
        }

        public HesapPlani kasaHesapPlani;
        public long kasaHesapPlani_ID;
        /// <summary>
        /// Entity references give their key column in the eighth FieldSetting argument. The _ID
        /// field holds the key, and the getter loads and caches the entity on first read.
        /// </summary>
        [FieldSetting(true, JoinType.LeftJoin, "", "", false, false, "", "HESAP_PLANI_ID")]
        public HesapPlani KasaHesapPlani
        {
            get
            {
                if (kasaHesapPlani == null)
                {
                    kasaHesapPlani = Service.ReadEntity<HesapPlani>(kasaHesapPlani_ID, this.Setting().tanimlamaModundaOkundu, false, this.Setting().CurrentSession);
                }
                return kasaHesapPlani;
            }
            set
            {
                this.Setting().NotifyPropertyChanged("KasaHesapPlani", value, true);
            }
        }

        public Banka banka;
        public long banka_ID;
        /// <summary>
        /// Of the three references, only Banka carries a required-field message.
        /// </summary>
        [FieldSetting(true, JoinType.LeftJoin, "Banka yı Boş Geçemezsiniz", "", false, false, "", "BANKA_ID")]
        public Banka Banka
        {
            get
            {
                if (banka == null)
                {
                    banka = Service.ReadEntity<Banka>(banka_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                }
                return banka;
            }
            set
            {
                Setting().NotifyPropertyChanged("Banka", value, true);
            }
        }

        public CariHesap cariHesap;
        public long cariHesap_ID;
        [FieldSetting(true, JoinType.LeftJoin, "", "", false, false, "", "CARI_HESAP_ID")]
        public CariHesap CariHesap
        {
            get
            {
                if (cariHesap == null)
                {
                    cariHesap = Service.ReadEntity<CariHesap>(cariHesap_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                }
                return cariHesap;
            }
            set
            {
                Setting().NotifyPropertyChanged("CariHesap", value, true);
            }
        }
        #endregion

        #region Validation

        public override void Validation()
        {
            base.Validation();

            // Only a leaf account passes: if the chosen cash account reports sub-accounts,
            // validation fails with a NullException naming that account.
            if (KasaHesapPlani.AltHesabiVarmi())
            {
                throw new NullException(KasaHesapPlani.Adi + " İsimli Hesap Planı'na Ait Alt Hesaplat Mevcuttur.Lütfen Alt Hesap Seçiniz.", this);
            }
        }
        #endregion


     
        /// <summary>
        /// Each getter below overwrites these fields on every read and never reuses their earlier
        /// values.
        /// </summary>
        EntityList<VezneKasaAlindisi> vezneKasaAlindilari;
        decimal toplamTutar;

        public EntityList<VezneKasaAlindisi> VezneKasaAlindilari
        {
            get
            {
                // Every read builds the filter and calls ReadCollection again, so the list
                // reflects storage at that moment.
                Filtre filtre = new Filtre("PosCihazi", FiltreTipleri.Esit, this);
                vezneKasaAlindilari = Service.ReadCollection<VezneKasaAlindisi>(filtre);
                return vezneKasaAlindilari;
            }
        }
        
        public decimal ToplamTutar
        {
            get
            {
                // The total is reset before summing, so repeated reads don't accumulate. Only each
                // receipt's VisaTutar is added; two receipts with 150 and 250 give 400.
                toplamTutar = 0;
                vezneKasaAlindilari = VezneKasaAlindilari;

                foreach (VezneKasaAlindisi vezneKasaAlindisi in vezneKasaAlindilari)
                {
                    toplamTutar += vezneKasaAlindisi.VisaTutar;
                }
                return toplamTutar;
                
            }
        }
    }
}
