/*
 * Holds application-wide settings as one entity: an integer KdvOrani, string paths and names,
 * DICOM connection values, several CariHesap and HesapPlani references, and two lists. Scalar
 * properties return their backing field and send writes through Setting().NotifyPropertyChanged.
 * Each reference property keeps a public long _ID field beside a cached object and reads that
 * object through Service.ReadEntity on first access. The two list properties build their
 * collections on first read and have no setters.
 */
using Core.Model;
using Core.Model.Exceptions;

namespace NordeZa.Entity.Muhasebe
{
    using static Core.Model.Utility;
	[ClassSetting
		(
		false,
		"PARAMETRELER",
		true,
		true
		)]
	public class Parametre : EntityCustom
	{
		/// <summary>
		/// Plain integer that stays 0 until loaded or assigned. The setter passes false as the
		/// third NotifyPropertyChanged argument, as every scalar setter here does; reference
		/// setters pass true.
		/// </summary>
		public int kdvOrani;
		[FieldSetting(true, false, "", "KDV", false)]
		public int KdvOrani
		{
			get { return kdvOrani; }
			set { Setting().NotifyPropertyChanged("KdvOrani", value, false); }
		}

		/// <summary>
		/// This pattern repeats for every reference property below. The _ID field holds the key,
		/// the object field caches the loaded entity, and the getter calls Service.ReadEntity only
		/// while the cache is null, using Setting().CurrentSession and the tanimlamaModundaOkundu
		/// flag. Assigning a new ID after the first read has no effect on the getter until the
		/// cached field is set back to null.
		/// </summary>
		public CariHesap hastaCariHesap;
		public long hastaCariHesap_ID;
		[FieldSetting(true, true, "", JoinType.LeftJoin, "VARSAYILAN_HASTA_KURUMU_ID", true, false)]
		public CariHesap HastaCariHesap
		{
			get
			{
				if (hastaCariHesap == null)
					hastaCariHesap = Service.ReadEntity<CariHesap>(hastaCariHesap_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
				return hastaCariHesap;
			}
			// The setter writes neither hastaCariHesap nor hastaCariHesap_ID itself. The new
			// object goes only to NotifyPropertyChanged, so keeping the ID and the cache in step
			// rests on that call.
			set { Setting().NotifyPropertyChanged("HastaCariHesap", value, true); }
		}

		/// <summary>
		/// The account references are independent: each has its own _ID and cache. Loading one does
		/// not load the others, and each first read is a separate ReadEntity call.
		/// </summary>
		public HesapPlani hizmetKdvHesapPlani;
		public long hizmetKdvHesapPlani_ID;
		[FieldSetting(true, true, "", JoinType.LeftJoin, "HIZMET_KDV_HESAP_PLANI_ID", true, false)]
		public HesapPlani HizmetKdvHesapPlani
		{
			get
			{
				if (hizmetKdvHesapPlani == null)
					hizmetKdvHesapPlani = Service.ReadEntity<HesapPlani>(hizmetKdvHesapPlani_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
				return hizmetKdvHesapPlani;
			}
			set { Setting().NotifyPropertyChanged("HizmetKdvHesapPlani", value, true); }
		}

		public HesapPlani nakitKasaHesapPlani;
		public long nakitKasaHesapPlani_ID;
		[FieldSetting(true, true, "", JoinType.LeftJoin, "NAKIT_HESAP_PLANI_ID", true, false)]
		public HesapPlani NakitKasaHesapPlani
		{
			get
			{
				if (nakitKasaHesapPlani == null)
					nakitKasaHesapPlani = Service.ReadEntity<HesapPlani>(nakitKasaHesapPlani_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
				return nakitKasaHesapPlani;
			}
			set { Setting().NotifyPropertyChanged("NakitKasaHesapPlani", value, true); }
		}

		/// <summary>
		/// ID is a scalar placed among the references. Its FieldSetting is the only one in this
		/// class whose last argument is true.
		/// </summary>
		public long iD;
		[FieldSetting(true, false, "", "ID", true)]
		public long ID
		{
			get { return iD; }
			set { Setting().NotifyPropertyChanged("ID", value, false); }
		}

		public HesapPlani visaKasaHesapPlani;
		public long visaKasaHesapPlani_ID;
		[FieldSetting(true, true, "", JoinType.LeftJoin, "VISA_HESAP_PLANI_ID", true, false)]
		public HesapPlani VisaKasaHesapPlani
		{
			get
			{
				if (visaKasaHesapPlani == null)
					visaKasaHesapPlani = Service.ReadEntity<HesapPlani>(visaKasaHesapPlani_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
				return visaKasaHesapPlani;
			}
			set { Setting().NotifyPropertyChanged("VisaKasaHesapPlani", value, true); }
		}

		/// <summary>
		/// String settings are null until set. Nothing in this class checks or trims paths, names
		/// or other text before handing them to NotifyPropertyChanged.
		/// </summary>
		public string muhasebeFisiLogoAktarimYolu;
		[FieldSetting(true, true, "", "MUHASEBE_FISI_LOGO_AKTARIM_YOLU", false)]
		public string MuhasebeFisiLogoAktarimYolu
		{
			get { return muhasebeFisiLogoAktarimYolu; }
			set { Setting().NotifyPropertyChanged("MuhasebeFisiLogoAktarimYolu", value, false); }
		}

		public string hastaneAdi;
		[FieldSetting(true, true, "", "HASTANE_ADI", false)]
		public string HastaneAdi
		{
			get { return hastaneAdi; }
			set { Setting().NotifyPropertyChanged("HastaneAdi", value, false); }
		}

		public string ozelHastane;
		[FieldSetting(true, true, "", "OZELHASTANE", false)]
		public string OzelHastane
		{
			get { return ozelHastane; }
			set { Setting().NotifyPropertyChanged("OzelHastane", value, false); }
		}

		public string gssUserName;
		[FieldSetting(true, true, "", "GSS_USER_NAME", false)]
		public string GssUserName
		{
			get { return gssUserName; }
			set { Setting().NotifyPropertyChanged("GssUserName", value, false); }
		}

		public string gssUserPassword;
		[FieldSetting(true, true, "", "GSS_USER_PASSWORD", false)]
		public string GssUserPassword
		{
			get { return gssUserPassword; }
			set { Setting().NotifyPropertyChanged("GssUserPassword", value, false); }
		}

		public string pazarGunuIzindenDusulecek;
		[FieldSetting(true, true, "", "PAZAR_GUNU_IZINDEN_DUSULECEK", false)]
		public string PazarGunuIzindenDusulecek
		{
			get { return pazarGunuIzindenDusulecek; }
			set { Setting().NotifyPropertyChanged("PazarGunuIzindenDusulecek", value, false); }
		}

		public string hesapPlaniSeparator;
		[FieldSetting(true, false, "", "HP_SEPARATOR", false)]
		public string HesapPlaniSeparator
		{
			get { return hesapPlaniSeparator; }
			set { Setting().NotifyPropertyChanged("HesapPlaniSeparator", value, false); }
		}

		public string raporlamaDosyaYolu;
		[FieldSetting(true, true, "", "RAPORLAMA_DOSYA_YOLU", false)]
		public string RaporlamaDosyaYolu
		{
			get { return raporlamaDosyaYolu; }
			set { Setting().NotifyPropertyChanged("RaporlamaDosyaYolu", value, false); }
		}

		/// <summary>
		/// Built once on first read: the list is created with the name "Parametre" and this entity
		/// as owner, then Oku(false) fills it. Later reads return the same instance. Having no
		/// setter, the list can be changed only through its own members, never replaced.
		/// </summary>
		public EntityList<KdvHesapPlaniMap> muhFisMaps;
		[FieldSetting(true, false)]
		public EntityList<KdvHesapPlaniMap> MuhFisMaps
		{
			get
			{
				if (muhFisMaps == null)
				{
					muhFisMaps = new EntityList<KdvHesapPlaniMap>("Parametre", this);
					muhFisMaps.Oku(false);
				}
				return muhFisMaps;
			}
		}

		public HesapPlani personelAnaMaasHesabi;
		public long personelAnaMaasHesabi_ID;
		[FieldSetting(true, true, "", JoinType.LeftJoin, "PERSONEL_MAAS_HESAP_PLANI_ID", true, false)]
		public HesapPlani PersonelAnaMaasHesabi
		{
			get
			{
				if (personelAnaMaasHesabi == null)
					personelAnaMaasHesabi = Service.ReadEntity<HesapPlani>(personelAnaMaasHesabi_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
				return personelAnaMaasHesabi;
			}
			set { Setting().NotifyPropertyChanged("PersonelAnaMaasHesabi", value, true); }
		}

		public HesapPlani personelAnaAvansHesabi;
		public long personelAnaAvansHesabi_ID;
		[FieldSetting(true, true, "", JoinType.LeftJoin, "PERSONEL_AVANS_HESAP_PLANI_ID", true, false)]
		public HesapPlani PersonelAnaAvansHesabi
		{
			get
			{
				if (personelAnaAvansHesabi == null)
					personelAnaAvansHesabi = Service.ReadEntity<HesapPlani>(personelAnaAvansHesabi_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
				return personelAnaAvansHesabi;
			}
			set { Setting().NotifyPropertyChanged("PersonelAnaAvansHesabi", value, true); }
		}

		public HesapPlani kurumAnaHesabi;
		public long kurumAnaHesabi_ID;
		[FieldSetting(true, true, "", JoinType.LeftJoin, "KURUM_HESAP_PLANI_ID", true, false)]
		public HesapPlani KurumAnaHesabi
		{
			get
			{
				if (kurumAnaHesabi == null)
					kurumAnaHesabi = Service.ReadEntity<HesapPlani>(kurumAnaHesabi_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
				return kurumAnaHesabi;
			}
			set { Setting().NotifyPropertyChanged("KurumAnaHesabi", value, true); }
		}

		public HesapPlani saticiFirmaAnaHesabi;
		public long saticiFirmaAnaHesabi_ID;
		[FieldSetting(true, true, "", JoinType.LeftJoin, "ALICI_FIRMA_HESAP_PLANI_ID", true, false)]
		public HesapPlani SaticiFirmaAnaHesabi
		{
			get
			{
				if (saticiFirmaAnaHesabi == null)
					saticiFirmaAnaHesabi = Service.ReadEntity<HesapPlani>(saticiFirmaAnaHesabi_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
				return saticiFirmaAnaHesabi;
			}
			set { Setting().NotifyPropertyChanged("SaticiFirmaAnaHesabi", value, true); }
		}

		public string dosyaYolu;
		[FieldSetting(true, true, "", "DOSYA_YOLU", false)]
		public string DosyaYolu
		{
			get { return dosyaYolu; }
			set { Setting().NotifyPropertyChanged("DosyaYolu", value, false); }
		}

		/// <summary>
		/// The DICOM values are separate settings: the server name and AE title are strings, the
		/// three port numbers are ints, and nothing here links or validates them together.
		/// </summary>
		public string dicomServerName;
		[FieldSetting(true, true, "", "DICOM_SERVER", false)]
		public string DicomServerName
		{
			get { return dicomServerName; }
			set { Setting().NotifyPropertyChanged("DicomServerName", value, false); }
		}

		public string dicomAETitle;
		[FieldSetting(true, true, "", "DICOM_AETITLE", false)]
		public string DicomAETitle
		{
			get { return dicomAETitle; }
			set { Setting().NotifyPropertyChanged("DicomAETitle", value, false); }
		}

		/// <summary>
		/// Ports are plain ints with no range check here, so an unset port reads as 0.
		/// </summary>
		public int dicomPortNumber;
		[FieldSetting(true, true, "", "DICOM_PORT_NO", false)]
		public int DicomPortNumber
		{
			get { return dicomPortNumber; }
			set { Setting().NotifyPropertyChanged("DicomPortNumber", value, false); }
		}

		public int dicomHeaderServicePortNumber;
		[FieldSetting(true, true, "", "DICOM_HEADER_SERVICE_PORT_NO", false)]
		public int DicomHeaderServicePortNumber
		{
			get { return dicomHeaderServicePortNumber; }
			set { Setting().NotifyPropertyChanged("DicomHeaderServicePortNumber", value, false); }
		}

		public int dicomWadoServicePortNumber;
		[FieldSetting(true, true, "", "DOCOM_WADO_PORT_NO", false)]
		public int DicomWadoServicePortNumber
		{
			get { return dicomWadoServicePortNumber; }
			set { Setting().NotifyPropertyChanged("DicomWadoServicePortNumber", value, false); }
		}

		public string tcKimlikUserName;
		[FieldSetting(true, true, "", "TC_SORGULAMA_KULLANICI_ADI", false)]
		public string TcKimlikUserName
		{
			get { return tcKimlikUserName; }
			set { Setting().NotifyPropertyChanged("TcKimlikUserName", value, false); }
		}

		public string tcKimlikPassword;
		[FieldSetting(true, true, "", "TC_SORGULAMA_SIFRE", false)]
		public string TcKimlikPassword
		{
			get { return tcKimlikPassword; }
			set { Setting().NotifyPropertyChanged("TcKimlikPassword", value, false); }
		}

		public string monitorKayanYazi;
		[FieldSetting(true, true, "", "MONITOR_ALT_YAZI", false)]
		public string MonitorKayanYazi
		{
			get { return monitorKayanYazi; }
			set { Setting().NotifyPropertyChanged("MonitorKayanYazi", value, false); }
		}

		/// <summary>
		/// Unlike MuhFisMaps, this list comes from Service.ReadCollection&lt;HesapPlani&gt;(false,
		/// false) rather than from a constructor tied to this entity. ParentEntity is assigned
		/// after the read, and the result is cached for later reads.
		/// </summary>
		public EntityList<HesapPlani> hesapPlanlari;
		[FieldSetting(true, false)]
		public EntityList<HesapPlani> HesapPlanlari
		{
			get
			{
				if (hesapPlanlari == null)
				{
					hesapPlanlari = Service.ReadCollection<HesapPlani>(false, false);
					hesapPlanlari.ParentEntity = this;
				}
				return hesapPlanlari;
			}
		}

	}
}
