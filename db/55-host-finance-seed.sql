-- Rows the host's finance forms (U1-U11) need beyond db/50-seed.sql: a main institution (a
-- contracted institution cannot be saved without one).
INSERT INTO [ANLASMALI_ANA_KURUM] ([ANA_KURUM_ADI], [IPTAL_FLG]) VALUES (N'Özel Sigortalar', N'H');
GO

-- A supplier group (a supplier cannot be saved without one).
INSERT INTO [SATINALMA_FIRMA_GRUP] ([ADI]) VALUES (N'Tıbbi Malzeme');
GO
