/*
 * Joins a CariHesap, exposed as Kurum, to a Sozlesme through KURUM_ID and SOZLESME_ID on
 * SOZLESME_KURUM, with a Tip string in KURUM_TIP. Both references are loaded on first read from
 * their _ID keys and cached afterwards. A newly inserted record gets Tip "K" through
 * SetInsertedDefaultValues.
 */
using NordeZa.Entity;
using Core.Model.Exceptions;
using Core.Model;
using NordeZa.Entity.Muhasebe;

namespace NordeZa.Entity.Fenromex
{
    [Core.Model.ClassSetting(false, "SOZLESME_KURUM", true, true)]
    public class SozlesmeKurumMap : EntityCustom 
    {      
        #region Temel Entity Özellikleri

        public long iD;
        [FieldSetting(true, true, "", "ID", true)]
        public long ID
        {
            get { return iD; }
            set { Setting().NotifyPropertyChanged("ID", value); }
        }
        public string tip;
        [FieldSetting(true, true, "Kurum Sözleşme Map Tipini Boş Geçemezsiniz", "KURUM_TIP")]
        public string Tip
        {
            get { return tip; }
            set { Setting().NotifyPropertyChanged("Tip", value); }
        }
        public CariHesap kurum;
        public long kurum_ID;
        [FieldSetting(true, false, "Kurum Sözleşme de Kurumu Boş Geçemezsiniz", JoinType.LeftJoin, "KURUM_ID" )]
        public CariHesap Kurum
        {
            get
            {
                // kurum_ID and sozlesme_ID are read independently, so reading Kurum never loads
                // the Sozlesme.
                if (kurum == null)
                    kurum = Utility.Service.ReadEntity<CariHesap>(kurum_ID, Setting().tanimlamaModundaOkundu, Setting().CurrentSession);
                return kurum;
            }
            set
            {
                Setting().NotifyPropertyChanged("Kurum", value, true);
            }
        }       
        public Sozlesme sozlesme;
        public long sozlesme_ID;
        [FieldSetting(true, false, "Kurum Sözleşme de Sözleşmeyi Boş Geçemezsiniz", JoinType.LeftJoin, "SOZLESME_ID")]
        public Sozlesme Sozlesme
        {
            get
            {
                // A cached Sozlesme stays in place even if sozlesme_ID is changed later.
                if (sozlesme == null)
                    sozlesme = Utility.Service.ReadEntity<Sozlesme>(sozlesme_ID, Setting().tanimlamaModundaOkundu, Setting().CurrentSession);
                return sozlesme;
            }
            set
            {
                Setting().NotifyPropertyChanged("Sozlesme", value, true);
            }
        }

        #endregion
             
        #region Oluşturma Anı Default Değerleri

        /// <summary>
        /// The override assigns Tip alone, routing "K" through the Tip setter.
        /// </summary>
        protected override void SetInsertedDefaultValues()
        {
            Tip = "K";
        }

        #endregion
    }
}
