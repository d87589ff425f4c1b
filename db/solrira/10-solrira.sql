-- Tables that 010/012 (the Sağlık.NET library) read and that no other part of db/ defines, in their
-- plainest form: the columns the library's SQL and its row readers name. Identifiers end in ID are
-- BIGINT, dates and times DATETIME, flags NVARCHAR(20), the rest NVARCHAR(200); a table with an ID
-- column has it as an IDENTITY key. Tables of db/01-core.sql and db/02-nordeza.sql are shared, with the
-- columns they lack added at the end.

CREATE TABLE [CIHAZ_MODALTY_TIP] (
    [PACS_ENTEGRASYONU_VAR] NVARCHAR(200) NULL,
    [TIP] NVARCHAR(200) NULL,
    [TIP_ADI] NVARCHAR(200) NULL
)
GO

CREATE TABLE [DOKTOR_SERBEST_RAPOR_FORM] (
    [RAPOR_ID] BIGINT NULL
)
GO

CREATE TABLE [ERECETE] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FORM_ID] BIGINT NULL,
    [doktorID] BIGINT NULL,
    [ereceteNo] NVARCHAR(200) NULL,
    [protokolNo] NVARCHAR(200) NULL,
    [provizyonTipi] NVARCHAR(200) NULL,
    [receteAltTuru] NVARCHAR(200) NULL,
    [receteTarihi] DATETIME NULL,
    [receteTuru] NVARCHAR(200) NULL,
    [seriNo] NVARCHAR(200) NULL
)
GO

CREATE TABLE [ERECETE_ILAC] (
    [ILAC_ID] BIGINT NULL,
    [RECETE_ID] BIGINT NULL,
    [adet] NVARCHAR(200) NULL,
    [kullanimDoz1] NVARCHAR(200) NULL,
    [kullanimDoz2] NVARCHAR(200) NULL,
    [kullanimPeriyot] NVARCHAR(200) NULL,
    [kullanimPeriyotBirimi] NVARCHAR(200) NULL,
    [kullanimSekli] NVARCHAR(200) NULL
)
GO

CREATE TABLE [ERECETE_ILAC_LISTESI] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ADI] NVARCHAR(200) NULL,
    [BARKOD] NVARCHAR(200) NULL
)
GO

CREATE TABLE [ERECETE_TANI] (
    [RECETE_ID] BIGINT NULL,
    [TANI_ID] BIGINT NULL
)
GO

CREATE TABLE [GenelParametreler] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [DefterNo] NVARCHAR(200) NULL
)
GO

CREATE TABLE [HASTA_FORM_GELIS_SEKLI] (
    [ADI] NVARCHAR(200) NULL,
    [KODU] NVARCHAR(200) NULL
)
GO

CREATE TABLE [HASTA_FORM_GSS_FATURA] (
    [FORM_ID] BIGINT NULL,
    [GSS_TESLIM_NO] NVARCHAR(200) NULL,
    [GSS_TOPLAM_TUTAR] DECIMAL(18,4) NULL,
    [TARIH] DATETIME NULL
)
GO

CREATE TABLE [HASTA_FORM_LINK] (
    [KIL_FORM_ID] BIGINT NULL,
    [POL_FORM_ID] BIGINT NULL
)
GO

CREATE TABLE [HASTA_FORM_SEVK] (
    [FORM_ID] BIGINT NULL,
    [SEVK_BOLUM_ID] BIGINT NULL
)
GO

CREATE TABLE [HASTA_FORM_SEVK_TANISI] (
    [FORM_ID] BIGINT NULL,
    [TANI_ID] BIGINT NULL
)
GO

CREATE TABLE [HASTA_FORM_YATIS_ANEMNEZ] (
    [ATES] NVARCHAR(200) NULL,
    [BOY] NVARCHAR(200) NULL,
    [FORM_ID] BIGINT NULL,
    [KILO] NVARCHAR(200) NULL,
    [MUAYENE_BULGU] NVARCHAR(200) NULL,
    [NABIZ] NVARCHAR(200) NULL,
    [NOTLAR] NVARCHAR(200) NULL,
    [NOTLAR2] NVARCHAR(200) NULL,
    [PRT_NO] NVARCHAR(200) NULL,
    [SIGARA_DURUMU] NVARCHAR(200) NULL,
    [SIKAYET] NVARCHAR(200) NULL,
    [T_DIASTOLIK] NVARCHAR(200) NULL,
    [T_SISTOLIK] NVARCHAR(200) NULL
)
GO

CREATE TABLE [HASTA_OLUM_FORMU] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [AnneOlumuDurumu] NVARCHAR(200) NULL,
    [BYapanAdres] NVARCHAR(200) NULL,
    [DuzenlenenYer] NVARCHAR(200) NULL,
    [FormTarihi] DATETIME NULL,
    [HastaID] BIGINT NULL,
    [HastaninOlumYeri] NVARCHAR(200) NULL,
    [OlumNedeni] NVARCHAR(200) NULL,
    [OlumTarihi] DATETIME NULL,
    [OlumYeri] NVARCHAR(200) NULL,
    [OlumYeriTuru] NVARCHAR(200) NULL
)
GO

CREATE TABLE [HASTA_OLUM_FORMU_NEDEN_TESHIS] (
    [OlumFormuID] BIGINT NULL,
    [TeshisID] BIGINT NULL
)
GO

CREATE TABLE [HASTA_OZLUK] (
    [BabaninKanGrubu] NVARCHAR(200) NULL,
    [HASTA_ID] BIGINT NULL,
    [KanGrubu] NVARCHAR(200) NULL,
    [KonjenitalAnomaliliDoğumVarlığı] NVARCHAR(200) NULL
)
GO

CREATE TABLE [HASTA_YATIS_TANI] (
    [BIRINCIL_TANI] NVARCHAR(200) NULL,
    [FORM_ID] BIGINT NULL,
    [IDENTYID] BIGINT NULL,
    [TESHIS_ID] BIGINT NULL,
    [TIP] NVARCHAR(200) NULL
)
GO

CREATE TABLE [ILCELER] (
    [ADI] NVARCHAR(200) NULL,
    [ILCE_ID] BIGINT NULL
)
GO

CREATE TABLE [KanDonorForm] (
    [DonorFormID] BIGINT NULL,
    [HastaFormID] BIGINT NULL,
    [HastaID] BIGINT NULL
)
GO

CREATE TABLE [KanIslemleri] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [UniteNo] NVARCHAR(200) NULL
)
GO

CREATE TABLE [KanKizilAytalepFormu] (
    [TalepID] BIGINT NULL,
    [TalepSonlandi] NVARCHAR(200) NULL
)
GO

CREATE TABLE [KanTalepleriItem] (
    [IslemID] BIGINT NULL,
    [Miktar] NVARCHAR(200) NULL,
    [OnaylananMiktar] NVARCHAR(200) NULL,
    [TalepID] BIGINT NULL
)
GO

CREATE TABLE [LAB_ORNEKLERI] (
    [FORM_ID] BIGINT NULL,
    [ORNEK_ID] BIGINT NULL
)
GO

