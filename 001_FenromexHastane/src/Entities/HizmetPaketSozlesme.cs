/*
 * Holds one row of HIZMET_PAKET_SOZLESME, identified by PAKET_SOZLESME_ID, with its name and the
 * list of TarifePaketSozlesme rows that share that id. The id and name use the
 * compare-then-RaisePropertyChange setter pattern; the list does not.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations;
using Fenromex.Hastane.Enums;
using Fenromex.DBLayer;
using Fenromex.DBLayer.Attributes;
using System.Xml.Serialization;
using Fenromex.Helper;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("HIZMET_PAKET_SOZLESME")]
    public class HizmetPaketSozlesme : BaseEntity
    {
        private int _paketsozlesmeid;
        [Required]
        [Id("PAKET_SOZLESME_ID")]
        public int PaketSozlesmeID
        {
            get { return _paketsozlesmeid; }
            set 
            {
                if (_paketsozlesmeid != value)
                {
                    _paketsozlesmeid = value;
                    RaisePropertyChange("PaketSozlesmeID", value);
                }
            }
        }

        private string _paketsozlesmeadi;
        [DataField("PAKET_SOZLESME_ADI")]
        [Required]
        public string PaketSozlesmeAdi
        {
            get { return _paketsozlesmeadi; }
            set 
            {
                if (_paketsozlesmeadi != value)
                {
                    _paketsozlesmeadi = value;
                    RaisePropertyChange("PaketSozlesmeAdi", value);
                }
            }
        }

        /// <summary>
        /// The list has no initializer and no notification, so it is null until something assigns
        /// it, and adding to or replacing it raises nothing.
        /// </summary>
        [Relation(RelationType.HasMany, RelatedColumns = "PAKET_SOZLESME_ID", RelationColumns = "PAKET_SOZLESME_ID")]
        public List<TarifePaketSozlesme> TarifePaketSozlesmeleri
        { get; set; }
    }
}
