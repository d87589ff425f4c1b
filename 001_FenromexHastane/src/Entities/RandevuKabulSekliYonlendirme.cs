/*
 * Maps RANDEVU_KABUL_SEKLI_YONLENDIRME rows, keyed by the pair SERVIS_ID and KABUL_SEKLI_ID, each
 * with an integer DEFAULT_OLSUN column. Setters store the value and then raise a property change
 * on every assignment.
 */
using Fenromex.DBLayer.Attributes;
using Fenromex.Helper;
using System.ComponentModel.DataAnnotations;

namespace Fenromex.Hastane.Entities
{
  [DataTableName("RANDEVU_KABUL_SEKLI_YONLENDIRME")]
  public class RandevuKabulSekliYonlendirme : BaseEntity
  {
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

    private int _kabulsekliid;
    [PrimaryKey("KABUL_SEKLI_ID")]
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

    private int _defaultolsun;
    /// <summary>
    /// DefaultOlsun is a plain int here, whereas ServisGrupKabulSekli maps a column of the same
    /// name as EvetHayirInt, so moving values between the two needs a cast.
    /// </summary>
    [DataField("DEFAULT_OLSUN")]
    public int DefaultOlsun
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
  }
}