CREATE TABLE [LAB_ORNEKLERI_ITEM] (
    [BIRIM] NVARCHAR(200) NULL,
    [BULGU] NVARCHAR(200) NULL,
    [HIZMET_ID] BIGINT NULL,
    [MAXIMUM] NVARCHAR(200) NULL,
    [MINIMUM] NVARCHAR(200) NULL,
    [NUMUNE_ID] BIGINT NULL,
    [ONAY_TARIHI] DATETIME NULL,
    [ORNEK_ID] BIGINT NULL
)
GO

CREATE TABLE [LAB_ORNEKLERI_NUMUNE] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ALINDI_TARIHI] DATETIME NULL,
    [ORNEK_ID] BIGINT NULL
)
GO

CREATE TABLE [MSVS_ASI_ERTELEME_IPTAL] (
    [Asi] NVARCHAR(200) NULL,
    [AsiErtelemeSuresi] NVARCHAR(200) NULL,
    [AsiYapilmamaDurumu] NVARCHAR(200) NULL,
    [AsiYapilmamaNedeni] NVARCHAR(200) NULL,
    [AsininDozu] NVARCHAR(200) NULL,
    [FormID] BIGINT NULL
)
GO

CREATE TABLE [MSVS_ASI_SONRASI_ISTENMEYEN_ETKI] (
    [AcikAdres] NVARCHAR(200) NULL,
    [AdresKodu] NVARCHAR(200) NULL,
    [AdresKoduSeviyesi] NVARCHAR(200) NULL,
    [AdresTipi] NVARCHAR(200) NULL,
    [AiseOrtayaCikisTarihi] DATETIME NULL,
    [Asi] NVARCHAR(200) NULL,
    [AsiUygulamaYeri] NVARCHAR(200) NULL,
    [AsininDozu] NVARCHAR(200) NULL,
    [AsininSaglandigiKaynak] NVARCHAR(200) NULL,
    [BildirimiZorunluAsiSonrasiIstenmeyenEtki] NVARCHAR(200) NULL,
    [FormID] BIGINT NULL
)
GO

CREATE TABLE [MSVS_BEBEK_COCUK_BESLENME] (
    [ANNE_SUTUNDEN_KESILDIGI_AY] NVARCHAR(200) NULL,
    [BESLENME_DURUMU] NVARCHAR(200) NULL,
    [EK_GIDAYA_BASLADIGI_AY] NVARCHAR(200) NULL,
    [FORM_ID] BIGINT NULL,
    [SADECE_ANNE_SUTU_ALDIGI_SURE] NVARCHAR(200) NULL
)
GO

CREATE TABLE [MSVS_BEBEK_IZLEM] (
    [AgizdanSiviTedavisi] NVARCHAR(200) NULL,
    [BasCevresi] NVARCHAR(200) NULL,
    [BebekteRiskFaktoru_Ary] NVARCHAR(200) NULL,
    [Boyu] NVARCHAR(200) NULL,
    [DVitaminiDestegiveLojistigi] NVARCHAR(200) NULL,
    [DemirLojistigiveDestegi] NVARCHAR(200) NULL,
    [DogumAgirligi] NVARCHAR(200) NULL,
    [FORM_ID] BIGINT NULL,
    [KacinciIzlem] NVARCHAR(200) NULL,
    [Kilo] NVARCHAR(200) NULL,
    [TaramaSonucu_Ary] NVARCHAR(200) NULL,
    [TopukKani] NVARCHAR(200) NULL,
    [TopukKaniAlinmaZamani] DATETIME NULL
)
GO

CREATE TABLE [MSVS_BEBEK_OLUM] (
    [Agirlik] NVARCHAR(200) NULL,
    [BebekOlumNedeni] NVARCHAR(200) NULL,
    [DogumAgirligi] NVARCHAR(200) NULL,
    [DogumYontemi] NVARCHAR(200) NULL,
    [DogumZamani] DATETIME NULL,
    [DogumuGerceklestirdigiYer] NVARCHAR(200) NULL,
    [FORM_ID] BIGINT NULL,
    [GebelikAraligi] NVARCHAR(200) NULL,
    [GebelikSonlanmaHaftasi] NVARCHAR(200) NULL,
    [KacinciGebelik] NVARCHAR(200) NULL
)
GO

CREATE TABLE [MSVS_BILDIRIMI_ZORUNLU_ENFEKSIYON_ETKENLERI] (
    [FormID] BIGINT NULL,
    [KOD] NVARCHAR(200) NULL,
    [KessinVaka] NVARCHAR(200) NULL,
    [KessinVakaKriterleri] NVARCHAR(200) NULL
)
GO

CREATE TABLE [MSVS_BULASICI_HASTALIK] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [AcikAdres] NVARCHAR(200) NULL,
    [BaslaBirVakaIleEmpidemiyolojikBaglanti] NVARCHAR(200) NULL,
    [CalismaDurumu] NVARCHAR(200) NULL,
    [CinselPartner] NVARCHAR(200) NULL,
    [EgitimKurumunaDevamEtmeDurumu] NVARCHAR(200) NULL,
    [EkHastaliklar_ary] NVARCHAR(200) NULL,
    [FORM_ID] BIGINT NULL,
    [IlkTaniTarihi] DATETIME NULL,
    [KesinOlasi] NVARCHAR(200) NULL,
    [KlinikBelirtilerininBasladigiTarih] DATETIME NULL,
    [KlinikBelirtilerininBasladigiYerKodu] NVARCHAR(200) NULL,
    [SeyahatOykusu] NVARCHAR(200) NULL,
    [SeyahatOykusuTip] NVARCHAR(200) NULL,
    [SeyehatTarihi] DATETIME NULL,
    [SkrsAdresKodu] NVARCHAR(200) NULL,
    [SkrsAdresSeviye] NVARCHAR(200) NULL,
    [SkrsAdresTipi] NVARCHAR(200) NULL,
    [SkrsIsYeriAdresKodu] NVARCHAR(200) NULL,
    [TESHIS_ID] BIGINT NULL,
    [TaniKriterleri_ary] NVARCHAR(200) NULL
)
GO

CREATE TABLE [MSVS_COCUK_PSIKOSOSYAL_IZLEM] (
    [ALINAN_RISK_ALTINDAKI_OLGUNUN_TAKIBI] NVARCHAR(200) NULL,
    [BEYIN_GELISIMINI_ETKILEYEBILECEK_RISKLER] NVARCHAR(200) NULL,
    [EBEVEYNIN_PSIKOLOJIK_GELISIMINI_DESTEKLEYICI_AKTIVITELER] NVARCHAR(200) NULL,
    [FORM_ID] BIGINT NULL,
    [GELISIM_TABLOSUNDAKI_BILGILERININ_SORULMASI] NVARCHAR(200) NULL,
    [RISKLERE_YONELIK_EGITIMLER] NVARCHAR(200) NULL,
    [RISK_FAKTORLERINE_YAPILAN_MUDAHALE] NVARCHAR(200) NULL
)
GO

