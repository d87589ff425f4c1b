/*
 * Maps SERVIS rows, identified by SERVIS_ID, to a unit holding a name, its group, integer
 * appointment settings, report heading text and several ID columns. Its flag columns are typed
 * EvetHayir, EvetHayirInt, Cinsiyet and ServisTip. Four of those ID columns have matching
 * navigation properties in the relations block, declared through the same column names. One of
 * them is UstServis, which points back at another Servis and so lets units form a parent chain.
 * Setters store and then raise a property change on every assignment; the navigation properties
 * raise none and are not kept in step with their ID columns.
 */
using Fenromex.DBLayer.Attributes;
using Fenromex.Helper;
using System.ComponentModel.DataAnnotations;
using Fenromex.Hastane.Enums;
using Fenromex.Medula;

namespace Fenromex.Hastane.Entities
{
  [DataTableName("SERVIS")]
  public class Servis : BaseEntity
  {
    private int _servisid;
    /// <summary>
    /// Required on ServisID can never fail under DataAnnotations, since an int is always present; 0
    /// passes like any other value.
    /// </summary>
    [Required]
    [Id("SERVIS_ID")]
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

    private string _servisadi;
    /// <summary>
    /// ServisAdi is the one Required string; a null, empty or whitespace-only name fails
    /// DataAnnotations validation.
    /// </summary>
    [DataField("SERVIS_ADI")]
    [Required]
    public string ServisAdi
    {
      get
      {
        return this._servisadi;
      }
      set
      {
        this._servisadi = value;
        this.RaisePropertyChange("ServisAdi", value);
      }
    }

    private int _servisgrupid;
    [DataField("SERVIS_GRUP_ID")]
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

    /// <summary>
    /// IptalFlg and Randevu use EvetHayir, while WebdenRandevuVerilsin and SiraIleCalisacak use
    /// EvetHayirInt; the two enum types are not interchangeable without a cast.
    /// </summary>
    private EvetHayir _iptalflg;
    [DataField("IPTAL_FLG")]
    public EvetHayir IptalFlg
    {
      get
      {
        return this._iptalflg;
      }
      set
      {
        this._iptalflg = value;
        this.RaisePropertyChange("IptalFlg", value);
      }
    }

    /// <summary>
    /// The backing field _tip and the column TIP do not share the property's name, but the string
    /// passed to RaisePropertyChange is ServisTip, matching the property.
    /// </summary>
    private ServisTip _tip;
    [DataField("TIP")]
    public ServisTip ServisTip
    {
      get
      {
        return this._tip;
      }
      set
      {
        this._tip = value;
        this.RaisePropertyChange("ServisTip", value);
      }
    }

