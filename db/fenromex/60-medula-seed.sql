-- The facility's accounts for the outside services, pointing at the stand-in of stubs/medula: the GSS
-- user (the facility code) and password of the Medula services, and the Armakom 112 account and server.
UPDATE [PARAMETRELER] SET [GSS_USER_NAME] = N'11069999', [GSS_USER_PASSWORD] = N'medula123',
    [ARMAKOM_KULLANICI_ADI] = N'armakom', [ARMAKOM_SIFRE] = N'armakom123', [ARMAKOM_SERVER] = N'127.0.0.1:18093',
    [ARMAKOM_KAC_DAKIKADA_GONDERILSIN] = 10
GO

-- The departments whose beds Armakom 112 is told of.
INSERT INTO [ARMAKOM_BOLUM] ([BOLUM_ADI], [TOPLAM_YATAK], [BOS_YATAK], [TOPLAM_VENTIL], [BOS_VENTIL], [TOPLAM_KUVEZ], [BOS_KUVEZ])
VALUES (N'Yoğun Bakım', 12, 3, 8, 2, 4, 1)
GO