CREATE TABLE [MSVS_DIYABET] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [AGIRLIK] NVARCHAR(200) NULL,
    [AileOykusu] NVARCHAR(200) NULL,
    [BOYU] NVARCHAR(200) NULL,
    [BirlikteGorulenEkHastalıklar] NVARCHAR(200) NULL,
    [DiyabetEgitimi] NVARCHAR(200) NULL,
    [DiyetTedavisi] NVARCHAR(200) NULL,
    [DogumAgirligi] NVARCHAR(200) NULL,
    [DogumHaftasi] NVARCHAR(200) NULL,
    [Egzersiz] NVARCHAR(200) NULL,
    [EgzersizOnerilmeDurumu] NVARCHAR(200) NULL,
    [FORM_ID] BIGINT NULL,
    [INSERT_PC] NVARCHAR(200) NULL,
    [INSERT_TIME] DATETIME NULL,
    [INSERT_USERNAME] NVARCHAR(200) NULL,
    [IlacTedaviSekli] NVARCHAR(200) NULL,
    [Komplikasyonlari] NVARCHAR(200) NULL,
    [Nefropati] NVARCHAR(200) NULL,
    [PuperteGelisimi] NVARCHAR(200) NULL,
    [T_DIASTOLIK] NVARCHAR(200) NULL,
    [T_SISTOLIK] NVARCHAR(200) NULL,
    [TrioidMuayenesi] NVARCHAR(200) NULL,
    [belCevresi] NVARCHAR(200) NULL,
    [diyabetliHastaBasvuruNedeni] NVARCHAR(200) NULL,
    [ilkTaniTarihi] DATETIME NULL,
    [insulinEnjeksiyonYerleriMuayeneSonucu] NVARCHAR(200) NULL,
    [insulinPompasi] NVARCHAR(200) NULL,
    [insulinPompasiIlkVerilisTarihi] DATETIME NULL,
    [kalcaCevresi] NVARCHAR(200) NULL
)
GO

CREATE TABLE [MSVS_DIYALIZ_BILDIRIM] (
    [BirlikteGorulenEkHastaliklar] NVARCHAR(200) NULL,
    [DiyalizTedavisiYontemi] NVARCHAR(200) NULL,
    [HASTA_ID] BIGINT NULL,
    [HemodiyalizGecmenedenleri] NVARCHAR(200) NULL,
    [OncekiRRTYontemi] NVARCHAR(200) NULL,
    [PrimerTaniID] BIGINT NULL,
    [TedaviBaslamaTarihi] DATETIME NULL
)
GO

CREATE TABLE [MSVS_DIYALIZ_IZLEM] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Agirlik] NVARCHAR(200) NULL,
    [AgirlikOlcmeZamani] DATETIME NULL,
    [AktifVitaminDKullanimi] NVARCHAR(200) NULL,
    [AnemiTedavisiYontemi] NVARCHAR(200) NULL,
    [AntihipertansifİlaçKullanımDurumu] NVARCHAR(200) NULL,
    [DamarErisimYolu] NVARCHAR(200) NULL,
    [DiyalizeGirmeSikligi] NVARCHAR(200) NULL,
    [DiyalizorAlani] NVARCHAR(200) NULL,
    [DiyalizorTipi] NVARCHAR(200) NULL,
    [FORM_ID] BIGINT NULL,
    [FosfosrBaglayiciAjan] NVARCHAR(200) NULL,
    [KanAkimHizi] NVARCHAR(200) NULL,
    [KullanilanDiyalizTedavisi] NVARCHAR(200) NULL,
    [PeritonDiyaliziKacinciKateter] NVARCHAR(200) NULL,
    [PeritonDiyaliziKateterTipi] NVARCHAR(200) NULL,
    [PeritonDiyaliziKateterYelestirmeYontemi] NVARCHAR(200) NULL,
    [PeritonDiyaliziKomplikasyonlari] NVARCHAR(200) NULL,
    [PeritonDiyaliziTunelYonu] NVARCHAR(200) NULL,
    [PeritonealGecirgenlik] NVARCHAR(200) NULL,
    [SeansSuresi] NVARCHAR(200) NULL,
    [Sinekalset] NVARCHAR(200) NULL,
    [TedavininSeyri] NVARCHAR(200) NULL
)
GO

CREATE TABLE [MSVS_EVDE_SAGLIK_HIZMETLERI_ILK_IZLEM] (
    [AGRI] NVARCHAR(200) NULL,
    [AYDINLATMA] NVARCHAR(200) NULL,
    [BAKIM_VE_DESTEK_IHTIYACI] NVARCHAR(200) NULL,
    [BASI_DEGERLENDIRMESI] NVARCHAR(200) NULL,
    [BASVURU_TURU] NVARCHAR(200) NULL,
    [BESLENME] NVARCHAR(200) NULL,
    [BIR_SONRAKI_HIZMET_IHTIYACI] NVARCHAR(200) NULL,
    [EVDE_SAGLIK_HIZMETLERINE_ESAS_HASTALIK_GRUBU_ID] BIGINT NULL,
    [EV_HIJYENI] NVARCHAR(200) NULL,
    [FORM_ID] BIGINT NULL,
    [GUVENLIK] NVARCHAR(200) NULL,
    [ISINMA] NVARCHAR(200) NULL,
    [KISISEL_BAKIM] NVARCHAR(200) NULL,
    [KISISEL_HIJYEN] NVARCHAR(200) NULL,
    [KOD] NVARCHAR(200) NULL,
    [KONUT_TIPI] NVARCHAR(200) NULL,
    [KULLANDIGI_YARDIMCI_ARACLAR] NVARCHAR(200) NULL,
    [KULLANILAN_HELA_TIPI] NVARCHAR(200) NULL,
    [PSIKOLOJIK_DURUM_DEGERLENDIRMESI] NVARCHAR(200) NULL,
    [VERILEN_EGITIMLER] NVARCHAR(200) NULL,
    [YATAGA_BAGIMLILIK] NVARCHAR(200) NULL
)
GO

CREATE TABLE [MSVS_EVDE_SAGLIK_HIZMET_IZLEM] (
    [Agri] NVARCHAR(200) NULL,
    [BasiDegerlendirmesi] NVARCHAR(200) NULL,
    [Beslenme] NVARCHAR(200) NULL,
    [BirSonrakiHizmetIhtiyaci] NVARCHAR(200) NULL,
    [Egitim] NVARCHAR(200) NULL,
    [EvdeSaglikHizmetleriSonlandirmasi] NVARCHAR(200) NULL,
    [FormID] BIGINT NULL,
    [HastaNakil] NVARCHAR(200) NULL,
    [HizmetAlinacakIl] NVARCHAR(200) NULL,
    [KOD_ID] BIGINT NULL,
    [PsikolojikDurum] NVARCHAR(200) NULL
)
GO

CREATE TABLE [MSVS_GEBE_IZLEM] (
    [AGIRLIK] NVARCHAR(200) NULL,
    [DVitaminiLojistigiVeDestegi] NVARCHAR(200) NULL,
    [DemirLojistigiVeDestegi] NVARCHAR(200) NULL,
    [FORM_ID] BIGINT NULL,
    [FetusKalpSesi] NVARCHAR(200) NULL,
    [GebeFormID] BIGINT NULL,
    [GebelikSeyrindeTehlikeIsareti_ary] NVARCHAR(200) NULL,
    [GebelikteRikskFaktorleri_ary] NVARCHAR(200) NULL,
    [GebelikteRiskDurumu] NVARCHAR(200) NULL,
    [GestasyonelDiabetTaraması] NVARCHAR(200) NULL,
    [Hemoglobin] NVARCHAR(200) NULL,
    [IdrardaProtein] NVARCHAR(200) NULL,
    [KacinciGebeIzlem] NVARCHAR(200) NULL,
    [KadinSagligiIslemleri_ary] NVARCHAR(200) NULL,
    [KomplikasyonTanisi_ary] NVARCHAR(200) NULL,
    [KonjenitalAnomaliliDoğumVarligi] NVARCHAR(200) NULL,
    [NABIZ] NVARCHAR(200) NULL
)
GO

