-- Tables of the 004 NordeZa entities, as 008's ORM maps them: [ClassSetting(cachable, table,
-- isRoot, autoIncrement)] names the table (the class name when blank); a class that is not root
-- gets the active period's DiffDatabase.DatabaseName after it (2008 here, the seeded period);
-- [FieldSetting] names the column (the property name when blank, plus _ID for an entity
-- reference). Entity classes carry ID/InsUser/UpdUser/InsTime/UpdTime/IptFlg, ID from UniqueID,
-- or IDENTITY when autoIncrement is set; EntityCustom classes on a named legacy table have their
-- own key, an IDENTITY column read back with @@IDENTITY.
-- Each table is preceded by the classes that map it.

-- Akbs
CREATE TABLE [Akbs2008] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Dosya_ID] BIGINT NULL,
    [Hasta_ID] BIGINT NULL
)
GO

-- AkbsAktarim
CREATE TABLE [AkbsAktarim2008] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL
)
GO

-- AlisFatura
CREATE TABLE [STOK_FISI] (
    [FIS_ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [MUHASEBE_FLG] NVARCHAR(200) NULL,
    [MUHASEBE_FISI_ID] BIGINT NULL,
    [FIRMA_ID] BIGINT NULL,
    [FATURA_TARIH] DATETIME NULL,
    [FATURA_NO] NVARCHAR(200) NULL,
    [FIS_TIP] NVARCHAR(200) NULL,
    [GENEL_TUTAR] DECIMAL(18,4) NULL,
    [VADE_GUN] INT NULL,
    [STOK1_ID] BIGINT NULL,
    [IPTAL_FLG] NVARCHAR(20) NULL
)
GO

-- AlisFaturaItem
CREATE TABLE [STOK_HAREKET] (
    [HAREKET_ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [KDV] INT NULL,
    [ISKONTO] INT NULL,
    [HIZMET_ID] BIGINT NULL,
    [FORM_ID] BIGINT NULL,
    [ADET] INT NULL,
    [BIRIM_FIYAT_NET] FLOAT NULL
)
GO

-- AlisIrsaliye
CREATE TABLE [AlisIrsaliye] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Firma_ID] BIGINT NULL,
    [No] NVARCHAR(200) NULL,
    [Tarih] DATETIME NULL,
    [Tipi] INT NULL,
    [Aciklama] NVARCHAR(MAX) NULL,
    [IptalTarihi] DATETIME NULL,
    [IptalEdenKullanici] NVARCHAR(200) NULL
)
GO

-- AlisIrsaliyeItem
CREATE TABLE [AlisIrsaliyeItem] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Irsaliye_ID] BIGINT NULL,
    [Malzeme_ID] BIGINT NULL,
    [Miktar] INT NULL,
    [FaturaNo] NVARCHAR(200) NULL,
    [SonucTipi] INT NULL,
    [Aciklama] NVARCHAR(MAX) NULL
)
GO

-- Anket
CREATE TABLE [Anket] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Adi] NVARCHAR(200) NULL,
    [Aciklama] NVARCHAR(MAX) NULL,
    [BaslamaTarihi] DATETIME NULL,
    [BitisTarihi] DATETIME NULL,
    [Tipi_ID] BIGINT NULL
)
GO

-- AnketSonuc
CREATE TABLE [AnketSonuc] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Anket_ID] BIGINT NULL,
    [Bilgisayar] NVARCHAR(200) NULL,
    [Aciklama] NVARCHAR(MAX) NULL
)
GO

-- AnketSonucCevap
CREATE TABLE [AnketSonucCevap] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [AnketSonuc_ID] BIGINT NULL,
    [AnketSoru_ID] BIGINT NULL,
    [AnketSoruCevabi_ID] BIGINT NULL,
    [Aciklama] NVARCHAR(MAX) NULL
)
GO

-- AnketSoru
CREATE TABLE [AnketSoru] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Anket_ID] BIGINT NULL,
    [Soru] NVARCHAR(MAX) NULL,
    [DisardanSecmeli] BIT NULL
)
GO

-- AnketSoruCevabi
CREATE TABLE [AnketSoruCevabi] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Cevap] NVARCHAR(MAX) NULL,
    [Aciklama] NVARCHAR(MAX) NULL,
    [AnketSoru_ID] BIGINT NULL,
    [AciklamaGirilsin] BIT NULL
)
GO

-- AnketTipi
CREATE TABLE [AnketTipi] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Adi] NVARCHAR(200) NULL,
    [Kodu] NVARCHAR(200) NULL
)
GO

-- AnlasmaliKurumHareket
CREATE TABLE [AnlasmaliKurumHareket] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [AnlasmaliKurum_ID] BIGINT NULL,
    [BorcTutari] DECIMAL(18,4) NULL,
    [AlacakTutari] DECIMAL(18,4) NULL,
    [Tarih] DATETIME NULL,
    [Aciklama] NVARCHAR(MAX) NULL
)
GO

-- AnlasmaliKurumTip
CREATE TABLE [ANLASMALI_KURUM_TIPLERI] (
    [KURUM_TIP_ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [KURUM_TIP_ADI] NVARCHAR(200) NULL
)
GO

-- AsiKaydi
CREATE TABLE [AsiKaydi] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Hasta_ID] BIGINT NULL,
    [DogumTarihi] DATETIME NULL,
    [Cinsiyeti_ID] BIGINT NULL,
    [DogumSirasi] INT NULL,
    [Doktor_ID] BIGINT NULL,
    [VekaletEdilenAileHekimiTcNo] NVARCHAR(200) NULL,
    [IslemZamani] DATETIME NULL
)
GO

-- AsiKaydiItem
CREATE TABLE [AsiKaydiItem] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Asi_ID] BIGINT NULL,
    [LotNo] NVARCHAR(200) NULL,
    [AsiKaydi_ID] BIGINT NULL
)
GO

-- BHKVAdres
CREATE TABLE [BHKVAdres] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [BHVK_ID] BIGINT NULL,
    [Adres_ID] BIGINT NULL,
    [AcikAdres] NVARCHAR(MAX) NULL,
    [AdresTipi_ID] BIGINT NULL
)
GO

-- BHKVTani
CREATE TABLE [BHKVTani] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [BHVK_ID] BIGINT NULL,
    [Tani_ID] BIGINT NULL
)
GO

-- BHOVAdres
CREATE TABLE [BHOVAdres] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [BHOV_ID] BIGINT NULL,
    [Adres_ID] BIGINT NULL,
    [AcikAdres] NVARCHAR(MAX) NULL,
    [AdresTipi_ID] BIGINT NULL
)
GO

-- BHOVTani
CREATE TABLE [BHOVTani] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [BHOV_ID] BIGINT NULL,
    [Tani_ID] BIGINT NULL
)
GO

-- Banka
CREATE TABLE [Banka2008] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Adi] NVARCHAR(200) NULL,
    [Kodu] NVARCHAR(200) NULL,
    [HesapPlani_ID] BIGINT NULL,
    [AlinanCekHesapPlani_ID] BIGINT NULL,
    [VerilenCekHesapPlani_ID] BIGINT NULL,
    [SubeAdi] NVARCHAR(200) NULL,
    [SubeKodu] NVARCHAR(200) NULL,
    [HesapNo] NVARCHAR(200) NULL,
    [DovizTipi_ID] BIGINT NULL,
    [CariHesap_ID] BIGINT NULL
)
GO

-- BankaArasiTransfer
CREATE TABLE [BankaArasiTransfer] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [KaynakBanka_ID] BIGINT NULL,
    [HedefBanka_ID] BIGINT NULL,
    [KaynakTutar] DECIMAL(18,4) NULL,
    [Tarih] DATETIME NULL,
    [Aciklama] NVARCHAR(MAX) NULL,
    [MasrafTutari] DECIMAL(18,4) NULL,
    [HedefTutar] DECIMAL(18,4) NULL
)
GO

-- BankaHareketi
CREATE TABLE [BankaHareketi2008] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Banka_ID] BIGINT NULL,
    [BorcTutari] DECIMAL(18,4) NULL,
    [AlacakTutari] DECIMAL(18,4) NULL,
    [Aciklama] NVARCHAR(MAX) NULL,
    [Tarih] DATETIME NULL
)
GO

-- BebekDogumBilgisi
CREATE TABLE [BebekDogumBilgisi] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [DogumTarihi] DATETIME NULL,
    [DogumuYaptiranDr_ID] BIGINT NULL,
    [BebeginDoktoru_ID] BIGINT NULL,
    [DogumYontemi_ID] BIGINT NULL,
    [Cinsiyeti_ID] BIGINT NULL,
    [Anne_ID] BIGINT NULL,
    [SolunumBir] INT NULL,
    [KalpHiziIki] INT NULL,
    [KasTonusuIki] INT NULL,
    [SolunumIki] INT NULL,
    [CiltRengiIki] INT NULL,
    [UyarilaraCevapIki] INT NULL,
    [CiltRengiBir] INT NULL,
    [KasTonusuBir] INT NULL,
    [KalpHiziBir] INT NULL,
    [UyarilaraCevapBir] INT NULL,
    [ApgarBirDegeri] INT NULL,
    [ApgarIkiDegeri] INT NULL,
    [DogumSirasi] INT NULL,
    [Agirlik] INT NULL,
    [BasCevresi] INT NULL,
    [ApgarIkiAciklama] NVARCHAR(200) NULL,
    [ApgarBirAciklama] NVARCHAR(200) NULL
)
GO

-- BebekDogumKomplikasyon
CREATE TABLE [BebekDogumKomplikasyon] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [BebekDogumBilgisi_ID] BIGINT NULL,
    [Teshis_ID] BIGINT NULL
)
GO

-- BebekSagligiIslemi
CREATE TABLE [BebekSagligiIslemi] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Adi] NVARCHAR(200) NULL,
    [Aciklama] NVARCHAR(MAX) NULL,
    [Skrs_ID] BIGINT NULL
)
GO

-- BulasiciHastalikKesinVaka
CREATE TABLE [BulasiciHastalikKesinVaka] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [TetkikOrnegininAlindigiZaman] DATETIME NULL,
    [KlinikBelirtilerinBasladigiYer_ID] BIGINT NULL,
    [KlinikBelirtilerinBasladigiTarih] DATETIME NULL,
    [IslemTarihi] DATETIME NULL,
    [HastaninTespitEdildigiYer_ID] BIGINT NULL,
    [DoktorTani_ID] BIGINT NULL
)
GO

-- BulasiciHastalikOlasiVaka
CREATE TABLE [BulasiciHastalikOlasiVaka] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [TetkikOrnegininAlindigiZaman] DATETIME NULL,
    [KlinikBelirtilerinBasladigiYer_ID] BIGINT NULL,
    [KlinikBelirtilerinBasladigiTarih] DATETIME NULL,
    [IslemTarihi] DATETIME NULL,
    [HastaninTespitEdildigiYer_ID] BIGINT NULL,
    [DoktorTani_ID] BIGINT NULL
)
GO

-- CihazTetkik
CREATE TABLE [CIHAZ_TETKIK] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [HIZMET_ID] BIGINT NULL,
    [CIHAZ_KOD] NVARCHAR(200) NULL,
    [MIN] NVARCHAR(200) NULL,
    [MAX] NVARCHAR(200) NULL,
    [GONDER] NVARCHAR(200) NULL,
    [FORMUL] NVARCHAR(MAX) NULL,
    [BIRIM] NVARCHAR(200) NULL,
    [PANIK_MIN] NVARCHAR(200) NULL,
    [PANIK_MAX] NVARCHAR(200) NULL,
    [BAYAN_MIN] NVARCHAR(200) NULL,
    [BAYAN_MAX] NVARCHAR(200) NULL,
    [CIHAZ_ID] BIGINT NULL
)
GO

-- Cinsiyet
CREATE TABLE [Cinsiyet] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Adi] NVARCHAR(200) NULL,
    [Skrs_ID] BIGINT NULL
)
GO

-- Depo
CREATE TABLE [STOKLAR] (
    [STOK_ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [STOK_ADI] NVARCHAR(200) NULL
)
GO

-- DogumYontemi
CREATE TABLE [DogumYontemi] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Adi] NVARCHAR(200) NULL,
    [Aciklama] NVARCHAR(MAX) NULL,
    [Skrs_ID] BIGINT NULL
)
GO

-- DogumYontemiSaglikMap
CREATE TABLE [DogumYontemiSaglikMap] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [BebekDogumBilgisi_ID] BIGINT NULL,
    [BebekSagligiIslemi_ID] BIGINT NULL
)
GO

-- DovizTipi
CREATE TABLE [DovizTipi2008] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Adi] NVARCHAR(200) NULL
)
GO

-- Fatura
CREATE TABLE [FATURA] (
    [FATURA_ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [MUHASEBE_FLG] NVARCHAR(200) NULL,
    [MUHASEBE_FISI_ID] BIGINT NULL,
    [CARI_MUSTERI_ID] BIGINT NULL,
    [CARI_MUSTERI_TIP] NVARCHAR(200) NULL,
    [FRM_TIP] INT NULL,
    [TARIH] DATETIME NULL,
    [FAT_TUTAR] DECIMAL(18,4) NULL,
    [FAT_KDV] DECIMAL(18,4) NULL,
    [FAT_GENEL_TOPLAM] DECIMAL(18,4) NULL,
    [IPTAL_FLG] NVARCHAR(200) NULL,
    [SERINO] NVARCHAR(200) NULL,
    [SIRANO] NVARCHAR(200) NULL,
    [YAZDIRILDI] NVARCHAR(200) NULL,
    [IPTAL_USER] NVARCHAR(200) NULL,
    [IPTAL_TARIH] DATETIME NULL,
    [FORM_ID] INT NULL,
    [BALYA_ID] INT NULL,
    [FATURA_TESLIM_ID] INT NULL
)
GO

-- FaturaDizayn
CREATE TABLE [FATURA_DIZAYN_PARAMETRELERI] (
    [SABLON_ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [SABLON_ADI] NVARCHAR(200) NULL
)
GO

-- FaturaItem
CREATE TABLE [FATURA_ITEM] (
    [ITEM_ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [HIZMET_ID] BIGINT NULL,
    [UYGULAYAN_DOKTOR_ID] BIGINT NULL,
    [TUTAR] DECIMAL(18,4) NULL,
    [FATURA_ID] BIGINT NULL,
    [ISTEYEN_DOKTOR_ID] BIGINT NULL
)
GO

-- FaturaMuhasebeMap
CREATE TABLE [FaturaMuhasebeMap2008] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Fatura_ID] BIGINT NULL,
    [HesapPlani_ID] BIGINT NULL,
    [Tutar] DECIMAL(18,4) NULL,
    [TutarTipi] NVARCHAR(200) NULL
)
GO

-- FaturaTeslimTakip
CREATE TABLE [FATURA_TESLIM_TAKIP] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ACIKLAMA] NVARCHAR(MAX) NULL,
    [OLUSTURMA_TARIHI] DATETIME NULL,
    [OLUSTURAN_KULLANICI] NVARCHAR(200) NULL,
    [GONDERME_TARIHI] DATETIME NULL,
    [GONDEREN_KULLANICI] NVARCHAR(200) NULL,
    [KILITLI] NVARCHAR(200) NULL,
    [KURUM_ID] BIGINT NULL,
    [GONDERILDI] NVARCHAR(200) NULL,
    [ODENDI] NVARCHAR(200) NULL,
    [ODENDI_TARIHI] DATETIME NULL,
    [ODEME_TUTARI] DECIMAL(18,4) NULL,
    [KILITLEYEN_KULLANICI] NVARCHAR(200) NULL,
    [MUDURLUGE_TESLIM_TARIHI] DATETIME NULL,
    [MUDURLUGE_TESLIM_EDEN] NVARCHAR(200) NULL
)
GO

