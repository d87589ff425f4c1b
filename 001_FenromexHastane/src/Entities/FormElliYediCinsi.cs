/*
 * Maps one row of the FORMELLİYEDİCİNSİ table onto a change-notifying entity. Each
 * DataField-tagged property has a setter that first stores the value in its private field and then
 * passes the property name and the new value to BaseEntity's RaisePropertyChange. GrubuID holds
 * the Grubu_ID column. The FormElliYediGrubu property describes that same column as a
 * belongs-to-one relation with an inner join, so a loaded row can carry its group entity.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenromex.DBLayer.Attributes;
using Fenromex.Hastane.Enums;


namespace Fenromex.Hastane.Entities
{
    /// <summary>
    /// The table name is written with the Turkish dotted capital İ. It must match the database
    /// identifier character for character, not an ASCII uppercase of the class name.
    /// </summary>
    [DataTableName("FORMELLİYEDİCİNSİ")]
    public class FormElliYediCinsi : BaseEntity
    {
        #region Fields

        private int _id;
        private string _insuser;
        private string _upduser;
        private DateTime _instime;
        private DateTime _updtime;
        /// <summary>
        /// Typed as EvetHayir, whereas FormElliYediGrubu stores its own IptFlg column as
        /// EvetHayirInt.
        /// </summary>
        private EvetHayir _iptflg;
        private int _sira;
        private string _adi;
        private int _grubuid;

        #endregion //Fields


        #region Properties

        [PrimaryKey("ID")]
        [Required]
        public int ID
        {
            get { return _id; }
            set
            {
                // The field is written before RaisePropertyChange, so the property already returns
                // the new value while the base class runs. Every setter here follows this order
                // and raises even when the value is unchanged.
                _id = value;
                RaisePropertyChange("ID", value);
            }
        }

        [DataField("InsUser")]
        public string Insuser
        {
            get { return _insuser; }
            set
            {
                _insuser = value;
                RaisePropertyChange("Insuser", value);
            }
        }

        [DataField("UpdUser")]
        public string Upduser
        {
            get { return _upduser; }
            set
            {
                _upduser = value;
                RaisePropertyChange("Upduser", value);
            }
        }

        [DataField("InsTime")]
        public DateTime Instime
        {
            get { return _instime; }
            set
            {
                _instime = value;
                RaisePropertyChange("Instime", value);
            }
        }

        [DataField("UpdTime")]
        public DateTime Updtime
        {
            get { return _updtime; }
            set
            {
                _updtime = value;
                RaisePropertyChange("Updtime", value);
            }
        }

        [DataField("IptFlg")]
        public EvetHayir Iptflg
        {
            get { return _iptflg; }
            set
            {
                _iptflg = value;
                RaisePropertyChange("Iptflg", value);
            }
        }

        [DataField("Sira")]
        public int Sira
        {
            get { return _sira; }
            set
            {
                _sira = value;
                RaisePropertyChange("Sira", value);
            }
        }

        [DataField("Adi")]
        public string Adi
        {
            get { return _adi; }
            set
            {
                _adi = value;
                RaisePropertyChange("Adi", value);
            }
        }

        [DataField("Grubu_ID")]
        public int GrubuID
        {
            get { return _grubuid; }
            set
            {
                _grubuid = value;
                RaisePropertyChange("GrubuID", value);
            }
        }

        /// <summary>
        /// Relies on the Grubu_ID column already mapped by GrubuID. This auto-property raises no
        /// change notification, and assigning it does not change GrubuID, nor does setting GrubuID
        /// change it.
        /// </summary>
        [Relation(RelationType.BelongsToOne, JoinType = JoinType.Inner, RelationColumns = "Grubu_ID")]
        public FormElliYediGrubu FormElliYediGrubu { get; set; }


        #endregion //Properties

    }
}
