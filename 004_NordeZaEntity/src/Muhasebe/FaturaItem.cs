/*
 * Represents one invoice line and decides which account plan its amount is credited to. The
 * related service, doctors, invoice and form item are read lazily by their ID fields in the
 * entity's current session on first access and then cached. GetHesapPlani first asks
 * GetDoktoraGoreHesapPlani for a doctor-specific plan, then falls back through the service, its
 * type and the type's group, and throws when none is found. Fatura.MuhasebelestirmekIcinHazirla
 * groups line amounts by this result.
 */
using Core.Model;
using Core.Model.Exceptions;
using static Core.Model.Utility;
using NordeZa.Entity.Fenromex;

namespace NordeZa.Entity.Muhasebe
{
    [ClassSetting(false, "FATURA_ITEM", true, true)]
    public class FaturaItem : EntityCustom
    {
        public Hizmet hizmet;
        public long hizmet_ID;
        [FieldSetting(true, false, "", JoinType.LeftJoin, "HIZMET_ID", false)]
        public Hizmet Hizmet
        {
            get
            {
                // Each reference property follows this pattern: the object is read once by its _ID
                // field with the entity's tanimlamaModundaOkundu and CurrentSession, and later
                // reads return the cached object; setters go through NotifyPropertyChanged rather
                // than writing the field.
                if (this.hizmet == null)
                    this.hizmet = Core.Model.Utility.Service.ReadEntity<Hizmet>(this.hizmet_ID, this.Setting().tanimlamaModundaOkundu, false, this.Setting().CurrentSession);
                return this.hizmet;
            }
            set { Setting().NotifyPropertyChanged("Hizmet", value, true); }
        }

        public Personel uygulayanDoktor;
        public long uygulayanDoktor_ID;
        [FieldSetting(true, false, "", JoinType.LeftJoin, "UYGULAYAN_DOKTOR_ID")]
        public Personel UygulayanDoktor
        {
            get
            {
                if (this.uygulayanDoktor == null)
                    this.uygulayanDoktor = Core.Model.Utility.Service.ReadEntity<Personel>(this.uygulayanDoktor_ID, this.Setting().tanimlamaModundaOkundu, false, this.Setting().CurrentSession);
                return this.uygulayanDoktor;
            }
            set { Setting().NotifyPropertyChanged("UygulayanDoktor", value, true); }
        }

        public decimal tutar;
        [FieldSetting(true, false, "", "TUTAR")]
        public decimal Tutar
        {
            get { return this.tutar; }
            set { Setting().NotifyPropertyChanged("Tutar", value); }
        }
        public Fatura fatura;
        public long fatura_ID;
        [FieldSetting(true, false, "", JoinType.LeftJoin, "FATURA_ID")]
        public Fatura Fatura
        {
            get
            {
                if (this.fatura == null)
                    this.fatura = Core.Model.Utility.Service.ReadEntity<Fatura>(this.fatura_ID,this.Setting().tanimlamaModundaOkundu, false, this.Setting().CurrentSession);
                return this.fatura;
            }
            set { Setting().NotifyPropertyChanged("Fatura", value, true); }
        }

        public Personel isteyenDoktor;
        public long isteyenDoktor_ID;
        [FieldSetting(true, false, "", JoinType.LeftJoin, "ISTEYEN_DOKTOR_ID")]
        public Personel IsteyenDoktor
        {
            get
            {
                if (this.isteyenDoktor == null)
                    this.isteyenDoktor = Core.Model.Utility.Service.ReadEntity<Personel>(this.isteyenDoktor_ID, this.Setting().tanimlamaModundaOkundu, false, this.Setting().CurrentSession);
                return this.isteyenDoktor;
            }
            set { Setting().NotifyPropertyChanged("IsteyenDoktor", value, true); }
        }

        public HastaFormItem hastaFormItem;
        public long hastaFormItem_ID;
        [FieldSetting(true, true, "", JoinType.LeftJoin, "ITEM_ID")]
        public HastaFormItem HastaFormItem
        {
            get
            {
                if (this.hastaFormItem == null)
                    this.hastaFormItem = Core.Model.Utility.Service.ReadEntity<HastaFormItem>(this.hastaFormItem_ID,this.Setting().tanimlamaModundaOkundu, false, this.Setting().CurrentSession);
                return this.hastaFormItem;
            }
            set { Setting().NotifyPropertyChanged("HastaFormItem", value, true); }
        }

        public long iD;
        [FieldSetting(true, true, "", "ITEM_ID", true)]
        public long ID
        {
            get { return this.iD; }
            set { Setting().NotifyPropertyChanged("ID", value); }
        }

        /// <summary>
        /// Throws on every delete attempt, so a line can't be removed through this entity.
        /// </summary>
        public override void DeleteBefore()
        {
            throw new NullException("Silme İşlemini Burdan Gerçekleştiremezsiniz.", this);
        }


        public HesapPlani GetHesapPlani()
        {
            HesapPlani _hp = this.GetDoktoraGoreHesapPlani();
            // The fallback runs only when no doctor plan was found, and the first plan that is not
            // IsNull is taken, in the order service, service type, type group.
            if (_hp == null || _hp.IsNull)
            {
                // The service is read through the Hizmet property, which loads it when needed.
                if (!this.Hizmet.HesapPlani.IsNull)
                    _hp = this.Hizmet.HesapPlani;
                else if (!this.Hizmet.Turu.HesapPlani.IsNull)
                    _hp = this.Hizmet.Turu.HesapPlani;
                else if (!this.Hizmet.Turu.HizmetTuruGrubu.HesapPlani.IsNull)
                    _hp = this.Hizmet.Turu.HizmetTuruGrubu.HesapPlani;
            }
            // Throws instead of returning null, naming the service in the message, so callers
            // always receive a plan.
            if (_hp == null || _hp.IsNull)
                throw new NullException(this.Hizmet.Adi + " İle İlişkilendirilmiş Hesap Planı Bulunamadı.", this);
            return _hp;
        }

        internal HesapPlani GetDoktoraGoreHesapPlani()
        {
            // With neither doctor set there is no doctor rule to apply and null is returned.
            if (this.IsteyenDoktor.IsNull && this.UygulayanDoktor.IsNull)
                return null;
            HesapPlani _hp = null;
            // When both doctors are set the requesting doctor wins; otherwise whichever one is set
            // is asked. Example: IsteyenDoktor A with UygulayanDoktor B calls
            // A.HesapPlaniBul(Hizmet). The result may still be null or IsNull, which GetHesapPlani
            // treats as no match.
            if (!this.IsteyenDoktor.IsNull && !this.UygulayanDoktor.IsNull)
            {
                _hp = IsteyenDoktor.HesapPlaniBul(this.Hizmet);
            }
            else if (!this.UygulayanDoktor.IsNull)
            {
                _hp = this.UygulayanDoktor.HesapPlaniBul(this.Hizmet);
            }
            else if (!this.IsteyenDoktor.IsNull)
                _hp = this.IsteyenDoktor.HesapPlaniBul(this.Hizmet);
            return _hp;
        }
    }
}
