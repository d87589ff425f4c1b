/*
 * Maps RANDEVU_KABUL_SEKLI rows to an object holding a required name and six integer columns. Each
 * row is identified by a single ID column marked with Id rather than PrimaryKey. Each setter
 * writes its field first and then calls RaisePropertyChange with the property name on every
 * assignment. The integer columns are plain int, so any value passes through unchecked, not only
 * two states.
 */
using Fenromex.DBLayer.Attributes;
using Fenromex.Helper;
using System.ComponentModel.DataAnnotations;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("RANDEVU_KABUL_SEKLI")]
    public class RandevuKabulSekli : BaseEntity
    {
        private int _id;
        [Id("ID")]
        [Required]
        public int ID
        {
          get
          {
            return this._id;
          }
          set
          {
            this._id = value;
            this.RaisePropertyChange("ID", value);
          }
        }

        private string _adi;
        /// <summary>
        /// Adi is Required, so under DataAnnotations validation a null, empty or whitespace-only
        /// string fails. The Required on ID and FormAktar cannot fail, since an int always has a
        /// value, 0 included.
        /// </summary>
        [DataField("ADI")]
        [Required]
        public string Adi
        {
          get
          {
            return this._adi;
          }
          set
          {
            this._adi = value;
            this.RaisePropertyChange("Adi", value);
          }
        }

        private int _formaktar;
        [Required]
        [DataField("FORM_AKTAR")]
        public int FormAktar
        {
          get
          {
            return this._formaktar;
          }
          set
          {
            this._formaktar = value;
            this.RaisePropertyChange("FormAktar", value);
          }
        }

        private int _hastakabulsekliid;
        /// <summary>
        /// HastaKabulSekliID holds only the column value; this class declares no Relation for it,
        /// unlike the navigation properties on other entities here.
        /// </summary>
        [DataField("HASTA_KABUL_SEKLI_ID")]
        public int HastaKabulSekliID
        {
          get
          {
            return this._hastakabulsekliid;
          }
          set
          {
            this._hastakabulsekliid = value;
            this.RaisePropertyChange("HastaKabulSekliID", value);
          }
        }

        private int _tetkiksecilsin;
        [DataField("TETKIK_SECILSIN")]
        public int TetkikSecilsin
        {
          get
          {
            return this._tetkiksecilsin;
          }
          set
          {
            this._tetkiksecilsin = value;
            this.RaisePropertyChange("TetkikSecilsin", value);
          }
        }

        private int _doktoramesajgonder;
        [DataField("DOKTORA_MESAJ_GONDER")]
        public int DoktoraMesajGonder
        {
          get
          {
            return this._doktoramesajgonder;
          }
          set
          {
            this._doktoramesajgonder = value;
            this.RaisePropertyChange("DoktoraMesajGonder", value);
          }
        }

        private int _sureyemudahaleedebilsin;
        [DataField("SUREYE_MUDAHALE_EDEBILSIN")]
        public int SureyeMudahaleEdebilsin
        {
          get
          {
            return this._sureyemudahaleedebilsin;
          }
          set
          {
            this._sureyemudahaleedebilsin = value;
            this.RaisePropertyChange("SureyeMudahaleEdebilsin", value);
          }
        }

        private int _defaultcekin;
        [DataField("DEFAULT_CEKIN")]
        public int DefaultCekin
        {
          get
          {
            return _defaultcekin;
          }
          set
          {
            // DefaultCekin drops the this. prefix the other properties use; the behaviour is
            // identical.
            _defaultcekin = value;
            RaisePropertyChange("DefaultCekin", value);
          }
        }
    }
}
