/*
 * Maps SEVK_BOLUMLERI rows to a department with a name, a SevkBolumDahiliHarici classification,
 * several code columns and an SkrServis relation through SKRS_ID. Setters store the value and then
 * call RaisePropertyChange on every assignment.
 */
using Fenromex.DBLayer.Attributes;
using Fenromex.Helper;
using System.ComponentModel.DataAnnotations;
using Fenromex.Hastane.Enums;

namespace Fenromex.Hastane.Entities
{
  [DataTableName("SEVK_BOLUMLERI")]
  public class SevkBolum : BaseEntity
  {
    private int _bolumid;
    /// <summary>
    /// BolumID is marked Id, while GssKodu below is marked PrimaryKey. BolumID alone has no
    /// Required, and GssKodu's Required cannot fail because it is an int.
    /// </summary>
    [Id("BOLUM_ID")]
    public int BolumID
    {
      get
      {
        return this._bolumid;
      }
      set
      {
        this._bolumid = value;
        this.RaisePropertyChange("BolumID", value);
      }
    }

    private int _gsskodu;
    [Required]
    [PrimaryKey("GSS_KODU")]
    public int GssKodu
    {
      get
      {
        return this._gsskodu;
      }
      set
      {
        this._gsskodu = value;
        this.RaisePropertyChange("GssKodu", value);
      }
    }

    private string _bolumadi;
    [DataField("BOLUM_ADI")]
    public string BolumAdi
    {
      get
      {
        return this._bolumadi;
      }
      set
      {
        this._bolumadi = value;
        this.RaisePropertyChange("BolumAdi", value);
      }
    }

    private SevkBolumDahiliHarici _dahilicerrahi;
    /// <summary>
    /// The column is DAHILI_CERRAHI while its enum type is SevkBolumDahiliHarici; the property
    /// keeps the column's name.
    /// </summary>
    [DataField("DAHILI_CERRAHI")]
    public SevkBolumDahiliHarici DahiliCerrahi
    {
      get
      {
        return this._dahilicerrahi;
      }
      set
      {
        this._dahilicerrahi = value;
        this.RaisePropertyChange("DahiliCerrahi", value);
      }
    }

    private int _skrsid;
    /// <summary>
    /// SkrsID is the column the SkrServis relation joins on. SkrsKodu and SkrsAdi are separate
    /// string columns stored here, and nothing keeps them in step with the related SkrServis.
    /// </summary>
    [DataField("SKRS_ID")]
    public int SkrsID
    {
      get
      {
        return this._skrsid;
      }
      set
      {
        this._skrsid = value;
        this.RaisePropertyChange("SkrsID", value);
      }
    }

    private string _tigbranskodu;
    [DataField("TIG_BRANS_KODU")]
    public string TigBransKodu
    {
      get
      {
        return this._tigbranskodu;
      }
      set
      {
        this._tigbranskodu = value;
        this.RaisePropertyChange("TigBransKodu", value);
      }
    }


    private string _SkrsKodu;
    [DataField("SKRS_KODU")]
    public string SkrsKodu
    {
      get { return _SkrsKodu; }
      set
      {
        _SkrsKodu = value;
        RaisePropertyChange("SkrsKodu", value);
      }
    }

    private string _SkrsAdi;
    [DataField("SKRS_ADI")]
    public string SkrsAdi
    {
      get { return _SkrsAdi; }
      set
      {
        _SkrsAdi = value;
        RaisePropertyChange("SkrsAdi", value);
      }
    }  

      //---------------------------------- RELATIONS --------------------------------------

    [Relation(RelationType.BelongsToOne, JoinType = JoinType.Left, RelationColumns = "SKRS_ID")]
    public SkrServis SkrServis { get; set; }
  }
}
