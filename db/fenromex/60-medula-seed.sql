-- The facility's accounts for the outside services, pointing at the stand-in of stubs/medula: the GSS
-- user (the facility code) and password of the Medula services, and the Armakom 112 account and server.
UPDATE [PARAMETRELER] SET [GSS_USER_NAME] = N'11069999', [GSS_USER_PASSWORD] = N'medula123',
    [ARMAKOM_KULLANICI_ADI] = N'armakom', [ARMAKOM_SIFRE] = N'armakom123', [ARMAKOM_SERVER] = N'127.0.0.1:18093',
    [ARMAKOM_KAC_DAKIKADA_GONDERILSIN] = 10
GO
