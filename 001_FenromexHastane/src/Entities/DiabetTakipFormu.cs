/*
 * Holds one record of the DIABET_TAKIP_FORMU table as a BaseEntity subclass. Each private field
 * backs one public property, and that property's DataField or Id attribute names its column. Every
 * setter compares the incoming value with the stored one, and only when they differ does it write
 * the field and call RaisePropertyChange with the property's name and the new value. The three
 * relation properties at the end point at Teshisler, Personel and HastaForm through the columns
 * taniID, doktorID and FormID, which are the same column names mapped by TaniID, DoktorID and
 * FormID. No property checks ranges, and none derives its value from another.
 */
using Fenromex.DBLayer.Attributes;
using System;
using System.ComponentModel.DataAnnotations;
using Fenromex.Hastane.Enums;

namespace Fenromex.Hastane.Entities
{
    /// <summary>
    /// The table name and every column name below are hand-written literals, and none is built from
    /// the property name. Their casing is mixed: FormID, InsulinPompasi and InserPc are PascalCase,
    /// while most others are camelCase. Each literal therefore has to be changed by hand if a
    /// column is renamed.
    /// </summary>
    [DataTableName("DIABET_TAKIP_FORMU")]
    public class DiabetTakipFormu : BaseEntity
    {
        /// <summary>
        /// Until a setter runs, ints hold 0, doubles hold 0.0, DateTimes hold DateTime.MinValue,
        /// strings hold null and enums hold whatever their value 0 is. Because each setter skips
        /// equal values, setting Kilo = 0 on a new object compares 0 != 0, finds them equal and
        /// raises nothing.
        /// </summary>
        private int _formid;
        private int _diabetformno;
        private DateTime _tarih;
        private string _takipformuno;
        private string _ceptel;
        private string _protokolno;
        private DateTime _vizittarihi;
        private DiabetIkametTuru _ikametturu;
        private DiabetTıbbiBeslenmeTedavisi _tibbibeslenmetedavisi;
        private DiabetEgzersiz _egzersiz;
        private DiabetBasvuruNedeni _basvurunedeni;
        private VarYokBilinmiyor _glukometre;
        private int _kansekeritakipsayisi;
        private int _sistolikkanbasinci;
        private int _diyastolikkanbasinci;
        /// <summary>
        /// Boy, Kilo and Vki are stored independently. Changing Boy or Kilo leaves Vki as it was,
        /// because nothing in this class recomputes it.
        /// </summary>
        private double _boy;
        private double _kilo;
        private double _vki;
        /// <summary>
        /// The lab results from here through _alt are kept as strings with no parsing. "5.6" and
        /// "5,6" are therefore different values, and comparison is by exact characters.
        /// </summary>
        private string _apg;
        private string _tpg;
        private string _hba1c;
        private string _kreatinin;
        private string _trigliserid;
        private string _ldlkol;
        private string _hdlkol;
        private string _alt;
        private DiabetPozitifNegatifBilinmiyor _antigad;
        private DiabetEkg _ekg;
        private VarYokBilinmiyor _mikroalbuminuri;
        private DiabetGozMuayenesi _gozmuayenesi;
        private VarYokBilinmiyor _periferiksensoryal;
        private VarYokBilinmiyor _koronerarterh;
        private VarYokBilinmiyor _serebrovaskulerh;
        private DiabetAyakMuayenesi _ayakmuayenesi;
        private DiabetAkutKomplikasyonu _akutkomplikasyon;
        private int _yatisgun;
        private VarYok _insulinpompasi;
        /// <summary>
        /// The two insulin pump dates are strings, not DateTime like Tarih, VizitTarihi and
        /// TaniTarihi. No format is enforced on them here.
        /// </summary>
        private string _insulinpompasivertarihi;
        private string _insulinpompasidegtarihi;
        private int _doktorid;
        private EvetHayir _dmegitimialmismi;
        private int _bireyselegitimsayisi;
        private int _grupegitimisayisi;
        private string _aliskanlik;
        private string _hastalik;
        private DateTime _tanitarihi;
        private int _taniid;
        private EvetHayir _dmegitimialmismidoktor;
        private string _inserpc;
        private string _insertusername;

