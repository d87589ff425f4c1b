/*
 * Maps one row of the FORMELLİYEDİGRUBU table, which is the group FormElliYediCinsi joins through
 * its Grubu_ID column. Its audit, order and name properties mirror that entity's, and each setter
 * stores the value and then calls RaisePropertyChange whether or not the value changed.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenromex.DBLayer.Attributes;
using Fenromex.Hastane.Enums;


namespace Fenromex.Hastane.Entities
{
    [DataTableName("FORMELLİYEDİGRUBU")]
    public class FormElliYediGrubu : BaseEntity
    {
        #region Fields

        private int _id;
        private string _insuser;
        private string _upduser;
        private DateTime _instime;
        private DateTime _updtime;
        /// <summary>
        /// Stored as EvetHayirInt, while the joining FormElliYediCinsi maps its own IptFlg column
        /// to EvetHayir.
        /// </summary>
        private EvetHayirInt _iptflg;
        private int _sira;
        private string _adi;

        #endregion //Fields


        #region Properties

        /// <summary>
        /// An int cannot be null, so the DataAnnotations [Required] check never rejects this
        /// property. An unset ID of 0 passes validation.
        /// </summary>
        [PrimaryKey("ID")]
        [Required]
        public int ID
        {
            get { return _id; }
            set
            {
                _id = value;
                // The string passed here is the property name, not the DataField column name. It
                // is a literal, so renaming the property means editing this text as well.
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
        public EvetHayirInt Iptflg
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

        #endregion //Properties

    }
}
