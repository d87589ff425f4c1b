-- Seed rows of the hospital host jobs (forms that the hospital program opens by name).
-- IDENTITY tables get explicit keys from 5701 up, so that other seed files may fill the same tables.

-- Form 56 counts a surgery under the service it is billed as (AML_HIZMET_ID).
ALTER TABLE [AMELIYAT_FORM_AMELIYAT] ADD [AML_HIZMET_ID] INT NULL;
GO

-- Columns of entity properties written in the two-flag FieldSetting form (the list form), which
-- the tables left out (51-hospital-seed.sql adds the SKRS institutions' and AKBS transfers'): the forms 56, the SKRS lists, currencies,
-- staff education.
ALTER TABLE [FormElliAltiItem] ADD [FormElliAlti_ID] BIGINT NULL, [KadroYatakSayisi] DECIMAL(18,4) NULL, [MevcutYatakSayisi] DECIMAL(18,4) NULL,
    [PoliklinikSayisi] DECIMAL(18,4) NULL, [YatanHastaSayisi] DECIMAL(18,4) NULL, [UcretisizTaburcuSayisi] DECIMAL(18,4) NULL,
    [UcretsizOlenSayisi] DECIMAL(18,4) NULL, [UcretsizYatilanGunSayisi] DECIMAL(18,4) NULL, [UcretliTaburcuSayisi] DECIMAL(18,4) NULL,
    [UcretliOlenSayisi] DECIMAL(18,4) NULL, [UcretliYatilanGunSayisi] DECIMAL(18,4) NULL, [BuyukAmeliyatSayisi] DECIMAL(18,4) NULL,
    [KucukAmeliyatSayisi] DECIMAL(18,4) NULL, [OrtaAmeliyatSayisi] DECIMAL(18,4) NULL, [NormalDogumSayisi] DECIMAL(18,4) NULL,
    [MudahaleliDogumSayisi] DECIMAL(18,4) NULL;
ALTER TABLE [FormElliAltiVerIki] ADD [Kurum] NVARCHAR(200) NULL, [Il] NVARCHAR(200) NULL, [Ilce] NVARCHAR(200) NULL, [Donem] NVARCHAR(200) NULL;
ALTER TABLE [SkrsListesi] ADD [ClassName] NVARCHAR(200) NULL;
ALTER TABLE [DovizTipi2008] ADD [Kodu] NVARCHAR(200) NULL, [Kisaltmasi] NVARCHAR(200) NULL;
ALTER TABLE [PersonelEgitimDurumu] ADD [EgitimSeviyesi] INT NULL;
GO

