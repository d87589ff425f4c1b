/*
 * Maps rows of HIZMET_FIYAT_LOG for one HizmetId and FiyatListeId. Each row holds two pairs of
 * decimal amounts (the Ayk pair and the Yatan pair) plus insert user, time and hostname columns.
 * Every setter compares with the stored value and calls RaisePropertyChange with the property name
 * only when the two differ. Id is the key column ID.
 */
namespace Fenromex.Hastane.Entities
{
    using Fenromex.DBLayer.Attributes;
    using System;
    using System.ComponentModel.DataAnnotations;
    
    [DataTableName("HIZMET_FIYAT_LOG")]
    public class HizmetFiyatLog: BaseEntity
    {
        /// <summary>
        /// Backing fields start at their type defaults: 0 for int and decimal, null for strings and
        /// DateTime.MinValue for InsertTime. An untouched property therefore reads as one of these
        /// values, not as missing.
        /// </summary>
        private int _id;		
        private int _hizmetid;		
        private int _fiyatlisteid;		
        private decimal _oncekiayk;		
        private decimal _yeniayk;		
        private decimal _oncekiyatan;		
        private decimal _yeniyatan;		
        private string _insertuser;		
        private DateTime _inserttime;		
        private string _inserthostname;		

        /// <summary>
        /// Number max length = 22
        /// </summary>
        [Id("ID")]
        [Required]
        public int Id
        { 
            get { return _id;}
            // Required on an int never fails, because an int can't be null. An Id left at 0 still
            // passes that check.
            set { if (_id != value) { _id = value; RaisePropertyChange("Id", value); } }
        }


        /// <summary>
        /// Number max length = 22
        /// </summary>
        [DataField("HIZMET_ID")]
        [Required]
        public int HizmetId
        { 
            get { return _hizmetid;}
            set { if (_hizmetid != value) { _hizmetid = value; RaisePropertyChange("HizmetId", value); } }
        }


        /// <summary>
        /// Number max length = 22
        /// </summary>
        [Required]
        [DataField("FIYAT_LISTE_ID")]
        
        public int FiyatListeId
        { 
            get { return _fiyatlisteid;}
            set { if (_fiyatlisteid != value) { _fiyatlisteid = value; RaisePropertyChange("FiyatListeId", value); } }
        }


        [DataField("ONCEKI_AYK")]
        
        public decimal OncekiAyk
        { 
            get { return _oncekiayk;}
            // Decimal != compares numeric value, not scale. Assigning 10.00m over a stored 10.0m
            // counts as no change, so nothing is raised and the stored 10.0m keeps its scale.
            set { if (_oncekiayk != value) { _oncekiayk = value; RaisePropertyChange("OncekiAyk", value); } }
        }


        [DataField("YENI_AYK")]
        
        public decimal YeniAyk
        { 
            get { return _yeniayk;}
            set { if (_yeniayk != value) { _yeniayk = value; RaisePropertyChange("YeniAyk", value); } }
        }


        [DataField("ONCEKI_YATAN")]
        
        public decimal OncekiYatan
        { 
            get { return _oncekiyatan;}
            // Nothing in the class ties OncekiYatan to YeniYatan or checks that they differ. Each
            // one is stored and reported on its own.
            set { if (_oncekiyatan != value) { _oncekiyatan = value; RaisePropertyChange("OncekiYatan", value); } }
        }


        [DataField("YENI_YATAN")]
        
        public decimal YeniYatan
        { 
            get { return _yeniyatan;}
            set { if (_yeniyatan != value) { _yeniyatan = value; RaisePropertyChange("YeniYatan", value); } }
        }


        [DataField("INSERT_USER")]
        
        public string InsertUser
        { 
            get { return _insertuser;}
            set { if (_insertuser != value) { _insertuser = value; RaisePropertyChange("InsertUser", value); } }
        }


        [DataField("INSERT_TIME")]
        
        public DateTime InsertTime
        { 
            get { return _inserttime;}
            // DateTime inequality compares ticks and ignores Kind. A Local and a Utc value with
            // equal ticks count as unchanged, so the new value is not stored.
            set { if (_inserttime != value) { _inserttime = value; RaisePropertyChange("InsertTime", value); } }
        }


        [DataField("INSERT_HOSTNAME")]
        
        public string InsertHostname
        { 
            get { return _inserthostname;}
            set { if (_inserthostname != value) { _inserthostname = value; RaisePropertyChange("InsertHostname", value); } }
        }

    }
}
