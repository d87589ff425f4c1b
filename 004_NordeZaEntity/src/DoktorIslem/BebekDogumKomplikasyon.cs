/*
 * Links one diagnosis, a Tani held as Teshis, to a BebekDogumBilgisi as a complication; these rows
 * fill that entity's Komplikasyonlar list. Both references are stored as an _ID plus an object
 * loaded through Service.ReadEntity on first read.
 */
using Core.Model;
using Core.Model.Exceptions;
using NordeZa.Entity.Fenromex;

namespace NordeZa.Entity.DoktorIslem
{
    [ClassSettingAttribute(false, "", true, false)]
    public class BebekDogumKomplikasyon : Core.Model.Entity
    {
        #region FIELDS

        public NordeZa.Entity.DoktorIslem.BebekDogumBilgisi bebekDogumBilgisi;
        public long bebekDogumBilgisi_ID;
        public NordeZa.Entity.Fenromex.Tani teshis;
        public long teshis_ID;
        #endregion

        #region PROPERTY SETTINGS

        /// <summary>
        /// Optional back-reference to the owning birth record, loaded from bebekDogumBilgisi_ID
        /// only when not already set.
        /// </summary>
        [FieldSettingAttribute(true, true, "", default(JoinType), "", false, false)]
        public NordeZa.Entity.DoktorIslem.BebekDogumBilgisi BebekDogumBilgisi
        {
            get
            {
                if (this.bebekDogumBilgisi == null)
                    this.bebekDogumBilgisi = Core.Model.Utility.Service.ReadEntity<NordeZa.Entity.DoktorIslem.BebekDogumBilgisi>(bebekDogumBilgisi_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession);
                return bebekDogumBilgisi;
            }
            set { base.Setting().NotifyPropertyChanged("BebekDogumBilgisi", value, true); }
        }

        /// <summary>
        /// Teshis is the required part of the row; its attribute carries the message shown when it
        /// is left empty.
        /// </summary>
        [FieldSettingAttribute(true, false, "Komplikasyon Tanısını Boş Geçemezsiniz", default(JoinType), "", false, false)]
        public NordeZa.Entity.Fenromex.Tani Teshis
        {
            get
            {
                if (this.teshis == null)
                    this.teshis = Core.Model.Utility.Service.ReadEntity<NordeZa.Entity.Fenromex.Tani>(teshis_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession);
                return teshis;
            }
            set { base.Setting().NotifyPropertyChanged("Teshis", value, true); }
        }

        #endregion
 
    }
}