    private EvetHayir _randevu;
    [DataField("RANDEVU")]
    public EvetHayir Randevu
    {
      get
      {
        return this._randevu;
      }
      set
      {
        this._randevu = value;
        this.RaisePropertyChange("Randevu", value);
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

    /// <summary>
    /// RandevuSure is also mapped on RandevuBirim; these are separate columns on separate tables,
    /// and nothing here copies one into the other.
    /// </summary>
    private int _randevusure;
    [DataField("RANDEVU_SURE")]
    public int RandevuSure
    {
      get
      {
        return this._randevusure;
      }
      set
      {
        this._randevusure = value;
        this.RaisePropertyChange("RandevuSure", value);
      }
    }

    private string _telefon;
    [DataField("TELEFON")]
    public string Telefon
    {
      get
      {
        return this._telefon;
      }
      set
      {
        this._telefon = value;
        this.RaisePropertyChange("Telefon", value);
      }
    }

    private string _raporbaslik;
    [DataField("RAPOR_BASLIK")]
    public string RaporBaslik
    {
      get
      {
        return this._raporbaslik;
      }
      set
      {
        this._raporbaslik = value;
        this.RaisePropertyChange("RaporBaslik", value);
      }
    }

    private string _raporaltbaslik;
    [DataField("RAPOR_ALT_BASLIK")]
    public string RaporAltBaslik
    {
      get
      {
        return this._raporaltbaslik;
      }
      set
      {
        this._raporaltbaslik = value;
        this.RaisePropertyChange("RaporAltBaslik", value);
      }
    }

    private string _yeri;
    [DataField("YERI")]
    public string Yeri
    {
      get
      {
        return this._yeri;
      }
      set
      {
        this._yeri = value;
        this.RaisePropertyChange("Yeri", value);
      }
    }

    private int _ustpersonelid;
    /// <summary>
    /// UstPersonelID is the column the BirimSorumlusu relation joins on; because the property and
    /// the relation have different names, a search for one will not find the other.
    /// </summary>
    [DataField("UST_PERSONEL_ID")]
    public int UstPersonelID
    {
      get
      {
        return this._ustpersonelid;
      }
      set
      {
        this._ustpersonelid = value;
        RaisePropertyChange("UstPersonelID", value);
      }
    }

    private int _ustservisid;
    /// <summary>
    /// UstServisID references another SERVIS row. Nothing here stops it from naming this row's own
    /// ServisID or forming a cycle, so code walking the UstServis chain has to bound the walk
    /// itself.
    /// </summary>
    [DataField("UST_SERVIS_ID")]
    public int UstServisID
    {
      get
      {
        return this._ustservisid;
      }
      set
      {
        this._ustservisid = value;
        RaisePropertyChange("UstServisID", value);
      }
    }

    private string _mkysbirimkayitno;
    [DataField("MKYS_BIRIM_KAYIT_NO")]
    public string MkysBirimKayitNo
    {
      get
      {
        return this._mkysbirimkayitno;
      }
      set
      {
        this._mkysbirimkayitno = value;
        this.RaisePropertyChange("MkysBirimKayitNo", value);
      }
    }

    private EvetHayirInt _webdenrandevuverilsin;
    [DataField("WEBDEN_RANDEVU_VERILSIN")]
    public EvetHayirInt WebdenRandevuVerilsin
    {
      get
      {
        return this._webdenrandevuverilsin;
      }
      set
      {
        this._webdenrandevuverilsin = value;
        this.RaisePropertyChange("WebdenRandevuVerilsin", value);
      }
    }

    private int _webrandevubaslamasaati;
    /// <summary>
    /// WebRandevuBaslamaSaati and WebRandevuBitisSaati are stored as plain ints, with no range
    /// check and no ordering between them in these setters.
    /// </summary>
    [DataField("WEB_RANDEVU_BASLAMA_SAATI")]
    public int WebRandevuBaslamaSaati
    {
      get
      {
        return this._webrandevubaslamasaati;
      }
      set
      {
        this._webrandevubaslamasaati = value;
        this.RaisePropertyChange("WebRandevuBaslamaSaati", value);
      }
    }

    private int _webrandevubitissaati;
    [DataField("WEB_RANDEVU_BITIS_SAATI")]
    public int WebRandevuBitisSaati
    {
      get
      {
        return this._webrandevubitissaati;
      }
      set
      {
        this._webrandevubitissaati = value;
        this.RaisePropertyChange("WebRandevuBitisSaati", value);
      }
    }

    private int _defaultrandevusablonid;
    /// <summary>
    /// Assigning DefaultRandevuSablonID does not change an already loaded DefaultRandevuSablon
    /// object, and the reverse holds too.
    /// </summary>
    [DataField("DEFAULT_RANDEVU_SABLON_ID")]
    public int DefaultRandevuSablonID
    {
        get 
        { 
            return this._defaultrandevusablonid; 
        }
        set 
        {
            this._defaultrandevusablonid = value;
            this.RaisePropertyChange("DefaultRandevuSablonID", value);
        }
    }

    private EvetHayirInt _sirailecalisacak;
    [DataField("SIRA_ILE_CALISACAK")]
    public EvetHayirInt SiraIleCalisacak
    {
        get { return this._sirailecalisacak; }
        set 
        { 
            this._sirailecalisacak = value;
            this.RaisePropertyChange("SiraIleCalisacak", value);
        }
    }

    private int _baspoliklinikdefterno;
    [DataField("BAS_POLIKLINIK_DEFTER_NO")]
    public int BasPoliklinikDefterNo
    {
        get { return this._baspoliklinikdefterno; }
        set
        {
            this._baspoliklinikdefterno = value;
            this.RaisePropertyChange("BasPoliklinikDefterNo", value);
        }
    }

      //---------------------------------- RELATIONS --------------------------------------

    [Relation(RelationType.BelongsToOne, JoinType = JoinType.Left, RelationColumns = "UST_SERVIS_ID")]
    public Servis UstServis { get; set; }

    /// <summary>
    /// Each relation in this block is a left join on a column of this table and a plain
    /// auto-property. Assigning one raises no property change and leaves the matching ID column
    /// untouched.
    /// </summary>
    [Relation(RelationType.BelongsToOne, JoinType = JoinType.Left, RelationColumns = "DEFAULT_RANDEVU_SABLON_ID")]
    public RandevuSablon DefaultRandevuSablon { get; set; }

    [Relation(RelationType.BelongsToOne, JoinType = JoinType.Left, RelationColumns = "UST_PERSONEL_ID")]
    public Personel BirimSorumlusu { get; set; }

    /// <summary>
    /// ServisGrup joins on SERVIS_GRUP_ID, the same column ServisGrup.Servisler uses for the
    /// reverse one-to-many.
    /// </summary>
    [Relation(RelationType.BelongsToOne, JoinType = JoinType.Left, RelationColumns = "SERVIS_GRUP_ID")]
    public ServisGrup ServisGrup { get; set; }


  }
}
