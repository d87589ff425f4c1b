/*
 * Gives one user group access to one menu entry named by formFullName. The group is read from
 * kulGrubu_ID on first access and then cached.
 */
namespace Core.Model.Permission
{
    /// <summary>
    /// Bir grubun açabileceği menü öğesi (MenuItem.FormFullName).
    /// </summary>
    [ClassSetting(false, "", true)]
    public class PUserMenuItem : Entity
    {
        public PKulGrubu kulGrubu;
        public long kulGrubu_ID;
        public string formFullName;

        [FieldSetting(true, false, "Grubu Boş Geçemezsiniz!", JoinType.LeftJoin, "", false, false)]
        public PKulGrubu KulGrubu
        {
            get
            {
                // Loads with the current session only while kulGrubu is null.
                if (kulGrubu == null)
                    kulGrubu = Utility.Service.ReadEntity<PKulGrubu>(kulGrubu_ID, true, Setting().CurrentSession);
                return kulGrubu;
            }
            set { Setting().NotifyPropertyChanged("KulGrubu", value, true); }
        }

        /// <summary>
        /// Both the group and the form name carry an empty-value message.
        /// </summary>
        [FieldSetting(true, false, "Form Adını Boş Geçemezsiniz!", "")]
        public string FormFullName
        {
            get { return formFullName; }
            set { Setting().NotifyPropertyChanged("FormFullName", value, false); }
        }
    }
}
