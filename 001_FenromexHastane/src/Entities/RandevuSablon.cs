/*
 * Maps RANDEVU_SABLON rows, identified by SABLON_ID and carrying a required SABLON_ADI, and
 * declares a one-to-many relation to RandevuSablonItem through SABLON_ID.
 */
using System.Collections.Generic;
using Fenromex.DBLayer.Attributes;
using Fenromex.Helper;
using System.ComponentModel.DataAnnotations;

namespace Fenromex.Hastane.Entities
{
  [DataTableName("RANDEVU_SABLON")]
  public class RandevuSablon : BaseEntity
  {
    private int _sablonid;
    [Id("SABLON_ID")]
    [Required]
    public int SablonID
    {
      get
      {
        return this._sablonid;
      }
      set
      {
        this._sablonid = value;
        this.RaisePropertyChange("SablonID", value);
      }
    }

    private string _sablonadi;
    [DataField("SABLON_ADI")]
    [Required]
    public string SablonAdi
    {
      get
      {
        return this._sablonadi;
      }
      set
      {
        this._sablonadi = value;
        this.RaisePropertyChange("SablonAdi", value);
      }
    }

    /// <summary>
    /// The list is an auto-property with no initializer, so it is null until something assigns it;
    /// check it before iterating.
    /// </summary>
    [Relation(RelationType.HasMany, JoinType = JoinType.Left, RelationColumns = "SABLON_ID")]
    public List<RandevuSablonItem> RandevuSablonItemlar { get; set; }
  }
}
