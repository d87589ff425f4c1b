/*
 * Records a vaccination event on top of the patient and newborn fields inherited from
 * BaseDoktorIslem. It adds the doctor who gave it, the procedure time, an optional ID string for a
 * deputised family doctor, and a child list of AsiKaydiItem rows. Each reference is stored as an
 * _ID value plus a cached object. Reading the reference property loads the object through
 * Service.ReadEntity the first time and keeps it. Setters hand the value to NotifyPropertyChanged
 * instead of writing the field.
 */
using System;
using Core.Model;
using Core.Model.Exceptions;
using NordeZa.Entity.Fenromex;
using NordeZa.Entity.Muhasebe;

namespace NordeZa.Entity.DoktorIslem
{
    [ClassSettingAttribute(false, "", true, false)]
    public class AsiKaydi : BaseDoktorIslem
    {
        #region FIELDS
        
        /// <summary>
        /// Cached Personel that stays null until Doktor is read; it is then loaded from doktor_ID.
        /// </summary>
        public NordeZa.Entity.Muhasebe.Personel doktor;
        public long doktor_ID;
        public EntityList<AsiKaydiItem> asilar;
        public string vekaletEdilenAileHekimiTcNo;
        public System.DateTime islemZamani;
        #endregion

        #region PROPERTIES
        [FieldSettingAttribute(true, false, "Aşıyı Yapan Doktoru Boş Geçemezsiniz", default(JoinType), "", false, false)]
        public NordeZa.Entity.Muhasebe.Personel Doktor
        {
            get
            {
                // Loads only while the cache is empty, so after a successful load, later reads
                // make no further ReadEntity calls.
                if (this.doktor == null)
                    this.doktor = Core.Model.Utility.Service.ReadEntity<NordeZa.Entity.Muhasebe.Personel>(doktor_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession);
                return doktor;
            }
            // The setter does not assign doktor itself. In these files, true is passed for every
            // entity reference and false for every plain value.
            set { base.Setting().NotifyPropertyChanged("Doktor", value, true); }
        }

        #endregion

        #region PROPERTY SETTINGS

        [FieldSettingAttribute(true, false)]
        public EntityList<AsiKaydiItem> Asilar
        {
            get
            {
                if (this.asilar == null)
                {
                    // Built on first access with this record as owner and read once via
                    // Oku(false); later reads return the same instance. The "AsiKaydi" key matches
                    // the AsiKaydi back-reference property on AsiKaydiItem.
                    this.asilar = new EntityList<AsiKaydiItem>("AsiKaydi", this);
                    this.asilar.Oku(false);
                }
                return asilar;
            }
        }


        [FieldSettingAttribute(true, true, "", "", false)]
        public string VekaletEdilenAileHekimiTcNo
        {
            get { return vekaletEdilenAileHekimiTcNo; }
            set { base.Setting().NotifyPropertyChanged("VekaletEdilenAileHekimiTcNo", value, false); }
        }

        [FieldSettingAttribute(true, false, "İşlem zamanı nı Boş Geçemezsiniz", "", false)]
        public DateTime IslemZamani
        {
            get { return islemZamani; }
            set { base.Setting().NotifyPropertyChanged("IslemZamani", value, false); }
        }

        #endregion

    }
}
