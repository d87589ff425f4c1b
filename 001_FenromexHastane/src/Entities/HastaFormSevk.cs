/*
 * Holds one referral form row as a change-tracking entity. Each column property keeps a private
 * backing field. Its setter returns early when the new value equals the stored one; otherwise it
 * stores the value and calls RaisePropertyChange from BaseEntity with the property name and the
 * value. The class-level DataTableName and the per-property PrimaryKey and DataField attributes
 * carry the table and column names as string arguments. Two Relation-tagged properties reference a
 * SevkBolum and a Personel through the SEVK_BOLUM_ID and SEVK_EDEN_DOKTOR_ID columns. Those two
 * are plain auto-properties, so assigning them raises no change and does not touch the matching id
 * fields.
 */
using System;
using Fenromex.DBLayer.Attributes;
using System.ComponentModel.DataAnnotations;
using Fenromex.Hastane.Enums;

namespace Fenromex.Hastane.Entities
{
    /// <summary>
    /// Keyed by FORM_ID alone. HastaFormSevkTanisi also uses a FORM_ID column, as the first part of
    /// a three-column key.
    /// </summary>
    [DataTableName("HASTA_FORM_SEVK")]
    public class HastaFormSevk : BaseEntity
    {
        /// <summary>
        /// The backing field starts at 0, so a new instance reports FormID 0 until it is assigned.
        /// </summary>
        private int _formid;
        /// <summary>
        /// RequiredAttribute only fails on null, or on an empty or whitespace string. On an int it
        /// is always satisfied, including the default 0, so it does not by itself reject an unset
        /// key.
        /// </summary>
        [Required]
        [PrimaryKey("FORM_ID")]
        public int FormID
        {
            get { return _formid; }
            set
            {
                // The early return on an equal value stops RaisePropertyChange from firing for
                // no-op assignments: setting FormID to 5 twice raises once. The field is written
                // before the call, so anything reading FormID while reacting to the change sees
                // the new value. Every setter below follows the same guard, write, notify order.
                if (_formid == value) return;
                _formid = value;
                RaisePropertyChange("FormID", value);
            }
        }

        /// <summary>
        /// DateTime fields default to DateTime.MinValue. The == guard compares ticks only, so
        /// assigning the same instant with a different Kind (Local or Utc) counts as no change and
        /// is not raised.
        /// </summary>
        private DateTime _tarih;
        [DataField("TARIH")]
        public DateTime Tarih
        {
            get { return _tarih; }
            set
            {
                if (_tarih == value) return;
                _tarih = value;
                RaisePropertyChange("Tarih", value);
            }
        }

        /// <summary>
        /// SEVK_BOLUM_ID is also the column named by the SevkBolum relation below. Changing this id
        /// does not clear or reload that navigation property.
        /// </summary>
        private int _sevkbolumid;
        [Required]
        [DataField("SEVK_BOLUM_ID")]
        public int SevkBolumId
        {
            get { return _sevkbolumid; }
            set
            {
                if (_sevkbolumid == value) return;
                _sevkbolumid = value;
                RaisePropertyChange("SevkBolumId", value);
            }
        }

        /// <summary>
        /// String == is ordinal and case-sensitive, so changing only the letter case counts as a
        /// change and is raised. Assigning null over null, or an equal string, raises nothing.
        /// </summary>
        private string _sevknedeni;
        [DataField("SEVK_NEDENI")]
        public string SevkNedeni
        {
            get { return _sevknedeni; }
            set
            {
                if (_sevknedeni == value) return;
                _sevknedeni = value;
                RaisePropertyChange("SevkNedeni", value);
            }
        }

        private int _tesisturuid;
        [DataField("TESIS_TURU_ID")]
        public int TesisTuruId
        {
            get { return _tesisturuid; }
            set
            {
                if (_tesisturuid == value) return;
                _tesisturuid = value;
                RaisePropertyChange("TesisTuruId", value);
            }
        }

        /// <summary>
        /// INSERT_USER, INSERT_PC and INSERT_TIME are ordinary mapped values. Nothing in this class
        /// fills them, so they stay null or MinValue unless the caller sets them.
        /// </summary>
        private string _insertuser;
        [DataField("INSERT_USER")]
        public string InsertUser
        {
            get { return _insertuser; }
            set
            {
                if (_insertuser == value) return;
                _insertuser = value;
                RaisePropertyChange("InsertUser", value);
            }
        }

