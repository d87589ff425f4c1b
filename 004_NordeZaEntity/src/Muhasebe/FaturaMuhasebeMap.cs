/*
 * Holds one posting entry prepared for an invoice: an account plan, an amount and a side marker.
 * Fatura.MuhasebelestirmekIcinHazirla creates these, Fatura.MuhasebeToplamlariniHesapla totals
 * them, and Fatura.Muhasebelestir copies each into a voucher line.
 */
using Core.Model;

namespace NordeZa.Entity.Muhasebe
{
    [ClassSetting(false, "", false)]
    public class FaturaMuhasebeMap : Core.Model.Entity
    {
        public Fatura fatura;
        public long fatura_ID;
        [FieldSetting(true, false, "", JoinType.LeftJoin, "", false, false)]
        public Fatura Fatura
        {
            get {
                // Fatura and HesapPlani are read from their _ID fields in the current session on
                // first access and cached afterwards.
                if (fatura == null)
                    fatura = Core.Model.Utility.Service.ReadEntity<Fatura>(fatura_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return fatura;
            }
            set { Setting().NotifyPropertyChanged("Fatura", value, true); }
        }

        public HesapPlani hesapPlani;
        public long hesapPlani_ID;
        [FieldSetting(true, false, "", JoinType.LeftJoin, "", false, false)]
        public HesapPlani HesapPlani
        {
            get {
                if (hesapPlani == null)
                    hesapPlani = Core.Model.Utility.Service.ReadEntity<HesapPlani>(hesapPlani_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return hesapPlani;
            }
            set { Setting().NotifyPropertyChanged("HesapPlani", value, true); }
        }

        public decimal tutar;
        [FieldSetting(true, false, "", "", false)]
        public decimal Tutar
        {
            get { return this.tutar; }
            set { Setting().NotifyPropertyChanged("Tutar", value); }
        }
        /// <summary>
        /// Counted as debit only when exactly "B"; any other value, such as the "A" the invoice
        /// writes, counts as credit.
        /// </summary>
        public string tutarTipi;
        [FieldSetting(true, false, "", "", false)]
        public string TutarTipi
        {
            get { return this.tutarTipi; }
            set { Setting().NotifyPropertyChanged("TutarTipi", value); }
        }
    }
}