-- FaturaTeslimTakipItem
CREATE TABLE [FATURA_TESLIM_TAKIP_ITEM] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FATURA_ID] BIGINT NULL,
    [FATURA_TESLIM_ID] BIGINT NULL
)
GO

-- FormElliAlti
CREATE TABLE [FormElliAlti] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Ahci] NVARCHAR(200) NULL,
    [Aylar] NVARCHAR(200) NULL,
    [Donem] NVARCHAR(200) NULL,
    [Genetik] NVARCHAR(200) NULL,
    [HalkSagligi] NVARCHAR(200) NULL,
    [HAnestezi] NVARCHAR(200) NULL,
    [HAsistan] NVARCHAR(200) NULL,
    [HastaneAdi] NVARCHAR(200) NULL,
    [HBakteriyoloji] NVARCHAR(200) NULL,
    [HBiyokimya] NVARCHAR(200) NULL,
    [HCildiye] NVARCHAR(200) NULL,
    [HCocukCerrrahi] NVARCHAR(200) NULL,
    [HCocukHastaliklari] NVARCHAR(200) NULL,
    [HDigerUzmDoktor] NVARCHAR(200) NULL,
    [HEnfeksiyon] NVARCHAR(200) NULL,
    [HFtr] NVARCHAR(200) NULL,
    [HGenelCerrahi] NVARCHAR(200) NULL,
    [HGogusHastaliklari] NVARCHAR(200) NULL,
    [HGoz] NVARCHAR(200) NULL,
    [HIcHastaliklari] NVARCHAR(200) NULL,
    [HKadinHastaliklari] NVARCHAR(200) NULL,
    [HKardiyoloji] NVARCHAR(200) NULL,
    [HKbb] NVARCHAR(200) NULL,
    [HKvc] NVARCHAR(200) NULL,
    [HNorojinorji] NVARCHAR(200) NULL,
    [HNoroloji] NVARCHAR(200) NULL,
    [HOrtopedi] NVARCHAR(200) NULL,
    [HPatoloji] NVARCHAR(200) NULL,
    [HPratisyen] NVARCHAR(200) NULL,
    [HPsikiyatri] NVARCHAR(200) NULL,
    [HRontTeshis] NVARCHAR(200) NULL,
    [HUroloji] NVARCHAR(200) NULL,
    [IDiger] NVARCHAR(200) NULL,
    [IHizmetli] NVARCHAR(200) NULL,
    [IImam] NVARCHAR(200) NULL,
    [Il] NVARCHAR(200) NULL,
    [IMemur] NVARCHAR(200) NULL,
    [IMudur] NVARCHAR(200) NULL,
    [IMudurYrd] NVARCHAR(200) NULL,
    [IMuhendis] NVARCHAR(200) NULL,
    [ISofor] NVARCHAR(200) NULL,
    [ITeknisyen] NVARCHAR(200) NULL,
    [PlastikCerrahi] NVARCHAR(200) NULL,
    [Radyoloji] NVARCHAR(200) NULL,
    [SAmlTek] NVARCHAR(200) NULL,
    [SAnestesiTek] NVARCHAR(200) NULL,
    [SBiyolog] NVARCHAR(200) NULL,
    [SDiger] NVARCHAR(200) NULL,
    [SDis] NVARCHAR(200) NULL,
    [SDisProTek] NVARCHAR(200) NULL,
    [SDiyetisyen] NVARCHAR(200) NULL,
    [SEbe] NVARCHAR(200) NULL,
    [SEbeHemsire] NVARCHAR(200) NULL,
    [SEczaci] NVARCHAR(200) NULL,
    [SFizyoterapist] NVARCHAR(200) NULL,
    [SFtrTek] NVARCHAR(200) NULL,
    [SHemsire] NVARCHAR(200) NULL,
    [SLabTek] NVARCHAR(200) NULL,
    [SOrtoTek] NVARCHAR(200) NULL,
    [SPsiokolog] NVARCHAR(200) NULL,
    [SRontTek] NVARCHAR(200) NULL,
    [SSosCalis] NVARCHAR(200) NULL,
    [STTeknolog] NVARCHAR(200) NULL,
    [TekYardimci] NVARCHAR(200) NULL,
    [Terzi] NVARCHAR(200) NULL,
    [Yili] NVARCHAR(200) NULL
)
GO

-- FormElliAltiItem
CREATE TABLE [FormElliAltiItem] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [ServisGrup_ID] BIGINT NULL
)
GO

-- FormElliAltiVerIki
CREATE TABLE [FormElliAltiVerIki] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Yil] INT NULL,
    [Aylar] NVARCHAR(200) NULL
)
GO

-- FormElliAltiVerIkiItem
CREATE TABLE [FormElliAltiVerIkiItem] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Form_ID] BIGINT NULL,
    [Servis_ID] BIGINT NULL,
    [Yatak] INT NULL,
    [Poliklinik] INT NULL,
    [GBKemoterapi] INT NULL,
    [GBRadyoterapi] INT NULL,
    [GBDiyaliz] INT NULL,
    [GBDiger] INT NULL,
    [Taburcu] INT NULL,
    [Olen] INT NULL,
    [YatilanGun] INT NULL,
    [AmeliyatA] INT NULL,
    [AmeliyatB] INT NULL,
    [AmeliyatC] INT NULL,
    [AmeliyatD] INT NULL,
    [AmeliyatE] INT NULL,
    [DogumNormal] INT NULL,
    [DogumMudahaleli] INT NULL,
    [DogumSezeryan] INT NULL,
    [YatakDolulukOrani] INT NULL
)
GO

-- FormElliYedi
CREATE TABLE [FormElliYedi] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Kurum] NVARCHAR(200) NULL,
    [Il] NVARCHAR(200) NULL,
    [Ilce] NVARCHAR(200) NULL,
    [Yil] INT NULL,
    [Donem] NVARCHAR(200) NULL,
    [Aylar] NVARCHAR(200) NULL
)
GO

-- FormElliYediCinsi
CREATE TABLE [FormElliYediCinsi] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Sira] INT NULL,
    [Adi] NVARCHAR(200) NULL,
    [Grubu_ID] BIGINT NULL
)
GO

-- FormElliYediGrubu
CREATE TABLE [FormElliYediGrubu] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Sira] INT NULL,
    [Adi] NVARCHAR(200) NULL
)
GO

-- FormElliYediItem
CREATE TABLE [FormElliYediItem] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Grubu] NVARCHAR(200) NULL,
    [Cinsi] NVARCHAR(200) NULL,
    [Form_ID] BIGINT NULL,
    [Sayi] INT NULL
)
GO

-- GrupDigerYetki
CREATE TABLE [GRUP_DIGER_YETKI] (
    [GRUP_ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [DIGER_KASALARI_GORSUN] BIT NULL
)
GO

-- HPDinamikRapor
CREATE TABLE [HPDinamikRapor2008] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Adi] NVARCHAR(200) NULL,
    [Aciklama] NVARCHAR(MAX) NULL
)
GO

-- HPDinamikRaporItem
CREATE TABLE [HPDinamikRaporItem2008] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [HPRapor_ID] BIGINT NULL,
    [Adi] NVARCHAR(200) NULL,
    [UstItem_ID] BIGINT NULL,
    [FormulKey] NVARCHAR(200) NULL,
    [Formul] NVARCHAR(MAX) NULL
)
GO

-- HPDinamikRaporItemItem
CREATE TABLE [HPDinamikRaporItemItem2008] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [HPRaporItem_ID] BIGINT NULL,
    [HesapPlani_ID] BIGINT NULL,
    [TutarTipi] INT NULL
)
GO

-- HastaHizmet
CREATE TABLE [HASTA_HIZMET2008] (
    [ITEM_ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ACIKLAMA] NVARCHAR(MAX) NULL,
    [FORM_ID] BIGINT NULL,
    [HIZMET_ID] BIGINT NULL,
    [SERVIS_ID] BIGINT NULL,
    [HIZMET_VERILDI] BIT NULL,
    [IPTAL_FLG] NVARCHAR(200) NULL,
    [ISTEYEN_DOKTOR_ID] BIGINT NULL,
    [HASTA_FATURA_ID] BIGINT NULL,
    [KURUM_FATURA_ID] BIGINT NULL,
    [TARIH] DATETIME NULL,
    [FATURA_ITEM_ID] BIGINT NULL,
    [HASTA_ID] BIGINT NULL,
    [ODEME_DURUMU] NVARCHAR(200) NULL
)
GO

-- HastaKabulMonitor
CREATE TABLE [HastaKabulMonitor] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Unvan] NVARCHAR(200) NULL,
    [Poliklinik] NVARCHAR(200) NULL,
    [Doktor] NVARCHAR(200) NULL,
    [Kat] NVARCHAR(200) NULL,
    [Pazartesi] NVARCHAR(200) NULL,
    [Sali] NVARCHAR(200) NULL,
    [Carsamba] NVARCHAR(200) NULL,
    [Persembe] NVARCHAR(200) NULL,
    [Cuma] NVARCHAR(200) NULL,
    [Cumartesi] NVARCHAR(200) NULL
)
GO

-- HastaKabulMonitorUser
CREATE TABLE [HastaKabulMonitorUser] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Genislik] INT NULL,
    [Genislik1] INT NULL,
    [Yukseklik] INT NULL,
    [DeviceName] NVARCHAR(200) NULL,
    [Satir] INT NULL,
    [Gecis] INT NULL,
    [Yazi] INT NULL,
    [Desen1] INT NULL,
    [Desen2] INT NULL,
    [Fontyazi] INT NULL,
    [UstYazi] NVARCHAR(MAX) NULL,
    [KayanYazi] NVARCHAR(MAX) NULL
)
GO

-- HastaKimlik
CREATE TABLE [HastaKimlik] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [MedeniHali] INT NULL,
    [NufusSiraNo] NVARCHAR(200) NULL,
    [NufusAileSira] NVARCHAR(200) NULL,
    [NufusCilt] NVARCHAR(200) NULL,
    [AracPlakaNo] NVARCHAR(200) NULL,
    [Isi] NVARCHAR(200) NULL,
    [NufKayitliMahalle] NVARCHAR(200) NULL,
    [NufKayitliIlce_ID] BIGINT NULL,
    [NufKayitliIl_ID] BIGINT NULL,
    [KimlikSeriNo] NVARCHAR(200) NULL,
    [KimlikBelgesiTuru] INT NULL,
    [Uyrugu_ID] BIGINT NULL,
    [Hasta_ID] BIGINT NULL
)
GO

-- HesapPlani
CREATE TABLE [HesapPlani2008] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [UstHesap_ID] BIGINT NULL,
    [Kodu] NVARCHAR(200) NULL,
    [Adi] NVARCHAR(200) NULL,
    [AnaHesap_ID] BIGINT NULL,
    [Aciklama] NVARCHAR(MAX) NULL,
    [OtoKdvSabiti_ID] BIGINT NULL,
    [Kullanildi] BIT NULL,
    [AltHesabiVar] BIT NULL
)
GO

-- HesapPlaniFisTipiMap
CREATE TABLE [HesapPlaniFisTipiMap] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [FisTipi] INT NULL,
    [HesapPlani_ID] BIGINT NULL,
    [Borc] BIT NULL,
    [Alacak] BIT NULL
)
GO

-- HizmetTuruUstGrubu
CREATE TABLE [HIZMET_TURU_UST_GRUP] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ADI] NVARCHAR(200) NULL,
    [HESAP_PLANI_ID] BIGINT NULL,
    [ALIS_HESAP_PLANI_ID] BIGINT NULL
)
GO

-- Il
CREATE TABLE [ILLER] (
    [KOD_ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ADI] NVARCHAR(200) NULL
)
GO

-- Ilce
CREATE TABLE [Ilce2008] (
    [ILCE_ID] BIGINT NOT NULL PRIMARY KEY,
    [ADI] NVARCHAR(200) NULL,
    [IL_ID] BIGINT NULL
)
GO

-- KasaEditFormSingleEntity
CREATE TABLE [KasaEditFormSingleEntity2008] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL
)
GO

-- KasaTransfer
CREATE TABLE [KasaTransfer] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [KaynakKasa_ID] BIGINT NULL,
    [HedefKasa_ID] BIGINT NULL,
    [KaynakTutar] DECIMAL(18,4) NULL,
    [HedefTutar] DECIMAL(18,4) NULL,
    [Tarih] DATETIME NULL,
    [Aciklama] NVARCHAR(MAX) NULL
)
GO

-- KdvHesapPlaniMap
CREATE TABLE [KdvHesapPlaniMap] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Anahtar] INT NULL,
    [IsCtrl] BIT NULL,
    [IsShit] BIT NULL,
    [IsAlt] BIT NULL,
    [KdvSabiti_ID] BIGINT NULL,
    [Parametre_ID] BIGINT NULL
)
GO

-- KdvSabiti
CREATE TABLE [KdvSabiti2008] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [KdvOrani] INT NULL,
    [HesapPlani_ID] BIGINT NULL,
    [Aciklama] NVARCHAR(MAX) NULL,
    [GirisTipi] INT NULL
)
GO

-- KesintiTipi
CREATE TABLE [KESINTI_TIPI] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ADI] NVARCHAR(200) NULL
)
GO

-- Konaklama
CREATE TABLE [Konaklama2008] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL
)
GO

-- MaasDonem
CREATE TABLE [MAAS_TARIH] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ACIKLAMA] NVARCHAR(MAX) NULL,
    [TARIH1] DATETIME NULL,
    [TARIH2] DATETIME NULL,
    [SIRA] INT NULL
)
GO

-- MonitorUser
CREATE TABLE [MonitorUser] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [GrupID] BIGINT NULL,
    [Genislik] INT NULL,
    [Yukseklik] INT NULL,
    [ServisAdi] NVARCHAR(200) NULL,
    [DeviceName] NVARCHAR(200) NULL,
    [Kat] NVARCHAR(200) NULL
)
GO

-- MuhTahsilFisi
CREATE TABLE [MuhTahsilFisi2008] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [SeriNo] NVARCHAR(200) NULL,
    [SiraNo] INT NULL,
    [Tarih] DATETIME NULL,
    [Tutar] DECIMAL(18,4) NULL,
    [Kasa_ID] BIGINT NULL,
    [CariHesap_ID] BIGINT NULL
)
GO

-- MuhTahsilFisiSatiri
CREATE TABLE [MuhTahsilFisiSatiri2008] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Tutar] DECIMAL(18,4) NULL,
    [VadeTarihi] DATETIME NULL,
    [Aciklama] NVARCHAR(MAX) NULL,
    [Banka_ID] BIGINT NULL,
    [ReferansNo] NVARCHAR(200) NULL,
    [TahsilTipi] INT NULL,
    [TahsilFisi_ID] BIGINT NULL
)
GO

-- MuhTediyeFisi
CREATE TABLE [MuhTediyeFisi2008] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [SeriNo] NVARCHAR(200) NULL,
    [SiraNo] INT NULL,
    [Tarih] DATETIME NULL,
    [Tutar] DECIMAL(18,4) NULL,
    [Kasa_ID] BIGINT NULL,
    [FisTipi] INT NULL,
    [Firma_ID] BIGINT NULL,
    [Personel_ID] BIGINT NULL,
    [DigerHesapPlani_ID] BIGINT NULL
)
GO

-- MuhTediyeFisiSatiri
CREATE TABLE [MuhTediyeFisiSatiri2008] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Tutar] DECIMAL(18,4) NULL,
    [VadeTarihi] DATETIME NULL,
    [Aciklama] NVARCHAR(MAX) NULL,
    [Banka_ID] BIGINT NULL,
    [ReferansNo] NVARCHAR(200) NULL,
    [OdemeTipi] INT NULL,
    [TediyeFisi_ID] BIGINT NULL
)
GO

