-- Staff jobs (U12-U18): the sbkpsws user of the identity stand-in (stubs/kps/users.txt),
-- and the titles, duties and groups a staff card is filled from.
UPDATE [PARAMETRELER] SET [TC_SORGULAMA_KULLANICI_ADI] = N'1001', [TC_SORGULAMA_SIFRE] = N'kps123';
GO

INSERT INTO [PERSONEL_UNVAN] ([UNVAN_ADI], [PERSONEL_TIP]) VALUES (N'Uzman Doktor', N'D');
INSERT INTO [PERSONEL_UNVAN] ([UNVAN_ADI], [PERSONEL_TIP]) VALUES (N'Hemşire', N'P');
GO

INSERT INTO [PERSONEL_GOREV] ([GOREV_ADI]) VALUES (N'Poliklinik');
INSERT INTO [PERSONEL_GRUP] ([GRUP_ADI]) VALUES (N'Doktorlar');
GO
