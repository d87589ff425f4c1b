using Core.Model;
namespace NordeZa.Entity.Fenromex
{
    using static Core.Model.Utility;
    using System.Runtime.CompilerServices;

    [ClassSetting(false, "SERVIS_HASTA_YATAK", true)]
    public class ServisHastaYatak : EntityCustom
    {
        public HastaForm form;
        public long form_ID;
        public Yatak yatak;
        public long yatak_ID;

        [FieldSetting(true, false, "", JoinType.InnerJoin, "HASTA_FORMU", false)]
        public HastaForm Form
        {
            get
            {
                if (this.form == null)
                {
                    return (this.form = Service.ReadEntity<HastaForm>(this.form_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession));
                }
                return this.form;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("Form", value, true);
            }
        }

        [FieldSetting(true, false, "", JoinType.InnerJoin, "YATAKLAR", false)]
        public Yatak Yatak
        {
            get
            {
                if (this.yatak == null)
                {
                    return (this.yatak = Service.ReadEntity<Yatak>(this.yatak_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession));
                }
                return this.yatak;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("Yatak", value, true);
            }
        }
    }
}