        private string _insertpc;
        [DataField("INSERT_PC")]
        public string InsertPc
        {
            get { return _insertpc; }
            set
            {
                if (_insertpc == value) return;
                _insertpc = value;
                RaisePropertyChange("InsertPc", value);
            }
        }

        private DateTime _inserttime;
        /// <summary>
        /// Required never fails on a DateTime, because the default MinValue is not null. An unset
        /// InsertTime therefore passes validation as DateTime.MinValue.
        /// </summary>
        [Required]
        [DataField("INSERT_TIME")]
        public DateTime InsertTime
        {
            get { return _inserttime; }
            set
            {
                if (_inserttime == value) return;
                _inserttime = value;
                RaisePropertyChange("InsertTime", value);
            }
        }

        private int _sevkhizmetitemid;
        [DataField("SEVK_HIZMET_ITEM_ID")]
        public int SevkHizmetItemId
        {
            get { return _sevkhizmetitemid; }
            set
            {
                if (_sevkhizmetitemid == value) return;
                _sevkhizmetitemid = value;
                RaisePropertyChange("SevkHizmetItemId", value);
            }
        }

        private string _refakatcidurumu;
        [DataField("REFAKATCI_DURUMU")]
        public string RefakatciDurumu
        {
            get { return _refakatcidurumu; }
            set
            {
                if (_refakatcidurumu == value) return;
                _refakatcidurumu = value;
                RaisePropertyChange("RefakatciDurumu", value);
            }
        }

        private string _sevkvasitasi;
        [DataField("SEVK_VASITASI")]
        public string SevkVasitasi
        {
            get { return _sevkvasitasi; }
            set
            {
                if (_sevkvasitasi == value) return;
                _sevkvasitasi = value;
                RaisePropertyChange("SevkVasitasi", value);
            }
        }

        private string _gidecegisehir;
        [DataField("GIDECEGI_SEHIR")]
        public string GidecegiSehir
        {
            get { return _gidecegisehir; }
            set
            {
                if (_gidecegisehir == value) return;
                _gidecegisehir = value;
                RaisePropertyChange("GidecegiSehir", value);
            }
        }

        /// <summary>
        /// This id is the SEVK_EDEN_DOKTOR_ID column that the SevkEdenDoktor relation names. Like
        /// the other ints it defaults to 0, and nothing here tells an unset doctor apart from id 0.
        /// </summary>
        private int _sevkedendoktorid;
        [DataField("SEVK_EDEN_DOKTOR_ID")]
        public int SevkEdenDoktorId
        {
            get { return _sevkedendoktorid; }
            set
            {
                if (_sevkedendoktorid == value) return;
                _sevkedendoktorid = value;
                RaisePropertyChange("SevkEdenDoktorId", value);
            }
        }

        private DateTime _sevktarihi;
        [DataField("SEVK_TARIHI")]
        public DateTime SevkTarihi
        {
            get { return _sevktarihi; }
            set
            {
                if (_sevktarihi == value) return;
                _sevktarihi = value;
                RaisePropertyChange("SevkTarihi", value);
            }
        }

        private string _sigortalinintcnosu;
        [DataField("SIGORTALININ_TC_NOSU")]
        public string SigortalininTcNosu
        {
            get { return _sigortalinintcnosu; }
            set
            {
                if (_sigortalinintcnosu == value) return;
                _sigortalinintcnosu = value;
                RaisePropertyChange("SigortalininTcNosu", value);
            }
        }

        private string _sigortalininadisoyadi;
        [DataField("SIGORTALININ_ADI_SOYADI")]
        public string SigortalininAdiSoyadi
        {
            get { return _sigortalininadisoyadi; }
            set
            {
                if (_sigortalininadisoyadi == value) return;
                _sigortalininadisoyadi = value;
                RaisePropertyChange("SigortalininAdiSoyadi", value);
            }
        }

        private string _refakatcigerekcesi;
        [DataField("REFAKATCI_GEREKCESI")]
        public string RefakatciGerekcesi
        {
            get { return _refakatcigerekcesi; }
            set
            {
                if (_refakatcigerekcesi == value) return;
                _refakatcigerekcesi = value;
                RaisePropertyChange("RefakatciGerekcesi", value);
            }
        }

