/*
 * Maps SERVIS_GRUP rows, identified by GRUP_SERVIS_ID, to a group with a required name, age
 * limits, a Cinsiyet, flags typed EvetHayir or EvetHayirInt, and a bed count. It also carries the
 * list of Servis rows in the group. Setters store the value and then call RaisePropertyChange on
 * every assignment, without range checks.
 */
using System.Collections.Generic;
using Fenromex.DBLayer.Attributes;
using Fenromex.Helper;
using System.ComponentModel.DataAnnotations;
using Fenromex.Hastane.Enums;

namespace Fenromex.Hastane.Entities
{
  [DataTableName("SERVIS_GRUP")]
  public class ServisGrup : BaseEntity
  {
    private int _grupservisid;
    [Id("GRUP_SERVIS_ID")]
    [Required]
    public int GrupServisID
    {
      get
      {
        return this._grupservisid;
      }
      set
      {
        this._grupservisid = value;
        this.RaisePropertyChange("GrupServisID", value);
      }
    }
    
    private string _grupadi;
    /// <summary>
    /// GrupAdi fails DataAnnotations Required when null, empty or whitespace. The Required on
    /// GrupServisID never fails, because an int always has a value.
    /// </summary>
    [Required]
    [DataField("GRUP_ADI")]
    public string GrupAdi
    {
      get
      {
        return this._grupadi;
      }
      set
      {
        this._grupadi = value;
        this.RaisePropertyChange("GrupAdi", value);
      }
    }

    private int _minyas;
    /// <summary>
    /// MinYas and MaxYas are independent ints: no setter checks that MinYas is not above MaxYas or
    /// that either is non-negative. Both default to 0 when never set.
    /// </summary>
    [DataField("MIN_YAS")]
    public int MinYas
    {
      get
      {
        return this._minyas;
      }
      set
      {
        this._minyas = value;
        this.RaisePropertyChange("MinYas", value);
      }
    }

    private int _maxyas;
    [DataField("MAX_YAS")]
    public int MaxYas
    {
      get
      {
        return this._maxyas;
      }
      set
      {
        this._maxyas = value;
        this.RaisePropertyChange("MaxYas", value);
      }
    }

    private Cinsiyet _cinsiyet;
    [DataField("CINSIYET")]
    public Cinsiyet Cinsiyet
    {
      get
      {
        return this._cinsiyet;
      }
      set
      {
        this._cinsiyet = value;
        this.RaisePropertyChange("Cinsiyet", value);
      }
    }

    private EvetHayir _yenidogan;
    [DataField("YENI_DOGAN")]
    public EvetHayir YeniDogan
    {
      get
      {
        return this._yenidogan;
      }
      set
      {
        this._yenidogan = value;
        this.RaisePropertyChange("YeniDogan", value);
      }
    }

    private int _kadroyataksayisi;
    /// <summary>
    /// KadroYatakSayisi is a plain int, and its setter stores negative values as given.
    /// </summary>
    [DataField("KADRO_YATAK_SAYISI")]
    public int KadroYatakSayisi
    {
      get
      {
        return this._kadroyataksayisi;
      }
      set
      {
        this._kadroyataksayisi = value;
        this.RaisePropertyChange("KadroYatakSayisi", value);
      }
    }

    private EvetHayirInt _form56;
    [DataField("FORM56")]
    public EvetHayirInt Form56
    {
      get
      {
        return this._form56;
      }
      set
      {
        this._form56 = value;
        this.RaisePropertyChange("Form56", value);
      }
    }

    private EvetHayirInt _ortalamayatakdolulukoraninadahiletme;
    [DataField("ORTALAMA_YATAK_DOLULUK_ORANINA_DAHIL_ETME")]
    public EvetHayirInt OrtalamaYatakDolulukOraninaDahilEtme
    {
      get
      {
        return this._ortalamayatakdolulukoraninadahiletme;
      }
      set
      {
        this._ortalamayatakdolulukoraninadahiletme = value;
        this.RaisePropertyChange("OrtalamaYatakDolulukOraninaDahilEtme", value);
      }
    }

    /// <summary>
    /// Servisler joins through SERVIS_GRUP_ID, the column Servis maps as ServisGrupID, not through
    /// this class's own GRUP_SERVIS_ID. The list has no initializer and is null until assigned.
    /// </summary>
    [Relation(RelationType.HasMany, JoinType = JoinType.Left, RelationColumns = "SERVIS_GRUP_ID")]
    public List<Servis> Servisler { get; set; }
  }
}
