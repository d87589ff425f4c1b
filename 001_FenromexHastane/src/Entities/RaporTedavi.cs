/*
 * Maps RAPOR_TEDAVI rows, whose only key column is RAPOR_ID, so a report id alone identifies a
 * treatment row. The row carries a required budget code, session days and counts, body-region ids
 * for FTR and ESWT, and ESWL stone count, session count and kidney values. Each setter stores its
 * value and raises a change notification only when the new value differs. No relation properties
 * are declared, so the region ids stay plain ints with no loaded objects.
 */
namespace Fenromex.Hastane.Entities
{
    using Fenromex.DBLayer.Attributes;
    using Fenromex.Hastane.Enums;
    using System.ComponentModel.DataAnnotations;

    [DataTableName("RAPOR_TEDAVI")]
    public class RaporTedavi : BaseEntity
    {
        #region Fields (9) 

        private string _butcekodu;
        private int _eswlraporseanssayisi;
        private int _eswlraportassayisi;
        /// <summary>
        /// Field names follow the column names rather than the property names: _eswlsagsolbobrek
        /// backs EswlBobrekBilgisi and ESWL_SAG_SOL_BOBREK, and _eswlraportassayisi backs
        /// EswlRaporTasSayisi.
        /// </summary>
        private ESWLBobrekBilgisi _eswlsagsolbobrek;
        private int _eswtvucutbolgesiid;
        private int _ftrvucutbolgesiid;
        private int _raporid;
        private int _seansgun;
        private int _seanssayi;

        #endregion Fields 


        #region Properties (9) 

        [PrimaryKey("RAPOR_ID"), Required]
        public int RaporID
        {
            get { return _raporid; }
            set
            {
                if (_raporid != value)
                {
                    _raporid = value;
                    RaisePropertyChange("RaporID", value);
                }
            }
        }

        /// <summary>
        /// Required rejects a null or, by default, an empty code. The int properties below carry no
        /// such check and default to 0.
        /// </summary>
        [DataField("BUTCE_KODU"), Required]
        public string ButceKodu
        {
            get { return _butcekodu; }
            set
            {
                if (_butcekodu != value)
                {
                    _butcekodu = value;
                    RaisePropertyChange("ButceKodu", value);
                }
            }
        }

        /// <summary>
        /// SeansGun and SeansSayi are not checked against each other or against any range, so any
        /// int pair, such as 0 and 10, is stored as given.
        /// </summary>
        [DataField("SEANS_GUN")]
        public int SeansGun
        {
            get { return _seansgun; }
            set
            {
                if (_seansgun != value)
                {
                    _seansgun = value;
                    RaisePropertyChange("SeansGun", value);
                }
            }
        }

        [DataField("SEANS_SAYI")]
        public int SeansSayi
        {
            get { return _seanssayi; }
            set
            {
                if (_seanssayi != value)
                {
                    _seanssayi = value;
                    RaisePropertyChange("SeansSayi", value);
                }
            }
        }

        [DataField("FTR_VUCUT_BOLGESI_ID")]
        public int FtrVucutBolgesiID
        {
            get { return _ftrvucutbolgesiid; }
            set
            {
                if (_ftrvucutbolgesiid != value)
                {
                    _ftrvucutbolgesiid = value;
                    RaisePropertyChange("FtrVucutBolgesiID", value);
                }
            }
        }

        [DataField("ESWL_RAPOR_TAS_SAYISI")]
        public int EswlRaporTasSayisi
        {
            get { return _eswlraportassayisi; }
            set
            {
                if (_eswlraportassayisi != value)
                {
                    _eswlraportassayisi = value;
                    RaisePropertyChange("EswlRaporTasSayisi", value);
                }
            }
        }

        [DataField("ESWL_RAPOR_SEANS_SAYISI")]
        public int EswlRaporSeansSayisi
        {
            get { return _eswlraporseanssayisi; }
            set
            {
                if (_eswlraporseanssayisi != value)
                {
                    _eswlraporseanssayisi = value;
                    RaisePropertyChange("EswlRaporSeansSayisi", value);
                }
            }
        }

        /// <summary>
        /// The notification uses the property name EswlBobrekBilgisi, not the column name, so
        /// listeners must match on that name.
        /// </summary>
        [DataField("ESWL_SAG_SOL_BOBREK")]
        public ESWLBobrekBilgisi EswlBobrekBilgisi
        {
            get { return _eswlsagsolbobrek; }
            set
            {
                if (_eswlsagsolbobrek != value)
                {
                    _eswlsagsolbobrek = value;
                    RaisePropertyChange("EswlBobrekBilgisi", value);
                }
            }
        }

        /// <summary>
        /// Holds only an int id; with no Relation attribute, no region object is loaded for it.
        /// </summary>
        [DataField("ESWT_VUCUT_BOLGESI_ID")]
        public int EswtVucutBolgesiID
        {
            get { return _eswtvucutbolgesiid; }
            set
            {
                if (_eswtvucutbolgesiid != value)
                {
                    _eswtvucutbolgesiid = value;
                    RaisePropertyChange("EswtVucutBolgesiID", value);
                }
            }
        }

        #endregion Properties 
    }
}
