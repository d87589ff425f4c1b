/*
 * Maps SERVIS_HASTA rows holding ids, users and dates for Giris and Cikis, the service, bed and
 * form ids, YatisAciliyetID and Refakat. Unlike the report entities, every setter here assigns and
 * notifies unconditionally, so setting a property to its current value still raises a change
 * notification. The row is identified by SH_ID through the Id attribute, and CikisNedeni lets the
 * DB layer attach the CikisNedenleri row named by CIKIS_NEDENI_ID.
 */
using System;
using Fenromex.DBLayer.Attributes;
using Fenromex.Hastane.Enums;
using System.ComponentModel.DataAnnotations;
using Fenromex.Helper;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("SERVIS_HASTA")]
    public class ServisHasta:BaseEntity
    {
        #region Fields (16) 

        private int _cikisnedeniid;
        private string _cikisuser;
        /// <summary>
        /// Every DateTime field is non-nullable, so an unset CikisTarihi or ServisCikisTarihi reads
        /// as DateTime.MinValue rather than null.
        /// </summary>
        private System.DateTime _cikistarihi;
        private int _formid;
        private int _girisnedeniid;
        private string _girisuser;
        private int _hastaformitemid;
        /// <summary>
        /// Fully qualified here, but this is the same EvetHayir type the Refakat property uses
        /// through its using directive.
        /// </summary>
        private Fenromex.Hastane.Enums.EvetHayir _refakat;
        private int _servisid;
        private System.DateTime _serviscikistarihi;
        private System.DateTime _serviskabultarihi;
        private int _shid;
        private System.DateTime _systarih;
        private int _yatakid;
        private System.DateTime _yatistarihi;
        private int _yatisaciliyetid;

        #endregion Fields 

        #region Properties (17) 

        /// <summary>
        /// SH_ID is marked with Id rather than PrimaryKey. The setter has no equality check, so
        /// assigning ShID = 5 twice raises two ShID notifications.
        /// </summary>
        [Id("SH_ID"), Required]
        public int ShID
        {
            get { return this._shid; }
            set
            {
                this._shid = value;
                RaisePropertyChange("ShID", value);
            }
        }

        /// <summary>
        /// Required on these ints always passes because an int is never null, so a FormID of 0 is
        /// not rejected by the attribute.
        /// </summary>
        [DataField("FORM_ID"), Required]
        public int FormID
        {
            get { return this._formid; }
            set
            {
                this._formid = value;
                RaisePropertyChange("FormID", value);
            }
        }

        /// <summary>
        /// Required on a DateTime likewise always passes, so an unset SysTarih of DateTime.MinValue
        /// is accepted.
        /// </summary>
        [DataField("SYS_TARIH"), Required]
        public System.DateTime SysTarih
        {
            get { return this._systarih; }
            set
            {
                this._systarih = value;
                RaisePropertyChange("SysTarih", value);
            }
        }

        [DataField("GIRIS_USER")]
        public string GirisUser
        {
            get { return this._girisuser; }
            set
            {
                this._girisuser = value;
                RaisePropertyChange("GirisUser", value);
            }
        }

        [DataField("GIRIS_NEDENI_ID"), Required]
        public int GirisNedeniID
        {
            get { return this._girisnedeniid; }
            set
            {
                this._girisnedeniid = value;
                RaisePropertyChange("GirisNedeniID", value);
            }
        }

        [DataField("YATIS_TARIHI"), Required]
        public System.DateTime YatisTarihi
        {
            get { return this._yatistarihi; }
            set
            {
                this._yatistarihi = value;
                RaisePropertyChange("YatisTarihi", value);
            }
        }

        [DataField("SERVIS_ID"), Required]
        public int ServisID
        {
            get { return this._servisid; }
            set
            {
                this._servisid = value;
                RaisePropertyChange("ServisID", value);
            }
        }

        [DataField("CIKIS_NEDENI_ID")]
        public int CikisNedeniID
        {
            get { return this._cikisnedeniid; }
            set
            {
                this._cikisnedeniid = value;
                RaisePropertyChange("CikisNedeniID", value);
            }
        }

        [DataField("CIKIS_TARIHI")]
        public System.DateTime CikisTarihi
        {
            get { return this._cikistarihi; }
            set
            {
                this._cikistarihi = value;
                RaisePropertyChange("CikisTarihi", value);
            }
        }

        [DataField("CIKIS_USER")]
        public string CikisUser
        {
            get { return this._cikisuser; }
            set
            {
                this._cikisuser = value;
                RaisePropertyChange("CikisUser", value);
            }
        }

        /// <summary>
        /// The column HASTAFORMITEMID has no underscores, unlike the other columns of this table,
        /// so it must be written exactly as it appears here.
        /// </summary>
        [DataField("HASTAFORMITEMID")]
        public int Hastaformitemid
        {
            get { return this._hastaformitemid; }
            set
            {
                this._hastaformitemid = value;
                RaisePropertyChange("Hastaformitemid", value);
            }
        }

        /// <summary>
        /// Uses EvetHayir, while RaporBilgisiTeshisTaniExtra uses EvetHayirInt for
        /// MedulayaGonderildi.
        /// </summary>
        [DataField("REFAKAT")]
        public EvetHayir Refakat
        {
            get { return this._refakat; }
            set
            {
                this._refakat = value;
                RaisePropertyChange("Refakat", value);
            }
        }

        [DataField("YATIS_ACILIYET_ID")]
        public int YatisAciliyetID
        {
            get { return this._yatisaciliyetid; }
            set
            {
                this._yatisaciliyetid = value;
                RaisePropertyChange("YatisAciliyetID", value);
            }
        }

        [DataField("SERVIS_KABUL_TARIHI")]
        public System.DateTime ServisKabulTarihi
        {
            get { return this._serviskabultarihi; }
            set
            {
                this._serviskabultarihi = value;
                RaisePropertyChange("ServisKabulTarihi", value);
            }
        }

        [DataField("SERVIS_CIKIS_TARIHI")]
        public System.DateTime ServisCikisTarihi
        {
            get { return this._serviscikistarihi; }
            set
            {
                this._serviscikistarihi = value;
                RaisePropertyChange("ServisCikisTarihi", value);
            }
        }

        [DataField("YATAK_ID")]
        public int YatakID
        {
            get { return this._yatakid; }
            set
            {
                this._yatakid = value;
                RaisePropertyChange("YatakID", value);
            }
        }

        #endregion Properties 

        /// <summary>
        /// This auto-property is named CikisNedeni rather than after its type. Assigning it raises
        /// no notification and leaves CikisNedeniID as it was.
        /// </summary>
        [Relation(RelationType.BelongsToOne, RelationColumns = "CIKIS_NEDENI_ID")]
        public CikisNedenleri CikisNedeni { get; set; }
    }
}