-- MuhasebeDonem
CREATE TABLE [MuhasebeDonem] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Yil] INT NULL
)
GO

-- MuhasebeFirma
CREATE TABLE [MuhasebeFirma] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Adi] NVARCHAR(200) NULL
)
GO

-- MuhasebeFirmaDonemi
CREATE TABLE [MuhasebeFirmaDonemi] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Firma_ID] BIGINT NULL,
    [Donem_ID] BIGINT NULL,
    [Aktif] BIT NULL
)
GO

-- MuhasebeFisSira
CREATE TABLE [MuhasebeFisSira] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Sira] INT NULL,
    [Donem] NVARCHAR(200) NULL
)
GO

-- MuhasebeFisi
CREATE TABLE [MuhasebeFisi2008] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Tarih] DATETIME NULL,
    [SiraNo] NVARCHAR(200) NULL,
    [YevmiyeNo] INT NULL,
    [FisTipi] INT NULL,
    [Aciklama] NVARCHAR(MAX) NULL,
    [BorcTutari] DECIMAL(18,4) NULL,
    [AlacakTutari] DECIMAL(18,4) NULL,
    [BakiyeTutari] DECIMAL(18,4) NULL,
    [OtomatikEkleme] BIT NULL,
    [MuhasebelestirmeTipi] INT NULL
)
GO

-- MuhasebeFisiSatiri
CREATE TABLE [MuhasebeFisiSatiri2008] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [HesapPlani_ID] BIGINT NULL,
    [Aciklama] NVARCHAR(MAX) NULL,
    [BorcTutari] DECIMAL(18,4) NULL,
    [AlacakTutari] DECIMAL(18,4) NULL,
    [MuhasebeFisi_ID] BIGINT NULL
)
GO

-- OlumBildirimi
CREATE TABLE [OlumBildirimi] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Hasta_ID] BIGINT NULL,
    [DogumTarihi] DATETIME NULL,
    [Cinsiyeti_ID] BIGINT NULL,
    [DogumSirasi] INT NULL,
    [Doktor_ID] BIGINT NULL,
    [IslemZamani] DATETIME NULL,
    [OlumTarihi] DATETIME NULL,
    [OlumYeri_ID] BIGINT NULL,
    [AnneOlumuDurumu_ID] BIGINT NULL
)
GO

-- OlumNedeni
CREATE TABLE [OlumNedeni] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [OlumBildirimi_ID] BIGINT NULL,
    [OlumNedeniTuru_ID] BIGINT NULL,
    [OlumNedeniTanisi_ID] BIGINT NULL
)
GO

-- ParametreGenel
CREATE TABLE [ParametreGenel] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Deger1] NVARCHAR(200) NULL,
    [Deger2] DECIMAL(18,4) NULL,
    [Deger3] NVARCHAR(MAX) NULL,
    [Kodu] NVARCHAR(200) NULL
)
GO

-- PersHizTuruUstGrpHesPlani
CREATE TABLE [PersHizTuruUstGrpHesPlani] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Personel_ID] BIGINT NULL,
    [HesapPlani_ID] BIGINT NULL,
    [HizmetTuruUstGrubu_ID] BIGINT NULL
)
GO

-- PersonelCalismaTablosu
CREATE TABLE [PersonelCalismaTablosu] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [GirisTarihi] DATETIME NULL,
    [CikisTarihi] DATETIME NULL,
    [Personel_ID] BIGINT NULL,
    [Pcn_ID] BIGINT NULL
)
GO

-- PersonelCariHareket
CREATE TABLE [PersonelCariHareket2008] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Personel_ID] BIGINT NULL,
    [AlacakTutari] DECIMAL(18,4) NULL,
    [Aciklama] NVARCHAR(MAX) NULL,
    [BorcTutari] DECIMAL(18,4) NULL,
    [TediyeFisi_ID] BIGINT NULL,
    [Tarih] DATETIME NULL,
    [BorcTipi] INT NULL
)
GO

-- PersonelCikisNedeni
CREATE TABLE [PersonelCikisNedeni] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Adi] NVARCHAR(200) NULL
)
GO

-- PersonelEgitimDurumu
CREATE TABLE [PersonelEgitimDurumu] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [PEDurumu_ID] BIGINT NULL,
    [Okul] NVARCHAR(200) NULL,
    [Bolum] NVARCHAR(200) NULL,
    [MezuniyetTarihi] NVARCHAR(200) NULL
)
GO

-- PersonelGrup
CREATE TABLE [PERSONEL_GRUP] (
    [GRUP_ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [GRUP_ADI] NVARCHAR(200) NULL
)
GO

-- PersonelHakedisi
CREATE TABLE [PersonelHakedisi2008] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Personel_ID] BIGINT NULL,
    [HakedisTutari] DECIMAL(18,4) NULL,
    [Tarih] DATETIME NULL,
    [Aciklama] NVARCHAR(MAX) NULL
)
GO

-- PersonelHizTuruHesPlani
CREATE TABLE [PersonelHizTuruHesPlani2008] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Personel_ID] BIGINT NULL,
    [HesapPlani_ID] BIGINT NULL,
    [HizmetTuru_ID] BIGINT NULL
)
GO

-- PersonelHizmetHesPlani
CREATE TABLE [PersonelHizmetHesPlani2008] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Personel_ID] BIGINT NULL,
    [HesapPlani_ID] BIGINT NULL,
    [Hizmet_ID] BIGINT NULL
)
GO

-- PersonelHizmetIciEgitim
CREATE TABLE [PersonelHizmetIciEgitim] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Adi] NVARCHAR(200) NULL
)
GO

-- PersonelHizmetIciPlani
CREATE TABLE [PersonelHizmetIciPlani] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [BaslamaTarihi] DATETIME NULL,
    [BitisTarihi] DATETIME NULL,
    [Personel_ID] BIGINT NULL,
    [HIEgitim_ID] BIGINT NULL
)
GO

-- PersonelIzin
CREATE TABLE [PersonelIzin2008] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Personel_ID] BIGINT NULL,
    [BaslangicTarihi] DATETIME NULL,
    [BitisTarihi] DATETIME NULL,
    [Tipi_ID] BIGINT NULL,
    [Aciklama] NVARCHAR(MAX) NULL,
    [IzindekiAdresi] NVARCHAR(MAX) NULL,
    [IzindekiTelefonu] NVARCHAR(200) NULL,
    [IzinIstemeTarihi] DATETIME NULL,
    [PersonelSefi_ID] BIGINT NULL,
    [ServisSorumlusu_ID] BIGINT NULL,
    [PersonelMuduru_ID] BIGINT NULL,
    [MesulMudur_ID] BIGINT NULL,
    [IzinSuresiGun] INT NULL,
    [IzinSuresiSaat] INT NULL,
    [IptalNedeni] NVARCHAR(MAX) NULL,
    [Yazdirildi] BIT NULL,
    [IptalDurumu] NVARCHAR(200) NULL
)
GO

-- PersonelIzinSuresi
CREATE TABLE [PersonelIzinSuresi2008] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [GunSayisi] DECIMAL(18,4) NULL,
    [IzinSuresi] DECIMAL(18,4) NULL,
    [PersonelIzinTipi_ID] BIGINT NULL,
    [GecerlilikSuresi] DECIMAL(18,4) NULL
)
GO

-- PersonelIzinTanimi
CREATE TABLE [PersonelIzinTanimi2008] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Personel_ID] BIGINT NULL,
    [GecerlilikGunSayisi] INT NULL,
    [IzinTipi_ID] BIGINT NULL
)
GO

-- PersonelIzinTipi
CREATE TABLE [PersonelIzinTipi2008] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Adi] NVARCHAR(200) NULL,
    [Aciklama] NVARCHAR(MAX) NULL,
    [IzinSuresi] INT NULL
)
GO

-- PersonelMaas
CREATE TABLE [PersonelMaas2008] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [MaasTutari] DECIMAL(18,4) NULL,
    [Personel_ID] BIGINT NULL,
    [Tarih] DATETIME NULL,
    [Aciklama] NVARCHAR(MAX) NULL
)
GO

-- PersonelMaasAlacakTipi
CREATE TABLE [PersonelMaasAlacakTipi2008] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Adi] NVARCHAR(200) NULL
)
GO

-- PersonelMaasBordro
CREATE TABLE [PersonelMaasBordro] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [MaasTutari] DECIMAL(18,4) NULL,
    [HakedisTutari] DECIMAL(18,4) NULL,
    [Personel_ID] BIGINT NULL,
    [Aciklama] NVARCHAR(MAX) NULL,
    [MaasDonemi_ID] BIGINT NULL,
    [OdenecekTutar] DECIMAL(18,4) NULL,
    [AvansTutari] DECIMAL(18,4) NULL,
    [OncekiAydanMaasDevirTutari] DECIMAL(18,4) NULL,
    [SonrakiAyaMaasDevirTutari] DECIMAL(18,4) NULL,
    [OncekiAydanHakDevirTutari] DECIMAL(18,4) NULL,
    [SonrakiAyaHakDevirTutari] DECIMAL(18,4) NULL
)
GO

-- PersonelMaasDigerAlacak
CREATE TABLE [PersonelMaasDigerAlacak] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [PersonelMaasBordro_ID] BIGINT NULL,
    [Tipi_ID] BIGINT NULL,
    [Aciklama] NVARCHAR(MAX) NULL,
    [Tutar] DECIMAL(18,4) NULL
)
GO

-- PersonelMaasKesinti
CREATE TABLE [PersonelMaasKesinti] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [PersonelMaasBordro_ID] BIGINT NULL,
    [Tipi_ID] BIGINT NULL,
    [Aciklama] NVARCHAR(MAX) NULL,
    [Tutar] DECIMAL(18,4) NULL,
    [Hakedisten] BIT NULL
)
GO

-- PersonelMaasKesintiTipi
CREATE TABLE [PersonelMaasKesintiTipi] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Adi] NVARCHAR(200) NULL
)
GO

-- PersonelSertifika
CREATE TABLE [PersonelSertifika] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [VerilisYeri] NVARCHAR(200) NULL,
    [VerilisTarihi] DATETIME NULL,
    [Personel_ID] BIGINT NULL,
    [Sertifika_ID] BIGINT NULL
)
GO

-- PersonelSertifikaTanimlama
CREATE TABLE [PersonelSertifikaTanimlama] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Adi] NVARCHAR(200) NULL
)
GO

-- PersonelYabanciDil
CREATE TABLE [PersonelYabanciDil] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [YabanciDil] INT NULL,
    [Seviye] INT NULL,
    [PYDil_ID] BIGINT NULL
)
GO

-- PosCihazi
CREATE TABLE [POS_CIHAZLARI] (
    [POS_CIHAZ_ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [POS_CIHAZ_ADI] NVARCHAR(200) NULL,
    [HESAP_PLANI_ID] BIGINT NULL,
    [BANKA_ID] BIGINT NULL,
    [CARI_HESAP_ID] BIGINT NULL
)
GO

-- SaticiFirma
CREATE TABLE [SATINALMA_FIRMA] (
    [FIRMA_ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FIRMA_ADI] NVARCHAR(200) NULL,
    [HESAP_PLANI_ID] BIGINT NULL,
    [GRUP_ID] BIGINT NULL,
    [ADRES] NVARCHAR(MAX) NULL,
    [TEL] NVARCHAR(200) NULL,
    [FAX] NVARCHAR(200) NULL,
    [VERGINO] NVARCHAR(200) NULL,
    [BANKAHESAP] NVARCHAR(200) NULL,
    [YERLIYABANCI] NVARCHAR(200) NULL,
    [VERGI_DAIRESI] NVARCHAR(200) NULL,
    [ACIKLAMA] NVARCHAR(MAX) NULL
)
GO

-- SaticiFirmaGrup
CREATE TABLE [SATINALMA_FIRMA_GRUP] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ADI] NVARCHAR(200) NULL
)
GO

-- SaticiFirmaHareket
CREATE TABLE [SaticiFirmaHareket] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [SaticiFirma_ID] BIGINT NULL,
    [BorcTutari] DECIMAL(18,4) NULL,
    [AlacakTutari] DECIMAL(18,4) NULL,
    [Tarih] DATETIME NULL,
    [Aciklama] NVARCHAR(MAX) NULL
)
GO

-- SbtAdres
CREATE TABLE [SbtAdres] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Kodu] NVARCHAR(200) NULL,
    [Adi] NVARCHAR(200) NULL,
    [Parent_ID] BIGINT NULL,
    [Skrs_ID] BIGINT NULL,
    [SeviyeNo] INT NULL,
    [ParentID] BIGINT NULL,
    [AdresID] INT NULL
)
GO

-- SbtAdresTipi
CREATE TABLE [SbtAdresTipi] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Kodu] NVARCHAR(200) NULL,
    [Adi] NVARCHAR(200) NULL,
    [Skrs_ID] BIGINT NULL
)
GO

-- SbtAnneOlumDurumu
CREATE TABLE [SbtAnneOlumDurumu] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Kodu] NVARCHAR(200) NULL,
    [Adi] NVARCHAR(200) NULL,
    [Skrs_ID] BIGINT NULL
)
GO

-- SbtAsi
CREATE TABLE [SbtAsi] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Kodu] NVARCHAR(200) NULL,
    [Adi] NVARCHAR(200) NULL,
    [Skrs_ID] BIGINT NULL
)
GO

-- SbtAyaktanCikisSekli
CREATE TABLE [SbtAyaktanCikisSekli] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Kodu] NVARCHAR(200) NULL,
    [Adi] NVARCHAR(200) NULL,
    [Skrs_ID] BIGINT NULL
)
GO

-- SbtCinsiyet
CREATE TABLE [SbtCinsiyet] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Kodu] NVARCHAR(200) NULL,
    [Adi] NVARCHAR(200) NULL,
    [Skrs_ID] BIGINT NULL
)
GO

-- SbtDisEtkenOlayYeri
CREATE TABLE [SbtDisEtkenOlayYeri] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Kodu] NVARCHAR(200) NULL,
    [Adi] NVARCHAR(200) NULL,
    [Skrs_ID] BIGINT NULL
)
GO

-- SbtIlacKullanimPeryoduBirimi
CREATE TABLE [SbtIlacKullanimPeryoduBirimi] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Kodu] NVARCHAR(200) NULL,
    [Adi] NVARCHAR(200) NULL,
    [Skrs_ID] BIGINT NULL
)
GO

-- SbtIlacKullanimSekli
CREATE TABLE [SbtIlacKullanimSekli] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Kodu] NVARCHAR(200) NULL,
    [Adi] NVARCHAR(200) NULL,
    [Skrs_ID] BIGINT NULL
)
GO

-- SbtKabulSekli
CREATE TABLE [SbtKabulSekli] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Kodu] NVARCHAR(200) NULL,
    [Adi] NVARCHAR(200) NULL,
    [Skrs_ID] BIGINT NULL
)
GO

-- SbtKesinTaniKriteri
CREATE TABLE [SbtKesinTaniKriteri] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Kodu] NVARCHAR(200) NULL,
    [Adi] NVARCHAR(200) NULL,
    [KesinTaniKrtieri_ID] BIGINT NULL
)
GO

-- SbtOdemeSekli
CREATE TABLE [SbtOdemeSekli] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Kodu] NVARCHAR(200) NULL,
    [Adi] NVARCHAR(200) NULL,
    [Skrs_ID] BIGINT NULL
)
GO

-- SbtOlasiTaniKriteri
CREATE TABLE [SbtOlasiTaniKriteri] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Kodu] NVARCHAR(200) NULL,
    [Adi] NVARCHAR(200) NULL,
    [OlasiTaniKriteri_ID] BIGINT NULL
)
GO

-- SbtOlumNedeni
CREATE TABLE [SbtOlumNedeni] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Kodu] NVARCHAR(200) NULL,
    [Adi] NVARCHAR(200) NULL,
    [Skrs_ID] BIGINT NULL
)
GO

