using Core.Model;
namespace NordeZa.Entity.Fenromex.Yetki
{
    using static Core.Model.Utility;
    using System.Runtime.CompilerServices;

    [ClassSetting(false, "", false, false)]
    public class YtkKontrolUserItem : YtkBase
    {
        public YtkKullanici kullanici;
        public long kullanici_ID;
        public string formName;

        [FieldSetting(true, true, "Form Adını Boş Geçemezsiniz", "", false)]
        public string FormName
        {
            get
            {
                return this.formName;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("FormName", value, false);
            }
        }

        [FieldSetting(true, false, "", JoinType.InnerJoin, "", false)]
        public YtkKullanici Kullanici
        {
            get
            {
                if (this.kullanici == null)
                {
                    return (this.kullanici = Service.ReadEntity<YtkKullanici>(this.kullanici_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession));
                }
                return this.kullanici;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("Kullanici", value, true);
            }
        }
    }
}
