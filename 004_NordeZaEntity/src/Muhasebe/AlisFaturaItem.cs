/*
 * Models one purchase invoice line and derives its money amounts from unit price, quantity,
 * discount rate and VAT rate. AlisFatura reads KdvOrani, KdvTutari, ToplamTutarKdvHaric and Hizmet
 * from each line to build its posting rows. The service and the parent invoice are read lazily by
 * ID.
 */
using System;
using Core.Model;
using Core.Model.Exceptions;
using NordeZa.Entity.Fenromex;
namespace NordeZa.Entity.Muhasebe
{
    [ClassSettingAttribute(false, "STOK_HAREKET", true, true)]
    public class AlisFaturaItem : EntityCustom
    {
        #region AlisFatura Members

        public override void DeleteBefore()
        {
            // Always throws, so a line cannot be deleted through this entity.
            throw new NullException("Silme İşlemini Burdan Gerçekleştiremezsiniz.", this);
        }

        #endregion

        public int kdvOrani;
        [FieldSettingAttribute(true, true, "", "KDV", false)]
        public int KdvOrani
        {
            get { return kdvOrani; }
            set { this.Setting().NotifyPropertyChanged("KdvOrani", value); }
        }
        public int iskontoOrani;
        [FieldSettingAttribute(true, true, "", "ISKONTO", false)]
        public int IskontoOrani
        {
            get { return iskontoOrani; }
            set { this.Setting().NotifyPropertyChanged("IskontoOrani", value); }
        }
        public Hizmet hizmet;
        public long hizmet_ID;
        [FieldSettingAttribute(true, true, "", default(JoinType), "HIZMET_ID", false, false)]
        public Hizmet Hizmet
        {
            get
            {
                // The service is read once by hizmet_ID. AlisFatura uses it to find the purchase
                // account.
                if (hizmet == null)
                {
                    hizmet = Core.Model.Utility.Service.ReadEntity<Hizmet>(hizmet_ID, this.Setting().tanimlamaModundaOkundu, false, this.Setting().CurrentSession);
                }
                return hizmet;
            }
            set
            {
                Setting().NotifyPropertyChanged("Hizmet", value, true);
            }
        }
        public AlisFatura fatura;
        public long fatura_ID;
        [FieldSettingAttribute(true, true, "", default(JoinType), "FORM_ID", false, false)]
        public AlisFatura Fatura
        {
            get
            {
                if (fatura == null)
                {
                    // The parent invoice is read by fatura_ID on first access; this is the field
                    // the invoice's line list joins on.
                    fatura = Core.Model.Utility.Service.ReadEntity<AlisFatura>(fatura_ID, this.Setting().tanimlamaModundaOkundu, false, this.Setting().CurrentSession);
                }
                return fatura;
            }
            set
            {
                Setting().NotifyPropertyChanged("Fatura", value, true);
            }
        }
        public long iD;
        [FieldSettingAttribute(true, true, "", "HAREKET_ID", true)]
        public long ID
        {
            get { return iD; }
            set { Setting().NotifyPropertyChanged("ID", value); }
        }
        public int miktar;
        [FieldSettingAttribute(true, true, "", "ADET", false)]
        public int Miktar
        {
            get { return miktar; }
            set { Setting().NotifyPropertyChanged("Miktar", value); }
        }
        public double birimFiyati;
        [FieldSettingAttribute(true, true, "", "BIRIM_FIYAT_NET", false)]
        public double BirimFiyati
        {
            get { return birimFiyati; }
            set { Setting().NotifyPropertyChanged("BirimFiyati", value); }
        }

        public decimal KdvTutari
        {
            get
            {
                // The gross is BirimFiyati converted to decimal times Miktar; for example, 12.5 ×
                // 4 = 50. That amount and IskontoOrani go to YuzdeCikar, the result and KdvOrani
                // go to KdvTutariniBul, and the outcome is rounded to two decimals.
                return Service.Yuvarla(Service.KdvTutariniBul(Service.YuzdeCikar(Convert.ToDecimal(BirimFiyati) * Miktar ,IskontoOrani),KdvOrani),2);
            }
        }

        public decimal ToplamTutarKdvHaric
        {
            get
            {
                // Uses the same discounted base as KdvTutari, rounded to two decimals without VAT.
                return Service.Yuvarla(Service.YuzdeCikar(Convert.ToDecimal(BirimFiyati) * Miktar, IskontoOrani), 2);
            }
        }

        public decimal ToplamTutarKdvDahil
        {
            get
            {
                // Both parts are already rounded to two decimals before they are added.
                return ToplamTutarKdvHaric + KdvTutari;
            }
        }
    }
}
