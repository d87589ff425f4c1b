-- The host's staff jobs: the sbkpsws user of the identity stand-in (stubs/kps/users.txt),
-- and the titles, duties and groups a staff card is filled from.
UPDATE [PARAMETRELER] SET [TC_SORGULAMA_KULLANICI_ADI] = N'1001', [TC_SORGULAMA_SIFRE] = N'kps123';
GO

INSERT INTO [PERSONEL_UNVAN] ([UNVAN_ADI], [PERSONEL_TIP]) VALUES (N'Uzman Doktor', N'D');
INSERT INTO [PERSONEL_UNVAN] ([UNVAN_ADI], [PERSONEL_TIP]) VALUES (N'Hemşire', N'P');
GO

INSERT INTO [PERSONEL_GOREV] ([GOREV_ADI]) VALUES (N'Poliklinik');
INSERT INTO [PERSONEL_GRUP] ([GRUP_ADI]) VALUES (N'Doktorlar');
GO

-- A doctor on the staff since 2015, for the current-account, payroll, earnings and leave jobs.
INSERT INTO [PERSONEL] ([ADI], [SOYADI], [TC_NO], [UNVAN_ID], [GRUP_ID], [GOREV_ID], [ADRES], [DOGUM_TARIHI], [MEDENI_HALI], [CINSIYETI], [DOKTOR], [GOREV_DISINDA])
SELECT N'MEHMET', N'DEMİR', N'30000000000', u.[UNVAN_ID], g.[GRUP_ID], r.[GOREV_ID], N'Çankaya, Ankara', '1978-03-10', 1, 0, 1, N'H'
FROM [PERSONEL_UNVAN] u, [PERSONEL_GRUP] g, [PERSONEL_GOREV] r
WHERE u.[UNVAN_ADI] = N'Uzman Doktor' AND g.[GRUP_ADI] = N'Doktorlar' AND r.[GOREV_ADI] = N'Poliklinik';
GO
INSERT INTO [PersonelCalismaTablosu] ([GirisTarihi], [Personel_ID]) SELECT '2015-09-01', [PERSONEL_ID] FROM [PERSONEL] WHERE [TC_NO] = N'30000000000';
GO

-- Two pay periods in order, and the doctor's salary since the start of the work.
INSERT INTO [MAAS_TARIH] ([ACIKLAMA], [TARIH1], [TARIH2], [SIRA]) VALUES (N'Aralık 2024', '2024-12-01', '2024-12-31 23:59:59', 1);
INSERT INTO [MAAS_TARIH] ([ACIKLAMA], [TARIH1], [TARIH2], [SIRA]) VALUES (N'Ocak 2025', '2025-01-01', '2025-01-31 23:59:59', 2);
GO
INSERT INTO [PersonelMaas2008] ([ID], [IptFlg], [InsUser], [MaasTutari], [Personel_ID], [Tarih], [Aciklama])
SELECT 1, 0, N'admin', 25000, [PERSONEL_ID], '2015-09-01', N'Başlangıç maaşı' FROM [PERSONEL] WHERE [TC_NO] = N'30000000000';
GO

-- Two services the doctor gave in January 2025: institution shares 1000 and 500, patient shares
-- 200 less a 50 discount and 100; the doctor's earnings for the month are 1750.
INSERT INTO [HASTA_FORM_ITEM] ([ACIKLAMA], [TARIH], [IPTAL_FLG], [UYGULAYAN_DOKTOR_ID], [KURUM_TUTAR], [KURUM_INDIRIM], [HASTA_TUTAR], [HASTA_INDIRIM])
SELECT N'Muayene', '2025-01-10 10:00:00', N'H', [PERSONEL_ID], 1000, 0, 200, 50 FROM [PERSONEL] WHERE [TC_NO] = N'30000000000';
INSERT INTO [HASTA_FORM_ITEM] ([ACIKLAMA], [TARIH], [IPTAL_FLG], [UYGULAYAN_DOKTOR_ID], [KURUM_TUTAR], [KURUM_INDIRIM], [HASTA_TUTAR], [HASTA_INDIRIM])
SELECT N'Ultrason', '2025-01-20 11:30:00', N'H', [PERSONEL_ID], 500, 0, 100, 0 FROM [PERSONEL] WHERE [TC_NO] = N'30000000000';
GO

