/*
 * Maps one row of the DOKTOR_TANI_TEDAVI_SEVK table onto an object. Each column gets a private
 * backing field and a property, and the property's attribute names the column. Every setter
 * compares the incoming value with the stored one and calls the inherited RaisePropertyChange with
 * the property name and new value only when they differ, so assigning the same value again does
 * nothing. FORM_ID and ITEM_ID are both marked as primary keys, so a row is identified by the
 * pair, not by either number alone. No setter validates or converts its value; checks come only
 * from the attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenromex.Hastane.Enums;
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Entities
{
    /// <summary>
    /// Only the table name lives here; the column names come from the property attributes, and
    /// several of them differ from their property names.
    /// </summary>
    [DataTableName("DOKTOR_TANI_TEDAVI_SEVK")]
    public class DoktorTaniTedaviSevk:BaseEntity
    {
        /// <summary>
        /// An unset int field holds 0, and the setter treats 0 like any other value: assigning 0 to
        /// a new object raises no change, because the field already holds 0.
        /// </summary>
        private int _formid;
        /// <summary>
        /// Together with ItemId this forms a two-column key. [Required] can only reject null, and a
        /// non-nullable int is never null, so FormId 0 still passes.
        /// </summary>
        [PrimaryKey("FORM_ID")]
        [Required]
        public int FormId
        {
            get { return _formid; }
            set
            {
                // This equality guard is why assigning 5 twice in a row raises one change, not
                // two.
                if (_formid != value)
                {
                    _formid = value;
                    // The name is passed as a string literal, so renaming the property without
                    // editing this text puts the two out of step. The same holds for every setter
                    // below.
                    this.RaisePropertyChange("FormId", value);
                }
            }
        }

        private int _itemid;
        /// <summary>
        /// This is the second key column. Two rows with the same FormId differ only here; for
        /// example, FormId 10 can have ItemId 1 and ItemId 2 as separate rows.
        /// </summary>
        [PrimaryKey("ITEM_ID")]
        [Required]
        public int ItemId
        {
            get { return _itemid; }
            set
            {
                if (_itemid != value)
                {
                    _itemid = value;
                    this.RaisePropertyChange("ItemId", value);
                }
            }
        }

        /// <summary>
        /// Sikayet, Tedavi and the other free-text columns have no length limit in this class, so
        /// any length check must happen outside it.
        /// </summary>
        private string _sikayet;
        [DataField("SIKAYET")]
        public string Sikayet
        {
            get { return _sikayet; }
            set
            {
                // String != compares contents ordinally, so a different instance with the same
                // text raises nothing. Null and an empty string count as different, so switching
                // between them does raise a change.
                if (_sikayet != value)
                {
                    _sikayet = value;
                    this.RaisePropertyChange("Sikayet", value);
                }
            }
        }

        private string _tedavi;
        [DataField("TEDAVI")]
        public string Tedavi
        {
            get { return _tedavi; }
            set
            {
                if (_tedavi != value)
                {
                    _tedavi = value;
                    this.RaisePropertyChange("Tedavi", value);
                }
            }
        }

        /// <summary>
        /// A plain int: nothing here checks that the number refers to an existing row, and 0 cannot
        /// be told apart from never set.
        /// </summary>
        private int _sevkbolumid;
        [DataField("SEVK_BOLUM_ID")]
        public int SevkBolumId
        {
            get { return _sevkbolumid; }
            set
            {
                if (_sevkbolumid != value)
                {
                    _sevkbolumid = value;
                    this.RaisePropertyChange("SevkBolumId", value);
                }
            }
        }

        private string _sevknedeni;
        [DataField("SEVK_NEDENI")]
        public string SevkNedeni
        {
            get { return _sevknedeni; }
            set
            {
                if (_sevknedeni != value)
                {
                    _sevknedeni = value;
                    this.RaisePropertyChange("SevkNedeni", value);
                }
            }
        }

        private string _sevknotlar;
        [DataField("SEVK_NOTLAR")]
        public string SevkNotlar
        {
            get { return _sevknotlar; }
            set
            {
                if (_sevknotlar != value)
                {
                    _sevknotlar = value;
                    this.RaisePropertyChange("SevkNotlar", value);
                }
            }
        }

        private int _eskihizmetid;
        [DataField("ESKI_HIZMET_ID")]
        public int EskiHizmetId
        {
            get { return _eskihizmetid; }
            set
            {
                if (_eskihizmetid != value)
                {
                    _eskihizmetid = value;
                    this.RaisePropertyChange("EskiHizmetId", value);
                }
            }
        }

        /// <summary>
        /// When DataAnnotations validation runs, [Required] on a string rejects null, empty and
        /// (with default settings) whitespace-only text. The setter itself accepts any value.
        /// </summary>
        private string _birimkod;
        [Required]
        [DataField("BIRIM_KOD")]
        public string BirimKod
        {
            get { return _birimkod; }
            set
            {
                if (_birimkod != value)
                {
                    _birimkod = value;
                    this.RaisePropertyChange("BirimKod", value);
                }
            }
        }

        private int _tesisturuid;
        [DataField("TESIS_TURU_ID")]
        public int TesisTuruId
        {
            get { return _tesisturuid; }
            set
            {
                if (_tesisturuid != value)
                {
                    _tesisturuid = value;
                    this.RaisePropertyChange("TesisTuruId", value);
                }
            }
        }

        /// <summary>
        /// GssSevkTakipNo and GssSevkTakipTarih are independent columns. Setting one does not touch
        /// the other, so a row can hold a number alongside a DateTime.MinValue date.
        /// </summary>
        private string _gsssevktakipno;
        [DataField("GSS_SEVK_TAKIP_NO")]
        public string GssSevkTakipNo
        {
            get { return _gsssevktakipno; }
            set
            {
                if (_gsssevktakipno != value)
                {
                    _gsssevktakipno = value;
                    this.RaisePropertyChange("GssSevkTakipNo", value);
                }
            }
        }

        /// <summary>
        /// An unset DateTime field holds DateTime.MinValue. DateTime != compares ticks only, so two
        /// values with the same ticks but a different Kind count as equal and raise no change.
        /// </summary>
        private DateTime _gsssevktakiptarih;
        [DataField("GSS_SEVK_TAKIP_TARIH")]
        public DateTime GssSevkTakipTarih
        {
            get { return _gsssevktakiptarih; }
            set
            {
                if (_gsssevktakiptarih != value)
                {
                    _gsssevktakiptarih = value;
                    this.RaisePropertyChange("GssSevkTakipTarih", value);
                }
            }
        }

        /// <summary>
        /// SevkItemId is separate from the key ItemId, so changing it does not change which row
        /// this object identifies.
        /// </summary>
        private int _sevkitemid;
        [DataField("SEVK_ITEM_ID")]
        public int SevkItemId
        {
            get { return _sevkitemid; }
            set
            {
                if (_sevkitemid != value)
                {
                    _sevkitemid = value;
                    this.RaisePropertyChange("SevkItemId", value);
                }
            }
        }

        private string _klinik;
        [DataField("KLINIK")]
        public string Klinik
        {
            get { return _klinik; }
            set
            {
                if (_klinik != value)
                {
                    _klinik = value;
                    this.RaisePropertyChange("Klinik", value);
                }
            }
        }

        private int _cikisid;
        [DataField("CIKIS_ID")]
        public int CikisId
        {
            get { return _cikisid; }
            set
            {
                if (_cikisid != value)
                {
                    _cikisid = value;
                    this.RaisePropertyChange("CikisId", value);
                }
            }
        }

        private string _prtno;
        [DataField("PRT_NO")]
        public string PrtNo
        {
            get { return _prtno; }
            set
            {
                if (_prtno != value)
                {
                    _prtno = value;
                    this.RaisePropertyChange("PrtNo", value);
                }
            }
        }

        /// <summary>
        /// TakipHastasi uses EvetHayir, while SigaraDurumu below uses EvetHayirInt and
        /// KronikRaporuVar is a plain string. Each column therefore has to be set with its own
        /// type.
        /// </summary>
        private EvetHayir _takiphastasi;
        [DataField("TAKIP_HASTASI")]
        public EvetHayir TakipHastasi
        {
            get { return _takiphastasi; }
            set
            {
                if (_takiphastasi != value)
                {
                    _takiphastasi = value;
                    this.RaisePropertyChange("TakipHastasi", value);
                }
            }
        }

        private string _notlar;
        [DataField("NOTLAR")]
        public string Notlar
        {
            get { return _notlar; }
            set
            {
                if (_notlar != value)
                {
                    _notlar = value;
                    this.RaisePropertyChange("Notlar", value);
                }
            }
        }

        /// <summary>
        /// Username and UpdateTarih are not filled by any setter here; they change only when a
        /// caller assigns them.
        /// </summary>
        private string _username;
        [DataField("USERNAME")]
        public string Username
        {
            get { return _username; }
            set
            {
                if (_username != value)
                {
                    _username = value;
                    this.RaisePropertyChange("Username", value);
                }
            }
        }

        private DateTime _updatetarih;
        [DataField("UPDATE_TARIH")]
        public DateTime UpdateTarih
        {
            get { return _updatetarih; }
            set
            {
                if (_updatetarih != value)
                {
                    _updatetarih = value;
                    this.RaisePropertyChange("UpdateTarih", value);
                }
            }
        }

        /// <summary>
        /// The property name and the column name differ here (MuayeneBaslangicTarihi and
        /// MUAYENE_BASLANGIC). The change notification carries the property name, not the column.
        /// </summary>
        private DateTime _muayenebaslangic;
        [DataField("MUAYENE_BASLANGIC")]
        public DateTime MuayeneBaslangicTarihi
        {
            get { return _muayenebaslangic; }
            set
            {
                if (_muayenebaslangic != value)
                {
                    _muayenebaslangic = value;
                    this.RaisePropertyChange("MuayeneBaslangicTarihi", value);
                }
            }
        }

        /// <summary>
        /// No check keeps the end after the start. For example, a start of 10:30 and an end of
        /// 10:00 are both stored as given.
        /// </summary>
        private DateTime _muayenebitis;
        [DataField("MUAYENE_BITIS")]
        public DateTime MuayeneBitisTarihi
        {
            get { return _muayenebitis; }
            set
            {
                if (_muayenebitis != value)
                {
                    _muayenebitis = value;
                    this.RaisePropertyChange("MuayeneBitisTarihi", value);
                }
            }
        }

        /// <summary>
        /// Notlar2 is its own column, and nothing links it to Notlar; setting one leaves the other
        /// unchanged.
        /// </summary>
        private string _notlar2;
        [DataField("NOTLAR2")]
        public string Notlar2
        {
            get { return _notlar2; }
            set
            {
                if (_notlar2 != value)
                {
                    _notlar2 = value;
                    this.RaisePropertyChange("Notlar2", value);
                }
            }
        }

        /// <summary>
        /// KronikRaporuVar is stored as text, so any string is accepted, and comparisons are by
        /// exact text, including letter case.
        /// </summary>
        private string _kronikraporuvar;
        [DataField("KRONIK_RAPORU_VAR")]
        public string KronikRaporuVar
        {
            get { return _kronikraporuvar; }
            set
            {
                if (_kronikraporuvar != value)
                {
                    _kronikraporuvar = value;
                    this.RaisePropertyChange("KronikRaporuVar", value);
                }
            }
        }

        /// <summary>
        /// A bare int with no range check, so any integer, negative included, is stored and
        /// reported.
        /// </summary>
        private int _triajdurumu;
        [DataField("TRIAJ_DURUMU")]
        public int TriajDurumu
        {
            get { return _triajdurumu; }
            set
            {
                if (_triajdurumu != value)
                {
                    _triajdurumu = value;
                    this.RaisePropertyChange("TriajDurumu", value);
                }
            }
        }

        private EvetHayirInt _sigaradurumu;
        [DataField("SIGARA_DURUMU")]
        public EvetHayirInt SigaraDurumu
        {
            get { return _sigaradurumu; }
            set
            {
                if (_sigaradurumu != value)
                {
                    _sigaradurumu = value;
                    this.RaisePropertyChange("SigaraDurumu", value);
                }
            }
        }

        /// <summary>
        /// From here through TDiastolik the values are stored as free text. Inputs such as "36,5"
        /// and "36.5" are kept exactly as typed, count as different values, and get no unit or
        /// range check in this class.
        /// </summary>
        private string _ates;
        [DataField("ATES")]
        public string Ates
        {
            get { return _ates; }
            set
            {
                if (_ates != value)
                {
                    _ates = value;
                    this.RaisePropertyChange("Ates", value);
                }
            }
        }

        private string _nabiz;
        [DataField("NABIZ")]
        public string Nabiz
        {
            get { return _nabiz; }
            set
            {
                if (_nabiz != value)
                {
                    _nabiz = value;
                    this.RaisePropertyChange("Nabiz", value);
                }
            }
        }

        private string _boy;
        [DataField("BOY")]
        public string Boy
        {
            get { return _boy; }
            set
            {
                if (_boy != value)
                {
                    _boy = value;
                    this.RaisePropertyChange("Boy", value);
                }
            }
        }

        private string _kilo;
        [DataField("KILO")]
        public string Kilo
        {
            get { return _kilo; }
            set
            {
                if (_kilo != value)
                {
                    _kilo = value;
                    this.RaisePropertyChange("Kilo", value);
                }
            }
        }

        /// <summary>
        /// TSistolik and TDiastolik are independent strings, and nothing here compares or orders
        /// one against the other.
        /// </summary>
        private string _tsistolik;
        [DataField("T_SISTOLIK")]
        public string TSistolik
        {
            get { return _tsistolik; }
            set
            {
                if (_tsistolik != value)
                {
                    _tsistolik = value;
                    this.RaisePropertyChange("TSistolik", value);
                }
            }
        }

        private string _tdiastolik;
        [DataField("T_DIASTOLIK")]
        public string TDiastolik
        {
            get { return _tdiastolik; }
            set
            {
                if (_tdiastolik != value)
                {
                    _tdiastolik = value;
                    this.RaisePropertyChange("TDiastolik", value);
                }
            }
        }

    }
}
