/*
 * Maps SERVIS_GRUP_KABUL_SEKLI rows, each with its own ID, that link a ServisGrup through
 * SERVIS_GRUP_ID to a HastaKabulSekli through KABUL_SEKLI_ID, with two EvetHayirInt flags. Both
 * links are also declared as inner-join relations. Their navigation properties sit beside the ID
 * columns and are independent of them.
 */
using Fenromex.DBLayer.Attributes;
using Fenromex.Helper;
using System.ComponentModel.DataAnnotations;
using Fenromex.Hastane.Enums;

namespace Fenromex.Hastane.Entities
{
  [DataTableName("SERVIS_GRUP_KABUL_SEKLI")]
  public class ServisGrupKabulSekli : BaseEntity
  {
    private int _id;
    [Id("ID")]
    [Required]
    public int ID
    {
      get
      {
        return this._id;
      }
      set
      {
        this._id = value;
        this.RaisePropertyChange("ID", value);
      }
    }

    private int _servisgrupid;
    [DataField("SERVIS_GRUP_ID")]
    [Required]
    public int ServisGrupID
    {
      get
      {
        return this._servisgrupid;
      }
      set
      {
        this._servisgrupid = value;
        this.RaisePropertyChange("ServisGrupID", value);
      }
    }

    private int _kabulsekliid;
    [DataField("KABUL_SEKLI_ID")]
    [Required]
    public int KabulSekliID
    {
      get
      {
        return this._kabulsekliid;
      }
      set
      {
        this._kabulsekliid = value;
        this.RaisePropertyChange("KabulSekliID", value);
      }
    }
    
    private EvetHayirInt _defaultolsun;
    /// <summary>
    /// DefaultOlsun is marked Required, but an enum value is never null, so DataAnnotations
    /// Required accepts every value, including the enum's zero value.
    /// </summary>
    [Required]
    [DataField("DEFAULT_OLSUN")]
    public EvetHayirInt DefaultOlsun
    {
      get
      {
        return this._defaultolsun;
      }
      set
      {
        this._defaultolsun = value;
        this.RaisePropertyChange("DefaultOlsun", value);
      }
    }

    private EvetHayirInt _sadeceozelhasta;
    [DataField("SADECE_OZEL_HASTA")]
    public EvetHayirInt SadeceOzelHasta
    {
      get
      {
        return this._sadeceozelhasta;
      }
      set
      {
        this._sadeceozelhasta = value;
        this.RaisePropertyChange("SadeceOzelHasta", value);
      }
    }

    /// <summary>
    /// Both relations ask for inner joins, unlike the left joins most other entities here use. The
    /// related class for KABUL_SEKLI_ID is HastaKabulSekli, not RandevuKabulSekli.
    /// </summary>
    [Relation(RelationType.BelongsToOne, JoinType = JoinType.Inner, RelationColumns = "KABUL_SEKLI_ID")]
    public HastaKabulSekli HastaKabulSekli { get; set; }

    [Relation(RelationType.BelongsToOne, JoinType = JoinType.Inner, RelationColumns = "SERVIS_GRUP_ID")]
    public ServisGrup ServisGrup { get; set; }
  }
}