-- SbtOlumNedeniTuru
CREATE TABLE [SbtOlumNedeniTuru] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Kodu] NVARCHAR(200) NULL,
    [Adi] NVARCHAR(200) NULL,
    [Skrs_ID] BIGINT NULL
)
GO

-- SbtOlumYeri
CREATE TABLE [SbtOlumYeri] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Kodu] NVARCHAR(200) NULL,
    [Adi] NVARCHAR(200) NULL,
    [Skrs_ID] BIGINT NULL
)
GO

-- SbtRaporTuru
CREATE TABLE [SbtRaporTuru] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Kodu] NVARCHAR(200) NULL,
    [Adi] NVARCHAR(200) NULL,
    [Skrs_ID] BIGINT NULL
)
GO

-- SbtReceteTuru
CREATE TABLE [SbtReceteTuru] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Kodu] NVARCHAR(200) NULL,
    [Adi] NVARCHAR(200) NULL,
    [Skrs_ID] BIGINT NULL
)
GO

-- SbtSosyalGuvenceTuru
CREATE TABLE [SbtSosyalGuvenceTuru] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Kodu] NVARCHAR(200) NULL,
    [Adi] NVARCHAR(200) NULL,
    [Skrs_ID] BIGINT NULL
)
GO

-- SbtVakaTuru
CREATE TABLE [SbtVakaTuru] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Kodu] NVARCHAR(200) NULL,
    [Adi] NVARCHAR(200) NULL,
    [Skrs_ID] BIGINT NULL
)
GO

-- SbtYatanCikisSekli
CREATE TABLE [CIKIS_NEDENLERI] (
    [CIKIS_ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [SKRS_ID] BIGINT NULL,
    [ACIKLAMA] NVARCHAR(MAX) NULL,
    [TABURCU_KODU] INT NULL,
    [KESIN_CIKIS] NVARCHAR(20) NULL,
    [EX] NVARCHAR(20) NULL
)
GO

-- SbtYatisinAciliyeti
CREATE TABLE [SbtYatisinAciliyeti] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Kodu] NVARCHAR(200) NULL,
    [Adi] NVARCHAR(200) NULL,
    [Skrs_ID] BIGINT NULL
)
GO

-- ServisHastaYatak
CREATE TABLE [SERVIS_HASTA_YATAK] (
    [HASTA_FORMU] BIGINT NULL,
    [YATAKLAR] BIGINT NULL
)
GO

-- ServisMonitor
CREATE TABLE [ServisMonitor] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Oda] NVARCHAR(200) NULL,
    [Servis] NVARCHAR(200) NULL,
    [Doktor] NVARCHAR(200) NULL,
    [Hasta] NVARCHAR(200) NULL,
    [Durumu] NVARCHAR(200) NULL,
    [Grubu_ID] BIGINT NULL
)
GO

-- SkrsAdres
CREATE TABLE [SkrsAdres] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Adi] NVARCHAR(200) NULL,
    [Kodu] NVARCHAR(200) NULL,
    [GuncellemeTarihi] DATETIME NULL,
    [Aktif] BIT NULL,
    [IslemeDevam] BIT NULL,
    [Parent_ID] BIGINT NULL
)
GO

-- SkrsAdresTipi
CREATE TABLE [SkrsAdresTipi] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Adi] NVARCHAR(200) NULL,
    [Kodu] NVARCHAR(200) NULL,
    [GuncellemeTarihi] DATETIME NULL,
    [Aktif] BIT NULL,
    [IslemeDevam] BIT NULL
)
GO

-- SkrsAnneOlumDurumu
CREATE TABLE [SkrsAnneOlumDurumu] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Adi] NVARCHAR(200) NULL,
    [Kodu] NVARCHAR(200) NULL,
    [GuncellemeTarihi] DATETIME NULL,
    [Aktif] BIT NULL,
    [IslemeDevam] BIT NULL
)
GO

-- SkrsAsi
CREATE TABLE [SkrsAsi] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Adi] NVARCHAR(200) NULL,
    [Kodu] NVARCHAR(200) NULL,
    [GuncellemeTarihi] DATETIME NULL,
    [Aktif] BIT NULL,
    [IslemeDevam] BIT NULL
)
GO

-- SkrsBebekSagligiIslemi
CREATE TABLE [SkrsBebekSagligiIslemi] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Adi] NVARCHAR(200) NULL,
    [Kodu] NVARCHAR(200) NULL,
    [GuncellemeTarihi] DATETIME NULL,
    [Aktif] BIT NULL,
    [IslemeDevam] BIT NULL
)
GO

-- SkrsCikisSekli
CREATE TABLE [SkrsCikisSekli] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Adi] NVARCHAR(200) NULL,
    [Kodu] NVARCHAR(200) NULL,
    [GuncellemeTarihi] DATETIME NULL,
    [Aktif] BIT NULL,
    [IslemeDevam] BIT NULL
)
GO

-- SkrsCinsiyet
CREATE TABLE [SkrsCinsiyet] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Adi] NVARCHAR(200) NULL,
    [Kodu] NVARCHAR(200) NULL,
    [GuncellemeTarihi] DATETIME NULL,
    [Aktif] BIT NULL,
    [IslemeDevam] BIT NULL
)
GO

-- SkrsCinsiyetResmi
CREATE TABLE [SkrsCinsiyetResmi] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Adi] NVARCHAR(200) NULL,
    [Kodu] NVARCHAR(200) NULL,
    [GuncellemeTarihi] DATETIME NULL,
    [Aktif] BIT NULL,
    [IslemeDevam] BIT NULL
)
GO

-- SkrsDisEtkenOlayYeri
CREATE TABLE [SkrsDisEtkenOlayYeri] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Adi] NVARCHAR(200) NULL,
    [Kodu] NVARCHAR(200) NULL,
    [GuncellemeTarihi] DATETIME NULL,
    [Aktif] BIT NULL,
    [IslemeDevam] BIT NULL
)
GO

-- SkrsDogumYontemi
CREATE TABLE [SkrsDogumYontemi] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Adi] NVARCHAR(200) NULL,
    [Kodu] NVARCHAR(200) NULL,
    [GuncellemeTarihi] DATETIME NULL,
    [Aktif] BIT NULL,
    [IslemeDevam] BIT NULL
)
GO

-- SkrsIlacKullanimPeriyoduBirimi
CREATE TABLE [SkrsIlacKullanimPeriyoduBirimi] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Adi] NVARCHAR(200) NULL,
    [Kodu] NVARCHAR(200) NULL,
    [GuncellemeTarihi] DATETIME NULL,
    [Aktif] BIT NULL,
    [IslemeDevam] BIT NULL
)
GO

-- SkrsKabulSekli
CREATE TABLE [SkrsKabulSekli] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Adi] NVARCHAR(200) NULL,
    [Kodu] NVARCHAR(200) NULL,
    [GuncellemeTarihi] DATETIME NULL,
    [Aktif] BIT NULL,
    [IslemeDevam] BIT NULL
)
GO

-- SkrsKurum
CREATE TABLE [SkrsKurum] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Adi] NVARCHAR(200) NULL,
    [Kodu] NVARCHAR(200) NULL,
    [GuncellemeTarihi] DATETIME NULL,
    [Aktif] BIT NULL,
    [IslemeDevam] BIT NULL,
    [KullaniciAdi] NVARCHAR(200) NULL,
    [Sifre] NVARCHAR(200) NULL
)
GO

-- SkrsListesi
CREATE TABLE [SkrsListesi] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Adi] NVARCHAR(200) NULL,
    [Kodu] NVARCHAR(200) NULL,
    [GuidDegeri] NVARCHAR(200) NULL
)
GO

-- SkrsOdemeSekli
CREATE TABLE [SkrsOdemeSekli] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Adi] NVARCHAR(200) NULL,
    [Kodu] NVARCHAR(200) NULL,
    [GuncellemeTarihi] DATETIME NULL,
    [Aktif] BIT NULL,
    [IslemeDevam] BIT NULL
)
GO

-- SkrsOlumNedeni
CREATE TABLE [SkrsOlumNedeni] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Adi] NVARCHAR(200) NULL,
    [Kodu] NVARCHAR(200) NULL,
    [GuncellemeTarihi] DATETIME NULL,
    [Aktif] BIT NULL,
    [IslemeDevam] BIT NULL
)
GO

-- SkrsOlumNedeniTuru
CREATE TABLE [SkrsOlumNedeniTuru] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Adi] NVARCHAR(200) NULL,
    [Kodu] NVARCHAR(200) NULL,
    [GuncellemeTarihi] DATETIME NULL,
    [Aktif] BIT NULL,
    [IslemeDevam] BIT NULL
)
GO

-- SkrsOlumYeri
CREATE TABLE [SkrsOlumYeri] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Adi] NVARCHAR(200) NULL,
    [Kodu] NVARCHAR(200) NULL,
    [GuncellemeTarihi] DATETIME NULL,
    [Aktif] BIT NULL,
    [IslemeDevam] BIT NULL
)
GO

-- SkrsRaporTuru
CREATE TABLE [SkrsRaporTuru] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Adi] NVARCHAR(200) NULL,
    [Kodu] NVARCHAR(200) NULL,
    [GuncellemeTarihi] DATETIME NULL,
    [Aktif] BIT NULL,
    [IslemeDevam] BIT NULL
)
GO

-- SkrsReceteTuru
CREATE TABLE [SkrsReceteTuru] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Adi] NVARCHAR(200) NULL,
    [Kodu] NVARCHAR(200) NULL,
    [GuncellemeTarihi] DATETIME NULL,
    [Aktif] BIT NULL,
    [IslemeDevam] BIT NULL
)
GO

-- SkrsServis
CREATE TABLE [SkrsServis] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Adi] NVARCHAR(200) NULL,
    [Kodu] NVARCHAR(200) NULL,
    [GuncellemeTarihi] DATETIME NULL,
    [Aktif] BIT NULL,
    [IslemeDevam] BIT NULL
)
GO

-- SkrsSosyalGuvenceTuru
CREATE TABLE [SkrsSosyalGuvenceTuru] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Adi] NVARCHAR(200) NULL,
    [Kodu] NVARCHAR(200) NULL,
    [GuncellemeTarihi] DATETIME NULL,
    [Aktif] BIT NULL,
    [IslemeDevam] BIT NULL
)
GO

-- SkrsUyruk
CREATE TABLE [SkrsUyruk] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Adi] NVARCHAR(200) NULL,
    [Kodu] NVARCHAR(200) NULL,
    [GuncellemeTarihi] DATETIME NULL,
    [Aktif] BIT NULL,
    [IslemeDevam] BIT NULL
)
GO

-- SkrsVakaTuru
CREATE TABLE [SkrsVakaTuru] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Adi] NVARCHAR(200) NULL,
    [Kodu] NVARCHAR(200) NULL,
    [GuncellemeTarihi] DATETIME NULL,
    [Aktif] BIT NULL,
    [IslemeDevam] BIT NULL
)
GO

-- SkrsYatisinAciliyeti
CREATE TABLE [SkrsYatisinAciliyeti] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Adi] NVARCHAR(200) NULL,
    [Kodu] NVARCHAR(200) NULL,
    [GuncellemeTarihi] DATETIME NULL,
    [Aktif] BIT NULL,
    [IslemeDevam] BIT NULL
)
GO

-- SozlesmeKurumMap
CREATE TABLE [SOZLESME_KURUM] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [KURUM_TIP] NVARCHAR(200) NULL,
    [KURUM_ID] BIGINT NULL,
    [SOZLESME_ID] BIGINT NULL
)
GO

-- TatilGunu
CREATE TABLE [TatilGunu] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Adi] NVARCHAR(200) NULL,
    [BaslamaTarihi] DATETIME NULL,
    [BitisTarihi] DATETIME NULL,
    [Aciklama] NVARCHAR(MAX) NULL
)
GO

-- TediyeFisi
CREATE TABLE [HIZLI_TEDIYE_FISI] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [MUHASEBE_FLG] NVARCHAR(200) NULL,
    [MUHASEBE_FISI_ID] BIGINT NULL,
    [REFERANS_NO] NVARCHAR(200) NULL,
    [IPTAL_FLG] NVARCHAR(200) NULL,
    [INSERT_USER] NVARCHAR(200) NULL,
    [USERNAME] NVARCHAR(200) NULL,
    [IPTAL_USER] NVARCHAR(200) NULL,
    [SIRA_NO] NVARCHAR(200) NULL,
    [ACIKLAMA] NVARCHAR(MAX) NULL,
    [SERI_NO] NVARCHAR(200) NULL,
    [DOVIZ_TUTARI] DECIMAL(18,4) NULL,
    [VISA_TUTAR] DECIMAL(18,4) NULL,
    [NAKIT_TUTAR] DECIMAL(18,4) NULL,
    [KUR_TUTARI] DECIMAL(18,4) NULL,
    [ISLEM_TIPI] INT NULL,
    [TIP] INT NULL,
    [KASA_ID] BIGINT NULL,
    [HESAP_PLANI_ID] BIGINT NULL,
    [CARI_KURUM_ID] BIGINT NULL,
    [CARI_HESAP_ID] BIGINT NULL,
    [TEDIYE_TIPI_ID] BIGINT NULL,
    [BANKA_ID] BIGINT NULL,
    [KASA_KAPAMA_ID] BIGINT NULL,
    [CARI_BANKA_ID] BIGINT NULL,
    [PARA_TIPI_ID] BIGINT NULL,
    [PERSONEL_ID] BIGINT NULL,
    [TARIH] DATETIME NULL,
    [IPTAL_TARIHI] DATETIME NULL,
    [VADE_TARIHI] DATETIME NULL,
    [INSERT_TIME] DATETIME NULL,
    [CEK_ODEME_TARIHI] DATETIME NULL,
    [AVANS] BIT NULL,
    [FORM_ID] INT NULL
)
GO

-- TediyeTipi
CREATE TABLE [TEDIYE_TIPLERI] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ADI] NVARCHAR(200) NULL,
    [TUTAR_TIPI] NVARCHAR(200) NULL,
    [CARI_HESAP_TURU] NVARCHAR(200) NULL,
    [KASA_TRANSFER_TEDIYE_TIPI] NVARCHAR(200) NULL,
    [HESAP_PLANI_ID] BIGINT NULL
)
GO

-- TetkikSes
CREATE TABLE [TETKIK_SES] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [SES_KAYIT] VARBINARY(MAX) NULL,
    [INSERT_TIME] DATETIME NULL,
    [INSERT_USER] NVARCHAR(200) NULL,
    [UPDATE_TIME] DATETIME NULL,
    [UPDATE_USER] NVARCHAR(200) NULL,
    [ITEM_ID] BIGINT NULL
)
GO

-- Ulke
CREATE TABLE [Ulke] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Kodu] NVARCHAR(200) NULL,
    [Adi] NVARCHAR(200) NULL,
    [Skrs_ID] BIGINT NULL
)
GO

-- VezneKasa
CREATE TABLE [VEZNE_KASA] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [HESAP_PLANI_ID] BIGINT NULL,
    [ADI] NVARCHAR(200) NULL,
    [PARA_TESLIM_ALIR] NVARCHAR(200) NULL,
    [IPTAL_FLG] NVARCHAR(200) NULL,
    [PARA_TIPI_ID] BIGINT NULL
)
GO

