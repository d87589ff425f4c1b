/*
 * Carries surgery and birth counts for one service group: a ServisGrupId plus eight int counters.
 * Each field is exposed through a property whose setter passes the value and its name to
 * Setting().NotifyPropertyChanged rather than assigning the field. It derives from EntityCustom,
 * not Entity, and has no methods or computed members, so any totals are left to the code that
 * reads it.
 */
using Core.Model;

namespace NordeZa.Entity.Fenromex
{
    [ClassSetting(false, "", true, false)]
    public class FormElliAltiAmeliyatView : EntityCustom
    {
        public long servisGrupId;
        public int kucukAmeliyatSayisi;
        public int ortaAmeliyatSayisi;
        public int buyukAmeliyatSayisi;
        public int normalDogumSayisi;
        public int mudahaleliDogumSayisi;
        public int sezeryanDogumSayisi;
        public int ozelAmeliyatSayisi;
        public int ozellikliAmeliyatSayisi;

        /// <summary>
        /// The only property in this class whose last FieldSetting argument is true; the id is a
        /// long, while each counter is an int that reads as 0 when never set, and no property here
        /// rejects negative values.
        /// </summary>
        [FieldSetting(true, true, "", "", true)]
        public long ServisGrupId
        {
            get { return servisGrupId; }
            set { Setting().NotifyPropertyChanged("ServisGrupId", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public int KucukAmeliyatSayisi
        {
            get { return kucukAmeliyatSayisi; }
            set { Setting().NotifyPropertyChanged("KucukAmeliyatSayisi", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public int OrtaAmeliyatSayisi
        {
            get { return ortaAmeliyatSayisi; }
            set { Setting().NotifyPropertyChanged("OrtaAmeliyatSayisi", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public int BuyukAmeliyatSayisi
        {
            get { return buyukAmeliyatSayisi; }
            set { Setting().NotifyPropertyChanged("BuyukAmeliyatSayisi", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public int NormalDogumSayisi
        {
            get { return normalDogumSayisi; }
            set { Setting().NotifyPropertyChanged("NormalDogumSayisi", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public int MudahaleliDogumSayisi
        {
            get { return mudahaleliDogumSayisi; }
            set { Setting().NotifyPropertyChanged("MudahaleliDogumSayisi", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public int SezeryanDogumSayisi
        {
            get { return sezeryanDogumSayisi; }
            set { Setting().NotifyPropertyChanged("SezeryanDogumSayisi", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public int OzelAmeliyatSayisi
        {
            get { return ozelAmeliyatSayisi; }
            set { Setting().NotifyPropertyChanged("OzelAmeliyatSayisi", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public int OzellikliAmeliyatSayisi
        {
            get { return ozellikliAmeliyatSayisi; }
            set { Setting().NotifyPropertyChanged("OzellikliAmeliyatSayisi", value); }
        }
    }
}