        /// <summary>
        /// DataAnnotations' RequiredAttribute fails only on null, or on empty and whitespace
        /// strings. A non-nullable int such as FormID is never null, so it passes even at 0.
        /// </summary>
        [Required]
        [DataField("FormID")]
        public int FormID
        {
            get { return _formid; }
            set
            {
                // This guard is the pattern every setter in the file follows. It uses != against
                // the current value and returns silently when they are equal, so assigning the
                // same value twice notifies once at most. The name literal passed to
                // RaisePropertyChange is not tied to the property by the compiler, so renaming a
                // property means editing its literal too.
                if (_formid != value)
                {
                    _formid = value;
                    RaisePropertyChange("FormID", value);
                }
            }
        }

        /// <summary>
        /// The Id attribute sits on DiabetFormID, mapped to column diabetFormNo and backed by
        /// _diabetformno. FormID, by contrast, is a plain DataField, and it is also the column the
        /// HastaForm relation uses.
        /// </summary>
        [Id("diabetFormNo")]
        [Required]
        public int DiabetFormID
        {
            get { return _diabetformno; }
            set
            {
                if (_diabetformno != value)
                {
                    _diabetformno = value;
                    RaisePropertyChange("DiabetFormID", value);
                }
            }
        }

        /// <summary>
        /// DateTime's != compares ticks only and ignores Kind. Assigning the same instant with
        /// DateTimeKind.Utc over a stored Local value is treated as equal, so the old value and its
        /// Kind stay and nothing is raised.
        /// </summary>
        [DataField("tarih")]
        [Required]
        public DateTime Tarih
        {
            get { return _tarih; }
            set
            {
                if (_tarih != value)
                {
                    _tarih = value;
                    RaisePropertyChange("Tarih", value);
                }
            }
        }

        /// <summary>
        /// String != compares content ordinally. A new string "A1" over a stored "A1" raises
        /// nothing, but null and "" count as different and do notify.
        /// </summary>
        [DataField("takipFormuNo")]
        public string TakipFormuNo
        {
            get { return _takipformuno; }
            set
            {
                if (_takipformuno != value)
                {
                    _takipformuno = value;
                    RaisePropertyChange("TakipFormuNo", value);
                }
            }
        }

        [DataField("cepTel")]
        public string CepTel
        {
            get { return _ceptel; }
            set
            {
                if (_ceptel != value)
                {
                    _ceptel = value;
                    RaisePropertyChange("CepTel", value);
                }
            }
        }

        [DataField("protokolNo")]
        public string ProtokolNo
        {
            get { return _protokolno; }
            set
            {
                if (_protokolno != value)
                {
                    _protokolno = value;
                    RaisePropertyChange("ProtokolNo", value);
                }
            }
        }

        [DataField("vizitTarihi")]
        public DateTime VizitTarihi
        {
            get { return _vizittarihi; }
            set
            {
                if (_vizittarihi != value)
                {
                    _vizittarihi = value;
                    RaisePropertyChange("VizitTarihi", value);
                }
            }
        }

        /// <summary>
        /// The property name begins with the dotted capital İ, and the literal passed to
        /// RaisePropertyChange uses the same character, so the two match. The column literal
        /// "ikametTuru" uses a plain i.
        /// </summary>
        [DataField("ikametTuru")]
        public DiabetIkametTuru İkametTuru
        {
            get { return _ikametturu; }
            set
            {
                if (_ikametturu != value)
                {
                    _ikametturu = value;
                    RaisePropertyChange("İkametTuru", value);
                }
            }
        }

