using Core.Model;
namespace NordeZa.Entity.Fenromex.Yetki
{
    using NordeZa.Entity.Muhasebe;
    using Core.Model.Db;
    using static Core.Model.Utility;
    using System.Runtime.CompilerServices;

    [ClassSetting(false, "", false, false)]
    public class YtkKullanici : Core.Model.Entity
    {
        public string userName;
        public string password;
        public Personel personel;
        public long personel_ID;

        [FieldSetting(true, false, "", "", false)]
        public string Password
        {
            get
            {
                return this.password;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("Password", value, false);
            }
        }

        [FieldSetting(true, false, "", JoinType.InnerJoin, "", false)]
        public Personel Personel
        {
            get
            {
                if (this.personel == null)
                {
                    return (this.personel = Service.ReadEntity<Personel>(this.personel_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession));
                }
                return this.personel;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("Personel", value, true);
            }
        }

        [FieldSetting(true, false, "", "", false)]
        public string UserName
        {
            get
            {
                return this.userName;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("UserName", value, false);
            }
        }
    }
}
