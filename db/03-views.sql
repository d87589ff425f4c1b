-- Views and functions that the code reads and no file of the project defines: the views the ORM
-- maps (HesapPlaniView) or reaches under the period name (STOKLAR2008, PERSONEL_GRUP2008), and the
-- views and functions that the hand-written SQL of 003/004 names. Plain bodies over the tables of
-- 02-nordeza.sql. A cancelled legacy row has IPTAL_FLG = 'E'; a cancelled entity row IptFlg = 1.
-- Balances: cash desk and bank = in - out; contracted institution = owed to us (billed - paid);
-- supplier and staff = owed by us.

-- The account summary of HesapPlani.HesapOzeti: the voucher lines of the account and of the
-- accounts under its code.
CREATE VIEW [HesapPlaniView2008] AS
SELECT hp.[ID], hp.[Adi],
       COALESCE(SUM(fi.[BorcTutari]), 0) AS [BorcTutari],
       COALESCE(SUM(fi.[AlacakTutari]), 0) AS [AlacakTutari]
FROM [HesapPlani2008] hp
LEFT JOIN [HesapPlani2008] a ON a.[Kodu] = hp.[Kodu] OR a.[Kodu] LIKE CONCAT(hp.[Kodu], '.%')
LEFT JOIN [MuhasebeFisiSatiri2008] fi ON fi.[HesapPlani_ID] = a.[ID] AND COALESCE(fi.[IptFlg], 0) = 0
GROUP BY hp.[ID], hp.[Adi]
GO

-- Depo and PersonelGrup name these legacy tables without marking them root, so the ORM adds the
-- period to their names.
CREATE VIEW [STOKLAR2008] AS SELECT * FROM [STOKLAR]
GO

CREATE VIEW [PERSONEL_GRUP2008] AS SELECT * FROM [PERSONEL_GRUP]
GO

-- The bank and currency lists under the names the hand-written SQL uses (Banka, BANKA, DovizTipi).
CREATE VIEW [Banka] AS SELECT * FROM [Banka2008] WHERE COALESCE([IptFlg], 0) = 0
GO

CREATE VIEW [DovizTipi] AS SELECT * FROM [DovizTipi2008] WHERE COALESCE([IptFlg], 0) = 0
GO

-- Totals of a patient form's services (form 56).
CREATE VIEW [HASTA_FORM_TOPLAM_VIEW] AS
SELECT hf.[FORM_ID], hf.[HASTA_ID], hf.[KURUM_ID],
       COALESCE(SUM(i.[HASTA_TUTAR]), 0) AS [HASTA_TUTAR],
       COALESCE(SUM(i.[HASTA_INDIRIM]), 0) AS [HASTA_INDIRIM],
       COALESCE(SUM(i.[KURUM_TUTAR]), 0) AS [KURUM_TUTAR],
       COALESCE(SUM(i.[KURUM_INDIRIM]), 0) AS [KURUM_INDIRIM]
FROM [HASTA_FORM] hf
LEFT JOIN [HASTA_FORM_ITEM] i ON i.[FORM_ID] = hf.[FORM_ID] AND COALESCE(i.[IPTAL_FLG], 'H') <> 'E'
GROUP BY hf.[FORM_ID], hf.[HASTA_ID], hf.[KURUM_ID]
GO

-- Ward stays (form 56/2): KESIN_CIKIS = 'E' for a final discharge.
CREATE VIEW [SERVIS_YATAN_HASTALAR_VIEW] AS
SELECT s.[SERVIS_GRUP_ID], s.[SERVIS_GRUP_ID] AS [GRUP_SERVIS_ID], sh.[SERVIS_ID], sh.[FORM_ID],
       sh.[YATIS_TARIHI], sh.[CIKIS_TARIHI], COALESCE(c.[KESIN_CIKIS], 'H') AS [KESIN_CIKIS]