        /// <summary>
        /// The enum type DiabetTıbbiBeslenmeTedavisi is spelled with a dotless ı, but the property
        /// and its notification literal use a plain i. Only the property spelling has to match the
        /// literal.
        /// </summary>
        [DataField("tibbiBeslenmeTedavisi")]
        public DiabetTıbbiBeslenmeTedavisi TibbiBeslenmeTedavisi
        {
            get { return _tibbibeslenmetedavisi; }
            set
            {
                if (_tibbibeslenmetedavisi != value)
                {
                    _tibbibeslenmetedavisi = value;
                    RaisePropertyChange("TibbiBeslenmeTedavisi", value);
                }
            }
        }

        [DataField("egzersiz")]
        public DiabetEgzersiz Egzersiz
        {
            get { return _egzersiz; }
            set
            {
                if (_egzersiz != value)
                {
                    _egzersiz = value;
                    RaisePropertyChange("Egzersiz", value);
                }
            }
        }

        [DataField("basvuruNedeni")]
        public DiabetBasvuruNedeni BasvuruNedeni
        {
            get { return _basvurunedeni; }
            set
            {
                if (_basvurunedeni != value)
                {
                    _basvurunedeni = value;
                    RaisePropertyChange("BasvuruNedeni", value);
                }
            }
        }

        [DataField("glukoMetre")]
        public VarYokBilinmiyor GlukoMetre
        {
            get { return _glukometre; }
            set
            {
                if (_glukometre != value)
                {
                    _glukometre = value;
                    RaisePropertyChange("GlukoMetre", value);
                }
            }
        }

        /// <summary>
        /// This count, like the other int counts below, has no lower bound here, so a negative
        /// value is stored and notified as given.
        /// </summary>
        [DataField("kanSekeriTakipSayisi")]
        public int KanSekeriTakipSayisi
        {
            get { return _kansekeritakipsayisi; }
            set
            {
                if (_kansekeritakipsayisi != value)
                {
                    _kansekeritakipsayisi = value;
                    RaisePropertyChange("KanSekeriTakipSayisi", value);
                }
            }
        }

        /// <summary>
        /// Systolic and diastolic pressures are set separately, and neither setter checks one
        /// against the other.
        /// </summary>
        [DataField("sistolikKanBasinci")]
        public int SistolikKanBasinci
        {
            get { return _sistolikkanbasinci; }
            set
            {
                if (_sistolikkanbasinci != value)
                {
                    _sistolikkanbasinci = value;
                    RaisePropertyChange("SistolikKanBasinci", value);
                }
            }
        }

        [DataField("diyastolikKanBasinci")]
        public int DiyastolikKanBasinci
        {
            get { return _diyastolikkanbasinci; }
            set
            {
                if (_diyastolikkanbasinci != value)
                {
                    _diyastolikkanbasinci = value;
                    RaisePropertyChange("DiyastolikKanBasinci", value);
                }
            }
        }

        [DataField("boy")]
        public double Boy
        {
            get { return _boy; }
            set
            {
                // Double != is an exact bit-level comparison. NaN != NaN is true, so assigning
                // double.NaN over a stored NaN notifies again each time. A computed 0.1 + 0.2
                // differs from 0.3 and also counts as a change.
                if (_boy != value)
                {
                    _boy = value;
                    RaisePropertyChange("Boy", value);
                }
            }
        }

        [DataField("kilo")]
        public double Kilo
        {
            get { return _kilo; }
            set
            {
                if (_kilo != value)
                {
                    _kilo = value;
                    RaisePropertyChange("Kilo", value);
                }
            }
        }

        /// <summary>
        /// Vki is whatever the caller assigns. A height of 1.70 and a weight of 70 do not set it to
        /// anything here.
        /// </summary>
        [DataField("vki")]
        public double Vki
        {
            get { return _vki; }
            set
            {
                if (_vki != value)
                {
                    _vki = value;
                    RaisePropertyChange("Vki", value);
                }
            }
        }

