/*
 * Maps RANDEVU_SABLON_ITEM rows, each a start and end time belonging to one RandevuSablon. They
 * are linked through SABLON_ID, the same column the template's HasMany relation uses to collect
 * its items.
 */
using System;
using Fenromex.DBLayer.Attributes;
using Fenromex.Helper;
using System.ComponentModel.DataAnnotations;

namespace Fenromex.Hastane.Entities
{
  [DataTableName("RANDEVU_SABLON_ITEM")]
  public class RandevuSablonItem : BaseEntity
  {
    private int _sablonitemid;
    [Id("SABLON_ITEM_ID")]
    [Required]
    public int SablonItemID
    {
      get
      {
        return this._sablonitemid;
      }
      set
      {
        this._sablonitemid = value;
        this.RaisePropertyChange("SablonItemID", value);
      }
    }

    private int _sablonid;
    [DataField("SABLON_ID")]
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

    private DateTime _saatbas;
    /// <summary>
    /// Required cannot reject an unset DateTime, which as a struct is never null and defaults to
    /// DateTime.MinValue. Neither setter compares SaatBas with SaatBit, so any pair is stored as
    /// given.
    /// </summary>
    [Required]
    [DataField("SAAT_BAS")]
    public DateTime SaatBas
    {
      get
      {
        return this._saatbas;
      }
      set
      {
        this._saatbas = value;
        this.RaisePropertyChange("SaatBas", value);
      }
    }

    private DateTime _saatbit;
    [Required]
    [DataField("SAAT_BIT")]
    public DateTime SaatBit
    {
        get 
        { 
            return this._saatbit; 
        }
        set 
        {
            this._saatbit = value;
            this.RaisePropertyChange("SaatBit", value);
        }
    }

    /// <summary>
    /// This relation asks for an inner join, unlike the left joins on most other entities here.
    /// </summary>
    [Relation(RelationType.BelongsToOne, JoinType = JoinType.Inner, RelationColumns = "SABLON_ID")]
    public RandevuSablon RandevuSablon { get; set; }
  }
}