-- VezneKasaAlindisi
CREATE TABLE [KASA_VEZNE_ALINDISI] (
    [VEZNE_ALINDI_ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [MUHASEBE_FLG] NVARCHAR(200) NULL,
    [MUHASEBE_FISI_ID] BIGINT NULL,
    [VADE_TARIHI] DATETIME NULL,
    [TARIH] DATETIME NULL,
    [PARA_TIPI_ID] BIGINT NULL,
    [PERSONEL_ID] BIGINT NULL,
    [SATICI_FIRMA_ID] BIGINT NULL,
    [KESINTI_TIPI_ID] BIGINT NULL,
    [HESAP_PLANI_ID] BIGINT NULL,
    [CARI_KURUM_ID] BIGINT NULL,
    [KASA_KAPAMA_ID] BIGINT NULL,
    [KASA_ID] BIGINT NULL,
    [BANKA_ID] BIGINT NULL,
    [ISLEM_TIPI] INT NULL,
    [TIP] INT NULL,
    [FRM_TIP] INT NULL,
    [CARI_HESAP_ID] INT NULL,
    [FORM_ID] INT NULL,
    [KESINTI_TUTARI] DECIMAL(18,4) NULL,
    [KUR_TUTARI] DECIMAL(18,4) NULL,
    [DOVIZ_TUTARI] DECIMAL(18,4) NULL,
    [NAKIT_TUTAR] DECIMAL(18,4) NULL,
    [VISA_TUTAR] DECIMAL(18,4) NULL,
    [AVANS] NVARCHAR(200) NULL,
    [USERNAME] NVARCHAR(200) NULL,
    [NEICIN_ALINDIGI] NVARCHAR(200) NULL,
    [CARI_HESAP_TIP] NVARCHAR(200) NULL,
    [SERINO] NVARCHAR(200) NULL,
    [REFERANS_NO] NVARCHAR(200) NULL,
    [MAKBUZ_NO] NVARCHAR(200) NULL,
    [TESLIM_EDEN] NVARCHAR(200) NULL,
    [IPTAL_FLG] NVARCHAR(200) NULL,
    [POSCIHAZID] BIGINT NULL
)
GO

-- VezneKasaHareket
CREATE TABLE [VezneKasaHareket] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Kasa_ID] BIGINT NULL,
    [BorcTutari] DECIMAL(18,4) NULL,
    [Tarih] DATETIME NULL,
    [Aciklama] NVARCHAR(MAX) NULL,
    [AlacakTutari] DECIMAL(18,4) NULL
)
GO

-- VezneKasaKapama
CREATE TABLE [VEZNE_KASA_KAPAMA] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [MUHASEBE_FLG] NVARCHAR(200) NULL,
    [MUHASEBE_FISI_ID] BIGINT NULL,
    [BASLANGIC_TARIHI] DATETIME NULL,
    [KAPAMA_TARIHI] DATETIME NULL,
    [KAPAMA_USER] NVARCHAR(200) NULL,
    [KASA_ID] BIGINT NULL,
    [MUHASEBE_TEDIYE_FISI] BIGINT NULL,
    [MUHASEBE_ALINDI_FISI] BIGINT NULL,
    [INSERT_USER] NVARCHAR(200) NULL,
    [INSERT_TIME] DATETIME NULL
)
GO

-- VezneKasaTransfer
CREATE TABLE [VEZNE_KASA_TRANSFER] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [HEDEF_KASA_ID] BIGINT NULL,
    [KAYNAK_KASA_ID] BIGINT NULL,
    [HEDEF_ALINDI_ID] BIGINT NULL,
    [KAYNAK_TEDIYE_ID] BIGINT NULL,
    [EKLEYEN_KULLANICI] NVARCHAR(200) NULL,
    [EKLEME_TARIHI] DATETIME NULL,
    [TESLIM_ALAN_KULLANICI] NVARCHAR(200) NULL,
    [TESLIM_ALMA_TARIHI] DATETIME NULL,
    [TUTAR] DECIMAL(18,4) NULL,
    [HEDEF_KASA_KAPAMA_ID] BIGINT NULL,
    [KAYNAK_KASA_KAPAMA_ID] BIGINT NULL,
    [HEDEF_TUTAR] DECIMAL(18,4) NULL
)
GO

-- VezneTahsilMuhasebeMap
CREATE TABLE [VezneTahsilMuhasebeMap2008] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [VezneKasaKapama_ID] BIGINT NULL,
    [HesapPlani_ID] BIGINT NULL,
    [Tutar] DECIMAL(18,4) NULL,
    [TutarTipi] NVARCHAR(200) NULL
)
GO

-- VezneTediyeMuhasebeMap
CREATE TABLE [VezneTediyeMuhasebeMap2008] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [VezneKasaKapama_ID] BIGINT NULL,
    [HesapPlani_ID] BIGINT NULL,
    [Tutar] DECIMAL(18,4) NULL,
    [TutarTipi] NVARCHAR(200) NULL
)
GO

-- WebServisAdres
CREATE TABLE [WebServisAdres] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [ServisTipi] INT NULL,
    [WebAdresi] NVARCHAR(200) NULL,
    [Servisi] NVARCHAR(200) NULL
)
GO

-- Yatak
CREATE TABLE [Yatak] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [ACIKLAMA] NVARCHAR(MAX) NULL,
    [YATAK_ID] BIGINT NULL,
    [KAT] NVARCHAR(200) NULL,
    [ODA] NVARCHAR(200) NULL,
    [YATAK] NVARCHAR(200) NULL
)
GO

-- YtkGenelSablonItem
CREATE TABLE [YtkGenelSablonItem2008] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Deger1] NVARCHAR(200) NULL,
    [Deger2] DECIMAL(18,4) NULL,
    [Deger3] NVARCHAR(MAX) NULL,
    [Kodu] NVARCHAR(200) NULL,
    [Sablonu_ID] BIGINT NULL
)
GO

-- YtkGenelUserItem
CREATE TABLE [YtkGenelUserItem2008] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Deger1] NVARCHAR(200) NULL,
    [Deger2] DECIMAL(18,4) NULL,
    [Deger3] NVARCHAR(MAX) NULL,
    [Kodu] NVARCHAR(200) NULL,
    [Kullanici_ID] BIGINT NULL
)
GO

-- YtkKontrolSablonItem
CREATE TABLE [YtkKontrolSablonItem2008] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Deger1] NVARCHAR(200) NULL,
    [Deger2] DECIMAL(18,4) NULL,
    [Deger3] NVARCHAR(MAX) NULL,
    [Kodu] NVARCHAR(200) NULL,
    [FormName] NVARCHAR(200) NULL,
    [Sablonu_ID] BIGINT NULL
)
GO

-- YtkKontrolUserItem
CREATE TABLE [YtkKontrolUserItem2008] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Deger1] NVARCHAR(200) NULL,
    [Deger2] DECIMAL(18,4) NULL,
    [Deger3] NVARCHAR(MAX) NULL,
    [Kodu] NVARCHAR(200) NULL,
    [FormName] NVARCHAR(200) NULL,
    [Kullanici_ID] BIGINT NULL
)
GO

-- YtkKullanici
CREATE TABLE [YtkKullanici2008] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Password] NVARCHAR(200) NULL,
    [Personel_ID] BIGINT NULL,
    [UserName] NVARCHAR(200) NULL
)
GO

-- YtkMenuItemSablon
CREATE TABLE [YtkMenuItemSablon2008] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [MenuID] INT NULL,
    [Sablonu_ID] BIGINT NULL
)
GO

-- YtkMenuItemUser
CREATE TABLE [YtkMenuItemUser2008] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [MenuID] INT NULL,
    [Kullanici_ID] BIGINT NULL
)
GO

-- YtkSablon
CREATE TABLE [YtkSablon2008] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Adi] NVARCHAR(200) NULL,
    [Aciklama] NVARCHAR(MAX) NULL
)
GO


-- Legacy hospital tables (the FENROMEX schema). 004 maps them and 001/002 map them as well (with
-- Fenromex.DBLayer), or the hand-written SQL of 003/004 reads them: one table each, with the
-- columns of both mappings and of that SQL.

-- AnlasmaliAnaKurum
CREATE TABLE [ANLASMALI_ANA_KURUM] (
    [ANA_KURUM_ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ANA_KURUM_ADI] NVARCHAR(200) NULL,
    [SKRS_ODEME_SEKLI_ID] BIGINT NULL,
    [GELIR_KOD_ID] INT NULL,
    [IPTAL_FLG] NVARCHAR(200) NULL,
    [DEVREDILEN_KURUM] INT NULL,
    [TIG_KURUM_KODU] INT NULL,
    [TIG_Status] INT NULL
)
GO

