-- Rows the host's finance forms need beyond db/50-seed.sql: a main institution (a
-- contracted institution cannot be saved without one).
INSERT INTO [ANLASMALI_ANA_KURUM] ([ANA_KURUM_ADI], [IPTAL_FLG]) VALUES (N'Özel Sigortalar', N'H');
GO

-- A supplier group (a supplier cannot be saved without one).
INSERT INTO [SATINALMA_FIRMA_GRUP] ([ADI]) VALUES (N'Tıbbi Malzeme');
GO

-- A contracted institution on its own account and a sales invoice to it (sales invoices come
-- from the hospital program; the host's invoice list finds, renumbers and posts them).
INSERT INTO [ANLASMALI_KURUM] ([KURUM_ID], [KURUM_ADI], [HESAP_PLANI_ID], [ANA_KURUM_ID], [IPTAL_FLG]) VALUES (5501, N'Örnek Sigorta A.Ş.', 8, 1, N'H');
GO
INSERT INTO [FATURA] ([FATURA_ID], [MUHASEBE_FLG], [CARI_MUSTERI_ID], [CARI_MUSTERI_TIP], [FRM_TIP], [TARIH], [FAT_TUTAR], [FAT_KDV], [FAT_GENEL_TOPLAM], [IPTAL_FLG], [SERINO], [SIRANO], [YAZDIRILDI], [FORM_ID], [BALYA_ID])
VALUES (5501, N'H', 5501, N'K', 0, '2008-03-10 10:00:00', 1000, 200, 1200, N'H', N'A', N'1001', N'H', 0, 0);
GO

-- A supplier on the suppliers' account and a purchase invoice from it (the host's purchase
-- invoice list finds it and changes its due days).
INSERT INTO [SATINALMA_FIRMA] ([FIRMA_ID], [FIRMA_ADI], [HESAP_PLANI_ID], [GRUP_ID]) VALUES (5501, N'Örnek Medikal Ltd.', 11, 1);
GO
INSERT INTO [STOK_FISI] ([FIS_ID], [MUHASEBE_FLG], [FIRMA_ID], [FATURA_TARIH], [FATURA_NO], [FIS_TIP], [GENEL_TUTAR], [VADE_GUN], [IPTAL_FLG])
VALUES (5501, N'H', 5501, '2008-03-12 09:00:00', N'M-5501', N'FA', 2360, 30, N'H');
GO

-- A bank account in local currency (no DovizTipi, as the cash desk) that cheques are drawn on
-- (the host's cheque list pays suppliers by cheque).
INSERT INTO [Banka2008] ([ID], [IptFlg], [Adi], [SubeAdi], [HesapPlani_ID]) VALUES (5501, 0, N'Örnek Bank', N'Merkez', 4);
GO
