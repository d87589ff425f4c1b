/*
 * Defines a numbered period with an Aciklama, two dates Tarih1 and Tarih2, and an ordering number
 * Sira. New records get a Sira one above the highest Sira already stored. BirOncekiDonemiBul
 * returns the highest-Sira period that matches a FiltreTipleri.Kucuk filter on this instance's
 * Sira.
 */
using System;
using System.Xml.Serialization;
using Core.Model;
using Core.Model.Exceptions;
using static Core.Model.Utility;

namespace NordeZa.Entity.Muhasebe
{
    [ClassSetting(false, "MAAS_TARIH",true,true)]
    public class MaasDonem : EntityCustom
    {
  
        public long iD;
        [FieldSetting(true, true, "", "ID", true)]
        public long ID
        {
            get { return iD; }
            set { Setting().NotifyPropertyChanged("ID", value); }
        }


        public string aciklama;
        [FieldSetting(true, false, "Açıklama Belirtiniz", "ACIKLAMA")]
        public string Aciklama
        {
            get { return aciklama; }
            set { Setting().NotifyPropertyChanged("Aciklama", value); }
        }

        public DateTime tarih1;
        [FieldSetting(true, false, "Başlama Tarihi ni Boş Geçemezsiniz", "TARIH1")]
        public DateTime Tarih1
        {
            get { return tarih1; }
            set { Setting().NotifyPropertyChanged("Tarih1", value); }
        }

        public DateTime tarih2;
        [FieldSetting(true, false, "Bitiş Tarihini Boş Geçemezsiniz", "TARIH2")]
        public DateTime Tarih2
        {
            get { return tarih2; }
            set { Setting().NotifyPropertyChanged("Tarih2", value); }
        }

        public int sira;
        [FieldSetting(true, false, "Sırasını Belirtiniz", "SIRA")]
        public int Sira
        {
            get { return sira; }
            set { Setting().NotifyPropertyChanged("Sira", value); }
        }

        /// <summary>
        /// Reads every MaasDonem, sorts by Sira in descending order and sets Sira to the first
        /// entry's value plus one: stored values 1, 2 and 5 give 6, and an empty table gives 1.
        /// Gaps are not filled, and the full read happens each time defaults are set.
        /// </summary>
        public override void SetDefaultValues()
        {
            base.SetDefaultValues();
            EntityList<MaasDonem> donemler = Utility.Service.ReadCollection<MaasDonem>();
            donemler.Sirala<MaasDonem>(new Siralama<MaasDonem>(SortOrder.BuyuktenKucuge, "Sira"));
            if (donemler.Count > 0)
                this.Sira = donemler.GetEntity<MaasDonem>(0).Sira + 1;
            else
                this.Sira = 1;
        }

        internal MaasDonem BirOncekiDonemiBul()
        {
            // The filter compares stored Sira values against this instance's Sira using
            // FiltreTipleri.Kucuk; the descending sort puts the highest matching Sira first.
            Filtre f = new Filtre("Sira", FiltreTipleri.Kucuk, Sira);
            EntityList<MaasDonem> donemler = Utility.Service.ReadCollection<MaasDonem>(f);
            donemler.Sirala<MaasDonem>(new Siralama<MaasDonem>(SortOrder.BuyuktenKucuge, "Sira"));
            if (donemler.Count > 0)
                return donemler.GetEntity<MaasDonem>(0);

            // With no match, the instance itself is returned instead of null, so callers always
            // receive an object and can compare it with this.
            return this;
        }
    }
}