CREATE TABLE [MSVS_GEBE_PSIKOSOSYAL_IZLEM] (
    [ALINAN_RISK_ALTINDAKI_OLGUNUN_TAKIBI] NVARCHAR(200) NULL,
    [BEYIN_GELISIMINI_ETKILEYEBILECEK_RISKLER] NVARCHAR(200) NULL,
    [FORM_ID] BIGINT NULL,
    [RISKLERE_YONELIK_EGITIMLER] NVARCHAR(200) NULL,
    [RISK_FAKTORLERINE_YAPILAN_MUDAHALE] NVARCHAR(200) NULL
)
GO

CREATE TABLE [MSVS_GENCLIK_SAGLIGI_IZLEM] (
    [BOY] NVARCHAR(200) NULL,
    [FORM_ID] BIGINT NULL,
    [GENCLIK_SAGLIGI] NVARCHAR(200) NULL
)
GO

CREATE TABLE [MSVS_HASTA_OZLUK] (
    [AcikAdres] NVARCHAR(200) NULL,
    [AdresKodu] NVARCHAR(200) NULL,
    [AdresKoduSeviyesi] NVARCHAR(200) NULL,
    [AdresTipi] NVARCHAR(200) NULL,
    [Agirlik] NVARCHAR(200) NULL,
    [Alerjiler_Ary] NVARCHAR(200) NULL,
    [AlkolKullanimi] NVARCHAR(200) NULL,
    [AmeliyatGecmisi] NVARCHAR(200) NULL,
    [Boy] NVARCHAR(200) NULL,
    [DuzenliKullanilanIlaclar_Ary] NVARCHAR(200) NULL,
    [EPosta] NVARCHAR(200) NULL,
    [EvlenmeYasi] NVARCHAR(200) NULL,
    [FormID] BIGINT NULL,
    [GelirDurumu] NVARCHAR(200) NULL,
    [IsDurumu] NVARCHAR(200) NULL,
    [KanGrubu] NVARCHAR(200) NULL,
    [MaddeKullanimi] NVARCHAR(200) NULL,
    [MedeniHali] NVARCHAR(200) NULL,
    [Meslek] NVARCHAR(200) NULL,
    [OgrencininSinifi] NVARCHAR(200) NULL,
    [OgrenimDurumu] NVARCHAR(200) NULL,
    [OzurlulukDurumu] NVARCHAR(200) NULL,
    [ProtezVeOrtezler_Ary] NVARCHAR(200) NULL,
    [SigaraAdeti] NVARCHAR(200) NULL,
    [SigaraKullanimi] NVARCHAR(200) NULL,
    [SosyalGuvence] NVARCHAR(200) NULL,
    [TelefonNumarasi] NVARCHAR(200) NULL,
    [TelefonTipi] NVARCHAR(200) NULL,
    [YaralanmaGecmisi] NVARCHAR(200) NULL
)
GO

CREATE TABLE [MSVS_HIV_IZLEM] (
    [AcikAdres] NVARCHAR(200) NULL,
    [AdresKodu] NVARCHAR(200) NULL,
    [AdresKoduSeviyesi] NVARCHAR(200) NULL,
    [AdresTipi] NVARCHAR(200) NULL,
    [ArvTedavisiAlmaDurumu] NVARCHAR(200) NULL,
    [ArvTedavisiUyumu] NVARCHAR(200) NULL,
    [ArvTedavisineUyumsuzlukNedenleri] NVARCHAR(200) NULL,
    [Cd4HucreSayimi] NVARCHAR(200) NULL,
    [FormID] BIGINT NULL,
    [HepatitBVarligi] NVARCHAR(200) NULL,
    [HepatitCVarligi] NVARCHAR(200) NULL,
    [HivBulasmaYolu] NVARCHAR(200) NULL,
    [HivDegerlendirme] NVARCHAR(200) NULL,
    [HivVakaTuru] NVARCHAR(200) NULL,
    [KlinikBulgu] NVARCHAR(200) NULL,
    [VerilenProfilaksiTedavisi] NVARCHAR(200) NULL,
    [ViralYuk] NVARCHAR(200) NULL,
    [YerineKoymaTedavisiAliyor] NVARCHAR(200) NULL
)
GO

CREATE TABLE [MSVS_HIV_TESPIT] (
    [AcikAdres] NVARCHAR(200) NULL,
    [AdresKodu] NVARCHAR(200) NULL,
    [AdresKoduSeviyesi] NVARCHAR(200) NULL,
    [AdresTipi] NVARCHAR(200) NULL,
    [AnneHivHastaKodu] NVARCHAR(200) NULL,
    [AntiHivTestiSonucTarihi] DATETIME NULL,
    [ArvTedavisiAlmaDurumu] NVARCHAR(200) NULL,
    [Cd4HucreSayimi] NVARCHAR(200) NULL,
    [CinselPartnerBilgileri] NVARCHAR(200) NULL,
    [CinselPartnerinUyrugu] NVARCHAR(200) NULL,
    [EnjeksiyonYoluylaMaddeKullanimi] NVARCHAR(200) NULL,
    [FormID] BIGINT NULL,
    [HamilelikDurumu] NVARCHAR(200) NULL,
    [HastaKodu] NVARCHAR(200) NULL,
    [HepatitBVarligi] NVARCHAR(200) NULL,
    [HepatitCVarligi] NVARCHAR(200) NULL,
    [HivBulasmaYolu] NVARCHAR(200) NULL,
    [HivDogrulamaTestiSonucTarihi] DATETIME NULL,
    [HivEnfekteKanTransfuzyonuTarihi] DATETIME NULL,
    [HivTestiYapanKurum] NVARCHAR(200) NULL,
    [HivVakaTuru] NVARCHAR(200) NULL,
    [IlkTaniTarihi] DATETIME NULL,
    [KanGrubu] NVARCHAR(200) NULL,
    [KanTransfuzyonuYapilanKurum] NVARCHAR(200) NULL,
    [KanTransfuzyonuYapilanUlke] NVARCHAR(200) NULL,
    [KanVeyaKanUrunleriVerenKurum] NVARCHAR(200) NULL,
    [KlinikBulgu] NVARCHAR(200) NULL,
    [MahkumiyetTutuklulukDurumu] NVARCHAR(200) NULL,
    [Meslek] NVARCHAR(200) NULL,
    [MultecilikDurumu] NVARCHAR(200) NULL,
    [ViralYuk] NVARCHAR(200) NULL
)
GO

CREATE TABLE [MSVS_ICD10_ILISKISI] (
    [ICD_KODU] NVARCHAR(200) NULL,
    [MSVS_KODU] NVARCHAR(200) NULL
)
GO

CREATE TABLE [MSVS_KADINA_YONELIK_SIDDET] (
    [FORM_ID] BIGINT NULL,
    [KadinaYonelik_ary] NVARCHAR(200) NULL,
    [SiddetTuru_ary] NVARCHAR(200) NULL
)
GO

