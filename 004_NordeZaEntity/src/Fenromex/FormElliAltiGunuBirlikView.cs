/*
 * Holds four int counters and a ServisGrupId for one service group, using the same get-field,
 * notify-on-set pattern as the other view. It has no methods, and unset counters read as 0.
 */
using Core.Model;

namespace NordeZa.Entity.Fenromex
{
    [ClassSetting(false, "", true, false)]
    public class FormElliAltiGunuBirlikView : EntityCustom
    {
        public int kemoterapi;
        public int radyoterapi;
        public int diyaliz;
        public int diger;
        public long servisGrupId;

        [FieldSetting(true, true, "", "", false)]
        public int Kemoterapi
        {
            get { return kemoterapi; }
            set { Setting().NotifyPropertyChanged("Kemoterapi", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public int Radyoterapi
        {
            get { return radyoterapi; }
            set { Setting().NotifyPropertyChanged("Radyoterapi", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public int Diyaliz
        {
            get { return diyaliz; }
            set { Setting().NotifyPropertyChanged("Diyaliz", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public int Diger
        {
            get { return diger; }
            set { Setting().NotifyPropertyChanged("Diger", value); }
        }

        /// <summary>
        /// Unlike ServisGrupId in FormElliAltiAmeliyatView, this one passes false as the last
        /// FieldSetting argument, so the two views are not configured identically for this
        /// property.
        /// </summary>
        [FieldSetting(true, true, "", "", false)]
        public long ServisGrupId
        {
            get { return servisGrupId; }
            set { Setting().NotifyPropertyChanged("ServisGrupId", value); }
        }
    }
}
