/*
 * User group record with a required adi and an optional aciklama, referenced by PKullanici,
 * PGrupForm and PUserMenuItem through their kulGrubu_ID fields.
 */
namespace Core.Model.Permission
{
    /// <summary>
    /// Kullanıcı grubu: haklar (PGrupForm, PUserMenuItem) gruba verilir.
    /// </summary>
    [ClassSetting(false, "", true)]
    public class PKulGrubu : Entity
    {
        public string adi;
        public string aciklama;

        /// <summary>
        /// Only Adi carries an empty-value message; setters hand values to NotifyPropertyChanged.
        /// </summary>
        [FieldSetting(true, false, "Grup Adını Boş Geçemezsiniz!", "")]
        public string Adi
        {
            get { return adi; }
            set { Setting().NotifyPropertyChanged("Adi", value, false); }
        }

        [FieldSetting(true, true, "", "")]
        public string Aciklama
        {
            get { return aciklama; }
            set { Setting().NotifyPropertyChanged("Aciklama", value, false); }
        }
    }
}
