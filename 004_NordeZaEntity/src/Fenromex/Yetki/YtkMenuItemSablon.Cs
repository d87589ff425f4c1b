using Core.Model;
namespace NordeZa.Entity.Fenromex.Yetki
{
    using static Core.Model.Utility;
    using System.Runtime.CompilerServices;

    [ClassSetting(false, "", false, false)]
    public class YtkMenuItemSablon : Core.Model.Entity
    {
        public YtkSablon sablonu;
        public long sablonu_ID;
        public int menuID;

        [FieldSetting(true, false, "", "", false)]
        public int MenuID
        {
            get
            {
                return this.menuID;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("MenuID", value, false);
            }
        }

        [FieldSetting(true, false, "", JoinType.InnerJoin, "", false)]
        public YtkSablon Sablonu
        {
            get
            {
                if (this.sablonu == null)
                {
                    return (this.sablonu = Service.ReadEntity<YtkSablon>(this.sablonu_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession));
                }
                return this.sablonu;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("Sablonu", value, true);
            }
        }
    }
}
