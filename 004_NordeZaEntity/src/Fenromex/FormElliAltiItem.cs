/*
 * Holds one row of per-service-group figures: decimal counters, a lazily loaded ServisGrup and
 * FormElliAlti reference, and read-only totals and ratios computed from the counters on each read.
 * Each counter setter does not write its backing field; it passes the value by property name to
 * Setting().NotifyPropertyChanged. The two references are read from their _ID fields on first get
 * and then kept in their fields. The three Toplam sums feed YatakIsganOrani and HasOrKalGunSay,
 * which return 0 rather than divide by zero.
 */
using System.Xml.Serialization;
using Core.Model;
using static Core.Model.Utility;
using Core.Model.Db;
using Core.Model.Exceptions;

namespace NordeZa.Entity.Fenromex
{
    [ClassSetting(false, "", true, false)]
    public class FormElliAltiItem : Core.Model.Entity
    {
        /// <summary>
        /// Like every counter here, this public field is what the getter returns, while the setter
        /// hands the new value to NotifyPropertyChanged instead of assigning the field itself.
        /// </summary>
        public decimal kadroYatakSayisi;
        [FieldSetting(true, true)]
        public decimal KadroYatakSayisi { get { return kadroYatakSayisi; } set { Setting().NotifyPropertyChanged("KadroYatakSayisi", value); } }

        public decimal mevcutYatakSayisi;
        [FieldSetting(true, true)]
        public decimal MevcutYatakSayisi { get { return mevcutYatakSayisi; } set { Setting().NotifyPropertyChanged("MevcutYatakSayisi", value); } }

        public decimal poliklinikSayisi;
        [FieldSetting(true, true)]
        public decimal PoliklinikSayisi { get { return poliklinikSayisi; } set { Setting().NotifyPropertyChanged("PoliklinikSayisi", value); } }

        public decimal yatanHastaSayisi;
        [FieldSetting(true, true)]
        public decimal YatanHastaSayisi { get { return yatanHastaSayisi; } set { Setting().NotifyPropertyChanged("YatanHastaSayisi", value); } }

        public decimal ucretisizTaburcuSayisi;
        [FieldSetting(true, true)]
        public decimal UcretisizTaburcuSayisi { get { return ucretisizTaburcuSayisi; } set { Setting().NotifyPropertyChanged("UcretisizTaburcuSayisi", value); } }

        public decimal ucretsizOlenSayisi;
        [FieldSetting(true, true)]
        public decimal UcretsizOlenSayisi { get { return ucretsizOlenSayisi; } set { Setting().NotifyPropertyChanged("UcretsizOlenSayisi", value); } }

        public decimal ucretsizYatilanGunSayisi;
        [FieldSetting(true, true)]
        public decimal UcretsizYatilanGunSayisi { get { return ucretsizYatilanGunSayisi; } set { Setting().NotifyPropertyChanged("UcretsizYatilanGunSayisi", value); } }

        public decimal ucretliTaburcuSayisi;
        [FieldSetting(true, true)]
        public decimal UcretliTaburcuSayisi { get { return ucretliTaburcuSayisi; } set { Setting().NotifyPropertyChanged("UcretliTaburcuSayisi", value); } }

        public decimal ucretliOlenSayisi;
        [FieldSetting(true, true)]
        public decimal UcretliOlenSayisi { get { return ucretliOlenSayisi; } set { Setting().NotifyPropertyChanged("UcretliOlenSayisi", value); } }

        public decimal ucretliYatilanGunSayisi;
        [FieldSetting(true, true)]
        public decimal UcretliYatilanGunSayisi { get { return ucretliYatilanGunSayisi; } set { Setting().NotifyPropertyChanged("UcretliYatilanGunSayisi", value); } }

        public decimal buyukAmeliyatSayisi;
        [FieldSetting(true, true)]
        public decimal BuyukAmeliyatSayisi { get { return buyukAmeliyatSayisi; } set { Setting().NotifyPropertyChanged("BuyukAmeliyatSayisi", value); } }

        public decimal kucukAmeliyatSayisi;
        [FieldSetting(true, true)]
        public decimal KucukAmeliyatSayisi { get { return kucukAmeliyatSayisi; } set { Setting().NotifyPropertyChanged("KucukAmeliyatSayisi", value); } }

