-- The hospital's rows that the hospital menu jobs show and pick from (the waiting queue, the service list, newborns,
-- AKBS, the ward monitor): two service types and three services, a ward with one bed, a doctor at work, two
-- patients (one in the ward, one discharged), their forms and stays, an exit reason, one item waiting
-- today, the official genders and a birth method.

-- The AKBS transfer's own fields (AkbsAktarim: the file, the facility code, the sending program).
ALTER TABLE [AkbsAktarim2008] ADD [Dosya] NVARCHAR(MAX) NULL, [TesisKodu] NVARCHAR(200) NULL,
    [GonProg] NVARCHAR(200) NULL, [GonProgVer] NVARCHAR(200) NULL
GO

INSERT INTO [HIZMET_TURU] ([ADI], [STOKLU], [IPTAL_FLG]) VALUES (N'Radyoloji', N'E', N'H');
INSERT INTO [HIZMET_TURU] ([ADI], [STOKLU], [IPTAL_FLG]) VALUES (N'Poliklinik', N'H', N'H');
INSERT INTO [HIZMETLER] ([KOD_TEXT], [ADI], [IPTAL_FLG], [TUR_ID]) VALUES (N'R001', N'Akciğer Grafisi', N'H', 1);
INSERT INTO [HIZMETLER] ([KOD_TEXT], [ADI], [IPTAL_FLG], [TUR_ID]) VALUES (N'R002', N'Eski Grafi', N'E', 1);
INSERT INTO [HIZMETLER] ([KOD_TEXT], [ADI], [IPTAL_FLG], [TUR_ID]) VALUES (N'P001', N'Muayene', N'H', 2);
GO

INSERT INTO [SERVIS] ([SERVIS_ADI], [IPTAL_FLG], [TIP]) VALUES (N'Dahiliye', N'H', N'Y');
INSERT INTO [YATAKLAR] ([SERVIS_ID], [ODA], [KAT], [ETIKET], [YATAK_ADI], [IPTAL_FLG]) VALUES (1, N'101', N'1', N'101-A', N'Yatak A', N'H');
INSERT INTO [PERSONEL] ([ADI], [SOYADI], [DOKTOR], [SERVIS_ID]) VALUES (N'Mehmet', N'Öztürk', 1, 1);
INSERT INTO [PersonelCalismaTablosu] ([GirisTarihi], [Personel_ID]) VALUES ('2020-01-01', 1);
INSERT INTO [CIKIS_NEDENLERI] ([ACIKLAMA], [KESIN_CIKIS], [EX]) VALUES (N'Taburcu', N'E', N'H');
GO

INSERT INTO [HASTA] ([ADI], [SOYADI], [TC_NO], [CINSIYET], [DOGUM_TARIHI], [IPTAL_FLG]) VALUES (N'Ayşe', N'Yılmaz', N'10000000146', N'K', '1990-04-12', N'H');
INSERT INTO [HASTA] ([ADI], [SOYADI], [TC_NO], [CINSIYET], [DOGUM_TARIHI], [IPTAL_FLG]) VALUES (N'Fatma', N'Kaya', N'10000000278', N'K', '1975-09-03', N'H');
INSERT INTO [HASTA_FORM] ([HASTA_ID], [TARIH], [SON_SERVIS_ID], [SON_DOKTOR_ID], [SH_MAX_ID], [IPTAL_FLG]) VALUES (1, GETDATE(), 1, 1, 1, N'H');
INSERT INTO [HASTA_FORM] ([HASTA_ID], [TARIH], [SON_SERVIS_ID], [SON_DOKTOR_ID], [SH_MAX_ID], [IPTAL_FLG]) VALUES (2, GETDATE(), 1, 1, 2, N'H');
INSERT INTO [SERVIS_HASTA] ([FORM_ID], [YATIS_TARIHI], [SERVIS_ID], [YATAK_ID]) VALUES (1, GETDATE(), 1, 1);
INSERT INTO [SERVIS_HASTA] ([FORM_ID], [YATIS_TARIHI], [SERVIS_ID], [YATAK_ID], [CIKIS_NEDENI_ID], [CIKIS_TARIHI]) VALUES (2, GETDATE(), 1, 1, 1, GETDATE());
INSERT INTO [HASTA_FORM_ITEM] ([FORM_ID], [HIZMET_ID], [SERVIS_ID], [HIZMET_VERILDI], [IPTAL_FLG], [TARIH]) VALUES (1, 1, 1, 0, N'H', GETDATE());
GO

INSERT INTO [SbtCinsiyet] ([ID], [IptFlg], [Kodu], [Adi]) VALUES (1, 0, N'K', N'Kız');
INSERT INTO [SbtCinsiyet] ([ID], [IptFlg], [Kodu], [Adi]) VALUES (2, 0, N'E', N'Erkek');
INSERT INTO [DogumYontemi] ([ID], [IptFlg], [Adi]) VALUES (1, 0, N'Normal Doğum');
INSERT INTO [UniqueID] ([ID], [IptFlg], [EntityName], [LastID]) VALUES (511, 0, N'SbtCinsiyet', 1000);
INSERT INTO [UniqueID] ([ID], [IptFlg], [EntityName], [LastID]) VALUES (512, 0, N'DogumYontemi', 1000);
GO

-- The SKRS institution's type, province and district codes (SkrsKurum).
ALTER TABLE [SkrsKurum] ADD [KurumTipi] NVARCHAR(200) NULL, [IlKodu] NVARCHAR(200) NULL, [IlceKodu] NVARCHAR(200) NULL
GO