FROM [SERVIS_HASTA] sh
INNER JOIN [SERVIS] s ON s.[SERVIS_ID] = sh.[SERVIS_ID]
LEFT JOIN [CIKIS_NEDENLERI] c ON c.[CIKIS_ID] = sh.[CIKIS_NEDENI_ID]
GO

-- Patients who left the ward by death (CIKIS_NEDENLERI.EX = 'E'), dated by the discharge.
CREATE VIEW [OLEN_HASTA_LISTESI_VIEW] AS
SELECT s.[SERVIS_GRUP_ID], sh.[SERVIS_ID], sh.[FORM_ID], hf.[HASTA_ID], sh.[CIKIS_TARIHI] AS [TARIH]
FROM [SERVIS_HASTA] sh
INNER JOIN [SERVIS] s ON s.[SERVIS_ID] = sh.[SERVIS_ID]
INNER JOIN [CIKIS_NEDENLERI] c ON c.[CIKIS_ID] = sh.[CIKIS_NEDENI_ID]
INNER JOIN [HASTA_FORM] hf ON hf.[FORM_ID] = sh.[FORM_ID]
WHERE c.[EX] = 'E'
GO

-- Cash desk movements: manual movements, cash receipts, cash payments, transfers between desks.
CREATE VIEW [KasaHareketItemView] AS
SELECT h.[Kasa_ID] AS [KasaId], h.[Tarih], h.[Aciklama],
       COALESCE(h.[BorcTutari], 0) - COALESCE(h.[AlacakTutari], 0) AS [Tutar]
FROM [VezneKasaHareket] h WHERE COALESCE(h.[IptFlg], 0) = 0
UNION ALL
SELECT a.[KASA_ID], a.[TARIH], a.[NEICIN_ALINDIGI], COALESCE(a.[NAKIT_TUTAR], 0)
FROM [KASA_VEZNE_ALINDISI] a
WHERE a.[KASA_ID] IS NOT NULL AND COALESCE(a.[TIP], 0) = 0 AND COALESCE(a.[IPTAL_FLG], 'H') <> 'E'
UNION ALL
SELECT t.[KASA_ID], t.[TARIH], t.[ACIKLAMA], -COALESCE(t.[NAKIT_TUTAR], 0)
FROM [HIZLI_TEDIYE_FISI] t
WHERE t.[KASA_ID] IS NOT NULL AND COALESCE(t.[TIP], 0) = 0 AND COALESCE(t.[IPTAL_FLG], 'H') <> 'E'
UNION ALL
SELECT k.[KaynakKasa_ID], k.[Tarih], k.[Aciklama], -COALESCE(k.[KaynakTutar], 0)
FROM [KasaTransfer] k WHERE COALESCE(k.[IptFlg], 0) = 0
UNION ALL
SELECT k.[HedefKasa_ID], k.[Tarih], k.[Aciklama], COALESCE(k.[HedefTutar], 0)
FROM [KasaTransfer] k WHERE COALESCE(k.[IptFlg], 0) = 0
GO

-- Bank movements: manual movements, receipts and payments through the bank, transfers between banks.
CREATE VIEW [BankaHareketView] AS
SELECT h.[Banka_ID], h.[Tarih], h.[Aciklama],
       COALESCE(h.[BorcTutari], 0) AS [BorcTutari], COALESCE(h.[AlacakTutari], 0) AS [AlacakTutari],
       CAST(0 AS DECIMAL(18,4)) AS [DovizBorcTutari], CAST(0 AS DECIMAL(18,4)) AS [DovizAlacakTutari]