-- Public-health notifications: a patient, a form with an item (in the service and by the doctor of 51-hospital-seed.sql), a diagnosis
-- (contagious) entered on it twice: once as a possible case (O), once as a confirmed case (K); an address, an
-- address type and a possible-case criterion.
SET IDENTITY_INSERT [HASTA] ON;
INSERT INTO [HASTA] ([HASTA_ID], [ADI], [SOYADI], [TC_NO], [CINSIYET], [DOGUM_TARIHI]) VALUES (5701, N'Ayşe', N'Yılmaz', N'10000000146', N'K', '1980-05-04');
SET IDENTITY_INSERT [HASTA] OFF;
GO
SET IDENTITY_INSERT [HASTA_FORM] ON;
INSERT INTO [HASTA_FORM] ([FORM_ID], [HASTA_ID], [TARIH], [FRM_TIP], [IPTAL_FLG]) VALUES (5701, 5701, '2008-03-10', 1, N'H');
SET IDENTITY_INSERT [HASTA_FORM] OFF;
GO
SET IDENTITY_INSERT [HASTA_FORM_ITEM] ON;
INSERT INTO [HASTA_FORM_ITEM] ([ITEM_ID], [FORM_ID], [SERVIS_ID], [ISTEYEN_DOKTOR_ID], [TARIH], [FRM_TIP], [IPTAL_FLG]) VALUES (5701, 5701, 1, 1, '2008-03-10', 1, N'H');
SET IDENTITY_INSERT [HASTA_FORM_ITEM] OFF;
GO
SET IDENTITY_INSERT [TESHISLER] ON;
INSERT INTO [TESHISLER] ([TESHIS_ID], [TESHIS_ADI], [KOD], [BULASICI_HASTALIK]) VALUES (5701, N'Kolera', N'A00', N'E');
SET IDENTITY_INSERT [TESHISLER] OFF;
GO
SET IDENTITY_INSERT [DOKTOR_TANI] ON;
INSERT INTO [DOKTOR_TANI] ([IDENTYID], [TESHIS_ID], [FORM_ID], [ITEM_ID], [TIP], [BULASICI_HASTALIK_VAKA_TURU], [IPTAL_FLG]) VALUES (5701, 5701, 5701, 5701, N'K', N'O', 0);
INSERT INTO [DOKTOR_TANI] ([IDENTYID], [TESHIS_ID], [FORM_ID], [ITEM_ID], [TIP], [BULASICI_HASTALIK_VAKA_TURU], [IPTAL_FLG]) VALUES (5702, 5701, 5701, 5701, N'K', N'K', 0);
SET IDENTITY_INSERT [DOKTOR_TANI] OFF;
GO
INSERT INTO [SbtAdres] ([ID], [IptFlg], [Kodu], [Adi], [SeviyeNo]) VALUES (5701, 0, N'06', N'Ankara', 1);
INSERT INTO [SbtAdresTipi] ([ID], [IptFlg], [Kodu], [Adi]) VALUES (5701, 0, N'1', N'Ev Adresi');
INSERT INTO [SbtOlasiTaniKriteri] ([ID], [IptFlg], [Kodu], [Adi]) VALUES (5701, 0, N'A00', N'Sulu ishal ve kusma');
GO

-- A follow-up type, a treatment type and a sub-form type that an admission type names.
SET IDENTITY_INSERT [HASTA_KABUL_TAKIP_TIPI] ON;
INSERT INTO [HASTA_KABUL_TAKIP_TIPI] ([ID], [ADI], [MEDULA_KOD]) VALUES (5701, N'Normal', N'N');
SET IDENTITY_INSERT [HASTA_KABUL_TAKIP_TIPI] OFF;
GO
SET IDENTITY_INSERT [HASTA_KABUL_TEDAVI_TIPI] ON;
INSERT INTO [HASTA_KABUL_TEDAVI_TIPI] ([ID], [ADI], [MEDULA_KOD]) VALUES (5701, N'Normal Sorgu', 0);
SET IDENTITY_INSERT [HASTA_KABUL_TEDAVI_TIPI] OFF;
GO
SET IDENTITY_INSERT [HASTA_KABUL_ALT_FRM_TIP] ON;
INSERT INTO [HASTA_KABUL_ALT_FRM_TIP] ([ID], [ADI], [TEDAVI_TIP_MEDULA_KODU]) VALUES (5701, N'Poliklinik', 0);
SET IDENTITY_INSERT [HASTA_KABUL_ALT_FRM_TIP] OFF;
GO

-- An official SKRS gender code that the hospital's own gender is mapped to.
INSERT INTO [SkrsCinsiyet] ([ID], [IptFlg], [Adi], [Kodu], [GuncellemeTarihi], [Aktif], [IslemeDevam]) VALUES (5701, 0, N'Kadın', N'2', '2008-01-01', 1, 0);
GO

