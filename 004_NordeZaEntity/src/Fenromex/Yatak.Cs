namespace NordeZa.Entity.Fenromex
{
    using Core.Model;
    using System.Runtime.CompilerServices;

    [ClassSetting(false, "", true)]
    public class Yatak : Entity
    {
        public long iD;
        public string katNo;
        public string odaNo;
        public string yatakNo;
        public string aciklama;

        [FieldSetting(true, false, "", "ACIKLAMA", false)]
        public string Aciklama
        {
            get
            {
                return this.aciklama;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("Aciklama", value, false);
            }
        }

        [FieldSetting(true, false, "", "YATAK_ID", true)]
        public long ID
        {
            get
            {
                return this.iD;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("ID", value, false);
            }
        }

        [FieldSetting(true, false, "", "KAT", false)]
        public string KatNo
        {
            get
            {
                return this.katNo;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("KatNo", value, false);
            }
        }

        [FieldSetting(true, false, "", "ODA", false)]
        public string OdaNo
        {
            get
            {
                return this.odaNo;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("OdaNo", value, false);
            }
        }

        [FieldSetting(true, false, "", "YATAK", false)]
        public string YatakNo
        {
            get
            {
                return this.yatakNo;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("YatakNo", value, false);
            }
        }
    }
}