FROM [BankaHareketi2008] h WHERE COALESCE(h.[IptFlg], 0) = 0
UNION ALL
SELECT a.[BANKA_ID], a.[TARIH], a.[NEICIN_ALINDIGI], COALESCE(a.[NAKIT_TUTAR], 0), 0, COALESCE(a.[DOVIZ_TUTARI], 0), 0
FROM [KASA_VEZNE_ALINDISI] a
WHERE a.[BANKA_ID] IS NOT NULL AND COALESCE(a.[IPTAL_FLG], 'H') <> 'E'
UNION ALL
SELECT t.[BANKA_ID], t.[TARIH], t.[ACIKLAMA], 0, COALESCE(t.[NAKIT_TUTAR], 0), 0, COALESCE(t.[DOVIZ_TUTARI], 0)
FROM [HIZLI_TEDIYE_FISI] t
WHERE t.[BANKA_ID] IS NOT NULL AND COALESCE(t.[IPTAL_FLG], 'H') <> 'E'
UNION ALL
SELECT b.[KaynakBanka_ID], b.[Tarih], b.[Aciklama], 0, COALESCE(b.[KaynakTutar], 0) + COALESCE(b.[MasrafTutari], 0), 0, 0
FROM [BankaArasiTransfer] b WHERE COALESCE(b.[IptFlg], 0) = 0
UNION ALL
SELECT b.[HedefBanka_ID], b.[Tarih], b.[Aciklama], COALESCE(b.[HedefTutar], 0), 0, 0, 0
FROM [BankaArasiTransfer] b WHERE COALESCE(b.[IptFlg], 0) = 0
GO

CREATE VIEW [BankaHareketiItemView] AS
SELECT v.[Banka_ID] AS [BankaId], v.[Tarih], v.[Aciklama], v.[BorcTutari] - v.[AlacakTutari] AS [Tutar]
FROM [BankaHareketView] v
GO

-- Staff current account: earnings and salaries owed (AlacakTutari) less payments (BorcTutari).
CREATE VIEW [PersonelHareketItemView] AS
SELECT h.[Personel_ID] AS [PersonelId], h.[Tarih], h.[Aciklama],
       COALESCE(h.[AlacakTutari], 0) - COALESCE(h.[BorcTutari], 0) AS [Tutar]
FROM [PersonelCariHareket2008] h WHERE COALESCE(h.[IptFlg], 0) = 0
GO

-- Supplier current account: purchase invoices owed less payments and manual movements.
CREATE VIEW [SaticiFirmaHareketView] AS
SELECT h.[SaticiFirma_ID] AS [FirmaId], h.[Tarih], h.[Aciklama],
       COALESCE(h.[AlacakTutari], 0) - COALESCE(h.[BorcTutari], 0) AS [Tutar]
FROM [SaticiFirmaHareket] h WHERE COALESCE(h.[IptFlg], 0) = 0
UNION ALL
SELECT f.[FIRMA_ID], f.[FATURA_TARIH], CONCAT('Fatura ', COALESCE(f.[FATURA_NO], '')), COALESCE(f.[GENEL_TUTAR], 0)
FROM [STOK_FISI] f
WHERE f.[FIS_TIP] = 'FA' AND COALESCE(f.[IPTAL_FLG], 'H') <> 'E'
UNION ALL
SELECT t.[CARI_HESAP_ID], t.[TARIH], t.[ACIKLAMA], -COALESCE(t.[NAKIT_TUTAR], 0)
FROM [HIZLI_TEDIYE_FISI] t
WHERE t.[CARI_HESAP_ID] IS NOT NULL AND COALESCE(t.[IPTAL_FLG], 'H') <> 'E'
GO

