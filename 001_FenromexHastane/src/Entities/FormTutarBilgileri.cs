/*
 * Loads money totals for one form from the database on demand. Each public property getter calls a
 * private loader. The loader returns at once if its field no longer holds the -1000 marker;
 * otherwise it runs one SQL query filtered by the form ID and stores the result. All loaders share
 * one DbTable, setting its SQL and refreshing it in turn, so a value read from it belongs only to
 * the query just run. A total is queried again only while its stored value still equals the
 * marker.
 */
using Fenromex.DBLayer.SQL;
using System.Data.SqlClient;

namespace Fenromex.Hastane.Entities 
{
    public class FormTutarBilgileri
    {
        #region Fields
        private int _FormID;
        /// <summary>
        /// Shared by every loader; each one replaces its SQL and refreshes it before reading, so no
        /// result carries over between queries.
        /// </summary>
        private DbTable _dbTable;
        private decimal _toplamKurumTutar;
        private decimal _toplamHastaTutar;
        private decimal _toplamHastaFaturaTutar;
        private decimal _toplamTahsilat;
        private decimal _katilimPayi;
        private decimal _toplamNakitTahsilat;
        private decimal _toplamVisaTahsilat;
        #endregion //Fields

        #region Constructor
        public FormTutarBilgileri(int FormID)
        {
            _FormID = FormID;
            _dbTable = new DbTable();
            // -1000 marks a total as not yet loaded; every loader compares its field against this
            // value to decide whether to query.
            _toplamKurumTutar = -1000;
            _toplamHastaTutar = -1000;
            _toplamHastaFaturaTutar = -1000;
            _toplamTahsilat = -1000;
            _katilimPayi = -1000;
            _toplamNakitTahsilat = -1000;
            _toplamVisaTahsilat = -1000;
        }

        #endregion //Constructor

        #region Methods

