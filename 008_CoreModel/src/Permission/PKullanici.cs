/*
 * User record with a user name, a password, name fields and a PKulGrubu. The group is read from
 * kulGrubu_ID on first access and then cached, and DogrulamaPassword sits beside them as a plain
 * field.
 */
namespace Core.Model.Permission
{
    /// <summary>
    /// Programa giriş yapan kullanıcı ve bağlı olduğu grup.
    /// </summary>
    [ClassSetting(false, "", true)]
    public class PKullanici : Entity
    {
        public string userName;
        public string password;
        public string adi;
        public string soyadi;
        public PKulGrubu kulGrubu;
        public long kulGrubu_ID;
        /// <summary>
        /// Set directly, with no FieldSetting and no NotifyPropertyChanged call, so no change is
        /// reported for it. Any match against Password is checked outside this class.
        /// </summary>
        string dogrulamaPassword;

        [FieldSetting(true, false, "Kullanıcı Adını Boş Geçemezsiniz!", "")]
        public string UserName
        {
            get { return userName; }
            set { Setting().NotifyPropertyChanged("UserName", value, false); }
        }

        /// <summary>
        /// Required like UserName, with its own empty-value message.
        /// </summary>
        [FieldSetting(true, false, "Şifreyi Boş Geçemezsiniz!", "")]
        public string Password
        {
            get { return password; }
            set { Setting().NotifyPropertyChanged("Password", value, false); }
        }

        /// <summary>
        /// Şifre tekrarı; yalnız ekranda tutulur, tabloya yazılmaz.
        /// </summary>
        public string DogrulamaPassword
        {
            get { return dogrulamaPassword; }
            set { dogrulamaPassword = value; }
        }

        [FieldSetting(true, true, "", "")]
        public string Adi
        {
            get { return adi; }
            set { Setting().NotifyPropertyChanged("Adi", value, false); }
        }

        [FieldSetting(true, true, "", "")]
        public string Soyadi
        {
            get { return soyadi; }
            set { Setting().NotifyPropertyChanged("Soyadi", value, false); }
        }

        /// <summary>
        /// Unlike the group references in PGrupForm and PUserMenuItem, this one has no empty-value
        /// message and passes true as its second argument.
        /// </summary>
        [FieldSetting(true, true, "", JoinType.LeftJoin, "", false, false)]
        public PKulGrubu KulGrubu
        {
            get
            {
                // kulGrubu_ID is read only while the cached object is null.
                if (kulGrubu == null)
                    kulGrubu = Utility.Service.ReadEntity<PKulGrubu>(kulGrubu_ID, true, Setting().CurrentSession);
                return kulGrubu;
            }
            set { Setting().NotifyPropertyChanged("KulGrubu", value, true); }
        }
    }
}