-- CariHesap
CREATE TABLE [ANLASMALI_KURUM] (
    [KURUM_ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [HESAP_PLANI_ID] BIGINT NULL,
    [KURUM_ADI] NVARCHAR(200) NULL,
    [HASTA_KURUMU] BIT NULL,
    [IL_ID] BIGINT NULL,
    [KURUMSAL_KOD] NVARCHAR(200) NULL,
    [VERGI_DAIRESI] NVARCHAR(200) NULL,
    [VERGI_NO] NVARCHAR(200) NULL,
    [ADRES] NVARCHAR(MAX) NULL,
    [TEL] NVARCHAR(200) NULL,
    [FAX] NVARCHAR(200) NULL,
    [IPTAL_FLG] NVARCHAR(200) NULL,
    [DEVREDILEN_KURUM] INT NULL,
    [UST_KURUM_ID] BIGINT NULL,
    [FATURA_ADRESI] NVARCHAR(MAX) NULL,
    [KULLANICI_UYARI_MESAJI] NVARCHAR(MAX) NULL,
    [FATURA_ILI] NVARCHAR(200) NULL,
    [ANA_KURUM_ID] BIGINT NULL,
    [KURUM_TIP_ID] BIGINT NULL,
    [UST_CARI_HESAP] BIGINT NULL,
    [KURUM_KOD] NVARCHAR(200) NULL,
    [FATURA_DESIGN_ID] BIGINT NULL,
    [SKRS_ODEME_SEKLI_ID] BIGINT NULL,
    [ILCE_ID] INT NULL,
    [GELIR_KOD_ID] INT NULL,
    [INSERT_PC] NVARCHAR(200) NULL,
    [INSERT_USER] NVARCHAR(200) NULL,
    [INSERT_TARIH] DATETIME NULL,
    [PERSOSGUVKURKOD_ID] INT NULL,
    [KDV_DAHIL_CALIS] INT NULL,
    [HESAP_KODU_AYAKTAN_KOD_ID] INT NULL,
    [HESAP_KODU_YATAN_KOD_ID] INT NULL,
    [SOZLESME_ID] INT NULL,
    [TARIFE_ID] INT NULL,
    [SOLRIRA_KURUM_KODU] INT NULL,
    [KDV] INT NULL
)
GO

-- DoktorTani
CREATE TABLE [DOKTOR_TANI] (
    [IDENTYID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [TESHIS_ID] BIGINT NULL,
    [ITEM_ID] BIGINT NULL,
    [TIP] NVARCHAR(200) NULL,
    [BULASICI_HASTALIK_VAKA_TURU] NVARCHAR(200) NULL,
    [FORM_ID] BIGINT NULL,
    [GIRIS_YERI] NVARCHAR(200) NULL,
    [INSERT_USER] NVARCHAR(200) NULL,
    [INSERT_PC] NVARCHAR(200) NULL,
    [IPTAL_FLG] INT NULL,
    [BIRINCIL_TANI] NVARCHAR(20) NULL
)
GO

-- DoktorTaniTedaviSevk
CREATE TABLE [DOKTOR_TANI_TEDAVI_SEVK] (
    [ITEM_ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FORM_ID] INT NULL,
    [SIKAYET] NVARCHAR(200) NULL,
    [TEDAVI] NVARCHAR(200) NULL,
    [SEVK_BOLUM_ID] INT NULL,
    [SEVK_NEDENI] NVARCHAR(200) NULL,
    [SEVK_NOTLAR] NVARCHAR(200) NULL,
    [ESKI_HIZMET_ID] INT NULL,
    [BIRIM_KOD] NVARCHAR(200) NULL,
    [TESIS_TURU_ID] INT NULL,
    [GSS_SEVK_TAKIP_NO] NVARCHAR(200) NULL,
    [GSS_SEVK_TAKIP_TARIH] DATETIME NULL,
    [SEVK_ITEM_ID] INT NULL,
    [KLINIK] NVARCHAR(200) NULL,
    [CIKIS_ID] INT NULL,
    [PRT_NO] NVARCHAR(200) NULL,
    [TAKIP_HASTASI] NVARCHAR(20) NULL,
    [NOTLAR] NVARCHAR(200) NULL,
    [USERNAME] NVARCHAR(200) NULL,
    [UPDATE_TARIH] DATETIME NULL,
    [MUAYENE_BASLANGIC] DATETIME NULL,
    [MUAYENE_BITIS] DATETIME NULL,
    [NOTLAR2] NVARCHAR(200) NULL,
    [KRONIK_RAPORU_VAR] NVARCHAR(200) NULL,
    [TRIAJ_DURUMU] INT NULL,
    [SIGARA_DURUMU] INT NULL,
    [ATES] NVARCHAR(200) NULL,
    [NABIZ] NVARCHAR(200) NULL,
    [BOY] NVARCHAR(200) NULL,
    [KILO] NVARCHAR(200) NULL,
    [T_SISTOLIK] NVARCHAR(200) NULL,
    [T_DIASTOLIK] NVARCHAR(200) NULL
)
GO

-- GrupUser
CREATE TABLE [GRUP_USER] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [GRUP_ID] BIGINT NULL,
    [USERNAME] NVARCHAR(200) NULL,
    [DOSYA_YOLU] NVARCHAR(200) NULL,
    [VERSION] NVARCHAR(200) NULL,
    [TEKRAR_SIFRE_SORMA_SURESI] INT NULL,
    [VEZNE_KASA_ID] BIGINT NULL,
    [FIYAT_DEGISTIRME_YETKISI] BIT NULL,
    [HIZMET_TARIHI_DEGISTIRME_YETKISI] BIT NULL,
    [HIZMET_MIKTARINI_DEGIRTIRME_YETKISI] BIT NULL,
    [DICOM_VIEWER_IP] NVARCHAR(200) NULL,
    [RAPOR_ONAY_BILGISAYAR_ADI] NVARCHAR(200) NULL,
    [ILAC_RAPORU_ONAYLAMA_YETKISI] BIT NULL,
    [RAPOR_NUMARASINI_VERME_YETKISI] BIT NULL,
    [SAGLIK_KURULU_RAPOR_ONAYLAMA_YETKISI] BIT NULL,
    [MUHASEBELESMIS_FATURA_IPTAL_YETKISI] BIT NULL,
    [OPERATOR_HIZMET_DEGISTIRME_YETKISI] BIT NULL,
    [HASTA_FORMDA_TUM_ARAMA_YETKISI] BIT NULL,
    [STOKSUZ_MALZEME_KAYIT_YETKISI] BIT NULL,
    [GERIYE_DONUK_RANDEVU_VERME_YETKISI] BIT NULL,
    [MESAJ_YAZMA_YETKISI] BIT NULL,
    [MESAJ_YANITLAMA_YETKISI] BIT NULL,
    [KASA_TAHSILATI_IPTALETME_YETKISI] BIT NULL,
    [DOSYA_PAYLASIM_KULLANICI_ADI] NVARCHAR(200) NULL,
    [DOSYA_PAYLASIM_SIFRE] NVARCHAR(200) NULL,
    [BEKLEYEN_TALEPLER_UYARISI] INT NULL,
    [MESAJ_SIK_KULLANDIKLARIM] NVARCHAR(200) NULL,
    [AKTIF] INT NULL,
    [KAYIT_SILME_YETKISI_YOK] INT NULL,
    [MEDULA_FATURA_DONEM_AY] INT NULL,
    [MEDULA_FATURA_DONEM_YIL] INT NULL,
    [TEDIYE_FISI_YAPAMAZ] INT NULL,
    [TC_SORGULAMA_AKTIF] INT NULL,
    [HASTA_FORM_MANUEL_LIST] NVARCHAR(200) NULL,
    [BILSAMMESAJTIPLERI] NVARCHAR(200) NULL,
    [SATIN_ALMA_LISTESI] INT NULL,
    [SATIN_ALMA_TALEP_LISTESI] INT NULL,
    [SATINALMA_TALEP_TEMIN_DONUSUM] INT NULL,
    [SATINALMA_SONUC_YETKISI] INT NULL,
    [SATINALMA_TANIMLAMA_YETKISI] INT NULL,
    [PASSWORD] NVARCHAR(200) NULL,
    [RANDEVU_REZERVE_YETKISI] INT NULL,
    [ADI] NVARCHAR(200) NULL,
    [KODU] NVARCHAR(200) NULL,
    [ISLEMDURUM] INT NULL,
    [ISLEMADI] NVARCHAR(200) NULL,
    [PAKET_CARPAN] FLOAT NULL,
    [MEDULA_OZELDURUM] NVARCHAR(200) NULL,
    [FORM_ID] INT NULL,
    [KOMISYON_KABUL_SEKLI_ID] INT NULL,
    [KOMISYON_NOT] NVARCHAR(200) NULL,
    [INSERT_USER] NVARCHAR(200) NULL,
    [INSERT_PC] NVARCHAR(200) NULL,
    [INSERT_TIME] DATETIME NULL,
    [TARIH] DATETIME NULL,
    [ACIKLAMA] NVARCHAR(MAX) NULL,
    [PASIF_TARIH] DATETIME NULL,
    [PASIF_USERNAME] NVARCHAR(200) NULL,
    [ITEM_ID] INT NULL
)
GO

-- Hasta
CREATE TABLE [HASTA] (
    [HASTA_ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ADI] NVARCHAR(200) NULL,
    [SOYADI] NVARCHAR(200) NULL,
    [TC_NO] NVARCHAR(200) NULL,
    [BABA_ADI] NVARCHAR(200) NULL,
    [DOGUM_TARIHI] DATETIME NULL,
    [CINSIYET] NVARCHAR(200) NULL,
    [SICIL_NO] NVARCHAR(200) NULL,
    [YUPASS_NO] NVARCHAR(200) NULL,
    [PASAPORTNO] NVARCHAR(200) NULL,
    [DOGUM_YERI] NVARCHAR(200) NULL,
    [DOGUM_SIRASI] INT NULL,
    [ANNE_ADI] NVARCHAR(200) NULL,
    [ANNE_TC_NO] NVARCHAR(200) NULL,
    [MEDENI_DURUM] NVARCHAR(20) NULL,
    [ADRES] NVARCHAR(MAX) NULL,
    [TEL] NVARCHAR(200) NULL,
    [IS_TELEFON] NVARCHAR(200) NULL,
    [IL_ID] INT NULL,
    [ILCE_ID] INT NULL,
    [UYRUK_ID] INT NULL,
    [SIGORTALI_TURU] NVARCHAR(20) NULL,
    [KAYIT_TARIHI] DATETIME NULL,
    [USERNAME] NVARCHAR(200) NULL,
    [IPTAL_FLG] NVARCHAR(20) NULL
)
GO

-- HastaForm
CREATE TABLE [HASTA_FORM] (
    [FORM_ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [HASTA_ID] BIGINT NULL,
    [TARIH] DATETIME NULL,
    [FRM_TIP] INT NULL,
    [ALT_FRM_TIP] INT NULL,
    [TEDAVI_TURU] NVARCHAR(200) NULL,
    [KURUM_ID] BIGINT NULL,
    [SON_SERVIS_ID] BIGINT NULL,
    [SON_DOKTOR_ID] BIGINT NULL,
    [SH_MAX_ID] BIGINT NULL,
    [IPTAL_FLG] NVARCHAR(200) NULL,
    [SOZLESME_ID] INT NULL,
    [SH_MIN_ID] INT NULL,
    [ACIK_KAPALI] NVARCHAR(20) NULL,
    [SON_CIKIS_TARIHI] DATETIME NULL,
    [GSS_TAKIP_NO] NVARCHAR(200) NULL,
    [GSS_TAKIP_TARIH] DATETIME NULL,
    [GSS_TAKIP_ACIKLAMA] NVARCHAR(MAX) NULL,
    [ODEME_BILGISI_KAYDET_DURUM] NVARCHAR(20) NULL,
    [ODEME_BILGISI_KAYDET_TARIH] DATETIME NULL,
    [ODEME_BILGISI_KAYDET_ACIKLAMA] NVARCHAR(MAX) NULL,
    [ODEME_BILGISI_KONTROL_DURUM] NVARCHAR(20) NULL,
    [ODEME_BILGISI_KONTROL_TARIH] DATETIME NULL,
    [ODEME_BILGISI_KONTROL_ACIKLAMA] NVARCHAR(MAX) NULL,
    [GSS_TOPLAM_TUTAR] DECIMAL(18,4) NULL,
    [GSS_KONTROL_DURUM] NVARCHAR(20) NULL,
    [GSS_TAKIP_OKU_HATALI] NVARCHAR(MAX) NULL,
    [MEDULA_SIGORTALI_TURU] NVARCHAR(200) NULL,
    [USERNAME] NVARCHAR(200) NULL,
    [SYSTARIH] DATETIME NULL,
    [COMPUTERNAME] NVARCHAR(200) NULL,
    [BAGLI_FORM_ID] INT NULL,
    [GSS_FATURA_TESLIM_NO] NVARCHAR(200) NULL,
    [SEVK_GSS_TAKIP_NO] NVARCHAR(200) NULL,
    [GELIS_SEKLI] NVARCHAR(200) NULL,
    [YENI_DOGAN] NVARCHAR(20) NULL,
    [BRANS_KODU] INT NULL,
    [KILIT] NVARCHAR(20) NULL,
    [ACIKLAMA] NVARCHAR(MAX) NULL,
    [GELIS_YERI] INT NULL,
    [INSERTDATETIME] DATETIME NULL,
    [INSERT_PC] NVARCHAR(200) NULL,
    [GSS_HASTA_BASVURU_NO] NVARCHAR(200) NULL,
    [TARIFE_ID] INT NULL,
    [BALYA_ID] INT NULL,
    [TEDAVI_TIPI] INT NULL,
    [TAKIP_TIPI] INT NULL,
    [KABUL_SEKLI] INT NULL,
    [BAGLI_FORM_OTOMATIK] INT NULL,
    [KURUM2_ID] INT NULL,
    [SOZLESME2_ID] INT NULL,
    [YATIS_PRT_NO] NVARCHAR(200) NULL,
    [MEDULAYA_KRONIK_GONDERILDI] INT NULL,
    [MEDULA_FATURA_DURUMU] INT NULL,
    [BIOMETRIK_TAKIP_ALINDI] INT NULL,
    [OP_ProtokolNo] NVARCHAR(200) NULL,
    [IPTAL_NEDEN_ID] INT NULL,
    [YATIS_KARARI_VEREN_DOKTOR_ID] INT NULL,
    [HASTA_KABUL_ISTISNAI_HAL_ID] INT NULL,
    [HASTA_VENTIL_CIHAZINA_BAGLI] INT NULL,
    [FORM_TIP] NVARCHAR(200) NULL,
    [YATIS_GSS_TAKIP_NO] NVARCHAR(200) NULL
)
GO

-- HastaFormItem
CREATE TABLE [HASTA_FORM_ITEM] (
    [ITEM_ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ACIKLAMA] NVARCHAR(MAX) NULL,
    [FORM_ID] BIGINT NULL,
    [HIZMET_ID] BIGINT NULL,
    [SERVIS_ID] BIGINT NULL,
    [HIZMET_VERILDI] BIT NULL,
    [IPTAL_FLG] NVARCHAR(200) NULL,
    [ISTEYEN_DOKTOR_ID] BIGINT NULL,
    [HASTA_FATURA_ID] BIGINT NULL,
    [KURUM_FATURA_ID] BIGINT NULL,
    [TARIH] DATETIME NULL,
    [FRM_TIP] INT NULL,
    [MIKTAR] INT NULL,
    [BIRIM_ID] INT NULL,
    [STOK_ID] INT NULL,
    [ISTEYEN_SERVIS_ID] INT NULL,
    [UYGULAYAN_DOKTOR_ID] INT NULL,
    [TUTAR] DECIMAL(18,4) NULL,
    [KURUM_TUTAR] DECIMAL(18,4) NULL,
    [KURUM_INDIRIM] DECIMAL(18,4) NULL,
    [KURUM2_TUTAR] DECIMAL(18,4) NULL,
    [KURUM2_INDIRIM] DECIMAL(18,4) NULL,
    [HASTA_TUTAR] DECIMAL(18,4) NULL,
    [HASTA_INDIRIM] DECIMAL(18,4) NULL,
    [HASTA_EK_TUTAR] DECIMAL(18,4) NULL,
    [ISLEM_TARIHI] DATETIME NULL,
    [ODEME_YAPILDI] NVARCHAR(20) NULL,
    [ODEME_NO] INT NULL,
    [USER_NAME] NVARCHAR(200) NULL,
    [UPDATE_TARIH] DATETIME NULL,
    [IPTAL_USER_NAME] NVARCHAR(200) NULL,
    [IPTAL_TAR] DATETIME NULL,
    [SIRANO] INT NULL,
    [GIRIS_FORM] NVARCHAR(200) NULL,
    [ONAY_TARIH] DATETIME NULL,
    [DIS_YAPISI] INT NULL,
    [GSS_TARIH] DATETIME NULL,
    [GSS_ACIKLAMA] NVARCHAR(200) NULL,
    [GSS_DURUM] INT NULL,
    [PAKET_KOD] NVARCHAR(200) NULL,
    [PAKET_ADI] NVARCHAR(200) NULL,
    [GSS_TUTAR] DECIMAL(18,4) NULL,
    [AMELIYATFORM] NVARCHAR(200) NULL,
    [PAKET_UYGULANDI] NVARCHAR(20) NULL,
    [RANDEVU_ID] INT NULL,
    [RISK_FAKTORU] INT NULL,
    [ODEME_KAPAT_TARIH] DATETIME NULL,
    [ISKONTO_TALEP_ID] INT NULL,
    [SIRADAN_CIKTI] NVARCHAR(20) NULL,
    [MEDULAYA_GONDER] NVARCHAR(20) NULL,
    [ANESTEZI_ID] INT NULL,
    [TUP_ID] INT NULL,
    [SIRADAN_CIKMA_TARIHI] DATETIME NULL,
    [MONITORDAN_CIKART] NVARCHAR(20) NULL,
    [INSERT_DATETIME] DATETIME NULL,
    [GSS_ISLEMDURUM] INT NULL,
    [INSERT_PC] NVARCHAR(200) NULL,
    [GSS_MIKTAR] INT NULL,
    [KESI_TIP_ID] INT NULL,
    [UPDATE_USERNAME] NVARCHAR(200) NULL,
    [OZEL_FORM] NVARCHAR(200) NULL,
    [CEKIM_FIS_ID] INT NULL,
    [GSS_ISLEM_SIRA_NO] NVARCHAR(200) NULL,
    [RANDEVU_TARIH] DATETIME NULL,
    [KURUM2_FATURA_ID] INT NULL,
    [GSS_OZELDURUM] INT NULL,
    [ISTEM_NEDENI_ID] INT NULL,
    [ORDER_ID] INT NULL,
    [HASTA2_TUTAR] DECIMAL(18,4) NULL,
    [HASTA2_TUTAR_ONAY] INT NULL,
    [KAN_ID] INT NULL,
    [REUSE] INT NULL,
    [SAG_SOL] INT NULL,
    [SATINALMA_TARIHI] NVARCHAR(200) NULL,
    [ACCESSION_NO] NVARCHAR(200) NULL
)
GO

-- HastaFormYeniDogan
CREATE TABLE [HASTA_FORM_YENI_DOGAN] (
    [FORM_ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [KACINCI_BEBEK] INT NULL,
    [CINSIYET] NVARCHAR(200) NULL,
    [DOGUM_TARIHI] DATETIME NULL
)
GO

-- HastaKabulAltFormTipi
CREATE TABLE [HASTA_KABUL_ALT_FRM_TIP] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [TEDAVI_TIP_MEDULA_KODU] INT NULL,
    [ADI] NVARCHAR(200) NULL
)
GO

-- HastaKabulSekli
CREATE TABLE [HASTA_KABUL_SEKLI] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [DEFAULT_HIZMET_ID] BIGINT NULL,
    [TAKIP_TIPI] BIGINT NULL,
    [TEDAVI_TIPI] BIGINT NULL,
    [YENI_ALT_FRM_TIP] BIGINT NULL,
    [YENI_FRM_TIP] INT NULL,
    [TABURCU_OLDUGU_GUN_MUAYENE_KONTROLU] INT NULL,
    [IPTAL_FLG] INT NULL,
    [AMELIYAT_SONRASI_KONTROL_YAPILSIN] INT NULL,
    [MUAYENE_ZORUNLU] INT NULL,
    [MAX_MUAYENE_KONTROLU] INT NULL,
    [ADI] NVARCHAR(200) NULL,
    [TEDAVI_TURU] NVARCHAR(200) NULL,
    [BAGLI_FORM_OLMASIN] INT NULL,
    [ANNE_UZERINDEN_GIRIS] INT NULL,
    [BAGLI_FORMUNDA_PAKET_AMELIYAT_OLMALI] INT NULL,
    [FARKLI_DOKTOR_SECEBILSIN] INT NULL,
    [EPEKIRIZ_GIRIS_SEKLI_FORM_BAGLI] INT NULL,
    [MUAYENE_GIRISLERINDE_TABURCU_KONTROLU_YAPILMASIN] INT NULL,
    [ICINDE_PAKET_AMELIYAT_OLABILIR] INT NULL,
    [BAGLI_FORM_OLMALI] INT NULL,
    [DOKTOR_RANDEVUYLA_CALISIYORSA_RANDEVUDAN_GIRILSIN] INT NULL,
    [YATAK_HIZMET_UYUM_KONTROLUNU_YAP] INT NULL,
    [KRONIK_RAPORU_CHECK_KONTROL] INT NULL,
    [EPIKIRIZ_ZORUNLU_DEGIL] INT NULL,
    [ONLINE_PROTOKOL_ALMASIN] INT NULL
)
GO

-- HastaKabulSekliYonlendirme
CREATE TABLE [HASTA_KABUL_SEKLI_YONLENDIRME] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [KABUL_ID1] BIGINT NULL,
    [KABUL_ID2] BIGINT NULL,
    [BRANS_KODU] BIGINT NULL,
    [MAX_GUN] INT NULL
)
GO

-- HastaKabulTakipTipi
CREATE TABLE [HASTA_KABUL_TAKIP_TIPI] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ADI] NVARCHAR(200) NULL,
    [MEDULA_KOD] NVARCHAR(200) NULL
)
GO

-- HastaKabulTedaviTipi
CREATE TABLE [HASTA_KABUL_TEDAVI_TIPI] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ADI] NVARCHAR(200) NULL,
    [MEDULA_KOD] INT NULL,
    [EK8] INT NULL
)
GO