        /// <summary>
        /// Enum-typed column. An unassigned field holds the enum's zero value, and the guard
        /// compares the underlying values, so re-assigning the same member raises nothing.
        /// </summary>
        private EvetHayirInt _medulayasevkbildirildi;
        [DataField("MEDULAYA_SEVK_BILDIRILDI")]
        public EvetHayirInt MedulayaSevkBildirildi
        {
            get { return _medulayasevkbildirildi; }
            set
            {
                if (_medulayasevkbildirildi == value) return;
                _medulayasevkbildirildi = value;
                RaisePropertyChange("MedulayaSevkBildirildi", value);
            }
        }

        private int _sevkgerekceno;
        [DataField("SEVK_GEREKCE_NO")]
        public int SevkGerekceNo
        {
            get { return _sevkgerekceno; }
            set
            {
                if (_sevkgerekceno == value) return;
                _sevkgerekceno = value;
                RaisePropertyChange("SevkGerekceNo", value);
            }
        }

        private int _sevkvasitano;
        [DataField("SEVK_VASITA_NO")]
        public int SevkVasitaNo
        {
            get { return _sevkvasitano; }
            set
            {
                if (_sevkvasitano == value) return;
                _sevkvasitano = value;
                RaisePropertyChange("SevkVasitaNo", value);
            }
        }

        /// <summary>
        /// Held as an int here, while HastaFormSevkKabul maps a column of the same name as a
        /// string. Moving a value between the two classes needs a conversion.
        /// </summary>
        private int _tedavitipino;
        [DataField("TEDAVI_TIPI_NO")]
        public int TedaviTipiNo
        {
            get { return _tedavitipino; }
            set
            {
                if (_tedavitipino == value) return;
                _tedavitipino = value;
                RaisePropertyChange("TedaviTipiNo", value);
            }
        }

        private int _ilid;
        [DataField("IL_ID")]
        public int IlId
        {
            get { return _ilid; }
            set
            {
                if (_ilid == value) return;
                _ilid = value;
                RaisePropertyChange("IlId", value);
            }
        }

        /// <summary>
        /// ESevkNo and ProtokolNo are strings with no format or length check in the setter. Any
        /// text, including empty, is stored and raised as a change if it differs.
        /// </summary>
        private string _esevkno;
        [DataField("ESEVKNO")]
        public string ESevkNo
        {
            get { return _esevkno; }
            set
            {
                if (_esevkno == value) return;
                _esevkno = value;
                RaisePropertyChange("ESevkNo", value);
            }
        }

        private string _protokolno;
        [DataField("PROTOKOL_NO")]
        public string ProtokolNo
        {
            get { return _protokolno; }
            set
            {
                if (_protokolno == value) return;
                _protokolno = value;
                RaisePropertyChange("ProtokolNo", value);
            }
        }

        private string _sevkEdilenTesisKodu;
        [DataField("SEVK_EDILEN_TESIS_KODU")]
        public string SevkEdilenTesisKodu
        {
            get { return _sevkEdilenTesisKodu; }
            set
            {
                if (_sevkEdilenTesisKodu == value) return;
                _sevkEdilenTesisKodu = value;
                RaisePropertyChange("SevkEdilenTesisKodu", value);
            }
        }

        /// <summary>
        /// Navigation tied to this row through SEVK_BOLUM_ID, the column behind SevkBolumId. It
        /// stays null until something assigns it, and assigning it raises no change.
        /// </summary>
        [Relation(Fenromex.DBLayer.Attributes.RelationType.BelongsToOne, RelationColumns = "SEVK_BOLUM_ID")]
        public SevkBolum SevkBolum
        {
            get;
            set;
        }

        /// <summary>
        /// Personel reference bound through SEVK_EDEN_DOKTOR_ID. Setting SevkEdenDoktorId does not
        /// update it, and setting it does not update the id, so the two can disagree until the
        /// object is reloaded or both are assigned.
        /// </summary>
        [Relation(Fenromex.DBLayer.Attributes.RelationType.BelongsToOne, RelationColumns = "SEVK_EDEN_DOKTOR_ID")]
        public Personel SevkEdenDoktor
        {
            get;
            set;
        }

    }
}