        [DataField("apg")]
        public string Apg
        {
            get { return _apg; }
            set
            {
                if (_apg != value)
                {
                    _apg = value;
                    RaisePropertyChange("Apg", value);
                }
            }
        }

        [DataField("tpg")]
        public string Tpg
        {
            get { return _tpg; }
            set
            {
                if (_tpg != value)
                {
                    _tpg = value;
                    RaisePropertyChange("Tpg", value);
                }
            }
        }

        /// <summary>
        /// The column literal is "hbA1c" while the property and notification name are Hba1c. Each
        /// side has to be kept as written.
        /// </summary>
        [DataField("hbA1c")]
        public string Hba1c
        {
            get { return _hba1c; }
            set
            {
                if (_hba1c != value)
                {
                    _hba1c = value;
                    RaisePropertyChange("Hba1c", value);
                }
            }
        }

        [DataField("kreatinin")]
        public string Kreatinin
        {
            get { return _kreatinin; }
            set
            {
                if (_kreatinin != value)
                {
                    _kreatinin = value;
                    RaisePropertyChange("Kreatinin", value);
                }
            }
        }

        [DataField("trigliserid")]
        public string Trigliserid
        {
            get { return _trigliserid; }
            set
            {
                if (_trigliserid != value)
                {
                    _trigliserid = value;
                    RaisePropertyChange("Trigliserid", value);
                }
            }
        }

        [DataField("ldlKol")]
        public string Ldlkol
        {
            get { return _ldlkol; }
            set
            {
                if (_ldlkol != value)
                {
                    _ldlkol = value;
                    RaisePropertyChange("Ldlkol", value);
                }
            }
        }

        [DataField("hdlKol")]
        public string Hdlkol
        {
            get { return _hdlkol; }
            set
            {
                if (_hdlkol != value)
                {
                    _hdlkol = value;
                    RaisePropertyChange("Hdlkol", value);
                }
            }
        }

        [DataField("alt")]
        public string Alt
        {
            get { return _alt; }
            set
            {
                if (_alt != value)
                {
                    _alt = value;
                    RaisePropertyChange("Alt", value);
                }
            }
        }

        [DataField("antiGAD")]
        public DiabetPozitifNegatifBilinmiyor Antigad
        {
            get { return _antigad; }
            set
            {
                if (_antigad != value)
                {
                    _antigad = value;
                    RaisePropertyChange("Antigad", value);
                }
            }
        }

        [DataField("ekg")]
        public DiabetEkg Ekg
        {
            get { return _ekg; }
            set
            {
                if (_ekg != value)
                {
                    _ekg = value;
                    RaisePropertyChange("Ekg", value);
                }
            }
        }

        [DataField("mikroalbuminuri")]
        public VarYokBilinmiyor Mikroalbuminuri
        {
            get { return _mikroalbuminuri; }
            set
            {
                if (_mikroalbuminuri != value)
                {
                    _mikroalbuminuri = value;
                    RaisePropertyChange("Mikroalbuminuri", value);
                }
            }
        }

        [DataField("gozMuayenesi")]
        public DiabetGozMuayenesi Gozmuayenesi
        {
            get { return _gozmuayenesi; }
            set
            {
                if (_gozmuayenesi != value)
                {
                    _gozmuayenesi = value;
                    RaisePropertyChange("Gozmuayenesi", value);
                }
            }
        }

        [DataField("periferikSensoryal")]
        public VarYokBilinmiyor PeriferikSensoryal
        {
            get { return _periferiksensoryal; }
            set
            {
                if (_periferiksensoryal != value)
                {
                    _periferiksensoryal = value;
                    RaisePropertyChange("PeriferikSensoryal", value);
                }
            }
        }

        [DataField("koronerArterH")]
        public VarYokBilinmiyor KoronerArterh
        {
            get { return _koronerarterh; }
            set
            {
                if (_koronerarterh != value)
                {
                    _koronerarterh = value;
                    RaisePropertyChange("KoronerArterh", value);
                }
            }
        }

