using Core.Model;
namespace NordeZa.Entity.Fenromex
{
    using NordeZa.Entity.SolriRa;
    using static Core.Model.Utility;
    using System.Runtime.CompilerServices;

    [ClassSetting(true, "SERVIS", true, true)]
    public class Servis : EntityCustom
    {
        public string adi;
        public long sERVIS_ID;
        public long kodu;
        public SkrsServis skrs;
        public long skrs_ID;

        [FieldSetting(true, false, "", "SERVIS_ADI", false)]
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

        [FieldSetting(true, true, "", "BRANS_KODU", false)]
        public long Kodu
        {
            get
            {
                return this.kodu;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("Kodu", value, false);
            }
        }

        [FieldSetting(true, true, "", "SERVIS_ID", true)]
        public long SERVIS_ID
        {
            get
            {
                return this.sERVIS_ID;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("SERVIS_ID", value, false);
            }
        }

        [FieldSetting(true, false, "", JoinType.InnerJoin, "SKRS_ID", false)]
        public SkrsServis Skrs
        {
            get
            {
                if (this.skrs == null)
                {
                    return (this.skrs = Service.ReadEntity<SkrsServis>(this.skrs_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession));
                }
                return this.skrs;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("Skrs", value, true);
            }
        }

        public override string ToString()
        {
            return this.Adi;
        }
    }
}
