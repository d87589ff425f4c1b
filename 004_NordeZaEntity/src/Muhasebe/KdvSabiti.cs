/*
 * Holds a KdvOrani integer together with a HesapPlani, an Aciklama text and a MuhasebeGirisTipi.
 * The HesapPlani is loaded lazily from hesapPlani_ID. Validation runs the base checks and then
 * throws a NullException naming the account when HesapPlani.AltHesabiVarmi() is true, so a
 * KdvSabiti can only pass validation with an account for which that call returns false.
 */
using System.Xml.Serialization;
using Core.Model;
using Core.Model.Exceptions;
using static Core.Model.Utility;

namespace NordeZa.Entity.Muhasebe
{
    [ClassSetting(false, "", false)]
    public class KdvSabiti : Core.Model.Entity
    {
        /// <summary>
        /// Stored as an int, so only whole numbers such as 18 can be kept; a value with a fraction
        /// cannot be held here.
        /// </summary>
        public int kdvOrani;
        [FieldSetting(true, false, "Kdv Oranını boş Geçemezsiniz.")]
        public int KdvOrani
        {
            get { return kdvOrani; }
            set { Setting().NotifyPropertyChanged("KdvOrani", value); }
        }

        public HesapPlani hesapPlani;
        public long hesapPlani_ID;
        [FieldSetting(true, true, "Hesap Planını boş Geçemezsiniz.", JoinType.InnerJoin, "", false, false)]
        public HesapPlani HesapPlani
        {
            get
            {
                if (hesapPlani == null)
                    hesapPlani = Utility.Service.ReadEntity<HesapPlani>(hesapPlani_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return hesapPlani;
            }
            set { Setting().NotifyPropertyChanged("HesapPlani", value, true); }
        }

        public string aciklama;
        [FieldSetting(true, false, "Açıklamayı Boş Geçemezsiniz")]
        public string Aciklama
        {
            get { return aciklama; }
            set { Setting().NotifyPropertyChanged("Aciklama", value); }
        }

        public MuhasebeGirisTipi girisTipi;
        [FieldSetting(true, false, "Giriş Tipini Boş Geçemezsiniz")]
        public MuhasebeGirisTipi GirisTipi
        {
            get { return girisTipi; }
            set { Setting().NotifyPropertyChanged("GirisTipi", value); }
        }

        public override void Validation()
        {
            base.Validation();

            // Checked after base.Validation, so base failures surface before this one.
            if (HesapPlani.AltHesabiVarmi())
            {
                throw new NullException(HesapPlani.Adi + " İsimli Hesap Planı'na Ait Alt Hesaplat Mevcuttur.Lütfen Alt Hesap Seçiniz.", this);
            }
        }
    }
}
