/*
 * Persistable entity that links one BebekDogumBilgisi record to one BebekSagligiIslemi record.
 * Each side is stored as an object field plus an Int64 _ID. The getter lazily loads the object
 * from its _ID with Service.ReadEntity when the object field is null. Setters forward the name and
 * value to Setting().NotifyPropertyChanged with the reference flag set.
 */
using System;
using System.Configuration;
using Core.Model;

namespace NordeZa.Entity.DoktorIslem
{
    using static Core.Model.Utility;
    [ClassSetting(ClassTip =false, ClassJoinClause ="", IsTable =true, IsView =false)]
    public class DogumYontemiSaglikMap : Core.Model.Entity
    {
        public BebekDogumBilgisi bebekDogumBilgisi;
        public Int64 bebekDogumBilgisi_ID;
        public BebekSagligiIslemi bebekSagligiIslemi;
        public Int64 bebekSagligiIslemi_ID;

        #region ColumnNames
        #endregion

        #region Methods
        #endregion

        #region Properties

        /// <summary>
        /// BebekDogumBilgisi is the IsKey side. BebekSagligiIslemi is an ordinary column carrying a
        /// UyariTipi text.
        /// </summary>
        [FieldSetting(Visible = true, IsKey = true, JoinColumn = "")]
        public BebekDogumBilgisi BebekDogumBilgisi
        {
            get
            {
                if (this.bebekDogumBilgisi == null)
                {
                    // After the first non-null read the object is cached. A changed
                    // bebekDogumBilgisi_ID alone does not trigger a reload.
                    this.bebekDogumBilgisi = Service.ReadEntity<BebekDogumBilgisi>(this.bebekDogumBilgisi_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                }
                return this.bebekDogumBilgisi;
            }
            set
            {
                Setting().NotifyPropertyChanged("BebekDogumBilgisi", value, true);
            }
        }

        [FieldSetting(Visible = true, IsKey = false, UyariTipi="Bebek Sağlığını Boş Geçemezsiniz")]
        public BebekSagligiIslemi BebekSagligiIslemi
        {
            get
            {
                if (this.bebekSagligiIslemi == null)
                {
                    // A null result from ReadEntity leaves the field null, so the next get issues
                    // the read again.
                    this.bebekSagligiIslemi = Service.ReadEntity<BebekSagligiIslemi>(this.bebekSagligiIslemi_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                }
                return this.bebekSagligiIslemi;
            }
            set
            {
                Setting().NotifyPropertyChanged("BebekSagligiIslemi", value, true);
            }
        }

        #endregion

    }
}
