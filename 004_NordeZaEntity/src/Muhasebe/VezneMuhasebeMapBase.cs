/*
 * Links a cash-box closing (VezneKasaKapama) to a HesapPlani account with an amount and an
 * amount-type string, as a base for the two mapping types that inherit from it. Both related
 * entities are loaded lazily from their *_ID fields on first read and cached. Validation accepts
 * only an account that has no sub-accounts.
 */
using Core.Model;
using Core.Model.Exceptions;

namespace NordeZa.Entity.Muhasebe
{
    [ClassSetting(false, "", false)]
    public class VezneMuhasebeMapBase : Core.Model.Entity
    {
        public VezneKasaKapama vezneKasaKapama;
        public long vezneKasaKapama_ID;
        public HesapPlani hesapPlani;
        public long hesapPlani_ID;
        public decimal tutar;
        public string tutarTipi;

        [FieldSetting(true, false, "", Core.Model.JoinType.LeftJoin, "",false,false)]
        public VezneKasaKapama VezneKasaKapama
        {
            // Loads the closing on the first get while the field is null; after that the cached
            // object is returned even if vezneKasaKapama_ID changes.
            get { if (vezneKasaKapama == null)   vezneKasaKapama = Core.Model.Utility.Service.ReadEntity<VezneKasaKapama>(this.vezneKasaKapama_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);  return vezneKasaKapama; }
            set { Setting().NotifyPropertyChanged("VezneKasaKapama", value, true); }
        }
        [FieldSetting(true, false, "", Core.Model.JoinType.LeftJoin, "",false,false)]
        public HesapPlani HesapPlani
        {
            get { if (hesapPlani == null)   hesapPlani = Core.Model.Utility.Service.ReadEntity<HesapPlani>(this.hesapPlani_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);  return hesapPlani; }
            set { Setting().NotifyPropertyChanged("HesapPlani", value, true); }
        }
        [FieldSetting(true, false, "", "", false)]
        public decimal Tutar
        {
            get { return tutar; }
            set { Setting().NotifyPropertyChanged("Tutar", value, false); }
        }
        [FieldSetting(true, false, "", "", false)]
        public string TutarTipi
        {
            get { return tutarTipi; }
            set { Setting().NotifyPropertyChanged("TutarTipi", value, false); }
        }

        public override void Validation()
        {
            base.Validation();
            // Reading HesapPlani may load it here; when AltHesabiVarmi reports sub-accounts, a
            // NullException naming the account stops the save, so only accounts without
            // sub-accounts pass.
            if (this.HesapPlani.AltHesabiVarmi())
                throw new NullException(this.HesapPlani.Adi + " İsimli Hesap Planı'na Ait Alt Hesaplat Mevcuttur.Lütfen Alt Hesap Seçiniz.",this);
        }
    }
}