CREATE TABLE [MSVS_KANSER] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FORM_ID] BIGINT NULL,
    [HistolojikTip] NVARCHAR(200) NULL,
    [IlkTaniTarihi] DATETIME NULL,
    [LatelariteID] BIGINT NULL,
    [MeslekKanser] NVARCHAR(200) NULL,
    [PalyatifBakim] NVARCHAR(200) NULL,
    [SeerOzetEvre] NVARCHAR(200) NULL,
    [TaniYontemi] NVARCHAR(200) NULL,
    [Tedavi_Yontemi_ary] NVARCHAR(200) NULL,
    [Tumorun_Yeri_Kod] NVARCHAR(200) NULL
)
GO

CREATE TABLE [MSVS_KANSER_IZLEM] (
    [FormID] BIGINT NULL,
    [KanserTakibi] NVARCHAR(200) NULL,
    [NuksCesidi] NVARCHAR(200) NULL,
    [NuksTarihi] DATETIME NULL,
    [PalyatifBakim] NVARCHAR(200) NULL,
    [TedaviYontemi] NVARCHAR(200) NULL
)
GO

CREATE TABLE [MSVS_KAN_BAGISI] (
    [BagislananKanIcınImmunohematolojikTestYontemleri] NVARCHAR(200) NULL,
    [BagislananKanIleIlgıliImmunohematolojikTestler] NVARCHAR(200) NULL,
    [BagislananKanTuru] NVARCHAR(200) NULL,
    [FormID] BIGINT NULL,
    [KanBagiscisiEnfeksiyonEtkeniTaramaSirasi] NVARCHAR(200) NULL,
    [KanBagiscisiEnfeksiyonEtkeniTaramaSonucu] NVARCHAR(200) NULL,
    [KanBagiscisiEnfeksiyonEtkeniTaramaYontemleri] NVARCHAR(200) NULL,
    [KanBagiscisiEnfeksiyonEtkenleri] NVARCHAR(200) NULL,
    [KanBagiscisiRedDurumu] NVARCHAR(200) NULL,
    [KanBagiscisiRedNedenleri] NVARCHAR(200) NULL,
    [KanBagisininTuru] NVARCHAR(200) NULL,
    [KanGrubu] NVARCHAR(200) NULL
)
GO

CREATE TABLE [MSVS_KAN_NAKLI_ISTENMEYEN_CIDDI_ETKI] (
    [FormID] BIGINT NULL,
    [IstenmeyenCiddiEtki] NVARCHAR(200) NULL,
    [IstenmeyenCiddiEtkiOlasilikSeviyesi] NVARCHAR(200) NULL
)
GO

CREATE TABLE [MSVS_KOK_HUCRELI_NAKLI_IZLEM] (
    [FormID] BIGINT NULL,
    [KOD] NVARCHAR(200) NULL,
    [TaniID] BIGINT NULL
)
GO

CREATE TABLE [MSVS_KOK_HUCRE_NAKIL_BILDIRIMI] (
    [FormID] BIGINT NULL,
    [KokHucreKaynagi] NVARCHAR(200) NULL,
    [NakilOncesiBeklemeNedeni] NVARCHAR(200) NULL,
    [NakilTipi] NVARCHAR(200) NULL
)
GO

CREATE TABLE [MSVS_KUDUZ_PROFILAKSI_IZLEM] (
    [AcikAdres] NVARCHAR(200) NULL,
    [AdresKodu] NVARCHAR(200) NULL,
    [AdresKoduSeviyesi] NVARCHAR(200) NULL,
    [AdresTipi] NVARCHAR(200) NULL,
    [FormID] BIGINT NULL,
    [KODU] NVARCHAR(200) NULL,
    [KuduzProfilaksisiTamamlanmaDurumu] NVARCHAR(200) NULL,
    [Telefon] NVARCHAR(200) NULL,
    [TelefonTipi] NVARCHAR(200) NULL,
    [UygulananKuduzProfilaksisi] NVARCHAR(200) NULL
)
GO

CREATE TABLE [MSVS_LOHUSA_IZLEM] (
    [AilePlanlamasiYontemi_ary] NVARCHAR(200) NULL,
    [DVitaminLojistigiVeDestegi] NVARCHAR(200) NULL,
    [DemirLojistigiVeDestegi] NVARCHAR(200) NULL,
    [FORM_ID] BIGINT NULL,
    [GebelikSeyrindeTehlikeIsareti_ary] NVARCHAR(200) NULL,
    [GebelikSonlanmaTarihi] DATETIME NULL,
    [Hemoglobin] NVARCHAR(200) NULL,
    [KacıncıIzlem] NVARCHAR(200) NULL,
    [KadinSagligiIslemleri_ary] NVARCHAR(200) NULL,
    [KomplikasyonTanisi_ary] NVARCHAR(200) NULL,
    [KonjenitalAnomaliliDogumVarligi] NVARCHAR(200) NULL,
    [KullanilanAilePlanlamasiYontemi_ary] NVARCHAR(200) NULL,
    [PostpartumDepresyon] NVARCHAR(200) NULL,
    [UterusInvolusyon] NVARCHAR(200) NULL
)
GO

CREATE TABLE [MSVS_MADDE_BAGIMLILIGI_BILDIRIM] (
    [AlkolKullanimi] NVARCHAR(200) NULL,
    [BulasiciHastalikDurumu] NVARCHAR(200) NULL,
    [DuzenliMaddeKullanimSuresi] NVARCHAR(200) NULL,
    [EnjeksiyonIleIlkeMaddeKullanimYasi] NVARCHAR(200) NULL,
    [EnjektorPaylasimDurumu] NVARCHAR(200) NULL,
    [FormID] BIGINT NULL,
    [GonderenBirim] NVARCHAR(200) NULL,
    [IsDurumu] NVARCHAR(200) NULL,
    [KullanilanDigerMadde] NVARCHAR(200) NULL,
    [KullanilanEsasMadde] NVARCHAR(200) NULL,
    [MaddeIlkKullanimYasi] NVARCHAR(200) NULL,
    [MaddeKullanimSikligi] NVARCHAR(200) NULL,
    [MaddeKullanimYolu] NVARCHAR(200) NULL,
    [OgrenimDurumu] NVARCHAR(200) NULL,
    [SigaraKullanimi] NVARCHAR(200) NULL,
    [TedaviMerkezi] NVARCHAR(200) NULL,
    [TedaviSonucu] NVARCHAR(200) NULL,
    [UygulananTedaviTuru] NVARCHAR(200) NULL,
    [YasadigiBolge] NVARCHAR(200) NULL,
    [YasamBicimi] NVARCHAR(200) NULL,
    [YasamindaEnjeksiyonIleMaddeKullanimDurumu] NVARCHAR(200) NULL
)
GO