-- Contracted institution current account: one row per movement, with the kind of amount in its
-- own column: services given (CiroTutari, TahakkukBorcTutari; FaturasizBorcTutari while not
-- invoiced), invoices (FaturaTutari), receipts (TahsilatTutari), deductions (KesintiTutari),
-- manual movements (DigerBorcTutari, DigerAlacakTutari). BorcTutari = invoices + manual debits,
-- AlacakTutari = receipts + manual credits. ANA_HESAP = 1 for an account with no parent
-- (UST_CARI_HESAP). An account with no movement has one row with a null Tarih.
CREATE VIEW [CARI_HESAP_VIEW] AS
SELECT k.[KURUM_ID] AS [ID], k.[KURUM_ADI] AS [Adi], ak.[ANA_KURUM_ADI] AS [GrupAdi], il.[ADI] AS [IlAdi],
       hp.[Adi] AS [HesapPlaniAciklama], hp.[Kodu] AS [HesapPlaniKodu], k.[KURUMSAL_KOD] AS [KurumsalKodu],
       k.[KURUM_KOD] AS [Kodu], k.[ANA_KURUM_ID], k.[UST_CARI_HESAP] AS [UstHesapId],
       CASE WHEN COALESCE(k.[UST_CARI_HESAP], 0) = 0 THEN 1 ELSE 0 END AS [ANA_HESAP],
       m.[Tarih], m.[Aciklama],
       COALESCE(m.[FaturaTutari], 0) + COALESCE(m.[DigerBorcTutari], 0) AS [BorcTutari],
       COALESCE(m.[TahsilatTutari], 0) + COALESCE(m.[DigerAlacakTutari], 0) AS [AlacakTutari],
       COALESCE(m.[KesintiTutari], 0) AS [KesintiTutari],
       COALESCE(m.[CiroTutari], 0) AS [TahakkukBorcTutari],
       COALESCE(m.[FaturasizTutari], 0) AS [FaturasizBorcTutari],
       COALESCE(m.[CiroTutari], 0) AS [CiroTutari],
       COALESCE(m.[FaturaTutari], 0) AS [FaturaTutari],
       COALESCE(m.[TahsilatTutari], 0) AS [TahsilatTutari],
       COALESCE(m.[DigerBorcTutari], 0) AS [DigerBorcTutari],
       COALESCE(m.[DigerAlacakTutari], 0) AS [DigerAlacakTutari]
FROM [ANLASMALI_KURUM] k
LEFT JOIN [ANLASMALI_ANA_KURUM] ak ON ak.[ANA_KURUM_ID] = k.[ANA_KURUM_ID]
LEFT JOIN [ILLER] il ON il.[KOD_ID] = k.[IL_ID]
LEFT JOIN [HesapPlani2008] hp ON hp.[ID] = k.[HESAP_PLANI_ID]
LEFT JOIN (
    SELECT hf.[KURUM_ID] AS [KurumId], i.[TARIH] AS [Tarih], 'Hizmet' AS [Aciklama],
           COALESCE(i.[KURUM_TUTAR], 0) - COALESCE(i.[KURUM_INDIRIM], 0) AS [CiroTutari],
           CASE WHEN COALESCE(i.[KURUM_FATURA_ID], 0) = 0 THEN COALESCE(i.[KURUM_TUTAR], 0) - COALESCE(i.[KURUM_INDIRIM], 0) ELSE 0 END AS [FaturasizTutari],
           0 AS [FaturaTutari], 0 AS [TahsilatTutari], 0 AS [KesintiTutari], 0 AS [DigerBorcTutari], 0 AS [DigerAlacakTutari]
    FROM [HASTA_FORM_ITEM] i
    INNER JOIN [HASTA_FORM] hf ON hf.[FORM_ID] = i.[FORM_ID]
    WHERE COALESCE(hf.[KURUM_ID], 0) > 0 AND COALESCE(i.[IPTAL_FLG], 'H') <> 'E'
    UNION ALL
    SELECT f.[CARI_MUSTERI_ID], f.[TARIH], CONCAT('Fatura ', COALESCE(f.[SERINO], ''), COALESCE(f.[SIRANO], '')),
           0, 0, COALESCE(f.[FAT_GENEL_TOPLAM], 0), 0, 0, 0, 0
    FROM [FATURA] f
    WHERE f.[CARI_MUSTERI_TIP] = 'K' AND COALESCE(f.[IPTAL_FLG], 'H') <> 'E'
    UNION ALL
    SELECT a.[CARI_KURUM_ID], a.[TARIH], a.[NEICIN_ALINDIGI],
           0, 0, 0, COALESCE(a.[NAKIT_TUTAR], 0) + COALESCE(a.[VISA_TUTAR], 0), COALESCE(a.[KESINTI_TUTARI], 0), 0, 0
    FROM [KASA_VEZNE_ALINDISI] a
    WHERE COALESCE(a.[CARI_KURUM_ID], 0) > 0 AND COALESCE(a.[IPTAL_FLG], 'H') <> 'E'
    UNION ALL
    SELECT h.[AnlasmaliKurum_ID], h.[Tarih], h.[Aciklama],
           0, 0, 0, 0, 0, COALESCE(h.[BorcTutari], 0), COALESCE(h.[AlacakTutari], 0)
    FROM [AnlasmaliKurumHareket] h WHERE COALESCE(h.[IptFlg], 0) = 0
) m ON m.[KurumId] = k.[KURUM_ID]
GO

