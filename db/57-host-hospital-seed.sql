-- Seed rows of the hospital host jobs U19-U27 (forms that the hospital program opens by name).
-- IDENTITY tables get explicit keys from 5701 up, so that other seed files may fill the same tables.

-- U19: a patient, a form with an item, a diagnosis (contagious) entered on it twice: once as a possible case (O),
-- once as a confirmed case (K); an address, an address type and a possible-case criterion.
SET IDENTITY_INSERT [HASTA] ON;
INSERT INTO [HASTA] ([HASTA_ID], [ADI], [SOYADI], [TC_NO], [CINSIYET], [DOGUM_TARIHI]) VALUES (5701, N'Ayşe', N'Yılmaz', N'10000000146', N'K', '1980-05-04');
SET IDENTITY_INSERT [HASTA] OFF;
GO
SET IDENTITY_INSERT [HASTA_FORM] ON;
INSERT INTO [HASTA_FORM] ([FORM_ID], [HASTA_ID], [TARIH], [FRM_TIP], [IPTAL_FLG]) VALUES (5701, 5701, '2008-03-10', 1, N'H');
SET IDENTITY_INSERT [HASTA_FORM] OFF;
GO
SET IDENTITY_INSERT [HASTA_FORM_ITEM] ON;
INSERT INTO [HASTA_FORM_ITEM] ([ITEM_ID], [FORM_ID], [TARIH], [FRM_TIP], [IPTAL_FLG]) VALUES (5701, 5701, '2008-03-10', 1, N'H');
SET IDENTITY_INSERT [HASTA_FORM_ITEM] OFF;
GO
SET IDENTITY_INSERT [TESHISLER] ON;
INSERT INTO [TESHISLER] ([TESHIS_ID], [TESHIS_ADI], [KOD], [BULASICI_HASTALIK]) VALUES (5701, N'Kolera', N'A00', N'E');
SET IDENTITY_INSERT [TESHISLER] OFF;
GO
SET IDENTITY_INSERT [DOKTOR_TANI] ON;
INSERT INTO [DOKTOR_TANI] ([IDENTYID], [TESHIS_ID], [FORM_ID], [TIP], [BULASICI_HASTALIK_VAKA_TURU], [IPTAL_FLG]) VALUES (5701, 5701, 5701, N'K', N'O', 0);
INSERT INTO [DOKTOR_TANI] ([IDENTYID], [TESHIS_ID], [FORM_ID], [TIP], [BULASICI_HASTALIK_VAKA_TURU], [IPTAL_FLG]) VALUES (5702, 5701, 5701, N'K', N'K', 0);
SET IDENTITY_INSERT [DOKTOR_TANI] OFF;
GO
INSERT INTO [SbtAdres] ([ID], [IptFlg], [Kodu], [Adi], [SeviyeNo]) VALUES (5701, 0, N'06', N'Ankara', 1);
INSERT INTO [SbtAdresTipi] ([ID], [IptFlg], [Kodu], [Adi]) VALUES (5701, 0, N'1', N'Ev Adresi');
INSERT INTO [SbtOlasiTaniKriteri] ([ID], [IptFlg], [Kodu], [Adi]) VALUES (5701, 0, N'A00', N'Sulu ishal ve kusma');
GO

-- U20: a follow-up type, a treatment type and a sub-form type that an admission type names.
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

-- U21: an official SKRS gender code that the hospital's own gender is mapped to.
INSERT INTO [SkrsCinsiyet] ([ID], [IptFlg], [Adi], [Kodu], [GuncellemeTarihi], [Aktif], [IslemeDevam]) VALUES (5701, 0, N'Kadın', N'2', '2008-01-01', 1, 0);
GO