CREATE TABLE [MSVS_OBEZITE] (
    [BelCevresi] NVARCHAR(200) NULL,
    [BirlikteGorulenEkHastaliklar_ary] NVARCHAR(200) NULL,
    [DiyetTedavisi] NVARCHAR(200) NULL,
    [Egzersiz_ary] NVARCHAR(200) NULL,
    [FORM_ID] BIGINT NULL,
    [IlkTaniTarihi] DATETIME NULL,
    [KalcaCevresi] NVARCHAR(200) NULL,
    [MorbidObezHasta] NVARCHAR(200) NULL,
    [ObeziteIlacTedavisi] NVARCHAR(200) NULL,
    [PsikolojikTedavi] NVARCHAR(200) NULL
)
GO

CREATE TABLE [MSVS_ORGAN_NAKLI_BILDIRIM] (
    [FormID] BIGINT NULL,
    [NakilYapilanOrgan] NVARCHAR(200) NULL,
    [OrganNakliTuru] NVARCHAR(200) NULL
)
GO

CREATE TABLE [MSVS_ORGAN_NAKLI_IZLEM] (
    [FormID] BIGINT NULL,
    [KOD] NVARCHAR(200) NULL,
    [NakilYapilanOrgan] NVARCHAR(200) NULL,
    [OrganNakliSonrasiKomplikasyon] NVARCHAR(200) NULL
)
GO

CREATE TABLE [MSVS_PARAZITER_HASTALIK_VAKA] (
    [AcikAdres] NVARCHAR(200) NULL,
    [FORM_ID] BIGINT NULL,
    [LaboratuvarTeyidi] NVARCHAR(200) NULL,
    [SkrsAdresKodu] BIGINT NULL,
    [SkrsAdresTipi] NVARCHAR(200) NULL
)
GO

CREATE TABLE [MSVS_SITMA] (
    [AnofelDurumu] NVARCHAR(200) NULL,
    [AyniEvdeAtesGecirenKisiDurumu] NVARCHAR(200) NULL,
    [BaskaSitmaVakasi] NVARCHAR(200) NULL,
    [FORM_ID] BIGINT NULL,
    [GametositDurumu] NVARCHAR(200) NULL,
    [GecmisteAtesNobeti] NVARCHAR(200) NULL,
    [GecmisteTedaviDurumu] NVARCHAR(200) NULL,
    [InsektisitUygulamasi] NVARCHAR(200) NULL,
    [KaninAlindigiSurveyansYontemi] NVARCHAR(200) NULL,
    [KaninAlisNedeni] NVARCHAR(200) NULL,
    [ParazitinTuru] NVARCHAR(200) NULL,
    [VakaninOlusmaSekli] NVARCHAR(200) NULL
)
GO

CREATE TABLE [MSVS_TOPLUM_TABANLI_KANSER_TARAMA] (
    [FormID] BIGINT NULL,
    [GaitadaGizliKanTesti] NVARCHAR(200) NULL,
    [HpvTaramaTesti] NVARCHAR(200) NULL,
    [HpvTipleri] NVARCHAR(200) NULL,
    [KendiKendineMemeMuayenesi] NVARCHAR(200) NULL,
    [KlinikMemeMuayenesi] NVARCHAR(200) NULL,
    [KolonGoruntulemeYontemi] NVARCHAR(200) NULL,
    [Kolonoskopi] NVARCHAR(200) NULL,
    [KolonoskopiKaliteKriterleri] NVARCHAR(200) NULL,
    [KolonoskopininSuresi] NVARCHAR(200) NULL,
    [KolorektalBiyopsiSonuclari] NVARCHAR(200) NULL,
    [Kolposkopi] NVARCHAR(200) NULL,
    [Mamografi] NVARCHAR(200) NULL,
    [MamografiSonuclari] NVARCHAR(200) NULL,
    [MemeBiyopsiSonucu] NVARCHAR(200) NULL,
    [MemedenBiyopsiSonuclari] NVARCHAR(200) NULL,
    [PapSmearTesti] NVARCHAR(200) NULL,
    [ServikalBiyopsiSonucu] NVARCHAR(200) NULL,
    [ServikalSitolojiSonucu] NVARCHAR(200) NULL,
    [Sigmoidoskopi] NVARCHAR(200) NULL
)
GO

CREATE TABLE [MSVS_TUTUN_KULLANIMI] (
    [BagimliOlduguUrun_ary] NVARCHAR(200) NULL,
    [FORM_ID] BIGINT NULL,
    [SigaraKullanimi] NVARCHAR(200) NULL,
    [TedaviSekli_ary] NVARCHAR(200) NULL,
    [TutunDumaninaMaruzKalma] NVARCHAR(200) NULL,
    [TutunTedaviSonucu_ary] NVARCHAR(200) NULL
)
GO

CREATE TABLE [MSVS_VEREM] (
    [BckSkarSayisi] NVARCHAR(200) NULL,
    [DgtUygulamaYeri] NVARCHAR(200) NULL,
    [DgtUygulamasiniYapanKisi] NVARCHAR(200) NULL,
    [FormID] BIGINT NULL,
    [HastaninTedaviyeUyumu] NVARCHAR(200) NULL,
    [IlacAdi] NVARCHAR(200) NULL,
    [IlacDirenci] NVARCHAR(200) NULL,
    [KulturSonucu] NVARCHAR(200) NULL,
    [TuberkulinDeriTesi] NVARCHAR(200) NULL,
    [VeremHastaligininTutulumYeri] NVARCHAR(200) NULL,
    [VeremHastasiKlinikOrnegi] NVARCHAR(200) NULL,
    [VeremHastasiTedaviYontemi] NVARCHAR(200) NULL,
    [VeremOlguTanimi] NVARCHAR(200) NULL,
    [VeremTedaviSonucu] NVARCHAR(200) NULL,
    [YaymaSonucu] NVARCHAR(200) NULL
)
GO

CREATE TABLE [MSVS_VEREM_TARAMA] (
    [FormID] BIGINT NULL,
    [TaramaSonucu] NVARCHAR(200) NULL,
    [TaramaTuru] NVARCHAR(200) NULL
)
GO

CREATE TABLE [MSVS_YAS1549_KADIN_IZLEM] (
    [AilePlanlamasiYonetimKullanmamaNedeni] NVARCHAR(200) NULL,
    [AilePlanlamasiYonetimLojistigi] NVARCHAR(200) NULL,
    [BirOncekiKullanilanAilePlanlamasiYonetimi] NVARCHAR(200) NULL,
    [CanliDoganBebekSayisi] NVARCHAR(200) NULL,
    [DusukSayisi] NVARCHAR(200) NULL,
    [DusukTuru] NVARCHAR(200) NULL,
    [EvlenmeYasi] NVARCHAR(200) NULL,
    [FormID] BIGINT NULL,
    [Hemoglobin] NVARCHAR(200) NULL,
    [KadinSagligiRiskFaktorleri] NVARCHAR(200) NULL,
    [KadınSagligiIslemleri] NVARCHAR(200) NULL,
    [KonjenitalAnomaliliDogumVarligi] NVARCHAR(200) NULL,
    [KullanilanAilePlanlamasi] NVARCHAR(200) NULL,
    [OluDoganBebekSayisi] NVARCHAR(200) NULL,
    [OncekiDogumDurumu] NVARCHAR(200) NULL
)
GO

CREATE TABLE [MSVS_ZEHIRLENME] (
    [AdresKodu] NVARCHAR(200) NULL,
    [FORM_ID] BIGINT NULL
)
GO

