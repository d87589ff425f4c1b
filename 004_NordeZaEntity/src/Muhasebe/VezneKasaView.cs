/*
 * Carries per-box money totals (cash, card, transfer, cheque, promissory note, cash from another
 * box, and amounts paid out) and derives summary figures from them. The stored totals have backing
 * fields and notifying setters like the other entities. The template properties are computed on
 * every read and have no setters, so they always reflect the current stored totals.
 */
using Core.Model;

namespace NordeZa.Entity.Muhasebe
{
    [ClassSetting(false, "", true, false)]
    public class VezneKasaView : EntityCustom
    {
        /// <summary>
        /// Public backing fields read by the getters; setters pass values to NotifyPropertyChanged
        /// and don't assign these directly.
        /// </summary>
        public long iD;
        public string adi;
        public decimal toplamDigerKasadan;
        public decimal toplamNakit;
        public decimal toplamVisa;
        public decimal toplamHavale;
        public decimal toplamCek;
        public decimal toplamSenet;
        public decimal toplamOdenenNakit;
        public decimal toplamOdenenCek;
        public decimal toplamOdenenSenet;
        public decimal toplamOdenenHavale;


        /// <summary>
        /// Every FieldSetting in this class passes an empty string where other entities give a
        /// column name.
        /// </summary>
        [FieldSetting(true, false, "", "", false)]
        public long ID
        {
            get { return iD; }
            set { Setting().NotifyPropertyChanged("ID", value, false); }
        }
        [FieldSetting(true, false, "", "", false)]
        public string Adi
        {
            get { return adi; }
            set { Setting().NotifyPropertyChanged("Adi", value, false); }
        }
        [FieldSetting(true, false, "", "", false)]
        public decimal ToplamDigerKasadan
        {
            get { return toplamDigerKasadan; }
            set { Setting().NotifyPropertyChanged("ToplamDigerKasadan", value, false); }
        }

        [FieldSetting(true, false, "", "", false)]
        public decimal ToplamNakit
        {
            get { return toplamNakit; }
            set { Setting().NotifyPropertyChanged("ToplamNakit", value, false); }
        }
        [FieldSetting(true, false, "", "", false)]
        public decimal ToplamVisa
        {
            get { return toplamVisa; }
            set { Setting().NotifyPropertyChanged("ToplamVisa", value, false); }
        }
        [FieldSetting(true, false, "", "", false)]
        public decimal ToplamHavale
        {
            get { return toplamHavale; }
            set { Setting().NotifyPropertyChanged("ToplamHavale", value, false); }
        }
        [FieldSetting(true, false, "", "", false)]
        public decimal ToplamCek
        {
            get { return toplamCek; }
            set { Setting().NotifyPropertyChanged("ToplamCek", value, false); }
        }
        [FieldSetting(true, false, "", "", false)]
        public decimal ToplamSenet
        {
            get { return toplamSenet; }
            set { Setting().NotifyPropertyChanged("ToplamSenet", value, false); }
        }
        [FieldSetting(true, false, "", "", false)]
        public decimal ToplamOdenenNakit
        {
            get { return toplamOdenenNakit; }
            set { Setting().NotifyPropertyChanged("ToplamOdenenNakit", value, false); }
        }

        [FieldSetting(true, false, "", "", false)]
        public decimal ToplamOdenenCek
        {
            get { return toplamOdenenCek; }
            set { Setting().NotifyPropertyChanged("ToplamOdenenCek", value, false); }
        }
        [FieldSetting(true, false, "", "", false)]
        public decimal ToplamOdenenSenet
        {
            get { return toplamOdenenSenet; }
            set { Setting().NotifyPropertyChanged("ToplamOdenenSenet", value, false); }
        }
        [FieldSetting(true, false, "", "", false)]
        public decimal ToplamOdenenHavale
        {
            get { return toplamOdenenHavale; }
            set { Setting().NotifyPropertyChanged("ToplamOdenenHavale", value, false); }
        }


        #region Template Alanları
        /// <summary>
        /// Incoming cash counts cash collections plus cash received from other boxes; e.g.
        /// ToplamNakit 100 and ToplamDigerKasadan 40 give 140.
        /// </summary>
        public decimal ToplamGirenNakitTutar
        {
            get { return ToplamNakit +ToplamDigerKasadan ; }
        }
        /// <summary>
        /// Outgoing cash is only ToplamOdenenNakit; no transfer-out total is subtracted here.
        /// </summary>
        public decimal ToplamCikanNakitTutar
        {
            get { return ToplamOdenenNakit; }
        }
        /// <summary>
        /// Balance is incoming minus outgoing: with 140 in and ToplamOdenenNakit 30 it is 110; if
        /// payments exceed receipts the result goes negative.
        /// </summary>
        public decimal ToplamNakitBakiyeTutar
        {
            get { return ToplamGirenNakitTutar - ToplamCikanNakitTutar; }
        }
        /// <summary>
        /// Sums all five collection kinds, Visa included, but leaves out ToplamDigerKasadan, so it
        /// differs from ToplamGirenNakitTutar beyond the cash part.
        /// </summary>
        public decimal ToplamTahsilatTutari
        {
            get { return ToplamNakit + ToplamCek + ToplamHavale + ToplamSenet + ToplamVisa; }
        }
        /// <summary>
        /// Has four terms: there is no paid-out Visa total, so card amounts appear only on the
        /// collection side.
        /// </summary>
        public decimal ToplamOdemeTutari
        {
            get { return ToplamOdenenNakit + ToplamOdenenCek + ToplamOdenenHavale + ToplamOdenenSenet; }
        }

        #endregion
    }
}