-- The statement of a contracted institution (services given are not statement lines).
CREATE VIEW [AnlasmaliKurumHareketView] AS
SELECT v.[ID] AS [KurumId], v.[Tarih], v.[Aciklama],
       v.[BorcTutari] - v.[AlacakTutari] - v.[KesintiTutari] AS [Tutar]
FROM [CARI_HESAP_VIEW] v
WHERE v.[Tarih] IS NOT NULL AND (v.[BorcTutari] <> 0 OR v.[AlacakTutari] <> 0 OR v.[KesintiTutari] <> 0)
GO

-- Examination co-payments of the patients of an invoice (deduction list).
CREATE VIEW [MuayeneKatilimPayiKesintiListesiFaturalardanView] AS
SELECT CONCAT(h.[ADI], ' ', h.[SOYADI]) AS [HastaSahibi], h.[SICIL_NO] AS [SicilNo], h.[TC_NO] AS [TcKimlikNo],
       SUM(COALESCE(i.[HASTA_TUTAR], 0)) AS [KatilimPayi], '' AS [YakinlikDurumu],
       CONCAT(h.[ADI], ' ', h.[SOYADI]) AS [AdiSoyadi], hf.[TARIH] AS [Tarih], i.[KURUM_FATURA_ID] AS [FaturaId],
       hf.[BALYA_ID] AS [BalyaId]
FROM [HASTA_FORM_ITEM] i
INNER JOIN [HIZMETLER] z ON z.[KOD_ID] = i.[HIZMET_ID]
INNER JOIN [HASTA_FORM] hf ON hf.[FORM_ID] = i.[FORM_ID]
INNER JOIN [HASTA] h ON h.[HASTA_ID] = hf.[HASTA_ID]
WHERE z.[HIZMET_TIP] = 'Muayene' AND COALESCE(i.[IPTAL_FLG], 'H') <> 'E' AND COALESCE(i.[HASTA_TUTAR], 0) > 0
GROUP BY h.[ADI], h.[SOYADI], h.[SICIL_NO], h.[TC_NO], hf.[TARIH], i.[KURUM_FATURA_ID], hf.[BALYA_ID]
GO

-- Balance functions: the sum of the statement lines up to a date.
CREATE FUNCTION [dbo].[FncKasaHareketItem] (@pKasaId BIGINT, @pTarih DATETIME)
RETURNS DECIMAL(18,4)
AS
BEGIN
    RETURN (SELECT COALESCE(SUM(v.[Tutar]), 0) FROM [KasaHareketItemView] v WHERE v.[KasaId] = @pKasaId AND v.[Tarih] <= @pTarih)
END
GO