-- The Form 57 groups and kinds (a laboratory group with two kinds, and the other kinds
-- of the form in a second group: three hundred), a service counted under the first kind, and the items of
-- that service on patient forms: two in March 2008, one in May 2008, one cancelled in March.
INSERT INTO [FormElliYediGrubu] ([ID], [IptFlg], [Sira], [Adi]) VALUES (5701, 0, 1, N'Laboratuvar');
INSERT INTO [FormElliYediGrubu] ([ID], [IptFlg], [Sira], [Adi]) VALUES (5702, 0, 2, N'Diğer Tetkikler');
INSERT INTO [FormElliYediCinsi] ([ID], [IptFlg], [Sira], [Adi], [Grubu_ID]) VALUES (5701, 0, 1, N'Hemogram', 5701);
INSERT INTO [FormElliYediCinsi] ([ID], [IptFlg], [Sira], [Adi], [Grubu_ID]) VALUES (5702, 0, 2, N'Biyokimya', 5701);
INSERT INTO [FormElliYediCinsi] ([ID], [IptFlg], [Sira], [Adi], [Grubu_ID])
SELECT 6000 + y.n * 100 + o.n * 10 + b.n, 0, y.n * 100 + o.n * 10 + b.n + 1, N'Tetkik', 5702
FROM (SELECT 0 AS n UNION ALL SELECT 1 UNION ALL SELECT 2) y
CROSS JOIN (SELECT 0 AS n UNION ALL SELECT 1 UNION ALL SELECT 2 UNION ALL SELECT 3 UNION ALL SELECT 4 UNION ALL SELECT 5 UNION ALL SELECT 6 UNION ALL SELECT 7 UNION ALL SELECT 8 UNION ALL SELECT 9) o
CROSS JOIN (SELECT 0 AS n UNION ALL SELECT 1 UNION ALL SELECT 2 UNION ALL SELECT 3 UNION ALL SELECT 4 UNION ALL SELECT 5 UNION ALL SELECT 6 UNION ALL SELECT 7 UNION ALL SELECT 8 UNION ALL SELECT 9) b;
GO
SET IDENTITY_INSERT [HIZMETLER] ON;
INSERT INTO [HIZMETLER] ([KOD_ID], [KOD_TEXT], [ADI], [IPTAL_FLG], [FORMELLIYEDICINSI_ID]) VALUES (5701, N'901620', N'Hemogram (tam kan sayımı)', N'H', 5701);
SET IDENTITY_INSERT [HIZMETLER] OFF;
GO
SET IDENTITY_INSERT [HASTA_FORM_ITEM] ON;
INSERT INTO [HASTA_FORM_ITEM] ([ITEM_ID], [FORM_ID], [HIZMET_ID], [TARIH], [FRM_TIP], [IPTAL_FLG]) VALUES (5702, 5701, 5701, '2008-03-10', 1, N'H');
INSERT INTO [HASTA_FORM_ITEM] ([ITEM_ID], [FORM_ID], [HIZMET_ID], [TARIH], [FRM_TIP], [IPTAL_FLG]) VALUES (5703, 5701, 5701, '2008-03-12', 1, N'H');
INSERT INTO [HASTA_FORM_ITEM] ([ITEM_ID], [FORM_ID], [HIZMET_ID], [TARIH], [FRM_TIP], [IPTAL_FLG]) VALUES (5704, 5701, 5701, '2008-05-02', 1, N'H');
INSERT INTO [HASTA_FORM_ITEM] ([ITEM_ID], [FORM_ID], [HIZMET_ID], [TARIH], [FRM_TIP], [IPTAL_FLG]) VALUES (5705, 5701, 5701, '2008-03-15', 1, N'E');
SET IDENTITY_INSERT [HASTA_FORM_ITEM] OFF;
GO

-- A satisfaction survey (type code MEMNUNIYET) running from 2000 to 2099, with one question
-- answered Evet, or Hayır with an explanation.
INSERT INTO [AnketTipi] ([ID], [IptFlg], [Adi], [Kodu]) VALUES (5701, 0, N'Hasta Memnuniyeti', N'MEMNUNIYET');
INSERT INTO [Anket] ([ID], [IptFlg], [Adi], [Aciklama], [BaslamaTarihi], [BitisTarihi], [Tipi_ID]) VALUES (5701, 0, N'Poliklinik Memnuniyet Anketi', N'Muayene sonrası', '2000-01-01', '2099-12-31', 5701);
INSERT INTO [AnketSoru] ([ID], [IptFlg], [Anket_ID], [Soru], [DisardanSecmeli]) VALUES (5701, 0, 5701, N'Muayeneden memnun kaldınız mı?', 0);
INSERT INTO [AnketSoruCevabi] ([ID], [IptFlg], [Cevap], [AnketSoru_ID], [AciklamaGirilsin]) VALUES (5701, 0, N'Evet', 5701, 0);
INSERT INTO [AnketSoruCevabi] ([ID], [IptFlg], [Cevap], [AnketSoru_ID], [AciklamaGirilsin]) VALUES (5702, 0, N'Hayır', 5701, 1);
GO
