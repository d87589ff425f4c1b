/*
 * Maps SERVIS_HIZMET rows, each pairing a HIZMET_ID with a SERVIS_ID as a two-column key, and
 * exposes the Servis row through a left-join relation on SERVIS_ID.
 */
using Fenromex.DBLayer.Attributes;
using Fenromex.Helper;
using System.ComponentModel.DataAnnotations;
using Fenromex.Hastane.Enums;

namespace Fenromex.Hastane.Entities
{
  [DataTableName("SERVIS_HIZMET")]
  public class ServisHizmet : BaseEntity
  {
    private int _hizmetid;
    /// <summary>
    /// Both columns carry PrimaryKey, so the key is the pair, and one HizmetID can occur with
    /// several different ServisID values.
    /// </summary>
    [PrimaryKey("HIZMET_ID")]
    [Required]
    public int HizmetID
    {
      get
      {
        return this._hizmetid;
      }
      set
      {
        this._hizmetid = value;
        this.RaisePropertyChange("HizmetID", value);
      }
    }

    private int _servisid;
    [PrimaryKey("SERVIS_ID")]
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
    
      //---------------------------------- RELATIONS --------------------------------------

    [Relation(RelationType.BelongsToOne, JoinType = JoinType.Left, RelationColumns = "SERVIS_ID")]
    public Servis Servis { get; set; }
  }
}