-- Hizmet
CREATE TABLE [HIZMETLER] (
    [KOD_ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [KOD_TEXT] NVARCHAR(200) NULL,
    [ADI] NVARCHAR(200) NULL,
    [IPTAL_FLG] NVARCHAR(200) NULL,
    [HIZMET_TIP] NVARCHAR(200) NULL,
    [TUR_ID] BIGINT NULL,
    [HESAP_PLANI_ID] BIGINT NULL,
    [ALIS_HESAP_PLANI_ID] BIGINT NULL,
    [FORMELLIYEDICINSI_ID] BIGINT NULL,
    [PUAN] INT NULL,
    [ISTEYEN_DOKTOR] NVARCHAR(20) NULL,
    [UYGULAYAN_DOKTOR] NVARCHAR(20) NULL,
    [SIRANO] NVARCHAR(20) NULL,
    [FIYATLANDIRMA_TURU] NVARCHAR(20) NULL,
    [ACIKLAMA] NVARCHAR(MAX) NULL,
    [USERNAME] NVARCHAR(200) NULL,
    [UPDATE_TARIH] DATETIME NULL,
    [DIS_FORMU] INT NULL,
    [GSS_ISLEM_TIPI] NVARCHAR(50) NULL,
    [MALZEME_TURU] NVARCHAR(20) NULL,
    [HIZMET_ACIKLAMA_ZORUNLU] NVARCHAR(20) NULL,
    [CINSIYET] NVARCHAR(20) NULL,
    [MIN_YAS] INT NULL,
    [MAX_YAS] INT NULL,
    [BIRIM1_ID] INT NULL,
    [BIRIM1_KATSAYI] INT NULL,
    [BIRIM2_ID] INT NULL,
    [KDV] INT NULL,
    [HIZMET_ALT_TIP] NVARCHAR(20) NULL,
    [BAGLI_HIZMET_ID] INT NULL,
    [BAGLI_SERVIS_ID] INT NULL,
    [UBB_BARKOD] NVARCHAR(200) NULL,
    [RISK_FAKTORU] NVARCHAR(20) NULL,
    [ONAY_GEREKLI] NVARCHAR(20) NULL,
    [KONTROL_RISK_FAKTORU] NVARCHAR(20) NULL,
    [KONTROL_KISIT] NVARCHAR(20) NULL,
    [KONTROL_GUNLUK_LIMIT] NVARCHAR(20) NULL,
    [KONTROL_SAGLIK_RAPORU] NVARCHAR(20) NULL,
    [KONTROL_PATOLOJI_RAPORU] NVARCHAR(20) NULL,
    [BAGLI_ISLEM_VAR] NVARCHAR(20) NULL,
    [KISA_ADI] NVARCHAR(200) NULL,
    [PAKET] NVARCHAR(20) NULL,
    [HASTANE_CALISILMIYOR] NVARCHAR(20) NULL,
    [MIKTAR] INT NULL,
    [HIZMET_DETAYINDA_GORUNMESIN] NVARCHAR(20) NULL,
    [OTOMATIK_ONAY] NVARCHAR(20) NULL,
    [MALIYETI] DECIMAL(18,4) NULL,
    [TUP_ID] INT NULL,
    [UPDATE_BILGISAYAR] NVARCHAR(200) NULL,
    [HASTAYA_CIKAN] NVARCHAR(20) NULL,
    [HIZMET_YERI] NVARCHAR(200) NULL,
    [HIZMET_GIRIS_YERI] NVARCHAR(200) NULL,
    [SERBEST_FIYATLI] NVARCHAR(20) NULL,
    [POL_KONTROL_SURE] INT NULL,
    [KLI_KONTROL_SURE] INT NULL,
    [MESAJ] NVARCHAR(MAX) NULL,
    [GSS_MIKTAR1] FLOAT NULL,
    [DOGUM_TIPI] NVARCHAR(20) NULL,
    [HIZMET_BIRLIKTE_KISITLAMA] INT NULL,
    [KATKI_PAYI] NVARCHAR(20) NULL,
    [DEFAULT_UYGULAYAN_DOKTOR_ID] INT NULL,
    [CEKIM_CIHAZ_TIP] INT NULL,
    [MEDULA_BRANS_KODU] INT NULL,
    [SP_MESAJ] NVARCHAR(MAX) NULL,
    [SP_BAGLI_HIZMET] NVARCHAR(200) NULL,
    [DEPODAKI_YERI] NVARCHAR(200) NULL,
    [TEMIN_SURESI] INT NULL,
    [AYAKTAN_YATAN] INT NULL,
    [HIZMET_LISTEDEN_SECILEMEZSIN] INT NULL,
    [ISTEM_FORMU_ACIKLAMA] NVARCHAR(MAX) NULL,
    [ISTEM_NEDENI_GIRILSIN] INT NULL,
    [ETKEN_MADDE_MIKTARI] FLOAT NULL,
    [ILACIN_FORMU_ID] INT NULL,
    [GUNLUK_MAXIMUM_DOZ] FLOAT NULL,
    [ILACIN_UYGULAMA_SEKLI_ID] INT NULL,
    [DEFAULT_ORDER_PERYOD_CARPAN_ID] INT NULL,
    [KAMU_ESDEGER_NO] NVARCHAR(200) NULL,
    [FARMAKOLJIK_GRIP_NO] NVARCHAR(200) NULL,
    [MEDULA_TAHLIL_ID] INT NULL,
    [EK10C] INT NULL,
    [PUAN_ICIN_RAPOR_GEREKLI] INT NULL,
    [MKYS_MALZEME_KAYIT_ID] INT NULL,
    [MKYS_MALZEME_ADI] NVARCHAR(200) NULL,
    [MKYS_MALZEME_KODU] NVARCHAR(200) NULL,
    [TEDAVI_RAPOR_TURU] INT NULL,
    [HIZLI_GIRIS_TEXT_ID] INT NULL,
    [SADECE_BARKODLU_CIKIS_YAP] INT NULL,
    [RECETE_TIPI] NVARCHAR(20) NULL,
    [SUT_GRUBU] NVARCHAR(20) NULL,
    [HASTA_SEPETINDEN_KULLANILSIN] INT NULL,
    [GELIR_GIDERE_DAHIL_ETME] INT NULL,
    [REUSE_MALZEME] INT NULL,
    [OZELLIKLI_MALZEME] INT NULL,
    [STOK_MALZEME_GRUP_ID] INT NULL,
    [SATINALMA_FIRMA_ID] INT NULL,
    [BARKODLU_CALISACAK_DEPOLAR] NVARCHAR(200) NULL,
    [BIR_SEFERDE_MAXIMIM_DOZ] FLOAT NULL,
    [SAGSOL_BILGISI] INT NULL,
    [YUKSEK_RISKLI_ILAC] INT NULL,
    [FIRMA_TANIMLAYICI_NO] NVARCHAR(200) NULL,
    [REUSE_MALIYETI] DECIMAL(18,4) NULL
)
GO

-- HizmetFiyatListesi
CREATE TABLE [HIZMET_FIYAT_LISTESI] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ADI] NVARCHAR(200) NULL,
    [TIP] NVARCHAR(200) NULL,
    [INSERT_TIME] DATETIME NULL,
    [INSERT_USER] NVARCHAR(200) NULL
)
GO

-- HizmetFiyatListesiSatiri
CREATE TABLE [HIZMET_FIYAT_LISTESI_ITEM] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [KODU] NVARCHAR(200) NULL,
    [ADI] NVARCHAR(200) NULL,
    [FIYAT_LISTE_ID] BIGINT NULL,
    [PUAN] INT NULL,
    [FIYAT_AYK] DECIMAL(18,4) NULL,
    [FIYAT_YATAN] DECIMAL(18,4) NULL,
    [SERVIS_ID] BIGINT NULL,
    [HIZMET_ID] BIGINT NULL,
    [INSERT_TIME] DATETIME NULL,
    [INSERT_USER] NVARCHAR(200) NULL,
    [UPDATE_TIME] DATETIME NULL,
    [UPDATE_USER] NVARCHAR(200) NULL,
    [INSERT_PC] NVARCHAR(200) NULL,
    [UPDATE_PC] NVARCHAR(200) NULL,
    [BRANS_KODU] INT NULL,
    [DOKTOR_ID] INT NULL,
    [FIYAT_ACIL] DECIMAL(18,4) NULL
)
GO

-- HizmetTuru
CREATE TABLE [HIZMET_TURU] (
    [KOD_ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [HesapPlani_ID] BIGINT NULL,
    [ADI] NVARCHAR(200) NULL,
    [UST_GRUP_ID] BIGINT NULL,
    [ALIS_HESAP_PLANI_ID] BIGINT NULL,
    [STOKLU] NVARCHAR(200) NULL,
    [UYGULAYAN_DOKTOR] NVARCHAR(20) NULL,
    [ISTEYEN_DOKTOR] NVARCHAR(20) NULL,
    [IPTAL_FLG] NVARCHAR(20) NULL,
    [GSS_ISLEM_TIPI] NVARCHAR(50) NULL,
    [HASTAYA_CIKAN] NVARCHAR(20) NULL,
    [GELIR_KOD_ID] INT NULL,
    [HIZMET_TIP] NVARCHAR(20) NULL,
    [ONAY_GEREKLI] NVARCHAR(20) NULL,
    [KASET_FILM_ZORUNLU] NVARCHAR(20) NULL,
    [BASLIK] NVARCHAR(200) NULL,
    [HIZMET_YERI] NVARCHAR(200) NULL,
    [HIZMET_ACIKLAMA_ZORUNLU] NVARCHAR(20) NULL,
    [DEFAULT_UYGULAYAN_DOKTOR_ID] INT NULL,
    [MAKBUZDA_TEDAYLI_GORUNSUN] INT NULL,
    [PROTOKOL_NO_ZORUNLU] INT NULL,
    [CEKIM_TARIHI] INT NULL,
    [RAPOR_TARIHI] INT NULL,
    [GELIR_YATAN_KOD_ID] INT NULL,
    [GELIR_AYAKTAN_KOD_ID] INT NULL
)
GO

-- Parametre
CREATE TABLE [PARAMETRELER] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [KDV] INT NULL,
    [VARSAYILAN_HASTA_KURUMU_ID] BIGINT NULL,
    [HIZMET_KDV_HESAP_PLANI_ID] BIGINT NULL,
    [NAKIT_HESAP_PLANI_ID] BIGINT NULL,
    [VISA_HESAP_PLANI_ID] BIGINT NULL,
    [MUHASEBE_FISI_LOGO_AKTARIM_YOLU] NVARCHAR(200) NULL,
    [HASTANE_ADI] NVARCHAR(200) NULL,
    [OZELHASTANE] NVARCHAR(200) NULL,
    [GSS_USER_NAME] NVARCHAR(200) NULL,
    [GSS_USER_PASSWORD] NVARCHAR(200) NULL,
    [PAZAR_GUNU_IZINDEN_DUSULECEK] NVARCHAR(200) NULL,
    [HP_SEPARATOR] NVARCHAR(200) NULL,
    [RAPORLAMA_DOSYA_YOLU] NVARCHAR(200) NULL,
    [PERSONEL_MAAS_HESAP_PLANI_ID] BIGINT NULL,
    [PERSONEL_AVANS_HESAP_PLANI_ID] BIGINT NULL,
    [KURUM_HESAP_PLANI_ID] BIGINT NULL,
    [ALICI_FIRMA_HESAP_PLANI_ID] BIGINT NULL,
    [DOSYA_YOLU] NVARCHAR(200) NULL,
    [DICOM_SERVER] NVARCHAR(200) NULL,
    [DICOM_AETITLE] NVARCHAR(200) NULL,
    [DICOM_PORT_NO] INT NULL,
    [DICOM_HEADER_SERVICE_PORT_NO] INT NULL,
    [DOCOM_WADO_PORT_NO] INT NULL,
    [TC_SORGULAMA_KULLANICI_ADI] NVARCHAR(200) NULL,
    [TC_SORGULAMA_SIFRE] NVARCHAR(200) NULL,
    [MONITOR_ALT_YAZI] NVARCHAR(MAX) NULL
)
GO

