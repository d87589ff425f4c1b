/*
 * Holds one row of KOMISYON_KABUL_SEKILLERI: an ID, an ADI name and four flags typed as
 * EvetHayirInt. Every setter compares with its backing field and calls RaisePropertyChange only on
 * a difference, so re-assigning a flag its current value is silent.
 */
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations;
using Fenromex.Hastane.Enums;
using Fenromex.DBLayer;
using Fenromex.DBLayer.Attributes;
using System.Xml.Serialization;
using Fenromex.Helper;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("KOMISYON_KABUL_SEKILLERI")]
    public class KomisyonKabulSekilleri : BaseEntity
    {
        /// <summary>
        /// The property is named Id here, while IlacKullanimTeshisleri spells its key property ID;
        /// both map a column named ID.
        /// </summary>
        private int _id;
        [Required]
        [Id("ID")]
        public int Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    _id = value;
                    RaisePropertyChange("Id", value);
                }
            }
        }

        private string _adi;
        [DataField("ADI")]
        [Required]
        public string Adi
        {
            get { return _adi; }
            set
            {
                if (_adi != value)
                {
                    _adi = value;
                    RaisePropertyChange("Adi", value);
                }
            }
        }

        /// <summary>
        /// The four flags are independent fields, so setting one never reads or changes another and
        /// any combination can be stored.
        /// </summary>
        private EvetHayirInt _doktoragonder;
        [DataField("DOKTORA_GONDER")]
        public EvetHayirInt DoktoraGonder
        {
            get { return _doktoragonder; }
            set
            {
                if (_doktoragonder != value)
                {
                    _doktoragonder = value;
                    RaisePropertyChange("DoktoraGonder", value);
                }
            }
        }

        /// <summary>
        /// DEFAULT_OLSUN is stored per row with no check across rows, so several rows can hold the
        /// same value for it.
        /// </summary>
        private EvetHayirInt _defaultolsun;
        [DataField("DEFAULT_OLSUN")]
        public EvetHayirInt DefaultOlsun
        {
            get { return _defaultolsun; }
            set 
            {
                if (_defaultolsun != value)
                {
                    _defaultolsun = value;
                    RaisePropertyChange("DefaultOlsun", value);
                }
            }
        }

        private EvetHayirInt _doktortarafindangirilir;
        [DataField("DOKTOR_TARAFINDAN_GIRILIR")]
        public EvetHayirInt DoktorTarafindanGirilir
        {
            get { return _doktortarafindangirilir; }
            set 
            {
                if (_doktortarafindangirilir != value)
                {
                    _doktortarafindangirilir = value;
                    RaisePropertyChange("DoktorTarafindanGirilir", value);
                }
            }
        }

        private EvetHayirInt _komisyononay;
        [DataField("KOMISYON_ONAY")]
        public EvetHayirInt KomisyonOnay
        {
            get { return _komisyononay; }
            set 
            {
                // The flag starts at default(EvetHayirInt), so assigning that value to a fresh
                // object raises no change.
                if (_komisyononay != value)
                {
                    _komisyononay = value;
                    RaisePropertyChange("KomisyonOnay", value);
                }
            }
        }

    }
}
