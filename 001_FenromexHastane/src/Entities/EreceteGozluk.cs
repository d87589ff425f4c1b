/*
 * Represents one ERECETE_GOZLUK row as an entity that reports changes. Each column has a private
 * backing field and a public property whose attribute gives the column name. Every setter follows
 * one pattern: it compares the incoming value with the stored one and returns at once if they are
 * equal. Otherwise it stores the value and calls the inherited RaisePropertyChange with the
 * property's name and the new value, so assigning the same value again reports nothing. The row
 * points up to a HastaForm through FORM_ID and down to a list of EreceteGozlukTani rows through
 * RECETE_ID, and those two navigation properties are plain auto-properties that report no changes.
 */
using System;
using System.Collections.Generic;

using Fenromex.DBLayer.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Fenromex.Hastane.Entities
{
    /// <summary>
    /// DataTableName ties the class to ERECETE_GOZLUK. The string in each DataField, not the C#
    /// property name, is the column a property is bound to, so a property can be renamed on its
    /// own, but the column strings must stay exactly as written.
    /// </summary>
    [DataTableName("ERECETE_GOZLUK")]
    public class EreceteGozluk : BaseEntity
    {
        /// <summary>
        /// Fields start at the CLR defaults: 0 for the ints, null for every string and
        /// DateTime.MinValue for the two dates. On a fresh instance, assigning those same values
        /// hits the early return and raises no change.
        /// </summary>
        private int _formid;
        private int _id;
        private string _ereceteno;
        private string _recetetipi;
        private string _provizyontipi;
        private DateTime _recetetarihi;
        private int _protokolno;
        private string _receteteshis;
        /// <summary>
        /// Every field from here to the end of the list is a string, apart from _inserttarih, so
        /// the entity neither parses nor range-checks these values; whatever text a caller assigns
        /// is stored and reported unchanged.
        /// </summary>
        private string _gozlukturu1;
        private string _camtipi1;
        private string _camrengi1;
        private string _sagsferik1;
        private string _sagsilendirik1;
        private string _sagaks1;
        private string _solsferik1;
        private string _solaks1;
        private string _solsilendirik1;
        private string _gozlukturu2;
        private string _camrengi2;
        private string _camtipi2;
        private string _sagsferik2;
        private string _sagsilendirik2;
        private string _sagaks2;
        private string _solsferik2;
        private string _solsilendirik2;
        private string _solaks2;
        private string _lenssagcam;
        private string _lenssagcamsferik;
        private string _lenssagcamsilendirik;
        private string _lenssagcamcap;
        private string _lenssagcamegim;
        private string _lenssagcamaks;
        private string _lenssolcam;
        private string _lenssolcamsferik;
        private string _lenssolcamsilendirik;
        private string _lenssolcamegim;
        private string _lenssolcamaks;
        private string _lenssolcamcap;
        private string _lensgecicimadde;
        private string _keratakonussagcam;
        private string _keratakonussagcamsferik;
        private string _keratakonussagcamcap;
        private string _keratakonussolcam;
        private string _keratakonussolcamsferik;
        private string _keratakonussolcamcap;
        private string _teleskobikgozlukturu1;
        private string _teleskopikgozluktipi1;
        private string _teleskopiksagsol1;
        private string _teleskobikgozlukturu2;
        private string _teleskopikgozluktipi2;
        private string _teleskopiksagsol2;
        private string _teleskobiksagcam1;
        private string _teleskobiksolcam1;
        private string _teleskobiksagcam2;
        private string _teleskobiksolcam2;
        private string _sagcam1;
        private string _solcam1;
        private string _sagcam2;
        private string _solcam2;
        private string _insertpc;
        private DateTime _inserttarih;
        private string _insertusername;

        /// <summary>
        /// Required on an int cannot fail under DataAnnotations validation, because an int is never
        /// null, so a FormID left at 0 passes. FORM_ID is also the column named in the HastaForm
        /// relation at the bottom of the class.
        /// </summary>
        [Required]
        [DataField("FORM_ID")]
        public int FormID
        {
            get { return _formid; }
            set
            {
                // The early exit limits notifications to real changes. Setting FormID to 42 on a
                // new instance raises one change (0 to 42), setting 42 again raises none, and
                // setting 0 on a fresh instance raises none.
                if (_formid == value)
                    return;
                _formid = value;
                // The name is a string literal rather than nameof, so renaming the property
                // without editing this text leaves notifications carrying the old name.
                RaisePropertyChange("FormID", value);
            }
        }

        /// <summary>
        /// Id("ID") marks ID as the row's key, separate from FORM_ID, which here is an ordinary
        /// DataField. EreceteGozlukRapor instead makes FORM_ID itself its primary key.
        /// </summary>
        [Id("ID")]
        [Required]
        public int ID
        {
            get { return _id; }
            set
            {
                if (_id == value)
                    return;
                _id = value;
                RaisePropertyChange("ID", value);
            }
        }

        /// <summary>
        /// The column string keeps the mixed case eReceteNo while the property is Ereceteno; the
        /// name sent with the notification follows the property, not the column.
        /// </summary>
        [DataField("eReceteNo")]
        public string Ereceteno
        {
            get { return _ereceteno; }
            set
            {
                // For strings, == compares contents ordinally and is null-safe. Changing null to
                // "" notifies, "" to "" does not, and "abc" to "ABC" notifies because case counts.
                if (_ereceteno == value)
                    return;
                _ereceteno = value;
                RaisePropertyChange("Ereceteno", value);
            }
        }

        /// <summary>
        /// Recetetipi and Provizyontipi are free strings with no list of allowed values enforced
        /// here, so any text, including null, is accepted and stored.
        /// </summary>
        [DataField("receteTipi")]
        public string Recetetipi
        {
            get { return _recetetipi; }
            set
            {
                if (_recetetipi == value)
                    return;
                _recetetipi = value;
                RaisePropertyChange("Recetetipi", value);
            }
        }

        [DataField("provizyonTipi")]
        public string Provizyontipi
        {
            get { return _provizyontipi; }
            set
            {
                if (_provizyontipi == value)
                    return;
                _provizyontipi = value;
                RaisePropertyChange("Provizyontipi", value);
            }
        }

        /// <summary>
        /// Recetetarihi is a non-nullable DateTime, so an unset value reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        [DataField("receteTarihi")]
        public DateTime Recetetarihi
        {
            get { return _recetetarihi; }
            set
            {
                // DateTime == compares ticks only and ignores Kind. A UTC value and a local value
                // with the same ticks count as equal, so the setter returns and the stored value
                // keeps its old Kind.
                if (_recetetarihi == value)
                    return;
                _recetetarihi = value;
                RaisePropertyChange("Recetetarihi", value);
            }
        }

        /// <summary>
        /// Protokolno carries no Required here, while EreceteGozlukRapor marks its protokolNo
        /// column Required. In both classes an unset value reads as 0.
        /// </summary>
        [DataField("protokolNo")]
        public int Protokolno
        {
            get { return _protokolno; }
            set
            {
                if (_protokolno == value)
                    return;
                _protokolno = value;
                RaisePropertyChange("Protokolno", value);
            }
        }

        /// <summary>
        /// Receteteshis is one string column, separate from the EreceteTanilar list at the bottom
        /// of the class.
        /// </summary>
        [DataField("receteTeshis")]
        public string Receteteshis
        {
            get { return _receteteshis; }
            set
            {
                if (_receteteshis == value)
                    return;
                _receteteshis = value;
                RaisePropertyChange("Receteteshis", value);
            }
        }

        /// <summary>
        /// The set of columns ending in 1 and the set starting at Gozlukturu2 and ending in 2
        /// mirror each other member for member. Each column name differs from its partner only in
        /// the final digit, though the two sets declare some members in a different order.
        /// </summary>
        [DataField("gozlukTuru1")]
        public string Gozlukturu1
        {
            get { return _gozlukturu1; }
            set
            {
                if (_gozlukturu1 == value)
                    return;
                _gozlukturu1 = value;
                RaisePropertyChange("Gozlukturu1", value);
            }
        }

        [DataField("camTipi1")]
        public string Camtipi1
        {
            get { return _camtipi1; }
            set
            {
                if (_camtipi1 == value)
                    return;
                _camtipi1 = value;
                RaisePropertyChange("Camtipi1", value);
            }
        }

        [DataField("camRengi1")]
        public string Camrengi1
        {
            get { return _camrengi1; }
            set
            {
                if (_camrengi1 == value)
                    return;
                _camrengi1 = value;
                RaisePropertyChange("Camrengi1", value);
            }
        }

        /// <summary>
        /// Like every detail column, Sagsferik1 holds text, so a value such as "-1.25" is stored
        /// exactly as typed. "-1.25" and "-1.250" are different strings, so switching between them
        /// raises a change.
        /// </summary>
        [DataField("sagSferik1")]
        public string Sagsferik1
        {
            get { return _sagsferik1; }
            set
            {
                if (_sagsferik1 == value)
                    return;
                _sagsferik1 = value;
                RaisePropertyChange("Sagsferik1", value);
            }
        }

        [DataField("sagSilendirik1")]
        public string Sagsilendirik1
        {
            get { return _sagsilendirik1; }
            set
            {
                if (_sagsilendirik1 == value)
                    return;
                _sagsilendirik1 = value;
                RaisePropertyChange("Sagsilendirik1", value);
            }
        }

        [DataField("sagAks1")]
        public string Sagaks1
        {
            get { return _sagaks1; }
            set
            {
                if (_sagaks1 == value)
                    return;
                _sagaks1 = value;
                RaisePropertyChange("Sagaks1", value);
            }
        }

        [DataField("solSferik1")]
        public string Solsferik1
        {
            get { return _solsferik1; }
            set
            {
                if (_solsferik1 == value)
                    return;
                _solsferik1 = value;
                RaisePropertyChange("Solsferik1", value);
            }
        }

        [DataField("solAks1")]
        public string Solaks1
        {
            get { return _solaks1; }
            set
            {
                if (_solaks1 == value)
                    return;
                _solaks1 = value;
                RaisePropertyChange("Solaks1", value);
            }
        }

        [DataField("solSilendirik1")]
        public string Solsilendirik1
        {
            get { return _solsilendirik1; }
            set
            {
                if (_solsilendirik1 == value)
                    return;
                _solsilendirik1 = value;
                RaisePropertyChange("Solsilendirik1", value);
            }
        }

        /// <summary>
        /// The second set begins here, and the names passed to RaisePropertyChange end in 2 as
        /// well, matching their column strings.
        /// </summary>
        [DataField("gozlukTuru2")]
        public string Gozlukturu2
        {
            get { return _gozlukturu2; }
            set
            {
                if (_gozlukturu2 == value)
                    return;
                _gozlukturu2 = value;
                RaisePropertyChange("Gozlukturu2", value);
            }
        }

        [DataField("camRengi2")]
        public string Camrengi2
        {
            get { return _camrengi2; }
            set
            {
                if (_camrengi2 == value)
                    return;
                _camrengi2 = value;
                RaisePropertyChange("Camrengi2", value);
            }
        }

        [DataField("camTipi2")]
        public string Camtipi2
        {
            get { return _camtipi2; }
            set
            {
                if (_camtipi2 == value)
                    return;
                _camtipi2 = value;
                RaisePropertyChange("Camtipi2", value);
            }
        }

        [DataField("sagSferik2")]
        public string Sagsferik2
        {
            get { return _sagsferik2; }
            set
            {
                if (_sagsferik2 == value)
                    return;
                _sagsferik2 = value;
                RaisePropertyChange("Sagsferik2", value);
            }
        }

        [DataField("sagSilendirik2")]
        public string Sagsilendirik2
        {
            get { return _sagsilendirik2; }
            set
            {
                if (_sagsilendirik2 == value)
                    return;
                _sagsilendirik2 = value;
                RaisePropertyChange("Sagsilendirik2", value);
            }
        }

        [DataField("sagAks2")]
        public string Sagaks2
        {
            get { return _sagaks2; }
            set
            {
                if (_sagaks2 == value)
                    return;
                _sagaks2 = value;
                RaisePropertyChange("Sagaks2", value);
            }
        }

        [DataField("solSferik2")]
        public string Solsferik2
        {
            get { return _solsferik2; }
            set
            {
                if (_solsferik2 == value)
                    return;
                _solsferik2 = value;
                RaisePropertyChange("Solsferik2", value);
            }
        }

        [DataField("solSilendirik2")]
        public string Solsilendirik2
        {
            get { return _solsilendirik2; }
            set
            {
                if (_solsilendirik2 == value)
                    return;
                _solsilendirik2 = value;
                RaisePropertyChange("Solsilendirik2", value);
            }
        }

        [DataField("solAks2")]
        public string Solaks2
        {
            get { return _solaks2; }
            set
            {
                if (_solaks2 == value)
                    return;
                _solaks2 = value;
                RaisePropertyChange("Solaks2", value);
            }
        }

        /// <summary>
        /// The lensSag block has six columns: the bare Cam value plus Sferik, Silendirik, Cap, Egim
        /// and Aks. Each is an independent string, and no link between them is enforced.
        /// </summary>
        [DataField("lensSagCam")]
        public string Lenssagcam
        {
            get { return _lenssagcam; }
            set
            {
                if (_lenssagcam == value)
                    return;
                _lenssagcam = value;
                RaisePropertyChange("Lenssagcam", value);
            }
        }

        [DataField("lensSagCamSferik")]
        public string Lenssagcamsferik
        {
            get { return _lenssagcamsferik; }
            set
            {
                if (_lenssagcamsferik == value)
                    return;
                _lenssagcamsferik = value;
                RaisePropertyChange("Lenssagcamsferik", value);
            }
        }

        [DataField("lensSagCamSilendirik")]
        public string Lenssagcamsilendirik
        {
            get { return _lenssagcamsilendirik; }
            set
            {
                if (_lenssagcamsilendirik == value)
                    return;
                _lenssagcamsilendirik = value;
                RaisePropertyChange("Lenssagcamsilendirik", value);
            }
        }

        [DataField("lensSagCamCap")]
        public string Lenssagcamcap
        {
            get { return _lenssagcamcap; }
            set
            {
                if (_lenssagcamcap == value)
                    return;
                _lenssagcamcap = value;
                RaisePropertyChange("Lenssagcamcap", value);
            }
        }

        [DataField("lensSagCamEgim")]
        public string Lenssagcamegim
        {
            get { return _lenssagcamegim; }
            set
            {
                if (_lenssagcamegim == value)
                    return;
                _lenssagcamegim = value;
                RaisePropertyChange("Lenssagcamegim", value);
            }
        }

        [DataField("lensSagCamAks")]
        public string Lenssagcamaks
        {
            get { return _lenssagcamaks; }
            set
            {
                if (_lenssagcamaks == value)
                    return;
                _lenssagcamaks = value;
                RaisePropertyChange("Lenssagcamaks", value);
            }
        }

        /// <summary>
        /// The lensSol block holds the same six suffixes as lensSag, declared with Cap moved to the
        /// end.
        /// </summary>
        [DataField("lensSolCam")]
        public string Lenssolcam
        {
            get { return _lenssolcam; }
            set
            {
                if (_lenssolcam == value)
                    return;
                _lenssolcam = value;
                RaisePropertyChange("Lenssolcam", value);
            }
        }

        [DataField("lensSolCamSferik")]
        public string Lenssolcamsferik
        {
            get { return _lenssolcamsferik; }
            set
            {
                if (_lenssolcamsferik == value)
                    return;
                _lenssolcamsferik = value;
                RaisePropertyChange("Lenssolcamsferik", value);
            }
        }

        [DataField("lensSolCamSilendirik")]
        public string Lenssolcamsilendirik
        {
            get { return _lenssolcamsilendirik; }
            set
            {
                if (_lenssolcamsilendirik == value)
                    return;
                _lenssolcamsilendirik = value;
                RaisePropertyChange("Lenssolcamsilendirik", value);
            }
        }

        [DataField("lensSolCamEgim")]
        public string Lenssolcamegim
        {
            get { return _lenssolcamegim; }
            set
            {
                if (_lenssolcamegim == value)
                    return;
                _lenssolcamegim = value;
                RaisePropertyChange("Lenssolcamegim", value);
            }
        }

        [DataField("lensSolCamAks")]
        public string Lenssolcamaks
        {
            get { return _lenssolcamaks; }
            set
            {
                if (_lenssolcamaks == value)
                    return;
                _lenssolcamaks = value;
                RaisePropertyChange("Lenssolcamaks", value);
            }
        }

        [DataField("lensSolCamCap")]
        public string Lenssolcamcap
        {
            get { return _lenssolcamcap; }
            set
            {
                if (_lenssolcamcap == value)
                    return;
                _lenssolcamcap = value;
                RaisePropertyChange("Lenssolcamcap", value);
            }
        }

        /// <summary>
        /// Lensgecicimadde stands alone, with no sag or sol counterpart, unlike the lens columns
        /// around it.
        /// </summary>
        [DataField("lensGeciciMadde")]
        public string Lensgecicimadde
        {
            get { return _lensgecicimadde; }
            set
            {
                if (_lensgecicimadde == value)
                    return;
                _lensgecicimadde = value;
                RaisePropertyChange("Lensgecicimadde", value);
            }
        }

        /// <summary>
        /// The keratakonus columns come three per side (Cam, Sferik, Cap), without the Silendirik,
        /// Egim or Aks columns of the lens blocks.
        /// </summary>
        [DataField("keratakonusSagCam")]
        public string Keratakonussagcam
        {
            get { return _keratakonussagcam; }
            set
            {
                if (_keratakonussagcam == value)
                    return;
                _keratakonussagcam = value;
                RaisePropertyChange("Keratakonussagcam", value);
            }
        }

        [DataField("keratakonusSagCamSferik")]
        public string Keratakonussagcamsferik
        {
            get { return _keratakonussagcamsferik; }
            set
            {
                if (_keratakonussagcamsferik == value)
                    return;
                _keratakonussagcamsferik = value;
                RaisePropertyChange("Keratakonussagcamsferik", value);
            }
        }

        [DataField("keratakonusSagCamCap")]
        public string Keratakonussagcamcap
        {
            get { return _keratakonussagcamcap; }
            set
            {
                if (_keratakonussagcamcap == value)
                    return;
                _keratakonussagcamcap = value;
                RaisePropertyChange("Keratakonussagcamcap", value);
            }
        }

        [DataField("keratakonusSolCam")]
        public string Keratakonussolcam
        {
            get { return _keratakonussolcam; }
            set
            {
                if (_keratakonussolcam == value)
                    return;
                _keratakonussolcam = value;
                RaisePropertyChange("Keratakonussolcam", value);
            }
        }

        [DataField("keratakonusSolCamSferik")]
        public string Keratakonussolcamsferik
        {
            get { return _keratakonussolcamsferik; }
            set
            {
                if (_keratakonussolcamsferik == value)
                    return;
                _keratakonussolcamsferik = value;
                RaisePropertyChange("Keratakonussolcamsferik", value);
            }
        }

        [DataField("keratakonusSolCamCap")]
        public string Keratakonussolcamcap
        {
            get { return _keratakonussolcamcap; }
            set
            {
                if (_keratakonussolcamcap == value)
                    return;
                _keratakonussolcamcap = value;
                RaisePropertyChange("Keratakonussolcamcap", value);
            }
        }

        /// <summary>
        /// The DataField strings in this block use both teleskobik and teleskopik prefixes, and the
        /// property names copy them. Each string must stay as written because it is the column
        /// name, and a text search for one spelling finds only part of the block.
        /// </summary>
        [DataField("teleskobikGozlukTuru1")]
        public string Teleskobikgozlukturu1
        {
            get { return _teleskobikgozlukturu1; }
            set
            {
                if (_teleskobikgozlukturu1 == value)
                    return;
                _teleskobikgozlukturu1 = value;
                RaisePropertyChange("Teleskobikgozlukturu1", value);
            }
        }

        [DataField("teleskopikGozlukTipi1")]
        public string Teleskopikgozluktipi1
        {
            get { return _teleskopikgozluktipi1; }
            set
            {
                if (_teleskopikgozluktipi1 == value)
                    return;
                _teleskopikgozluktipi1 = value;
                RaisePropertyChange("Teleskopikgozluktipi1", value);
            }
        }

        [DataField("teleskopikSagSol1")]
        public string Teleskopiksagsol1
        {
            get { return _teleskopiksagsol1; }
            set
            {
                if (_teleskopiksagsol1 == value)
                    return;
                _teleskopiksagsol1 = value;
                RaisePropertyChange("Teleskopiksagsol1", value);
            }
        }

        [DataField("teleskobikGozlukTuru2")]
        public string Teleskobikgozlukturu2
        {
            get { return _teleskobikgozlukturu2; }
            set
            {
                if (_teleskobikgozlukturu2 == value)
                    return;
                _teleskobikgozlukturu2 = value;
                RaisePropertyChange("Teleskobikgozlukturu2", value);
            }
        }

        [DataField("teleskopikGozlukTipi2")]
        public string Teleskopikgozluktipi2
        {
            get { return _teleskopikgozluktipi2; }
            set
            {
                if (_teleskopikgozluktipi2 == value)
                    return;
                _teleskopikgozluktipi2 = value;
                RaisePropertyChange("Teleskopikgozluktipi2", value);
            }
        }

        [DataField("teleskopikSagSol2")]
        public string Teleskopiksagsol2
        {
            get { return _teleskopiksagsol2; }
            set
            {
                if (_teleskopiksagsol2 == value)
                    return;
                _teleskopiksagsol2 = value;
                RaisePropertyChange("Teleskopiksagsol2", value);
            }
        }

        /// <summary>
        /// The four Teleskobik…cam columns give a sag and a sol value for each of the indices 1 and
        /// 2, the same suffixes used by the gozlukturu sets above.
        /// </summary>
        [DataField("teleskobikSagCam1")]
        public string Teleskobiksagcam1
        {
            get { return _teleskobiksagcam1; }
            set
            {
                if (_teleskobiksagcam1 == value)
                    return;
                _teleskobiksagcam1 = value;
                RaisePropertyChange("Teleskobiksagcam1", value);
            }
        }

        [DataField("teleskobikSolCam1")]
        public string Teleskobiksolcam1
        {
            get { return _teleskobiksolcam1; }
            set
            {
                if (_teleskobiksolcam1 == value)
                    return;
                _teleskobiksolcam1 = value;
                RaisePropertyChange("Teleskobiksolcam1", value);
            }
        }

        [DataField("teleskobikSagCam2")]
        public string Teleskobiksagcam2
        {
            get { return _teleskobiksagcam2; }
            set
            {
                if (_teleskobiksagcam2 == value)
                    return;
                _teleskobiksagcam2 = value;
                RaisePropertyChange("Teleskobiksagcam2", value);
            }
        }

        [DataField("teleskobikSolCam2")]
        public string Teleskobiksolcam2
        {
            get { return _teleskobiksolcam2; }
            set
            {
                if (_teleskobiksolcam2 == value)
                    return;
                _teleskobiksolcam2 = value;
                RaisePropertyChange("Teleskobiksolcam2", value);
            }
        }

        /// <summary>
        /// Sagcam1 through Solcam2 repeat that sag/sol by 1/2 layout without a prefix, as four more
        /// independent string columns.
        /// </summary>
        [DataField("sagCam1")]
        public string Sagcam1
        {
            get { return _sagcam1; }
            set
            {
                if (_sagcam1 == value)
                    return;
                _sagcam1 = value;
                RaisePropertyChange("Sagcam1", value);
            }
        }

        [DataField("solCam1")]
        public string Solcam1
        {
            get { return _solcam1; }
            set
            {
                if (_solcam1 == value)
                    return;
                _solcam1 = value;
                RaisePropertyChange("Solcam1", value);
            }
        }

        [DataField("sagCam2")]
        public string Sagcam2
        {
            get { return _sagcam2; }
            set
            {
                if (_sagcam2 == value)
                    return;
                _sagcam2 = value;
                RaisePropertyChange("Sagcam2", value);
            }
        }

        [DataField("solCam2")]
        public string Solcam2
        {
            get { return _solcam2; }
            set
            {
                if (_solcam2 == value)
                    return;
                _solcam2 = value;
                RaisePropertyChange("Solcam2", value);
            }
        }

        /// <summary>
        /// Nothing in this class fills the three Insert columns. They hold whatever a caller
        /// assigns and notify like every other property.
        /// </summary>
        [DataField("InsertPc")]
        public string Insertpc
        {
            get { return _insertpc; }
            set
            {
                if (_insertpc == value)
                    return;
                _insertpc = value;
                RaisePropertyChange("Insertpc", value);
            }
        }

        /// <summary>
        /// Inserttarih is the second DateTime and uses the same tick-only comparison as
        /// Recetetarihi; it reads DateTime.MinValue until set.
        /// </summary>
        [DataField("InsertTarih")]
        public DateTime Inserttarih
        {
            get { return _inserttarih; }
            set
            {
                if (_inserttarih == value)
                    return;
                _inserttarih = value;
                RaisePropertyChange("Inserttarih", value);
            }
        }

        /// <summary>
        /// Like Insertpc, Insertusername accepts null and empty text, and "" replacing null still
        /// notifies.
        /// </summary>
        [DataField("InsertUserName")]
        public string Insertusername
        {
            get { return _insertusername; }
            set
            {
                if (_insertusername == value)
                    return;
                _insertusername = value;
                RaisePropertyChange("Insertusername", value);
            }
        }

        /// <summary>
        /// The relation attribute names FORM_ID as the link to HastaForm. As an auto-property it
        /// has no equality check and raises no change, so assigning a form here does not alter
        /// FormID, and setting FormID does not alter this property.
        /// </summary>
        [Relation(RelationType.BelongsToOne, RelationColumns = "FORM_ID")]
        public HastaForm HastaForm { get; set; }

        /// <summary>
        /// EreceteTanilar has no initializer, so it is null rather than empty until something
        /// assigns it, and code that iterates it must check for null first. Its relation column is
        /// RECETE_ID, which no property in this class maps.
        /// </summary>
        [Relation(RelationType.HasMany, RelationColumns = "RECETE_ID")]
        public List<EreceteGozlukTani> EreceteTanilar { get; set; }
    }
}