-- Personel
CREATE TABLE [PERSONEL] (
    [PERSONEL_ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [HAKEDIS_HESAP_PLANI_ID] BIGINT NULL,
    [AVANS_HESAP_PLANI_ID] BIGINT NULL,
    [GRUP_ID] BIGINT NULL,
    [HesapPlani_ID] BIGINT NULL,
    [UNVAN_ID] BIGINT NULL,
    [ADI] NVARCHAR(200) NULL,
    [SOYADI] NVARCHAR(200) NULL,
    [TC_NO] NVARCHAR(200) NULL,
    [ANNEADI] NVARCHAR(200) NULL,
    [BABAADI] NVARCHAR(200) NULL,
    [DOGUM_TARIHI] DATETIME NULL,
    [COCUKSAYISI] INT NULL,
    [DOKTOR] INT NULL,
    [SERVIS_ID] BIGINT NULL,
    [GOREV_ID] BIGINT NULL,
    [MEDENI_HALI] INT NULL,
    [CINSIYETI] INT NULL,
    [TESCILNO] NVARCHAR(200) NULL,
    [USERNAME] NVARCHAR(200) NULL,
    [TELEFON] NVARCHAR(200) NULL,
    [ADRES] NVARCHAR(MAX) NULL,
    [DIPLOMANO] NVARCHAR(200) NULL,
    [BORDRONO] NVARCHAR(200) NULL,
    [KARNENO] NVARCHAR(200) NULL,
    [IL] NVARCHAR(200) NULL,
    [ILCE] NVARCHAR(200) NULL,
    [AILESIRANO] NVARCHAR(200) NULL,
    [SIRANO] NVARCHAR(200) NULL,
    [VERILDIGIYER] NVARCHAR(200) NULL,
    [KAYITNO] NVARCHAR(200) NULL,
    [VERILDIGITARIH] DATETIME NULL,
    [KIMLIKNO] NVARCHAR(200) NULL,
    [SOYADI2] NVARCHAR(200) NULL,
    [CILT] NVARCHAR(200) NULL,
    [DOGUMYERI] NVARCHAR(200) NULL,
    [GOREV_DISINDA] NVARCHAR(200) NULL,
    [IMZA_PATH] NVARCHAR(200) NULL,
    [PROTOKOL_ETIKET_UNVAN] NVARCHAR(200) NULL,
    [BRANS_KODU] BIGINT NULL,
    [SICILNO] NVARCHAR(200) NULL,
    [DIGER_NITELIKLER] NVARCHAR(MAX) NULL,
    [TEL] NVARCHAR(200) NULL,
    [DIPLAMA_NO] NVARCHAR(200) NULL,
    [CINSIYET] NVARCHAR(20) NULL,
    [AKTIF] NVARCHAR(20) NULL,
    [AKTIF_DATE] DATETIME NULL,
    [AKTIF_ACIL] NVARCHAR(20) NULL,
    [TIP] NVARCHAR(200) NULL,
    [MEDENIDURUM] NVARCHAR(20) NULL,
    [SIGORTASICILNO] NVARCHAR(200) NULL,
    [VERGINO] NVARCHAR(200) NULL,
    [EHLIYETNO] NVARCHAR(200) NULL,
    [VERILISTARIHI] DATETIME NULL,
    [UNVAN_ADI] NVARCHAR(200) NULL,
    [MEZUN_TARIHI] DATETIME NULL,
    [MEZUN_OKUL] NVARCHAR(200) NULL,
    [MAAS_TUTARI] DECIMAL(18,4) NULL,
    [INSERT_USER] NVARCHAR(200) NULL,
    [INSERT_PC] NVARCHAR(200) NULL,
    [INSERT_TIME] DATETIME NULL,
    [PERTAK_UNVAN_ID] INT NULL,
    [PASIF_ACIKLAMA] NVARCHAR(200) NULL,
    [DIS_PERSONEL] INT NULL,
    [KIMLIK_SERI] NVARCHAR(200) NULL,
    [KIMLIK_DINI] NVARCHAR(200) NULL,
    [KIMLIK_NO] NVARCHAR(200) NULL,
    [KIMLIK_DOGUM_YERI] NVARCHAR(200) NULL,
    [KIMLIK_KAN_GRUBU] INT NULL,
    [KIMLIK_IL] INT NULL,
    [KIMLIK_ILCE] INT NULL,
    [KIMLIK_MAHALLE_KOY] NVARCHAR(200) NULL,
    [KIMLIK_VERILDIGI_YER] INT NULL,
    [KIMLIK_VERILIS_NEDENI] INT NULL,
    [KIMLIK_KAYIT_NO] NVARCHAR(200) NULL,
    [KIMLIK_ONCEKI_SOYADI] NVARCHAR(200) NULL,
    [KADRO_ID] INT NULL,
    [DERECE] INT NULL,
    [KADEME] INT NULL,
    [BANKA_HESAP_NO] NVARCHAR(200) NULL,
    [IBAN] NVARCHAR(200) NULL,
    [KADRO_KURUM] NVARCHAR(200) NULL,
    [AKTIF_CALISTIGI_KURUM] NVARCHAR(200) NULL,
    [MEMURIYET_BASLANGIC_TARIHI] DATETIME NULL,
    [MKYS_SIFRE] NVARCHAR(200) NULL,
    [ARSIV_NO] NVARCHAR(200) NULL,
    [RESIM_UZANTISI] NVARCHAR(200) NULL,
    [PTS_UNVAN_KODU] INT NULL,
    [ERECETE_SIFRESI] NVARCHAR(200) NULL,
    [WEB_RESIM_URL] NVARCHAR(200) NULL,
    [WEB_DOKTOR_EGITIM_BILGISI] NVARCHAR(200) NULL,
    [WEB_DOKTOR_UZMANLIK_BILGISI] NVARCHAR(200) NULL,
    [WEB_ILETISIM_BILGISI] NVARCHAR(200) NULL,
    [WEB_TIBBI_ILGI_ALANLARI] NVARCHAR(200) NULL,
    [DOKTOR_SERTIFIKA_KODU] NVARCHAR(200) NULL
)
GO

-- PersonelGorev
CREATE TABLE [PERSONEL_GOREV] (
    [GOREV_ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [GOREV_ADI] NVARCHAR(200) NULL
)
GO

-- Unvan
CREATE TABLE [PERSONEL_UNVAN] (
    [UNVAN_ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [UNVAN_ADI] NVARCHAR(200) NULL,
    [PERSONEL_TIP] NVARCHAR(20) NULL
)
GO

CREATE TABLE [RAPOR_BILGISI] (
    [RAPOR_ID] INT NOT NULL PRIMARY KEY,
    [FORM_ID] INT NULL,
    [RAPOR_TARIHI] DATETIME NULL,
    [RAPOR_TURU] INT NULL,
    [BASLANGIC_TARIHI] DATETIME NULL,
    [BITIS_TARIHI] DATETIME NULL,
    [DUZENLEME_TURU] INT NULL,
    [ACIKLAMA] NVARCHAR(MAX) NULL,
    [KLINIK_TANI] NVARCHAR(MAX) NULL,
    [KAYIT_TARIHI] DATETIME NULL,
    [GSS_DURUM] NVARCHAR(20) NULL,
    [GSS_TARIH] DATETIME NULL,
    [GELEN_RAPOR] NVARCHAR(20) NULL,
    [IPTAL_FLG] NVARCHAR(20) NULL,
    [USER_UPDATE] NVARCHAR(200) NULL,
    [USER_INSERT] NVARCHAR(200) NULL,
    [RAPOR_TAKIP_NO] INT NULL,
    [AKTIF] NVARCHAR(20) NULL,
    [HASTA_ID] INT NULL,
    [KURUM_PROTOKOL_TARIH] DATETIME NULL,
    [ISTEK_NEDENI] NVARCHAR(200) NULL,
    [KARAR] NVARCHAR(200) NULL,
    [SEVK_EDEN_SERVIS_ID] INT NULL,
    [SEVK_EDEN_DOKTOR_ID] INT NULL,
    [KURUL_BASKANI_ID] INT NULL,
    [RAPORDEFTERNO] INT NULL,
    [MUAYENE_ITEM_ID] INT NULL,
    [SAGLIK_KURULU_ITEM_ID] INT NULL,
    [RAPOR_NOT] NVARCHAR(200) NULL,
    [INSERT_PC] NVARCHAR(200) NULL,
    [INSERT_TIME] DATETIME NULL,
    [INSERT_USER] NVARCHAR(200) NULL,
    [UPDATE_TIME] DATETIME NULL,
    [UPDATE_USER] NVARCHAR(200) NULL,
    [TEDAVI_RAPOR_TURU] INT NULL,
    [YAZDIRILDI] NVARCHAR(20) NULL,
    [SIKAYETI] NVARCHAR(200) NULL,
    [VERSION3] INT NULL,
    [DUZELTME_BILGISI] NVARCHAR(200) NULL,
    [MEDULA_RAPOR_TAKIP_NO] NVARCHAR(200) NULL,
    [RAPOR_SIRA_NO] INT NULL,
    [BRANS_KODU] INT NULL,
    [KURUM_PROTOKOL_NUMARASI] INT NULL,
    [GOREV_CALISTIGI_KURUM] NVARCHAR(200) NULL,
    [SEVK_EDEN_KURUM] NVARCHAR(200) NULL,
    [SEVK_BILGISI] NVARCHAR(200) NULL,
    [BOY] INT NULL,
    [KILO] INT NULL,
    [LABORATUAR] NVARCHAR(200) NULL,
    [RADYOLOJI] NVARCHAR(200) NULL,
    [TANILAR] NVARCHAR(200) NULL
)
GO

CREATE TABLE [RAPOR_BILGISI_ISGORMEZLIK] (
    [RAPOR_ID] INT NOT NULL PRIMARY KEY,
    [CALISIR_KONTROL] NVARCHAR(20) NULL,
    [CALISIR_KONTROL2] NVARCHAR(20) NULL,
    [HASTA_YATIS_TARIHI] NVARCHAR(200) NULL,
    [HASTA_YATIS_TARIHI2] NVARCHAR(200) NULL,
    [HASTA_CIKIS_TARIHI] NVARCHAR(200) NULL,
    [HASTA_CIKIS_TARIHI2] NVARCHAR(200) NULL,
    [BASLANGIC_TARIHI2] DATETIME NULL,
    [BITIS_TARIHI2] DATETIME NULL,
    [ISE_BASLAMA_TARIHI] DATETIME NULL,
    [ISE_BASLAMA_TARIHI2] DATETIME NULL,
    [TESHIS1] NVARCHAR(200) NULL,
    [TESHIS2] NVARCHAR(200) NULL,
    [SG_MERKEZ] NVARCHAR(200) NULL,
    [POL_TARIH2] DATETIME NULL,
    [POL_DEFTER_NO2] NVARCHAR(200) NULL,
    [aVakaTKaza] INT NULL,
    [yatisDevam] INT NULL,
    [isGoremezlikRaporTuru] INT NULL,
    [isKazasiTarihi] DATETIME NULL,
    [yaraninTuru] INT NULL,
    [yaraninYeri] INT NULL,
    [anneTcKimlikNo] NVARCHAR(200) NULL,
    [bebekDogumTarihi] DATETIME NULL,
    [canliCocukSayisi] INT NULL,
    [doganCocukSayisi] INT NULL,
    [analikRaporTipi] INT NULL,
    [gebelikTipi] INT NULL,
    [gebelikHaftasi1] INT NULL,
    [gebelikHaftasi2] INT NULL,
    [bebekDogumHaftasi] INT NULL,
    [aktarmaHaftasi] INT NULL,
    [norSezFor] NVARCHAR(200) NULL,
    [nuks] INT NULL,
    [raporDurumu] INT NULL
)
GO

CREATE TABLE [RAPOR_TANI] (
    [RAPOR_ID] INT NOT NULL,
    [TANI_ID] INT NOT NULL,
    [TIP] NVARCHAR(50) NOT NULL,
    [ACIKLAMA] NVARCHAR(MAX) NULL,
    PRIMARY KEY ([RAPOR_ID], [TANI_ID], [TIP])
)
GO

CREATE TABLE [RAPOR_TANI_EK] (
    [RAPOR_ID] INT NOT NULL,
    [TANI_ID] INT NOT NULL,
    [TIP] NVARCHAR(20) NOT NULL,
    [ACIKLAMA] NVARCHAR(MAX) NULL,
    PRIMARY KEY ([RAPOR_ID], [TANI_ID], [TIP])
)
GO

CREATE TABLE [SATINALMA_TALEP_FORMU] (
    [TALEP_ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [PERSONEL_ID] INT NULL,
    [SERVIS_ID] INT NULL,
    [STOK_ID] INT NULL,
    [USERNAME] NVARCHAR(200) NULL,
    [TARIH] DATETIME NULL,
    [ACIKLAMA] NVARCHAR(MAX) NULL
)
GO

CREATE TABLE [SATINALMA_TALEP_FORMU_ITEM] (
    [ITEM_ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [TALEP_ID] INT NULL,
    [HIZMET_ID] INT NULL,
    [BIRIM_ID] INT NULL,
    [MIKTAR] DECIMAL(18,4) NULL,
    [ONAY_MIKTAR] DECIMAL(18,4) NULL
)
GO

-- Servis
CREATE TABLE [SERVIS] (
    [SERVIS_ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [SERVIS_ADI] NVARCHAR(200) NULL,
    [BRANS_KODU] BIGINT NULL,
    [SKRS_ID] BIGINT NULL,
    [SERVIS_GRUP_ID] INT NULL,
    [IPTAL_FLG] NVARCHAR(20) NULL,
    [TIP] NVARCHAR(20) NULL,
    [RANDEVU] NVARCHAR(20) NULL,
    [CINSIYET] NVARCHAR(20) NULL,
    [RANDEVU_SURE] INT NULL,
    [TELEFON] NVARCHAR(200) NULL,
    [RAPOR_BASLIK] NVARCHAR(200) NULL,
    [RAPOR_ALT_BASLIK] NVARCHAR(200) NULL,
    [YERI] NVARCHAR(200) NULL,
    [UST_PERSONEL_ID] INT NULL,
    [UST_SERVIS_ID] INT NULL,
    [MKYS_BIRIM_KAYIT_NO] NVARCHAR(200) NULL,
    [WEBDEN_RANDEVU_VERILSIN] INT NULL,
    [WEB_RANDEVU_BASLAMA_SAATI] INT NULL,
    [WEB_RANDEVU_BITIS_SAATI] INT NULL,
    [DEFAULT_RANDEVU_SABLON_ID] INT NULL,
    [SIRA_ILE_CALISACAK] INT NULL,
    [BAS_POLIKLINIK_DEFTER_NO] INT NULL
)
GO

-- ServisGrup
CREATE TABLE [SERVIS_GRUP] (
    [GRUP_SERVIS_ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [GRUP_ADI] NVARCHAR(200) NULL,
    [MIN_YAS] INT NULL,
    [MAX_YAS] INT NULL,
    [CINSIYET] NVARCHAR(20) NULL,
    [YENI_DOGAN] NVARCHAR(20) NULL,
    [KADRO_YATAK_SAYISI] INT NULL,
    [FORM56] INT NULL,
    [ORTALAMA_YATAK_DOLULUK_ORANINA_DAHIL_ETME] INT NULL
)
GO

-- ServisGrupKabulSekli
CREATE TABLE [SERVIS_GRUP_KABUL_SEKLI] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [KABUL_SEKLI_ID] BIGINT NULL,
    [DEFAULT_OLSUN] INT NULL,
    [SERVIS_GRUP_ID] BIGINT NULL,
    [SADECE_OZEL_HASTA] INT NULL
)
GO

CREATE TABLE [SERVIS_HASTA] (
    [SH_ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FORM_ID] INT NULL,
    [SYS_TARIH] DATETIME NULL,
    [GIRIS_USER] NVARCHAR(200) NULL,
    [GIRIS_NEDENI_ID] INT NULL,
    [YATIS_TARIHI] DATETIME NULL,
    [SERVIS_ID] INT NULL,
    [CIKIS_NEDENI_ID] INT NULL,
    [CIKIS_TARIHI] DATETIME NULL,
    [CIKIS_USER] NVARCHAR(200) NULL,
    [HASTAFORMITEMID] INT NULL,
    [REFAKAT] NVARCHAR(20) NULL,
    [YATIS_ACILIYET_ID] INT NULL,
    [SERVIS_KABUL_TARIHI] DATETIME NULL,
    [SERVIS_CIKIS_TARIHI] DATETIME NULL,
    [YATAK_ID] INT NULL,
    [HASTANIN_DOKTOR_ID] INT NULL
)
GO

-- HizmetServisMap
CREATE TABLE [SERVIS_HIZMET] (
    [HIZMET_ID] BIGINT NOT NULL,
    [SERVIS_ID] BIGINT NOT NULL,
    PRIMARY KEY ([HIZMET_ID], [SERVIS_ID])
)
GO

-- SevkBolum
CREATE TABLE [SEVK_BOLUMLERI] (
    [BOLUM_ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [GSS_KODU] BIGINT NULL,
    [BOLUM_ADI] NVARCHAR(200) NULL,
    [DAHILI_CERRAHI] NVARCHAR(20) NULL,
    [SKRS_ID] INT NULL,
    [TIG_BRANS_KODU] NVARCHAR(200) NULL,
    [SKRS_KODU] NVARCHAR(200) NULL,
    [SKRS_ADI] NVARCHAR(200) NULL
)
GO

-- Sozlesme
CREATE TABLE [SOZLESME] (
    [SOZLESME_ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [SOZLESME_ADI] NVARCHAR(200) NULL,
    [IPTAL_FLG] NVARCHAR(200) NULL,
    [KontrolMuayeneSayisi] INT NULL,
    [HastaninBirGunIcindeGidebilecekMuayeneSayisi] INT NULL,
    [BirDoktorunBirGundeBakabilecegiMaxHastaSayisi] INT NULL,
    [AmeliyatSonrasiMuayeneGunSayisi] INT NULL,
    [SgkKatilimPayiAlinsin] INT NULL,
    [GSSTakipNoAlsin] NVARCHAR(20) NULL,
    [SGK] INT NULL,
    [SgkKatilimPayiAlinsinEmekli] INT NULL,
    [AmeliyatSonrasiMuayeneGunSayisi_A] INT NULL,
    [AmeliyatSonrasiMuayeneGunSayisi_B] INT NULL,
    [AmeliyatSonrasiMuayeneGunSayisi_C] INT NULL,
    [AmeliyatSonrasiMuayeneGunSayisi_D] INT NULL,
    [AmeliyatSonrasiMuayeneGunSayisi_E] INT NULL
)
GO

CREATE TABLE [STOK_BIRIM] (
    [BIRIM_ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [BIRIM_ADI] NVARCHAR(200) NULL,
    [MKYS_OLCU_BIRIMI_ID] NVARCHAR(200) NULL
)
GO

-- SkrsIlacKullanimSekli
CREATE TABLE [SkrsIlacKullanimSekli] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Adi] NVARCHAR(200) NULL,
    [Kodu] NVARCHAR(200) NULL,
    [GuncellemeTarihi] DATETIME NULL,
    [Aktif] BIT NULL,
    [IslemeDevam] BIT NULL
)
GO

-- Tani
CREATE TABLE [TESHISLER] (
    [TESHIS_ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [TESHIS_ADI] NVARCHAR(200) NULL,
    [KOD] NVARCHAR(200) NULL,
    [TIP] INT NULL,
    [HASTALIK_ID] INT NULL,
    [IPTAL_FLG] NVARCHAR(20) NULL,
    [BULASICI_HASTALIK] NVARCHAR(20) NULL,
    [DISETKENTANISI] NVARCHAR(20) NULL
)
GO

CREATE TABLE [YATAKLAR] (
    [YATAK_ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [SERVIS_ID] INT NULL,
    [ODA] NVARCHAR(200) NULL,
    [KAT] NVARCHAR(200) NULL,
    [ETIKET] NVARCHAR(200) NULL,
    [YATAK_ADI] NVARCHAR(200) NULL,
    [DURUMU] NVARCHAR(20) NULL,
    [IPTAL_FLG] NVARCHAR(20) NULL
)
GO

