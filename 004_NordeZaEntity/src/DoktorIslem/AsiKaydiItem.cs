/*
 * Holds one vaccine line under an AsiKaydi: which SbtAsi was given, its lot number, and a
 * back-reference to the owning record. Each reference is held as an _ID plus a lazily loaded
 * object, read through Service.ReadEntity with the current session on first property access.
 */
using Core.Model;
using Core.Model.Exceptions;
using NordeZa.Entity.Fenromex;
using NordeZa.Entity.Muhasebe;

namespace NordeZa.Entity.DoktorIslem
{
    [ClassSettingAttribute(false, "", true, false)]
    public class AsiKaydiItem : Core.Model.Entity
    {
        #region FIELDS

        public NordeZa.Entity.Fenromex.SbtAsi asi;
        public long asi_ID;
        public string lotNo;
        /// <summary>
        /// Back-reference to the owning AsiKaydi, whose Asilar list is built with the "AsiKaydi"
        /// key and that record as owner.
        /// </summary>
        public NordeZa.Entity.DoktorIslem.AsiKaydi asiKaydi;
        public long asiKaydi_ID;
        #endregion

        #region PROPERTY SETTINGS

        [FieldSettingAttribute(true, false, "Aşı Bilgisini Boş Geçemezsiniz", default(JoinType), "", false, false)]
        public NordeZa.Entity.Fenromex.SbtAsi Asi
        {
            get
            {
                if (this.asi == null)
                    this.asi = Core.Model.Utility.Service.ReadEntity<NordeZa.Entity.Fenromex.SbtAsi>(asi_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession);
                return asi;
            }
            set { base.Setting().NotifyPropertyChanged("Asi", value, true); }
        }

        /// <summary>
        /// LotNo is a plain string with no lazy load. Its attribute carries the message shown when
        /// the lot number is left empty.
        /// </summary>
        [FieldSettingAttribute(true, false, "Lot Numarasını Boş Geçemezsiniz", "", false)]
        public string LotNo
        {
            get { return lotNo; }
            set { base.Setting().NotifyPropertyChanged("LotNo", value, false); }
        }

        [FieldSettingAttribute(true, true, "", default(JoinType), "", false, false)]
        public NordeZa.Entity.DoktorIslem.AsiKaydi AsiKaydi
        {
            get
            {
                // Loads the parent by asiKaydi_ID only if it was not already set; it does not go
                // through the parent's Asilar list.
                if (this.asiKaydi == null)
                    this.asiKaydi = Core.Model.Utility.Service.ReadEntity<NordeZa.Entity.DoktorIslem.AsiKaydi>(asiKaydi_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession);
                return asiKaydi;
            }
            set { base.Setting().NotifyPropertyChanged("AsiKaydi", value, true); }
        }

        #endregion
 
    }
}
