/*
 * Holds one ERECETE_GOZLUK_RAPOR row with the same setter pattern as EreceteGozluk: compare,
 * return when equal, otherwise store and call RaisePropertyChange with the property name and
 * value. Unlike that class it has no separate ID column: FORM_ID is its primary key. Both of its
 * relations, up to HastaForm and down to EreceteGozlukRaporTani rows, are named on FORM_ID.
 */
using System;
using System.Collections.Generic;

using Fenromex.DBLayer.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("ERECETE_GOZLUK_RAPOR")]
    public class EreceteGozlukRapor : BaseEntity
    {
        /// <summary>
        /// Defaults are 0 for FormID, Rapornotesis, Protokolno and the four dr ids, null for the
        /// strings, and DateTime.MinValue for the three dates.
        /// </summary>
        private int _formid;
        private string _raportakipno;
        private DateTime _raporbaslangictarih;
        private DateTime _raporbitistarih;
        private DateTime _raportarih;
        private string _raporteshis;
        private int _rapornotesis;
        private string _tip;
        private string _aciklama;
        private int _protokolno;
        private string _raporduzenlemeturu;
        private string _raporkayitsekli;
        private int _dr1id;
        private int _dr2id;
        private int _dr3id;
        private int _dr4id;
        private string _raporID;

        /// <summary>
        /// PrimaryKey("FORM_ID") makes the form id this row's key, whereas EreceteGozluk maps
        /// FORM_ID as a plain DataField and keys on ID. Required cannot fail on an int, so 0
        /// passes.
        /// </summary>
        [Required]
        [PrimaryKey("FORM_ID")]
        public int FormID 
        { 
            get { return _formid; }
            set 
            { 
                if(_formid == value) 
                    return;
                _formid = value;
                RaisePropertyChange("FormID", value);
            }
        }

        [DataField("raporTakipNo")]
        public string Raportakipno 
        { 
            get { return _raportakipno; }
            set 
            { 
                if(_raportakipno == value) 
                    return;
                _raportakipno = value;
                RaisePropertyChange("Raportakipno", value);
            }
        }

        /// <summary>
        /// Required on a non-nullable DateTime never fails under DataAnnotations, so an unset value
        /// passes as DateTime.MinValue. The same holds for Raporbitistarih and Raportarih.
        /// </summary>
        [Required]
        [DataField("raporBaslangicTarih")]
        public DateTime Raporbaslangictarih 
        { 
            get { return _raporbaslangictarih; }
            set 
            { 
                if(_raporbaslangictarih == value) 
                    return;
                _raporbaslangictarih = value;
                RaisePropertyChange("Raporbaslangictarih", value);
            }
        }

        [Required]
        [DataField("raporBitisTarih")]
        public DateTime Raporbitistarih 
        { 
            get { return _raporbitistarih; }
            set 
            { 
                if(_raporbitistarih == value) 
                    return;
                _raporbitistarih = value;
                RaisePropertyChange("Raporbitistarih", value);
            }
        }

        [Required]
        [DataField("raporTarih")]
        public DateTime Raportarih 
        { 
            get { return _raportarih; }
            set 
            { 
                if(_raportarih == value) 
                    return;
                _raportarih = value;
                RaisePropertyChange("Raportarih", value);
            }
        }

        [DataField("raporTeshis")]
        public string Raporteshis 
        { 
            get { return _raporteshis; }
            set 
            { 
                if(_raporteshis == value) 
                    return;
                _raporteshis = value;
                RaisePropertyChange("Raporteshis", value);
            }
        }

        /// <summary>
        /// Rapornotesis is an int without Required, so an unset value stays 0 and looks the same as
        /// an explicit 0.
        /// </summary>
        [DataField("raporNoTesis")]
        public int Rapornotesis 
        { 
            get { return _rapornotesis; }
            set 
            { 
                if(_rapornotesis == value) 
                    return;
                _rapornotesis = value;
                RaisePropertyChange("Rapornotesis", value);
            }
        }

        /// <summary>
        /// Tip is the first Required string. By default DataAnnotations rejects null, "" and
        /// whitespace-only text such as "  ", so unlike the Required ints and dates, this check can
        /// actually fail.
        /// </summary>
        [Required]
        [DataField("tip")]
        public string Tip 
        { 
            get { return _tip; }
            set 
            { 
                if(_tip == value) 
                    return;
                _tip = value;
                RaisePropertyChange("Tip", value);
            }
        }

        [DataField("Aciklama")]
        public string Aciklama 
        { 
            get { return _aciklama; }
            set 
            { 
                if(_aciklama == value) 
                    return;
                _aciklama = value;
                RaisePropertyChange("Aciklama", value);
            }
        }

        [Required]
        [DataField("protokolNo")]
        public int Protokolno 
        { 
            get { return _protokolno; }
            set 
            { 
                if(_protokolno == value) 
                    return;
                _protokolno = value;
                RaisePropertyChange("Protokolno", value);
            }
        }

        /// <summary>
        /// Raporduzenlemeturu and Raporkayitsekli follow the same Required string rule as Tip.
        /// </summary>
        [Required]
        [DataField("raporDuzenlemeTuru")]
        public string Raporduzenlemeturu 
        { 
            get { return _raporduzenlemeturu; }
            set 
            { 
                if(_raporduzenlemeturu == value) 
                    return;
                _raporduzenlemeturu = value;
                RaisePropertyChange("Raporduzenlemeturu", value);
            }
        }

        [Required]
        [DataField("raporKayitSekli")]
        public string Raporkayitsekli 
        { 
            get { return _raporkayitsekli; }
            set 
            { 
                if(_raporkayitsekli == value) 
                    return;
                _raporkayitsekli = value;
                RaisePropertyChange("Raporkayitsekli", value);
            }
        }

        /// <summary>
        /// Among the four dr id columns only Dr1id is Required, and even it passes at 0. The other
        /// three stay 0 when never set.
        /// </summary>
        [Required]
        [DataField("dr1ID")]
        public int Dr1id 
        { 
            get { return _dr1id; }
            set 
            { 
                if(_dr1id == value) 
                    return;
                _dr1id = value;
                RaisePropertyChange("Dr1id", value);
            }
        }

        [DataField("dr2ID")]
        public int Dr2id 
        { 
            get { return _dr2id; }
            set 
            { 
                if(_dr2id == value) 
                    return;
                _dr2id = value;
                RaisePropertyChange("Dr2id", value);
            }
        }

        [DataField("dr3ID")]
        public int Dr3id 
        { 
            get { return _dr3id; }
            set 
            { 
                if(_dr3id == value) 
                    return;
                _dr3id = value;
                RaisePropertyChange("Dr3id", value);
            }
        }

        [DataField("dr4ID")]
        public int Dr4id 
        { 
            get { return _dr4id; }
            set 
            { 
                if(_dr4id == value) 
                    return;
                _dr4id = value;
                RaisePropertyChange("Dr4id", value);
            }
        }

        /// <summary>
        /// raporID keeps a lower-case property name and passes that same text to
        /// RaisePropertyChange. It is a string, unlike the int dr ids, so "007" and "7" are
        /// different values and switching between them notifies.
        /// </summary>
        [DataField("raporID")]
        public string raporID 
        { 
            get { return _raporID; }
            set 
            { 
                if(_raporID == value) 
                    return;
                _raporID = value;
                RaisePropertyChange("raporID", value);
            }
        }

        /// <summary>
        /// As in EreceteGozluk, both navigation properties are plain auto-properties that raise no
        /// change notification.
        /// </summary>
        [Relation(RelationType.BelongsToOne, RelationColumns = "FORM_ID")]
        public HastaForm HastaForm { get; set; }

        /// <summary>
        /// Here the HasMany link is named on FORM_ID, not RECETE_ID as in EreceteGozluk, and it
        /// holds EreceteGozlukRaporTani rows under the same property name, EreceteTanilar. It is
        /// null until assigned.
        /// </summary>
        [Relation(RelationType.HasMany, RelationColumns = "FORM_ID")]
        public List<EreceteGozlukRaporTani> EreceteTanilar { get; set; }
    }
}