        public decimal ortaAmeliyatSayisi;
        [FieldSetting(true, true)]
        public decimal OrtaAmeliyatSayisi { get { return ortaAmeliyatSayisi; } set { Setting().NotifyPropertyChanged("OrtaAmeliyatSayisi", value); } }

        public decimal normalDogumSayisi;
        [FieldSetting(true, true)]
        public decimal NormalDogumSayisi { get { return normalDogumSayisi; } set { Setting().NotifyPropertyChanged("NormalDogumSayisi", value); } }

        public decimal mudahaleliDogumSayisi;
        [FieldSetting(true, true)]
        public decimal MudahaleliDogumSayisi { get { return mudahaleliDogumSayisi; } set { Setting().NotifyPropertyChanged("MudahaleliDogumSayisi", value); } }

        public ServisGrup servisGrup;
        /// <summary>
        /// On the first get, ReadEntity loads the group by servisGrup_ID in the current session and
        /// the result is kept in servisGrup, so later gets do not read again; the setter passes an
        /// extra true, unlike the scalar setters.
        /// </summary>
        [FieldSetting(true, false, "Servisi Belirtmelisiniz")]
        public ServisGrup ServisGrup { get { if (servisGrup == null) { servisGrup = Core.Model.Utility.Service.ReadEntity<ServisGrup>(servisGrup_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession); }  return servisGrup; } set { Setting().NotifyPropertyChanged("ServisGrup", value, true); } }

        /// <summary>
        /// The getter reads by this key only while servisGrup is null, so changing it after the
        /// first get does not reload the cached group.
        /// </summary>
        public long servisGrup_ID;
        public FormElliAlti formElliAlti;
        [FieldSetting(true, true)]
        public FormElliAlti FormElliAlti { get { if (formElliAlti == null) { formElliAlti = Core.Model.Utility.Service.ReadEntity<FormElliAlti>(formElliAlti_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession); }  return formElliAlti; } set { Setting().NotifyPropertyChanged("FormElliAlti", value, true); } }

        public long formElliAlti_ID;

        /// <summary>
        /// Reading this triggers the ServisGrup lazy load if it has not happened yet.
        /// </summary>
        public string ServisAdi
        {
            get { return ServisGrup.Adi; }
        }

        /// <summary>
        /// Plain field-backed ordinal with no FieldSetting and no change notification, unlike the
        /// counters.
        /// </summary>
        private int sira;
        public int Sira { get { return sira; } set { sira = value; } }

        /// <summary>
        /// Example: UcretisizTaburcuSayisi 5 and UcretliTaburcuSayisi 25 give 30.
        /// </summary>
        public decimal ToplamTaburcuSayisi
        {
            get { return UcretisizTaburcuSayisi + UcretliTaburcuSayisi; }
        }

        public decimal ToplamOlumSayisi
        {
            get { return UcretsizOlenSayisi + UcretliOlenSayisi; }
        }

        public decimal ToplamYatilanGunSayisi
        {
            get { return UcretsizYatilanGunSayisi + UcretliYatilanGunSayisi; }
        }

        public decimal YatakIsganOrani
        {
            get
            {
                // Returns 0 when there are no discharges or deaths and also when MevcutYatakSayisi
                // is 0; the second test keeps the decimal division below from throwing
                // DivideByZeroException.
                if ((ToplamTaburcuSayisi + ToplamOlumSayisi) == 0 || MevcutYatakSayisi == 0)
                    return 0;
                // Example: 30 discharges plus 2 deaths over 10 beds gives 32 / 10 = 3.2, which is
                // then passed to Yuvarla with 2.
                return Core.Model.Service.Yuvarla((ToplamTaburcuSayisi + ToplamOlumSayisi) / MevcutYatakSayisi, 2);
            }
        }

        public decimal HasOrKalGunSay
        {
            get
            {
                // Guards the divisor, the same discharge-plus-death total used in YatakIsganOrani.
                if ((ToplamTaburcuSayisi + ToplamOlumSayisi) == 0)
                    return 0;
                // Example: 96 total stay days over 32 discharges and deaths gives 96 / 32 = 3.
                return Core.Model.Service.Yuvarla(ToplamYatilanGunSayisi / (ToplamTaburcuSayisi + ToplamOlumSayisi), 2);
            }
        }
    }
}