CREATE FUNCTION [dbo].[FncBankaHareketiItem] (@pBankaId BIGINT, @pTarih DATETIME)
RETURNS DECIMAL(18,4)
AS
BEGIN
    RETURN (SELECT COALESCE(SUM(v.[Tutar]), 0) FROM [BankaHareketiItemView] v WHERE v.[BankaId] = @pBankaId AND v.[Tarih] <= @pTarih)
END
GO

CREATE FUNCTION [dbo].[FncPersonelHareketItem] (@pPersonelId BIGINT, @pTarih DATETIME)
RETURNS DECIMAL(18,4)
AS
BEGIN
    RETURN (SELECT COALESCE(SUM(v.[Tutar]), 0) FROM [PersonelHareketItemView] v WHERE v.[PersonelId] = @pPersonelId AND v.[Tarih] <= @pTarih)
END
GO

CREATE FUNCTION [dbo].[FncSaticiFirmaHareketItem] (@pFirmaId BIGINT, @pTarih DATETIME)
RETURNS DECIMAL(18,4)
AS
BEGIN
    RETURN (SELECT COALESCE(SUM(v.[Tutar]), 0) FROM [SaticiFirmaHareketView] v WHERE v.[FirmaId] = @pFirmaId AND v.[Tarih] <= @pTarih)
END
GO

CREATE FUNCTION [dbo].[FncKurumHareketItem] (@pKurumId BIGINT, @pTarih DATETIME)
RETURNS DECIMAL(18,4)
AS
BEGIN
    RETURN (SELECT COALESCE(SUM(v.[Tutar]), 0) FROM [AnlasmaliKurumHareketView] v WHERE v.[KurumId] = @pKurumId AND v.[Tarih] <= @pTarih)
END
GO

-- Totals of one contracted institution (its sub-accounts are added by CariHesap itself).
CREATE FUNCTION [dbo].[FncKurumCiroView] (@pKurumId BIGINT)
RETURNS DECIMAL(18,4)
AS
BEGIN
    RETURN (SELECT COALESCE(SUM(v.[CiroTutari]), 0) FROM [CARI_HESAP_VIEW] v WHERE v.[ID] = @pKurumId)
END
GO

CREATE FUNCTION [dbo].[FncKurumFaturaTutarView] (@pKurumId BIGINT)
RETURNS DECIMAL(18,4)
AS
BEGIN
    RETURN (SELECT COALESCE(SUM(v.[FaturaTutari]), 0) FROM [CARI_HESAP_VIEW] v WHERE v.[ID] = @pKurumId)
END
GO

CREATE FUNCTION [dbo].[FncKurumTahsilatView] (@pKurumId BIGINT)
RETURNS DECIMAL(18,4)
AS
BEGIN
    RETURN (SELECT COALESCE(SUM(v.[TahsilatTutari]), 0) FROM [CARI_HESAP_VIEW] v WHERE v.[ID] = @pKurumId)
END
GO

-- A staff member's balance at the end of a month.
CREATE FUNCTION [dbo].[PersonelBakiye] (@pPersonelId BIGINT, @pYil INT, @pAy INT)
RETURNS DECIMAL(18,4)
AS
BEGIN
    RETURN (SELECT COALESCE(SUM(COALESCE(h.[AlacakTutari], 0) - COALESCE(h.[BorcTutari], 0)), 0)
            FROM [PersonelCariHareket2008] h
            WHERE h.[Personel_ID] = @pPersonelId AND COALESCE(h.[IptFlg], 0) = 0
              AND YEAR(h.[Tarih]) * 12 + MONTH(h.[Tarih]) <= @pYil * 12 + @pAy)
END
GO

