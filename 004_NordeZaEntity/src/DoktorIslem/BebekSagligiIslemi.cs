/*
 * Defines a named baby-health procedure with a required name, an optional description and an
 * optional link to an SkrsBebekSagligiIslemi entry loaded lazily from skrs_ID.
 */
using Core.Model;
using Core.Model.Exceptions;
using NordeZa.Entity.SolriRa;

namespace NordeZa.Entity.DoktorIslem
{
    [ClassSettingAttribute(false, "", true, false)]
    public class BebekSagligiIslemi : Core.Model.Entity
    {
        #region FIELDS

        public string adi;
        public string aciklama;
        /// <summary>
        /// Cached entry that stays null until Skrs is read. Each read repeats the lookup for as
        /// long as it keeps returning null.
        /// </summary>
        public NordeZa.Entity.SolriRa.SkrsBebekSagligiIslemi skrs;
        public long skrs_ID;
        #endregion

        #region PROPERTY SETTINGS

        [FieldSettingAttribute(true, false, "Adı Bilgisini Boş Geçemezsiniz", "", false)]
        public string Adi
        {
            get { return adi; }
            set { base.Setting().NotifyPropertyChanged("Adi", value, false); }
        }


        /// <summary>
        /// Free-text description, optional per its attribute.
        /// </summary>
        [FieldSettingAttribute(true, true, "", "", false)]
        public string Aciklama
        {
            get { return aciklama; }
            set { base.Setting().NotifyPropertyChanged("Aciklama", value, false); }
        }


        [FieldSettingAttribute(true, true, "", default(JoinType), "", false, false)]
        public NordeZa.Entity.SolriRa.SkrsBebekSagligiIslemi Skrs
        {
            get
            {
                if (this.skrs == null)
                    this.skrs = Core.Model.Utility.Service.ReadEntity<NordeZa.Entity.SolriRa.SkrsBebekSagligiIslemi>(skrs_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession);
                return skrs;
            }
            set { base.Setting().NotifyPropertyChanged("Skrs", value, true); }
        }

        #endregion

    }
}