CREATE TABLE [MSVS_ZEHIRLENME_ETKEN] (
    [ADRES_KOD] NVARCHAR(200) NULL,
    [AcikAdres] NVARCHAR(200) NULL,
    [AdresKoduSeviyesi] NVARCHAR(200) NULL,
    [AdresTipi] NVARCHAR(200) NULL,
    [FORM_ID] BIGINT NULL,
    [KODU] NVARCHAR(200) NULL,
    [MaruzKalmaSuresi] NVARCHAR(200) NULL,
    [MaruzKalmaZamanBirimi] DATETIME NULL,
    [OlayZamani] DATETIME NULL,
    [SikayetinBasladigiZaman] DATETIME NULL,
    [TelefonNumarasi] NVARCHAR(200) NULL,
    [TelefonTipi] NVARCHAR(200) NULL,
    [TopluZehirlenmeDurumu] NVARCHAR(200) NULL,
    [ZehirlenmeOlusSekli] NVARCHAR(200) NULL,
    [ZehirlenmeYolu] NVARCHAR(200) NULL,
    [ZehirlenmeninOlduguYer] NVARCHAR(200) NULL
)
GO

CREATE TABLE [MUAYENE_GEBE_FORMU] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [BabaninKanGrubu] NVARCHAR(200) NULL,
    [GebeBildirimFormID] BIGINT NULL,
    [GebelikSonucuFormID] BIGINT NULL,
    [HASTA_ID] BIGINT NULL,
    [KIL_FORM_ID] BIGINT NULL,
    [KacinciGebelik] NVARCHAR(200) NULL,
    [KanGrubu] NVARCHAR(200) NULL,
    [KendiliğindenDüşük] NVARCHAR(200) NULL,
    [SonAdetTarihi] DATETIME NULL,
    [TerapotikDüşük] NVARCHAR(200) NULL,
    [ToplamCanlıDoğumSayısı] NVARCHAR(200) NULL,
    [ToplamÖlüDoğumSayısı] NVARCHAR(200) NULL,
    [ÖncekiDoğumDurumu] NVARCHAR(200) NULL,
    [İsteyerekDüşük] NVARCHAR(200) NULL,
    [GebelikSonlanmaTarihi] DATETIME NULL,
    [GebelikSonucu] NVARCHAR(200) NULL,
    [DoğumunGerçekleştiğiYer] NVARCHAR(200) NULL,
    [DoğumYöntemi] NVARCHAR(200) NULL,
    [DoğumaYardımEden] NVARCHAR(200) NULL,
    [CanlıDoğanBebekSayısı] NVARCHAR(200) NULL,
    [SezaryanEndikasyonu] NVARCHAR(200) NULL,
    [EndikasyonNedenleri] NVARCHAR(200) NULL,
    [ÖlüDoğanBebekSayısı] NVARCHAR(200) NULL,
    [YaşayanÇocukSayısı] NVARCHAR(200) NULL,
    [ToplamDüşükSayısı] NVARCHAR(200) NULL,
    [ToplamÖlenÇocukSayısı] NVARCHAR(200) NULL,
    [INSERT_TIME] DATETIME NULL,
    [INSERT_PC] NVARCHAR(200) NULL,
    [INSERT_USERNAME] NVARCHAR(200) NULL
)
GO

CREATE TABLE [MUAYENE_KRONIK] (
    [HASTA_ID] BIGINT NULL,
    [ILK_TANI_TARIHI] DATETIME NULL,
    [SPIROMETRI] NVARCHAR(200) NULL,
    [TESHIS_ID] BIGINT NULL
)
GO

CREATE TABLE [POLIKLINIK_DEFTERI] (
    [FORM_ID] BIGINT NULL,
    [PROTOKOL_NO] NVARCHAR(200) NULL
)
GO

CREATE TABLE [RADYOLOJI_RAPOR] (
    [FORM_ID] BIGINT NULL,
    [HIZMET_ID] BIGINT NULL,
    [ITEM_ID] BIGINT NULL,
    [RAPOR_ID] BIGINT NULL,
    [SONUC] NVARCHAR(200) NULL,
    [TARIH] DATETIME NULL,
    [UPDATE_TIME] DATETIME NULL
)
GO

CREATE TABLE [RAPOR_DOKTOR] (
    [PERSONEL_ID] BIGINT NULL,
    [RAPOR_ID] BIGINT NULL
)
GO

CREATE TABLE [SerbestRaporFormlar] (
    [Agirlik1] NVARCHAR(200) NULL,
    [Agirlik2] NVARCHAR(200) NULL,
    [FormID] BIGINT NULL,
    [GunSayisi] NVARCHAR(200) NULL,
    [RaporID] BIGINT NULL,
    [TurID] BIGINT NULL
)
GO

CREATE TABLE [SerbestRaporParametreler] (
    [Aktif] NVARCHAR(200) NULL,
    [FormID] BIGINT NULL,
    [ISTELEFON] NVARCHAR(200) NULL,
    [TurID] BIGINT NULL
)
GO

CREATE TABLE [SerbestRaporTurleri] (
    [Icerik] NVARCHAR(200) NULL,
    [TurID] BIGINT NULL
)
GO

CREATE TABLE [SkrsKesinVakaTaniKriterleri] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [AcikAdres] NVARCHAR(200) NULL,
    [BAGLI_FORM_ID] BIGINT NULL,
    [BaslaBirVakaIleEmpidemiyolojikBaglanti] NVARCHAR(200) NULL,
    [CalismaDurumu] NVARCHAR(200) NULL,
    [CinselPartner] NVARCHAR(200) NULL,
    [EgitimKurumunaDevamEtmeDurumu] NVARCHAR(200) NULL,
    [EkHastaliklar_ary] NVARCHAR(200) NULL,
    [IlkTaniTarihi] DATETIME NULL,
    [KODU] NVARCHAR(200) NULL,
    [KlinikBelirtilerininBasladigiTarih] DATETIME NULL,
    [KlinikBelirtilerininBasladigiYerKodu] NVARCHAR(200) NULL,
    [SeyahatOykusu] NVARCHAR(200) NULL,
    [SeyehatTarihi] DATETIME NULL,
    [SkrsAdresKodu] NVARCHAR(200) NULL,
    [SkrsAdresSeviye] NVARCHAR(200) NULL,
    [SkrsAdresTipi] NVARCHAR(200) NULL,
    [SkrsIsYeriAdresKodu] NVARCHAR(200) NULL,
    [SkrsIsYeriAdresSeviye] NVARCHAR(200) NULL,
    [TaniKriterleri_ary] NVARCHAR(200) NULL
)
GO

