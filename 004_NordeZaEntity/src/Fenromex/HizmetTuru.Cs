namespace NordeZa.Entity.Fenromex
{
    using Core.Model;
    using System.Runtime.CompilerServices;

    [ClassSetting(true, "HIZMET_TURU", true)]
    public class HizmetTuru : EntityCustom
    {
        public string adi;
        public long kOD_ID;

        [FieldSetting(true, true, "", "ADI", false)]
        public string Adi
        {
            get
            {
                return this.adi;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("Adi", value, false);
            }
        }

        [FieldSetting(true, true, "", "KOD_ID", true)]
        public long KOD_ID
        {
            get
            {
                return this.kOD_ID;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("KOD_ID", value, false);
            }
        }
    }
}