        [DataField("serebrovaskulerH")]
        public VarYokBilinmiyor SerebrovaskulerH
        {
            get { return _serebrovaskulerh; }
            set
            {
                if (_serebrovaskulerh != value)
                {
                    _serebrovaskulerh = value;
                    RaisePropertyChange("SerebrovaskulerH", value);
                }
            }
        }

        [DataField("ayakMuayenesi")]
        public DiabetAyakMuayenesi AyakMuayenesi
        {
            get { return _ayakmuayenesi; }
            set
            {
                if (_ayakmuayenesi != value)
                {
                    _ayakmuayenesi = value;
                    RaisePropertyChange("AyakMuayenesi", value);
                }
            }
        }

        [DataField("akutKomplikasyon")]
        public DiabetAkutKomplikasyonu AkutKomplikasyon
        {
            get { return _akutkomplikasyon; }
            set
            {
                if (_akutkomplikasyon != value)
                {
                    _akutkomplikasyon = value;
                    RaisePropertyChange("AkutKomplikasyon", value);
                }
            }
        }

        /// <summary>
        /// YatisGun is a plain int with no range check, so 0 and negative values are stored as
        /// assigned.
        /// </summary>
        [DataField("yatisGun")]
        public int YatisGun
        {
            get { return _yatisgun; }
            set
            {
                if (_yatisgun != value)
                {
                    _yatisgun = value;
                    RaisePropertyChange("YatisGun", value);
                }
            }
        }

        /// <summary>
        /// InsulinPompasi uses the VarYok enum, while the other findings use VarYokBilinmiyor.
        /// Being different enum types, their values cannot be assigned to each other without a
        /// cast.
        /// </summary>
        [DataField("InsulinPompasi")]
        public VarYok InsulinPompasi
        {
            get { return _insulinpompasi; }
            set
            {
                if (_insulinpompasi != value)
                {
                    _insulinpompasi = value;
                    RaisePropertyChange("InsulinPompasi", value);
                }
            }
        }

        /// <summary>
        /// Both pump date properties start with the dotted İ in the property and in their literals,
        /// while their columns start with a plain i.
        /// </summary>
        [DataField("insulinPompasiVerTarihi")]
        public string İnsulinPompasiVerTarihi
        {
            get { return _insulinpompasivertarihi; }
            set
            {
                if (_insulinpompasivertarihi != value)
                {
                    _insulinpompasivertarihi = value;
                    RaisePropertyChange("İnsulinPompasiVerTarihi", value);
                }
            }
        }

        [DataField("insulinPompasiDegTarihi")]
        public string İnsulinPompasiDegTarihi
        {
            get { return _insulinpompasidegtarihi; }
            set
            {
                if (_insulinpompasidegtarihi != value)
                {
                    _insulinpompasidegtarihi = value;
                    RaisePropertyChange("İnsulinPompasiDegTarihi", value);
                }
            }
        }

        /// <summary>
        /// The column doktorID is also named in the Personel relation below, so renaming it here
        /// means renaming it there too.
        /// </summary>
        [DataField("doktorID")]
        public int DoktorID
        {
            get { return _doktorid; }
            set
            {
                if (_doktorid != value)
                {
                    _doktorid = value;
                    RaisePropertyChange("DoktorID", value);
                }
            }
        }

        /// <summary>
        /// DmEgitimiAlmisMi and DmEgitimiAlmisMiDoktor map to separate columns. Setting one never
        /// touches the other.
        /// </summary>
        [DataField("dmEgitimiAlmisMi")]
        public EvetHayir DmEgitimiAlmisMi
        {
            get { return _dmegitimialmismi; }
            set
            {
                if (_dmegitimialmismi != value)
                {
                    _dmegitimialmismi = value;
                    RaisePropertyChange("DmEgitimiAlmisMi", value);
                }
            }
        }

