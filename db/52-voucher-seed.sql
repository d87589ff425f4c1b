-- Seed rows of the voucher and invoice jobs. Keys of IDENTITY tables are looked up by
-- code or name, so other seed files may add rows before these.

-- Sub-accounts in the form the chart's own "Alt Hesap Oluştur" gives them (parent code, a space,
-- the number), as the Logo import looks accounts up.
INSERT INTO [HesapPlani2008] ([IptFlg], [Kodu], [Adi], [UstHesap_ID], [AnaHesap_ID], [Kullanildi], [AltHesabiVar])
  SELECT 0, N'120 02', N'Özel Sigortalar', [ID], [ID], 0, 0 FROM [HesapPlani2008] WHERE [Kodu] = N'120';
INSERT INTO [HesapPlani2008] ([IptFlg], [Kodu], [Adi], [UstHesap_ID], [AnaHesap_ID], [Kullanildi], [AltHesabiVar])
  SELECT 0, N'600 02', N'Muayene Gelirleri', [ID], [ID], 0, 0 FROM [HesapPlani2008] WHERE [Kodu] = N'600';
GO

-- A contracted institution on 120 02, a service on 600 02, and one invoice of it (100 + 20 VAT)
INSERT INTO [ANLASMALI_KURUM] ([HESAP_PLANI_ID], [KURUM_ADI], [HASTA_KURUMU], [IPTAL_FLG])
  SELECT [ID], N'Örnek Sigorta A.Ş.', 0, N'H' FROM [HesapPlani2008] WHERE [Kodu] = N'120 02';
INSERT INTO [HIZMETLER] ([KOD_TEXT], [ADI], [IPTAL_FLG], [HESAP_PLANI_ID])
  SELECT N'M52', N'Genel Muayene', N'H', [ID] FROM [HesapPlani2008] WHERE [Kodu] = N'600 02';
GO

INSERT INTO [FATURA] ([MUHASEBE_FLG], [CARI_MUSTERI_ID], [CARI_MUSTERI_TIP], [FRM_TIP], [TARIH], [FAT_TUTAR], [FAT_KDV], [FAT_GENEL_TOPLAM], [IPTAL_FLG], [SERINO], [SIRANO], [YAZDIRILDI])
  SELECT N'H', [KURUM_ID], N'K', 0, '2008-03-14', 100, 20, 120, N'H', N'T52', N'52001', N'H' FROM [ANLASMALI_KURUM] WHERE [KURUM_ADI] = N'Örnek Sigorta A.Ş.';
GO

INSERT INTO [FATURA_ITEM] ([HIZMET_ID], [TUTAR], [FATURA_ID])
  SELECT h.[KOD_ID], 100, f.[FATURA_ID] FROM [HIZMETLER] h, [FATURA] f WHERE h.[KOD_TEXT] = N'M52' AND f.[SIRANO] = N'52001';
GO
