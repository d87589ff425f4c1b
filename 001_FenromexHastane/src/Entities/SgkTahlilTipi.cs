/*
 * Maps SGK_TAHLIL_TIPI rows, each holding a code and a name string. They are keyed by ID through a
 * PrimaryKey attribute rather than the Id attribute most other single-key entities here use.
 */
using Fenromex.DBLayer.Attributes;
using Fenromex.Helper;
using System.ComponentModel.DataAnnotations;
using Fenromex.Medula;

namespace Fenromex.Hastane.Entities
{
  [DataTableName("SGK_TAHLIL_TIPI")]
  public class SgkTahlilTipi : BaseEntity
  {
    private int _id;
    [Required]
    [PrimaryKey("ID")]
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

    private string _kodu;
    /// <summary>
    /// Kodu and Adi carry no Required, so null values pass DataAnnotations validation and reach the
    /// setters unchanged.
    /// </summary>
    [DataField("KODU")]
    public string Kodu
    {
      get
      {
        return this._kodu;
      }
      set
      {
        this._kodu = value;
        this.RaisePropertyChange("Kodu", value);
      }
    }

    private string _adi;
    [DataField("ADI")]
    public string Adi
    {
      get
      {
        return this._adi;
      }
      set
      {
        this._adi = value;
        this.RaisePropertyChange("Adi", value);
      }
    }
  }
}
