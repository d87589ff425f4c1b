/*
 * Maps RANDEVU_ODALARI rows, identified by ODA_ID, to an object naming a room and the SERVIS_ID it
 * belongs to, with a Servis navigation property declared through that same column.
 */
using Fenromex.DBLayer.Attributes;
using Fenromex.Helper;
using System.ComponentModel.DataAnnotations;
using Fenromex.Hastane.Enums;
using Fenromex.Medula;

namespace Fenromex.Hastane.Entities
{
  [DataTableName("RANDEVU_ODALARI")]
  public class RandevuOda : BaseEntity
  {
    private int _odaid;
    [Id("ODA_ID")]
    [Required]
    public int OdaID
    {
      get
      {
        return this._odaid;
      }
      set
      {
        this._odaid = value;
        this.RaisePropertyChange("OdaID", value);
      }
    }
    
    private int _servisid;
    [DataField("SERVIS_ID")]
    [Required]
    public int ServisID
    {
      get
      {
        return this._servisid;
      }
      set
      {
        this._servisid = value;
        this.RaisePropertyChange("ServisID", value);
      }
    }

    private string _odaadi;
    [DataField("ODA_ADI")]
    public string OdaAdi
    {
      get
      {
        return this._odaadi;
      }
      set
      {
        this._odaadi = value;
        this.RaisePropertyChange("OdaAdi", value);
      }
    }

    /// <summary>
    /// Servis is a plain auto-property, so setting it raises no property change and does not update
    /// ServisID. Setting ServisID does not replace it either, so the two can disagree.
    /// </summary>
    [Relation(RelationType.BelongsToOne, JoinType = JoinType.Left, RelationColumns = "SERVIS_ID")]
    public Servis Servis { get; set; }
  }
}