-- Annual leave: 20 days a year once a year of work is done, the doctor's entitlement to it, and
-- a public holiday inside the leave jobs' dates.
INSERT INTO [PersonelIzinTipi2008] ([ID], [IptFlg], [InsUser], [Adi], [Aciklama], [IzinSuresi]) VALUES (1, 0, N'admin', N'Yıllık İzin', N'Yıllık ücretli izin', 20);
INSERT INTO [PersonelIzinSuresi2008] ([ID], [IptFlg], [InsUser], [GunSayisi], [IzinSuresi], [PersonelIzinTipi_ID], [GecerlilikSuresi]) VALUES (1, 0, N'admin', 365, 20, 1, 36500);
INSERT INTO [TatilGunu] ([ID], [IptFlg], [InsUser], [Adi], [BaslamaTarihi], [BitisTarihi], [Aciklama]) VALUES (1, 0, N'admin', N'23 Nisan', '2025-04-23', '2025-04-23 23:59:59', N'Ulusal Egemenlik ve Çocuk Bayramı');
GO
INSERT INTO [PersonelIzinTanimi2008] ([ID], [IptFlg], [InsUser], [Personel_ID], [GecerlilikGunSayisi], [IzinTipi_ID])
SELECT 1, 0, N'admin', [PERSONEL_ID], 365, 1 FROM [PERSONEL] WHERE [TC_NO] = N'30000000000';
GO

-- Two vouchers of March 2025 for the accounting reports: health-service income of 1000 (VAT 200)
-- into the cash desk, and 300 of overheads paid from it.
INSERT INTO [MuhasebeFisi2008] ([ID], [IptFlg], [InsUser], [Tarih], [SiraNo], [YevmiyeNo], [FisTipi], [Aciklama], [BorcTutari], [AlacakTutari], [BakiyeTutari], [OtomatikEkleme])
VALUES (5601, 0, N'admin', '2025-03-10', N'5601', 5601, 0, N'Poliklinik gelirleri', 1200, 1200, 0, 0);
INSERT INTO [MuhasebeFisiSatiri2008] ([ID], [IptFlg], [InsUser], [HesapPlani_ID], [Aciklama], [BorcTutari], [AlacakTutari], [MuhasebeFisi_ID]) SELECT 5601, 0, N'admin', (SELECT [ID] FROM [HesapPlani2008] WHERE [Kodu] = N'100.01'), N'Kasa', 1200, 0, 5601;
INSERT INTO [MuhasebeFisiSatiri2008] ([ID], [IptFlg], [InsUser], [HesapPlani_ID], [Aciklama], [BorcTutari], [AlacakTutari], [MuhasebeFisi_ID]) SELECT 5602, 0, N'admin', (SELECT [ID] FROM [HesapPlani2008] WHERE [Kodu] = N'600.01'), N'Muayene gelirleri', 0, 1000, 5601;
INSERT INTO [MuhasebeFisiSatiri2008] ([ID], [IptFlg], [InsUser], [HesapPlani_ID], [Aciklama], [BorcTutari], [AlacakTutari], [MuhasebeFisi_ID]) SELECT 5603, 0, N'admin', (SELECT [ID] FROM [HesapPlani2008] WHERE [Kodu] = N'391.20'), N'KDV', 0, 200, 5601;
INSERT INTO [MuhasebeFisi2008] ([ID], [IptFlg], [InsUser], [Tarih], [SiraNo], [YevmiyeNo], [FisTipi], [Aciklama], [BorcTutari], [AlacakTutari], [BakiyeTutari], [OtomatikEkleme])
VALUES (5602, 0, N'admin', '2025-03-20', N'5602', 5602, 0, N'Genel giderler', 300, 300, 0, 0);
INSERT INTO [MuhasebeFisiSatiri2008] ([ID], [IptFlg], [InsUser], [HesapPlani_ID], [Aciklama], [BorcTutari], [AlacakTutari], [MuhasebeFisi_ID]) SELECT 5604, 0, N'admin', (SELECT [ID] FROM [HesapPlani2008] WHERE [Kodu] = N'770'), N'Kırtasiye', 300, 0, 5602;
INSERT INTO [MuhasebeFisiSatiri2008] ([ID], [IptFlg], [InsUser], [HesapPlani_ID], [Aciklama], [BorcTutari], [AlacakTutari], [MuhasebeFisi_ID]) SELECT 5605, 0, N'admin', (SELECT [ID] FROM [HesapPlani2008] WHERE [Kodu] = N'100.01'), N'Kasa', 0, 300, 5602;
GO
