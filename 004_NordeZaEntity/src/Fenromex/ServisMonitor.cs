/*
 * Holds one monitor row made of five text fields and a MonitorUser group reference that is loaded
 * when Grubu is first read. It derives from Core.Model.Entity rather than EntityCustom, and every
 * FieldSetting passes an empty column string.
 */
using Core.Model;

namespace NordeZa.Entity.Fenromex
{
    [ClassSetting(false,"",true)]
    public class ServisMonitor : Core.Model.Entity
    {
        /// <summary>
        /// The constructor adds nothing to the base construction.
        /// </summary>
        public ServisMonitor()
        {

        }

        public string oda;
        [FieldSetting(true, true, "Oda Numarasını Boş Geçemezsiniz.", "")]
        public string Oda
        {
            get { return oda; }
            set { Setting().NotifyPropertyChanged("Oda", value); }
        }

        public string servis;
        [FieldSetting(true, true, "Servis Bilgisini Boş Geçemezsiniz.", "")]
        public string Servis
        {
            get { return servis; }
            set { Setting().NotifyPropertyChanged("Servis", value); }
        }
        
        public string doktor;
        [FieldSetting(true, true, "Doktoru Boş Geçemezsiniz.", "")]
        public string Doktor
        {
            get { return doktor; }
            set { Setting().NotifyPropertyChanged("Doktor", value); }
        }

        public string hasta;
        [FieldSetting(true, true, "Hastayı Boş Geçemezsiniz.", "")]
        public string Hasta
        {
            get { return hasta; }
            set { Setting().NotifyPropertyChanged("Hasta", value); }
        }
        
        public string durumu;
        /// <summary>
        /// Unlike the other text fields, Durumu's message is a lone period.
        /// </summary>
        [FieldSetting(true, true, ".", "")]
        public string Durumu
        {
            get { return durumu; }
            set { Setting().NotifyPropertyChanged("Durumu", value); }
        }
        

        public MonitorUser grubu;
        public long grubu_ID;
        /// <summary>
        /// Grubu is the only reference here. Its FieldSetting has an empty message and column, and
        /// its key is grubu_ID.
        /// </summary>
        [FieldSetting(true, false, "", JoinType.LeftJoin, "")]
        public MonitorUser Grubu
        {
            get
            {
                // A null MonitorUser result is not cached, so repeated reads retry the lookup with
                // the same grubu_ID and session.
                if (grubu == null)
                    grubu = Utility.Service.ReadEntity<MonitorUser>(grubu_ID, Setting().tanimlamaModundaOkundu, Setting().CurrentSession);
                return grubu;
            }
            set
            {
                Setting().NotifyPropertyChanged("Grubu", value, true);
            }
        }
    }
}
