/*
 * Holds the MutadDisi report for a referral form as a change-tracking entity keyed by FORM_ID.
 * Each setter returns early on an equal value; otherwise it stores the value and calls
 * RaisePropertyChange with its property name. Three doctors are referenced by id columns. Each id
 * column has its own Personel navigation named by a Relation attribute. Those navigations are
 * plain auto-properties, so they are not change-notified and not updated when an id changes.
 */
using System;
using Fenromex.DBLayer.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Fenromex.Hastane.Entities
{
    /// <summary>
    /// Keyed by FORM_ID alone. HastaFormSevkMutadDisiTanisi uses FORM_ID as the first part of its
    /// composite key.
    /// </summary>
    [DataTableName("HASTA_FORM_SEVK_MUTAD_DISI")]
    public class HastaFormSevkMutadDisi : BaseEntity
    {
        private int _formid;
        [Required]
        [PrimaryKey("FORM_ID")]
        public int FormID
        {
            get { return _formid; }
            set
            {
                // Setting an equal value returns before the write, so nothing is raised. Every
                // setter in this class does the same.
                if (_formid == value) return;
                _formid = value;
                RaisePropertyChange("FormID", value);
            }
        }

        private string _raporno;
        [DataField("RAPOR_NO")]
        public string RaporNo
        {
            get { return _raporno; }
            set
            {
                if (_raporno == value) return;
                _raporno = value;
                RaisePropertyChange("RaporNo", value);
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

        /// <summary>
        /// RaporTarihi, RaporBasTarihi and RaporBitTarihi default to DateTime.MinValue and are set
        /// independently. No setter checks their order.
        /// </summary>
        private DateTime _raportarihi;
        [DataField("RAPOR_TARIHI")]
        public DateTime RaporTarihi
        {
            get { return _raportarihi; }
            set
            {
                if (_raportarihi == value) return;
                _raportarihi = value;
                RaisePropertyChange("RaporTarihi", value);
            }
        }

        private DateTime _raporbastarihi;
        [DataField("RAPOR_BAS_TARIHI")]
        public DateTime RaporBasTarihi
        {
            get { return _raporbastarihi; }
            set
            {
                if (_raporbastarihi == value) return;
                _raporbastarihi = value;
                RaisePropertyChange("RaporBasTarihi", value);
            }
        }

        private DateTime _raporbittarihi;
        [DataField("RAPOR_BIT_TARIHI")]
        public DateTime RaporBitTarihi
        {
            get { return _raporbittarihi; }
            set
            {
                if (_raporbittarihi == value) return;
                _raporbittarihi = value;
                RaisePropertyChange("RaporBitTarihi", value);
            }
        }

        /// <summary>
        /// Despite its plain name, DOKTOR_ID is the column the SevkEdenDoktor1 relation binds to.
        /// It acts as the first of the three doctor ids, alongside SEVK_EDEN_DOKTOR2_ID and
        /// SEVK_EDEN_DOKTOR3_ID.
        /// </summary>
        private int _doktorid;
        [DataField("DOKTOR_ID")]
        public int DoktorId
        {
            get { return _doktorid; }
            set
            {
                if (_doktorid == value) return;
                _doktorid = value;
                RaisePropertyChange("DoktorId", value);
            }
        }

        private int _sevkvasitasino;
        [DataField("SEVK_VASITASI_NO")]
        public int SevkVasitasiNo
        {
            get { return _sevkvasitasino; }
            set
            {
                if (_sevkvasitasino == value) return;
                _sevkvasitasino = value;
                RaisePropertyChange("SevkVasitasiNo", value);
            }
        }

        private string _mutaddisigerekcesi;
        [DataField("MUTAD_DISI_GEREKCESI")]
        public string MutadDisiGerekcesi
        {
            get { return _mutaddisigerekcesi; }
            set
            {
                if (_mutaddisigerekcesi == value) return;
                _mutaddisigerekcesi = value;
                RaisePropertyChange("MutadDisiGerekcesi", value);
            }
        }

        private string _refekatcigerekcesi;
        [DataField("REFEKATCI_GEREKCESI")]
        public string RefekatciGerekcesi
        {
            get { return _refekatcigerekcesi; }
            set
            {
                if (_refekatcigerekcesi == value) return;
                _refekatcigerekcesi = value;
                RaisePropertyChange("RefekatciGerekcesi", value);
            }
        }

        /// <summary>
        /// As a string, empty and null are different to the guard. Assigning an empty string over
        /// null raises a change.
        /// </summary>
        private string _medularaporid;
        [DataField("MEDULA_RAPOR_ID")]
        public string MedulaRaporId
        {
            get { return _medularaporid; }
            set
            {
                if (_medularaporid == value) return;
                _medularaporid = value;
                RaisePropertyChange("MedulaRaporId", value);
            }
        }

        /// <summary>
        /// The second and third doctor ids default to 0, like DoktorId. Nothing here tells an unset
        /// doctor apart from id 0.
        /// </summary>
        private int _sevkedendoktor2id;
        [DataField("SEVK_EDEN_DOKTOR2_ID")]
        public int SevkEdenDoktor2Id
        {
            get { return _sevkedendoktor2id; }
            set
            {
                if (_sevkedendoktor2id == value) return;
                _sevkedendoktor2id = value;
                RaisePropertyChange("SevkEdenDoktor2Id", value);
            }
        }

        private int _sevkedendoktor3id;
        [DataField("SEVK_EDEN_DOKTOR3_ID")]
        public int SevkEdenDoktor3Id
        {
            get { return _sevkedendoktor3id; }
            set
            {
                if (_sevkedendoktor3id == value) return;
                _sevkedendoktor3id = value;
                RaisePropertyChange("SevkEdenDoktor3Id", value);
            }
        }

        /// <summary>
        /// Bound to DOKTOR_ID rather than a SEVK_EDEN_DOKTOR1_ID column. Changing DoktorId does not
        /// reset this reference.
        /// </summary>
        [Relation(Fenromex.DBLayer.Attributes.RelationType.BelongsToOne, RelationColumns = "DOKTOR_ID")]
        public Personel SevkEdenDoktor1
        {
            get;
            set;
        }

        /// <summary>
        /// Each of the three doctor navigations is independent of the others and of its id, and
        /// stays null until assigned.
        /// </summary>
        [Relation(Fenromex.DBLayer.Attributes.RelationType.BelongsToOne, RelationColumns = "SEVK_EDEN_DOKTOR2_ID")]
        public Personel SevkEdenDoktor2
        {
            get;
            set;
        }

        [Relation(Fenromex.DBLayer.Attributes.RelationType.BelongsToOne, RelationColumns = "SEVK_EDEN_DOKTOR3_ID")]
        public Personel SevkEdenDoktor3
        {
            get;
            set;
        }

    }
}
