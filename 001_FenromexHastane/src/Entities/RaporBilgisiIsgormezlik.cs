/*
 * Holds one RAPOR_BILGISI_ISGORMEZLIK record per report ID as a change-notifying entity. Each
 * property wraps a private field. Its setter writes the field and calls the inherited
 * RaisePropertyChange with the property name and new value only when the new value differs from
 * the stored one. The class attribute names the table, and each property's attribute carries its
 * column name. No property checks ranges or formats. The only logic beyond storage is the
 * RaporDurumu getter, which returns a status derived from CalisirKontrol while its own field is
 * zero.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenromex.DBLayer;
using Fenromex.DBLayer.Attributes;
using Fenromex.Hastane.Enums;

namespace Fenromex.Hastane.Entities
{
	[DataTableName("RAPOR_BILGISI_ISGORMEZLIK")] 
	public class RaporBilgisiIsgormezlik : BaseEntity
	{
		/// <summary>
		/// Fields start at their type defaults: 0 for ints and enums, null for strings and
		/// DateTime.MinValue for dates. An unset date therefore reads back as MinValue, not as a
		/// missing value.
		/// </summary>
		private int _raporid = default(int);
		private İşGöremezlikCalisirKontrol _calisirkontrol = default(İşGöremezlikCalisirKontrol);
		/// <summary>
		/// Each member ending in 2 is an independent field. Nothing in this class copies, compares
		/// or syncs it with the unsuffixed member of the same name.
		/// </summary>
		private İşGöremezlikCalisirKontrol _calisirkontrol2 = default(İşGöremezlikCalisirKontrol);
		/// <summary>
		/// Admission and discharge dates are kept as raw strings. Nothing here parses or checks
		/// them, so any text, including null or empty, is stored exactly as given.
		/// </summary>
		private string _hastayatistarihi = default(string);
		private string _hastayatistarihi2 = default(string);
		private string _hastacikistarihi = default(string);
		private string _hastacikistarihi2 = default(string);
		private DateTime _baslangictarihi2 = default(DateTime);
		private DateTime _bitistarihi2 = default(DateTime);
		private DateTime _isebaslamatarihi = default(DateTime);
		private DateTime _isebaslamatarihi2 = default(DateTime);
		private string _teshis1 = default(string);
		private string _teshis2 = default(string);
		private string _sgmerkez = default(string);
		private DateTime _poltarih2 = default(DateTime);
		private string _poldefterno2 = default(string);
		private İşGöremezlikaVakaTKaza _avakatkaza = default(İşGöremezlikaVakaTKaza);
		private İşGöremezlikYatişDevam _yatisdevam = default(İşGöremezlikYatişDevam);
		private İşGöremezlikRaporTuru _isgoremezlikraporturu = default(İşGöremezlikRaporTuru);
		private DateTime _iskazasitarihi = default(DateTime);
		private int _yaraninturu = default(int);
		private int _yaraninyeri = default(int);
		private string _annetckimlikno = default(string);
		private DateTime _bebekdogumtarihi = default(DateTime);
		private int _canlicocuksayisi = default(int);
		private int _dogancocuksayisi = default(int);
		private İşGöremezlikAnalıkRaporTipi _analikraportipi = default(İşGöremezlikAnalıkRaporTipi);
		private İşGöremezlikGebelikTipi _gebeliktipi = default(İşGöremezlikGebelikTipi);
		private int _gebelikhaftasi1 = default(int);
		private int _gebelikhaftasi2 = default(int);
		private int _bebekdogumhaftasi = default(int);
		private int _aktarmahaftasi = default(int);
		private string _norsezfor = default(string);
		private İşGöremezlikNuks _nuks = default(İşGöremezlikNuks);
		private İşGöremezlikRaporDurumu _rapordurumu = default(İşGöremezlikRaporDurumu);
				
		/// <summary>
		/// RaporID is the only property marked PrimaryKey, so RAPOR_ID alone identifies a row of
		/// this entity.
		/// </summary>
		[Required]
		[PrimaryKey("RAPOR_ID")]
		public int RaporID
		{
			get { return _raporid; }
			set
			{
				// The guard makes assigning the same value again a no-op: no field write and no
				// change notification. Every setter in this class follows the same pattern.
				if (_raporid != value)
				{
					_raporid = value;
					RaisePropertyChange("RaporID", value);
				}
			}
		}
						
		/// <summary>
		/// Required is on RaporID and CalisirKontrol only. Because both are value types they always
		/// hold some value, so Required cannot fail on them. A CalisirKontrol that is never set
		/// holds 0, and that 0 is what the RaporDurumu fallback compares.
		/// </summary>
		[Required]
		[DataField("CALISIR_KONTROL")]
		public İşGöremezlikCalisirKontrol CalisirKontrol
		{
			get { return _calisirkontrol; }
			set
			{
				if (_calisirkontrol != value)
				{
					_calisirkontrol = value;
					RaisePropertyChange("CalisirKontrol", value);
				}
			}
		}
						
		[DataField("CALISIR_KONTROL2")]
		public İşGöremezlikCalisirKontrol CalisirKontrol2
		{
			get { return _calisirkontrol2; }
			set
			{
				if (_calisirkontrol2 != value)
				{
					_calisirkontrol2 = value;
					RaisePropertyChange("CalisirKontrol2", value);
				}
			}
		}
						
		[DataField("HASTA_YATIS_TARIHI")]
		public string HastaYatisTarihi
		{
			get { return _hastayatistarihi; }
			set
			{
				// For strings, != compares contents ordinally. An equal string from a different
				// instance raises no notification, while null and empty count as different and do
				// notify.
				if (_hastayatistarihi != value)
				{
					_hastayatistarihi = value;
					RaisePropertyChange("HastaYatisTarihi", value);
				}
			}
		}
						
		[DataField("HASTA_YATIS_TARIHI2")]
		public string HastaYatisTarihi2
		{
			get { return _hastayatistarihi2; }
			set
			{
				if (_hastayatistarihi2 != value)
				{
					_hastayatistarihi2 = value;
					RaisePropertyChange("HastaYatisTarihi2", value);
				}
			}
		}
						
		[DataField("HASTA_CIKIS_TARIHI")]
		public string HastaCikisTarihi
		{
			get { return _hastacikistarihi; }
			set
			{
				if (_hastacikistarihi != value)
				{
					_hastacikistarihi = value;
					RaisePropertyChange("HastaCikisTarihi", value);
				}
			}
		}
						
		[DataField("HASTA_CIKIS_TARIHI2")]
		public string HastaCikisTarihi2
		{
			get { return _hastacikistarihi2; }
			set
			{
				if (_hastacikistarihi2 != value)
				{
					_hastacikistarihi2 = value;
					RaisePropertyChange("HastaCikisTarihi2", value);
				}
			}
		}
						
		[DataField("BASLANGIC_TARIHI2")]
		public DateTime BaslangicTarihi2
		{
			get { return _baslangictarihi2; }
			set
			{
				if (_baslangictarihi2 != value)
				{
					_baslangictarihi2 = value;
					RaisePropertyChange("BaslangicTarihi2", value);
				}
			}
		}
						
		[DataField("BITIS_TARIHI2")]
		public DateTime BitisTarihi2
		{
			get { return _bitistarihi2; }
			set
			{
				if (_bitistarihi2 != value)
				{
					_bitistarihi2 = value;
					RaisePropertyChange("BitisTarihi2", value);
				}
			}
		}
						
		[DataField("ISE_BASLAMA_TARIHI")]
		public DateTime IseBaslamaTarihi
		{
			get { return _isebaslamatarihi; }
			set
			{
				if (_isebaslamatarihi != value)
				{
					_isebaslamatarihi = value;
					RaisePropertyChange("IseBaslamaTarihi", value);
				}
			}
		}
						
		[DataField("ISE_BASLAMA_TARIHI2")]
		public DateTime IseBaslamaTarihi2
		{
			get { return _isebaslamatarihi2; }
			set
			{
				if (_isebaslamatarihi2 != value)
				{
					_isebaslamatarihi2 = value;
					RaisePropertyChange("IseBaslamaTarihi2", value);
				}
			}
		}
						
		[DataField("TESHIS1")]
		public string Teshis1
		{
			get { return _teshis1; }
			set
			{
				if (_teshis1 != value)
				{
					_teshis1 = value;
					RaisePropertyChange("Teshis1", value);
				}
			}
		}
						
		[DataField("TESHIS2")]
		public string Teshis2
		{
			get { return _teshis2; }
			set
			{
				if (_teshis2 != value)
				{
					_teshis2 = value;
					RaisePropertyChange("Teshis2", value);
				}
			}
		}
						
		[DataField("SG_MERKEZ")]
		public string SgMerkez
		{
			get { return _sgmerkez; }
			set
			{
				if (_sgmerkez != value)
				{
					_sgmerkez = value;
					RaisePropertyChange("SgMerkez", value);
				}
			}
		}
						
		[DataField("POL_TARIH2")]
		public DateTime PolTarih2
		{
			get { return _poltarih2; }
			set
			{
				if (_poltarih2 != value)
				{
					_poltarih2 = value;
					RaisePropertyChange("PolTarih2", value);
				}
			}
		}
						
		[DataField("POL_DEFTER_NO2")]
		public string PolDefterNo2
		{
			get { return _poldefterno2; }
			set
			{
				if (_poldefterno2 != value)
				{
					_poldefterno2 = value;
					RaisePropertyChange("PolDefterNo2", value);
				}
			}
		}
						
		/// <summary>
		/// From here on the column names are mixed-case strings such as aVakaTKaza, carried exactly
		/// as written, unlike the upper-case names above.
		/// </summary>
		[DataField("aVakaTKaza")]
		public İşGöremezlikaVakaTKaza aVakaTKaza
		{
			get { return _avakatkaza; }
			set
			{
				if (_avakatkaza != value)
				{
					_avakatkaza = value;
					RaisePropertyChange("aVakaTKaza", value);
				}
			}
		}
						
		[DataField("yatisDevam")]
		public İşGöremezlikYatişDevam YatisDevam
		{
			get { return _yatisdevam; }
			set
			{
				if (_yatisdevam != value)
				{
					_yatisdevam = value;
					RaisePropertyChange("YatisDevam", value);
				}
			}
		}
						
		[DataField("isGoremezlikRaporTuru")]
		public İşGöremezlikRaporTuru IsGoremezlikRaporTuru
		{
			get { return _isgoremezlikraporturu; }
			set
			{
				if (_isgoremezlikraporturu != value)
				{
					_isgoremezlikraporturu = value;
					RaisePropertyChange("IsGoremezlikRaporTuru", value);
				}
			}
		}
						
		/// <summary>
		/// The property name starts with the dotted capital İ, and the notification string uses the
		/// same spelling, so anything matching changes by name must use "İsKazasiTarihi" exactly.
		/// </summary>
		[DataField("isKazasiTarihi")]
		public DateTime İsKazasiTarihi
		{
			get { return _iskazasitarihi; }
			set
			{
				if (_iskazasitarihi != value)
				{
					_iskazasitarihi = value;
					RaisePropertyChange("İsKazasiTarihi", value);
				}
			}
		}
						
		/// <summary>
		/// YaraninTuru and YaraninYeri are plain ints with no enum or range check, so 0 is both the
		/// unset value and a storable value.
		/// </summary>
		[DataField("yaraninTuru")]
		public int YaraninTuru
		{
			get { return _yaraninturu; }
			set
			{
				if (_yaraninturu != value)
				{
					_yaraninturu = value;
					RaisePropertyChange("YaraninTuru", value);
				}
			}
		}
						
		[DataField("yaraninYeri")]
		public int YaraninYeri
		{
			get { return _yaraninyeri; }
			set
			{
				if (_yaraninyeri != value)
				{
					_yaraninyeri = value;
					RaisePropertyChange("YaraninYeri", value);
				}
			}
		}
						
		[DataField("anneTcKimlikNo")]
		public string AnneTckimlikNo
		{
			get { return _annetckimlikno; }
			set
			{
				if (_annetckimlikno != value)
				{
					_annetckimlikno = value;
					RaisePropertyChange("AnneTckimlikNo", value);
				}
			}
		}
						
		[DataField("bebekDogumTarihi")]
		public DateTime BebekDogumTarihi
		{
			get { return _bebekdogumtarihi; }
			set
			{
				if (_bebekdogumtarihi != value)
				{
					_bebekdogumtarihi = value;
					RaisePropertyChange("BebekDogumTarihi", value);
				}
			}
		}
						
		/// <summary>
		/// CanliCocukSayisi and DoganCocukSayisi are stored independently. Nothing here checks that
		/// one stays within the other or that either is non-negative.
		/// </summary>
		[DataField("canliCocukSayisi")]
		public int CanliCocukSayisi
		{
			get { return _canlicocuksayisi; }
			set
			{
				if (_canlicocuksayisi != value)
				{
					_canlicocuksayisi = value;
					RaisePropertyChange("CanliCocukSayisi", value);
				}
			}
		}
						
		[DataField("doganCocukSayisi")]
		public int DoganCocukSayisi
		{
			get { return _dogancocuksayisi; }
			set
			{
				if (_dogancocuksayisi != value)
				{
					_dogancocuksayisi = value;
					RaisePropertyChange("DoganCocukSayisi", value);
				}
			}
		}
						
		[DataField("analikRaporTipi")]
		public İşGöremezlikAnalıkRaporTipi AnalikRaporTipi
		{
			get { return _analikraportipi; }
			set
			{
				if (_analikraportipi != value)
				{
					_analikraportipi = value;
					RaisePropertyChange("AnalikRaporTipi", value);
				}
			}
		}
						
		[DataField("gebelikTipi")]
		public İşGöremezlikGebelikTipi GebelikTipi
		{
			get { return _gebeliktipi; }
			set
			{
				if (_gebeliktipi != value)
				{
					_gebeliktipi = value;
					RaisePropertyChange("GebelikTipi", value);
				}
			}
		}
						
		/// <summary>
		/// Pregnancy week values are plain ints with no range check, and 0 doubles as the unset
		/// value.
		/// </summary>
		[DataField("gebelikHaftasi1")]
		public int GebelikHaftasi1
		{
			get { return _gebelikhaftasi1; }
			set
			{
				if (_gebelikhaftasi1 != value)
				{
					_gebelikhaftasi1 = value;
					RaisePropertyChange("GebelikHaftasi1", value);
				}
			}
		}
						
		[DataField("gebelikHaftasi2")]
		public int GebelikHaftasi2
		{
			get { return _gebelikhaftasi2; }
			set
			{
				if (_gebelikhaftasi2 != value)
				{
					_gebelikhaftasi2 = value;
					RaisePropertyChange("GebelikHaftasi2", value);
				}
			}
		}
						
		[DataField("bebekDogumHaftasi")]
		public int BebekDogumHaftasi
		{
			get { return _bebekdogumhaftasi; }
			set
			{
				if (_bebekdogumhaftasi != value)
				{
					_bebekdogumhaftasi = value;
					RaisePropertyChange("BebekDogumHaftasi", value);
				}
			}
		}
						
		[DataField("aktarmaHaftasi")]
		public int AktarmaHaftasi
		{
			get { return _aktarmahaftasi; }
			set
			{
				if (_aktarmahaftasi != value)
				{
					_aktarmahaftasi = value;
					RaisePropertyChange("AktarmaHaftasi", value);
				}
			}
		}
						
		[DataField("norSezFor")]
		public string NorSezFor
		{
			get { return _norsezfor; }
			set
			{
				if (_norsezfor != value)
				{
					_norsezfor = value;
					RaisePropertyChange("NorSezFor", value);
				}
			}
		}
						
		[DataField("nuks")]
		public İşGöremezlikNuks Nuks
		{
			get { return _nuks; }
			set
			{
				if (_nuks != value)
				{
					_nuks = value;
					RaisePropertyChange("Nuks", value);
				}
			}
		}
						
		[DataField("raporDurumu")]
		public İşGöremezlikRaporDurumu RaporDurumu
		{
			get
			{
				// A stored status above zero is returned as is. Zero (the default) or any negative
				// value falls through to a status derived from CalisirKontrol. Example: field 0
				// and CalisirKontrol Calisir gives Çalışır. Field 0 and CalisirKontrol at any
				// other value, including its own default, gives Kontrol. A field set to a positive
				// member is returned whatever CalisirKontrol holds.
				if (_rapordurumu > 0)
					return _rapordurumu;
				if (CalisirKontrol == İşGöremezlikCalisirKontrol.Calisir)
					return İşGöremezlikRaporDurumu.Çalışır;
				return İşGöremezlikRaporDurumu.Kontrol;
			}
			set
			{
				// The setter compares against the raw field, not the value the getter derives.
				// While the field is 0, assigning the status the getter already shows still stores
				// it and notifies. Assigning 0 brings the fallback back. A change to
				// CalisirKontrol changes the derived value but raises only CalisirKontrol's
				// notification.
				if (_rapordurumu != value)
				{
					_rapordurumu = value;
					RaisePropertyChange("RaporDurumu", value);
				}
			}
		}
		
		/// <summary>
		/// The constructor sets nothing, so a new instance starts with every field at its default.
		/// </summary>
		public RaporBilgisiIsgormezlik()
		{
    	}
	}
}