        private void _ToplamTahsilat()
        {
            if (_toplamTahsilat != -1000) return;

            // Sums every payment row of the form, without the IPTAL_FLG filter that the item,
            // receipt and invoice queries apply.
            string sql = string.Format(
                @"SELECT TUTAR = SUM(TUTAR) FROM HASTA_FORM_TAHSILAT (NOLOCK)
                                        WHERE FORM_ID = {0}", _FormID);
            _dbTable.SetSql(sql);
            _dbTable.Refresh();

            _toplamTahsilat = _dbTable.GetValueDecimal(0);
        }
        private void _ToplamKurumTutar()
        {
            if (_toplamKurumTutar != -1000) return;

            string sql = string.Format(
                @"SELECT TUTAR = SUM(KURUM_TUTAR) FROM HASTA_FORM_ITEM (NOLOCK)
                                        WHERE FORM_ID = {0} AND IPTAL_FLG = 'H'", _FormID);
            _dbTable.SetSql(sql);
            _dbTable.Refresh();

            _toplamKurumTutar = _dbTable.GetValueDecimal(0);
        }
        private void _ToplamHastaTutar()
        {
            if (_toplamHastaTutar != -1000) return;

            // Takes each item's patient amount net of its discount, and ISNULL counts a missing
            // discount as 0. For example, HASTA_TUTAR 150 with HASTA_INDIRIM 30 gives 120, and
            // with NULL gives 150.
            string sql = string.Format(
                    @"SELECT TUTAR = SUM(HASTA_TUTAR - ISNULL(HASTA_INDIRIM,0)) FROM HASTA_FORM_ITEM (NOLOCK)
                                        WHERE FORM_ID = {0} AND IPTAL_FLG = 'H'", _FormID);
            _dbTable.SetSql(sql);
            _dbTable.Refresh();

            _toplamHastaTutar = _dbTable.GetValueDecimal(0);
        }

        private void _ToplamVisaTahsilat()
        {
            if (_toplamVisaTahsilat != -1000) return;

            // The Visa and cash totals use the same filter on KASA_VEZNE_ALINDISI and differ only
            // in the summed column; ISNULL turns a missing amount into 0 before summing.
            string sql = string.Format(
                @"SELECT VISA_TUTAR = SUM(ISNULL(VISA_TUTAR,0)) FROM KASA_VEZNE_ALINDISI (NOLOCK)
                                        WHERE FORM_ID = {0} AND IPTAL_FLG = 'H' AND CARI_HESAP_TIP = 'H'", _FormID);

            _dbTable.SetSql(sql);
            _dbTable.Refresh();

            _toplamVisaTahsilat = _dbTable.GetValueDecimal(0);
        }

        private void _ToplamNakitTahsilat()
        {
            if (_toplamNakitTahsilat != -1000) return;

            string sql = string.Format(
                @"SELECT NAKIT_TUTAR = SUM(ISNULL(NAKIT_TUTAR,0)) FROM KASA_VEZNE_ALINDISI (NOLOCK)
                                        WHERE FORM_ID = {0} AND IPTAL_FLG = 'H' AND CARI_HESAP_TIP = 'H'", _FormID);
            _dbTable.SetSql(sql);
            _dbTable.Refresh();

            _toplamNakitTahsilat = _dbTable.GetValueDecimal(0);
        }
        private void _KatilimPayi()
        {
            if (_katilimPayi != -1000) return;

            // This is not an aggregate: it returns one row per matching item whose service type is
            // 'Katılım Payı' and whose net patient amount is positive, and only the value read at
            // index 0 is kept.
            string sql = string.Format(
                    @"SELECT KATILIM_PAYI = HFI.HASTA_TUTAR - ISNULL(HFI.HASTA_INDIRIM,0)
                                              FROM
                                                HASTA_FORM_ITEM HFI (NOLOCK),
                                                HIZMETLER H (NOLOCK)
                                              WHERE
                                                HFI.FORM_ID = {0} AND
                                                HFI.IPTAL_FLG = 'H' AND
                                                H.KOD_ID = HFI.HIZMET_ID AND
                                                H.HIZMET_TIP = 'Katılım Payı' AND
                                                (HFI.HASTA_TUTAR - ISNULL(HFI.HASTA_INDIRIM,0)) > 0 " , _FormID);

            _dbTable.SetSql(sql);
            _dbTable.Refresh();

            // With no matching item the share is set to 0 instead of a query result. This also
            // clears the -1000 marker, so the query is not repeated.
            if(_dbTable.HasRows)
                _katilimPayi = _dbTable.GetValueDecimal(0);
            else
                _katilimPayi = 0;

        }

        private void _ToplamHastaFaturaTutar()
        {
            if (_toplamHastaFaturaTutar != -1000) return;            

            // Adds up FAT_GENEL_TOPLAM over the form's invoices that have both CARI_MUSTERI_TIP
            // and IPTAL_FLG equal to 'H'.
            string sql = string.Format(
                    @"SELECT FAT_GENEL_TOPLAM  = SUM(FAT_GENEL_TOPLAM)
                                              FROM
                                                FATURA F(NOLOCK)
                                              WHERE
                                                FORM_ID = {0} AND CARI_MUSTERI_TIP = 'H' AND
                                                IPTAL_FLG = 'H' ", _FormID);

            _dbTable.SetSql(sql);
            _dbTable.Refresh();

            _toplamHastaFaturaTutar = _dbTable.GetValueDecimal(0);
        }


        #endregion //Methods

        #region Properties

        public decimal ToplamKurumTutar
        {
            get
            {
                // The first read runs the query; later reads return the stored field without
                // touching the database.
                _ToplamKurumTutar();
                return _toplamKurumTutar;
            }
        }

        public decimal ToplamHastaTutar
        {
            get
            {
                _ToplamHastaTutar();
                return _toplamHastaTutar;
            }
        }

        public decimal ToplamHastaFaturaTutar
        {
            get
            {
                _ToplamHastaFaturaTutar();
                return _toplamHastaFaturaTutar;
            }
        }
        public decimal ToplamTahsilat
        {
            get
            {
                _ToplamTahsilat();
                return _toplamTahsilat;
            }
        }

        public decimal KatilimPayi
        {
            get
            {
                _KatilimPayi();
                return _katilimPayi;
            }
            // Assigning a value replaces the stored share and skips the query; assigning -1000
            // makes the next read query again.
            set
            {
                _katilimPayi = value;
            }
        }

        public decimal ToplamNakitTahsilat
        {
            get
            {
                _ToplamNakitTahsilat();
                return _toplamNakitTahsilat;
            }
        }
        public decimal ToplamVisaTahsilat
        {
            get
            {
                _ToplamVisaTahsilat();
                return _toplamVisaTahsilat;
            }
        }
        #endregion //Properties
    }
}
