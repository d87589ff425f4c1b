/*
 * Records a MaasTutari for a Personel on a Tarih, with an optional Aciklama. The Personel is read
 * lazily from personel_ID in the current session and cached. Unlike PersonelCariHareket, this
 * class overrides neither SetDefaultValues nor Validation, so it gives Tarih no default and checks
 * no amount range.
 */
using System;
using Core.Model;

namespace NordeZa.Entity.Muhasebe
{
    using static Core.Model.Utility;
    [ClassSetting(false)]
    public class PersonelMaas : Core.Model.Entity
    {
        #region Nitelikler
        public decimal maasTutari;
        
        public Personel personel;
        public long personel_ID;
        
        /// <summary>
        /// Keeps DateTime's default value until Tarih is assigned, since nothing in this class sets
        /// it.
        /// </summary>
        public DateTime tarih;
        
        public string aciklama;
        #endregion

        #region Ozellikler
        [FieldSetting(true, false, "Maaş Tutarını Boş Geçemezsiniz")]
        public decimal MaasTutari {
            get { return maasTutari; }
            set { Setting().NotifyPropertyChanged("MaasTutari", value, false); }
        }
        
        [FieldSetting(true, false, "Personeli Boş Geçemezsiniz", JoinType.InnerJoin, "", false, false)]
        public Personel Personel {
            get {
                if (personel == null)
                    personel = Service.ReadEntity<Personel>(personel_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return personel;
            }
            set { Setting().NotifyPropertyChanged("Personel", value, true); }
        }
        
        [FieldSetting(true, false, "Tarihi Boş Geçemezsiniz")]
        public DateTime Tarih {
            get { return tarih; }
            set { Setting().NotifyPropertyChanged("Tarih", value, false); }
        }
        
        [FieldSetting(true, true, "", "", false)]
        public string Aciklama
        {
            get { return aciklama; }
            set { Setting().NotifyPropertyChanged("Aciklama", value, false); }
        }
        #endregion
    }
}