        /// <summary>
        /// The individual and group counts are independent ints, and no total of the two is kept
        /// here.
        /// </summary>
        [DataField("bireyselEgitimSayisi")]
        public int BireyselEgitimSayisi
        {
            get { return _bireyselegitimsayisi; }
            set
            {
                if (_bireyselegitimsayisi != value)
                {
                    _bireyselegitimsayisi = value;
                    RaisePropertyChange("BireyselEgitimSayisi", value);
                }
            }
        }

        [DataField("grupEgitimiSayisi")]
        public int GrupEgitimiSayisi
        {
            get { return _grupegitimisayisi; }
            set
            {
                if (_grupegitimisayisi != value)
                {
                    _grupegitimisayisi = value;
                    RaisePropertyChange("GrupEgitimiSayisi", value);
                }
            }
        }

        [DataField("aliskanlik")]
        public string Aliskanlik
        {
            get { return _aliskanlik; }
            set
            {
                if (_aliskanlik != value)
                {
                    _aliskanlik = value;
                    RaisePropertyChange("Aliskanlik", value);
                }
            }
        }

        [DataField("hastalik")]
        public string Hastalik
        {
            get { return _hastalik; }
            set
            {
                if (_hastalik != value)
                {
                    _hastalik = value;
                    RaisePropertyChange("Hastalik", value);
                }
            }
        }

        /// <summary>
        /// TaniTarihi follows the same tick-only DateTime comparison as Tarih.
        /// </summary>
        [DataField("taniTarihi")]
        public DateTime TaniTarihi
        {
            get { return _tanitarihi; }
            set
            {
                if (_tanitarihi != value)
                {
                    _tanitarihi = value;
                    RaisePropertyChange("TaniTarihi", value);
                }
            }
        }

        /// <summary>
        /// The column taniID is also named in the Teshisler relation below.
        /// </summary>
        [DataField("taniID")]
        public int TaniID
        {
            get { return _taniid; }
            set
            {
                if (_taniid != value)
                {
                    _taniid = value;
                    RaisePropertyChange("TaniID", value);
                }
            }
        }

        [DataField("dmEgitimiAlmisMiDoktor")]
        public EvetHayir DmEgitimiAlmisMiDoktor
        {
            get { return _dmegitimialmismidoktor; }
            set
            {
                if (_dmegitimialmismidoktor != value)
                {
                    _dmegitimialmismidoktor = value;
                    RaisePropertyChange("DmEgitimiAlmisMiDoktor", value);
                }
            }
        }

        /// <summary>
        /// The property, field, column and notification literal are all spelled InserPc, unlike
        /// InsertUserName below, and they must stay consistent with one another.
        /// </summary>
        [DataField("InserPc")]
        public string InserPc
        {
            get { return _inserpc; }
            set
            {
                if (_inserpc != value)
                {
                    _inserpc = value;
                    RaisePropertyChange("InserPc", value);
                }
            }
        }

        [DataField("InsertUserName")]
        public string InsertUserName
        {
            get { return _insertusername; }
            set
            {
                if (_insertusername != value)
                {
                    _insertusername = value;
                    RaisePropertyChange("InsertUserName", value);
                }
            }
        }

        #region RelationObjects
        /// <summary>
        /// The relation properties are auto-properties with no change guard and no
        /// RaisePropertyChange call. Assigning Teshisler, Personel or HastaForm does not update
        /// TaniID, DoktorID or FormID, and changing those IDs does not update the relation objects.
        /// </summary>
        [Relation(RelationType.BelongsToOne, RelationColumns = "taniID")]
        public Teshisler Teshisler { get; set; }

        [Relation(RelationType.BelongsToOne, RelationColumns = "doktorID")]
        public Personel Personel { get; set; }

        [Relation(RelationType.BelongsToOne, RelationColumns = "FormID")]
        public HastaForm HastaForm { get; set; }
        #endregion
    }

}