CREATE TABLE [SkrsOlasiVakaTaniKriterleri] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [AcikAdres] NVARCHAR(200) NULL,
    [BAGLI_FORM_ID] BIGINT NULL,
    [BaslaBirVakaIleEmpidemiyolojikBaglanti] NVARCHAR(200) NULL,
    [CalismaDurumu] NVARCHAR(200) NULL,
    [CinselPartner] NVARCHAR(200) NULL,
    [EgitimKurumunaDevamEtmeDurumu] NVARCHAR(200) NULL,
    [EkHastaliklar_ary] NVARCHAR(200) NULL,
    [IlkTaniTarihi] DATETIME NULL,
    [KODU] NVARCHAR(200) NULL,
    [KlinikBelirtilerininBasladigiTarih] DATETIME NULL,
    [KlinikBelirtilerininBasladigiYerKodu] NVARCHAR(200) NULL,
    [SeyahatOykusu] NVARCHAR(200) NULL,
    [SeyehatTarihi] DATETIME NULL,
    [SkrsAdresKodu] NVARCHAR(200) NULL,
    [SkrsAdresSeviye] NVARCHAR(200) NULL,
    [SkrsAdresTipi] NVARCHAR(200) NULL,
    [SkrsIsYeriAdresKodu] NVARCHAR(200) NULL,
    [SkrsIsYeriAdresSeviye] NVARCHAR(200) NULL,
    [TaniKriterleri_ary] NVARCHAR(200) NULL
)
GO

CREATE TABLE [SKRS_HIZMET] (
    [KODU] NVARCHAR(200) NULL,
    [Tipi] NVARCHAR(200) NULL
)
GO

CREATE TABLE [SKRS_ILAC] (
    [AKTIF] NVARCHAR(200) NULL,
    [BARKODU] NVARCHAR(200) NULL,
    [GUNCELLENMETARIHI] DATETIME NULL,
    [OLUSTURULMATARIHI] DATETIME NULL
)
GO

CREATE TABLE [SolriRaIntiharveKrizIzlem] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FormID] BIGINT NULL,
    [Guid] NVARCHAR(200) NULL,
    [IntiharGirisimiVakaSonucu] NVARCHAR(200) NULL,
    [IntiharGirisimiYontemi] NVARCHAR(200) NULL,
    [IntiharKrizVakaTuru] NVARCHAR(200) NULL,
    [IslemZamani] DATETIME NULL,
    [KrizNedenleri] NVARCHAR(200) NULL
)
GO

CREATE TABLE [SolriRaIntiharveKrizTespit] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [AilesindeIntiharGecmisi] NVARCHAR(200) NULL,
    [AilesindePsikiyatrikVaka] NVARCHAR(200) NULL,
    [FormID] BIGINT NULL,
    [Guid] NVARCHAR(200) NULL,
    [IntiharGirisimiGecmisi] NVARCHAR(200) NULL,
    [IntiharGirisimiVakaSonucu] NVARCHAR(200) NULL,
    [IntiharGirisimiYontemi] NVARCHAR(200) NULL,
    [IntiharKrizVakaTuru] NVARCHAR(200) NULL,
    [IslemZamani] DATETIME NULL,
    [KrizNedenleri] NVARCHAR(200) NULL,
    [OlayZamani] DATETIME NULL,
    [PsikiyatrikTaniGecmisi] NVARCHAR(200) NULL
)
GO

CREATE TABLE [SolriRaParametre] (
    [HastaneSkrsKodu] NVARCHAR(200) NULL,
    [SolriRaSifre] NVARCHAR(200) NULL
)
GO

CREATE TABLE [SolriRaYeniDogumFormu] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Agirlik] NVARCHAR(200) NULL,
    [AglamaRefleksi1] NVARCHAR(200) NULL,
    [AglamaRefleksi5] NVARCHAR(200) NULL,
    [AnneKanID] BIGINT NULL,
    [Apgar1] NVARCHAR(200) NULL,
    [Apgar5] NVARCHAR(200) NULL,
    [BasCevresi] NVARCHAR(200) NULL,
    [Cinsiyet] NVARCHAR(200) NULL,
    [CogulDogummu] NVARCHAR(200) NULL,
    [DogumTarihi] DATETIME NULL,
    [DogumYontemi] NVARCHAR(200) NULL,
    [FKU_KanAlimi] NVARCHAR(200) NULL,
    [FORM_ID] BIGINT NULL,
    [HbsAg] NVARCHAR(200) NULL,
    [Hipotroidi_KanAlimi] NVARCHAR(200) NULL,
    [KacinciCocuk] NVARCHAR(200) NULL,
    [KalpHizi1] NVARCHAR(200) NULL,
    [KalpHizi5] NVARCHAR(200) NULL,
    [KanGrubu] NVARCHAR(200) NULL,
    [KullanilanIlaclar] NVARCHAR(200) NULL,
    [PediatriKons] NVARCHAR(200) NULL,
    [Renk1] NVARCHAR(200) NULL,
    [Renk5] NVARCHAR(200) NULL,
    [SectioNedeni] NVARCHAR(200) NULL,
    [Solunum1] NVARCHAR(200) NULL,
    [Solunum5] NVARCHAR(200) NULL,
    [TaniKodu] NVARCHAR(200) NULL,
    [Tarih] DATETIME NULL,
    [Tenus1] NVARCHAR(200) NULL,
    [Tenus5] NVARCHAR(200) NULL,
    [VeriKapsamiKodu] NVARCHAR(200) NULL
)
GO

-- The sent-message log: MsvsTable of 001's entity (ProtokolNoGetirMSVS reads ProtokolNo by MsvsID and MsvsTip).
CREATE TABLE [MSVSTABLE] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [MsvsTip] INT NULL,
    [Tarih] DATETIME NULL,
    [MsvsID] BIGINT NULL,
    [DoktorID] BIGINT NULL,
    [ServisID] BIGINT NULL,
    [ProtokolNo] NVARCHAR(200) NULL,
    [Guid] NVARCHAR(200) NULL,
    [GondermeTarihi] DATETIME NULL,
    [Gonderildi] BIT NULL,
    [Sorgulandi] BIT NULL,
    [SorgulamaTarihi] DATETIME NULL,
    [InsertTime] DATETIME NULL,
    [HataAcklm] NVARCHAR(4000) NULL,
    [Xml] NVARCHAR(MAX) NULL,
    [GunuBirlikBildirimID] BIGINT NULL,
    [DocID] NVARCHAR(200) NULL,
    [GirisimselIslemGonderildi] INT NULL,
    [GirisimselIslemTakipNo] NVARCHAR(200) NULL
)
GO

-- Columns of shared tables that only the library reads.
ALTER TABLE [HASTA_FORM] ADD [SON_YATAK] NVARCHAR(200) NULL
GO
ALTER TABLE [HIZMETLER] ADD [SNET_ISLEM_TIPI] NVARCHAR(20) NULL
GO
ALTER TABLE [HIZMET_TURU] ADD [SNET_ISLEM_TIPI] NVARCHAR(20) NULL
GO
ALTER TABLE [PARAMETRELER] ADD [MESUL_MUDUR] NVARCHAR(200) NULL
GO
ALTER TABLE [SkrsAdres] ADD [SEVIYE] NVARCHAR(200) NULL
GO
ALTER TABLE [CIKIS_NEDENLERI] ADD [SKRS_KODU] NVARCHAR(200) NULL
GO
ALTER TABLE [DOKTOR_TANI_TEDAVI_SEVK] ADD [KONTROL_SMS] NVARCHAR(200) NULL, [KONTROL_SMS_TARIH] DATETIME NULL
GO

-- A lab result's text as a number (TetkikSonuc keeps the results above 0); text that is no number gives NULL.
CREATE FUNCTION [dbo].[CastFLOAT] (@pDeger NVARCHAR(200))
RETURNS FLOAT
AS
BEGIN
    RETURN TRY_CAST(@pDeger AS FLOAT)
END
GO