-- Main contracted institutions whose name holds @pKurumAdi (all when it is empty), each with the
-- movements of its own and of its sub-accounts up to @pTarih.
CREATE FUNCTION [dbo].[FncKurumHesapView] (@pKurumAdi NVARCHAR(200), @pTarih DATETIME)
RETURNS TABLE
AS
RETURN (
    SELECT u.[ANA_KURUM_ID] AS [AnaKurumId], u.[KURUM_ID] AS [KurumId], u.[KURUM_ADI] AS [KurumAdi],
           v.[CiroTutari] AS [CiroToplami], v.[FaturaTutari] AS [FaturaToplami], v.[TahsilatTutari],
           v.[DigerBorcTutari], v.[DigerAlacakTutari]
    FROM [ANLASMALI_KURUM] u
    INNER JOIN [CARI_HESAP_VIEW] v ON v.[ID] = u.[KURUM_ID] OR v.[UstHesapId] = u.[KURUM_ID]
    WHERE COALESCE(u.[UST_CARI_HESAP], 0) = 0
      AND u.[KURUM_ADI] LIKE CONCAT('%', COALESCE(@pKurumAdi, ''), '%')
      AND (v.[Tarih] IS NULL OR v.[Tarih] <= @pTarih)
)
GO

-- The sub-accounts of institution @pKurumId with their movements up to @pTarih.
CREATE FUNCTION [dbo].[FncKurumHesapDetayView] (@pKurumId BIGINT, @pTarih DATETIME)
RETURNS TABLE
AS
RETURN (
    SELECT u.[ANA_KURUM_ID] AS [AnaKurumId], u.[KURUM_ID] AS [KurumId], u.[KURUM_ADI] AS [KurumAdi],
           v.[CiroTutari] AS [CiroToplami], v.[FaturaTutari] AS [FaturaToplami], v.[TahsilatTutari],
           v.[DigerBorcTutari], v.[DigerAlacakTutari]
    FROM [ANLASMALI_KURUM] u
    INNER JOIN [CARI_HESAP_VIEW] v ON v.[ID] = u.[KURUM_ID]
    WHERE u.[UST_CARI_HESAP] = @pKurumId
      AND (v.[Tarih] IS NULL OR v.[Tarih] <= @pTarih)
)
GO

-- What the doctors earned: the institution's and the patient's share of each service a doctor
-- performed, between two dates (a null bound leaves that side open).
CREATE FUNCTION [dbo].[DOKTOR_HAKKEDIS_TABLE] (@pTarih1 DATETIME, @pTarih2 DATETIME)
RETURNS TABLE
AS
RETURN (
    SELECT i.[UYGULAYAN_DOKTOR_ID] AS [DOKTOR_ID], i.[TARIH], i.[FORM_ID], i.[HIZMET_ID],
           COALESCE(i.[KURUM_TUTAR], 0) - COALESCE(i.[KURUM_INDIRIM], 0) AS [KURUMDAN_PAY],
           COALESCE(i.[HASTA_TUTAR], 0) - COALESCE(i.[HASTA_INDIRIM], 0) AS [HASTADAN_PAY]
    FROM [HASTA_FORM_ITEM] i
    WHERE COALESCE(i.[UYGULAYAN_DOKTOR_ID], 0) > 0 AND COALESCE(i.[IPTAL_FLG], 'H') <> 'E'
      AND (@pTarih1 IS NULL OR i.[TARIH] >= @pTarih1)
      AND (@pTarih2 IS NULL OR i.[TARIH] <= @pTarih2)
)
GO

-- The co-payment deduction list of an invoice bundle (balya).
CREATE FUNCTION [dbo].[Fnk_MuayeneKatilimPayiKesintiListesi] (@pBalyaId BIGINT)
RETURNS TABLE
AS
RETURN (
    SELECT ROW_NUMBER() OVER (ORDER BY v.[AdiSoyadi]) AS [Sira], v.[HastaSahibi], v.[SicilNo], v.[TcKimlikNo],
           v.[KatilimPayi], v.[YakinlikDurumu], v.[AdiSoyadi], v.[Tarih]
    FROM [MuayeneKatilimPayiKesintiListesiFaturalardanView] v
    WHERE v.[BalyaId] = @pBalyaId
)
GO
