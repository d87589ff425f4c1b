-- Rows the definition grids (Muhasebe > Tanımlamalar) show and edit: one of each that
-- the hospital side feeds (service type, service, institution, staff, cash desk, POS device,
-- payment type, quick payment voucher, one of them already posted), on the accounts of
-- 50-seed.sql found by their codes.

INSERT INTO [HIZMET_TURU_UST_GRUP] ([ADI], [HESAP_PLANI_ID], [ALIS_HESAP_PLANI_ID])
SELECT N'Laboratuvar', s.[ID], a.[ID] FROM [HesapPlani2008] s, [HesapPlani2008] a WHERE s.[Kodu] = N'600.01' AND a.[Kodu] = N'770';
GO

INSERT INTO [HIZMET_TURU] ([HesapPlani_ID], [ADI], [UST_GRUP_ID], [STOKLU], [IPTAL_FLG])
SELECT s.[ID], N'Biyokimya', g.[ID], N'H', N'H' FROM [HesapPlani2008] s, [HIZMET_TURU_UST_GRUP] g WHERE s.[Kodu] = N'600.01' AND g.[ADI] = N'Laboratuvar';
GO

INSERT INTO [HIZMETLER] ([KOD_TEXT], [ADI], [IPTAL_FLG], [TUR_ID])
SELECT N'901620', N'Glukoz', N'H', t.[KOD_ID] FROM [HIZMET_TURU] t WHERE t.[ADI] = N'Biyokimya';
GO

INSERT INTO [ANLASMALI_KURUM] ([KURUM_ADI], [IPTAL_FLG], [HESAP_PLANI_ID])
SELECT N'Örnek Sigorta', N'H', h.[ID] FROM [HesapPlani2008] h WHERE h.[Kodu] = N'120.01';
GO

-- A number that the identity register of stubs/kps does not hold (a new staff card takes that person's number).
INSERT INTO [PERSONEL] ([ADI], [SOYADI], [TC_NO], [GOREV_DISINDA], [MAAS_TUTARI]) VALUES (N'AYŞE', N'YILMAZ', N'10000000214', N'H', 30000);
GO

INSERT INTO [VEZNE_KASA] ([ADI], [PARA_TESLIM_ALIR], [IPTAL_FLG]) VALUES (N'Poliklinik Veznesi', N'H', N'H');
GO

INSERT INTO [POS_CIHAZLARI] ([POS_CIHAZ_ADI]) VALUES (N'Vezne POS');
GO

INSERT INTO [TEDIYE_TIPLERI] ([ADI], [TUTAR_TIPI], [CARI_HESAP_TURU], [KASA_TRANSFER_TEDIYE_TIPI]) VALUES (N'Kırtasiye Gideri', N'B', N'', N'H');
GO

-- Two payments of type Diğer (TIP 2) in cash (ISLEM_TIPI 0) from the Poliklinik desk; the second is posted.
INSERT INTO [HIZLI_TEDIYE_FISI] ([MUHASEBE_FLG], [IPTAL_FLG], [INSERT_USER], [USERNAME], [ACIKLAMA], [NAKIT_TUTAR], [ISLEM_TIPI], [TIP], [KASA_ID], [HESAP_PLANI_ID], [TARIH], [INSERT_TIME])
SELECT N'H', N'H', N'admin', N'admin', N'Kırtasiye alımı', 150, 0, 2, k.[ID], h.[ID], '2008-03-10', '2008-03-10' FROM [VEZNE_KASA] k, [HesapPlani2008] h WHERE k.[ADI] = N'Poliklinik Veznesi' AND h.[Kodu] = N'770';
INSERT INTO [HIZLI_TEDIYE_FISI] ([MUHASEBE_FLG], [IPTAL_FLG], [INSERT_USER], [USERNAME], [ACIKLAMA], [NAKIT_TUTAR], [ISLEM_TIPI], [TIP], [KASA_ID], [HESAP_PLANI_ID], [TARIH], [INSERT_TIME])
SELECT N'E', N'H', N'admin', N'admin', N'Temizlik malzemesi', 80, 0, 2, k.[ID], h.[ID], '2008-03-11', '2008-03-11' FROM [VEZNE_KASA] k, [HesapPlani2008] h WHERE k.[ADI] = N'Poliklinik Veznesi' AND h.[Kodu] = N'770';
GO
