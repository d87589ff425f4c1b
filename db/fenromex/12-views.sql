-- Views, functions and the pricing procedure that the hospital services (001/002) name in their
-- hand-written SQL and no file defines. Plain bodies over the tables of 11-tables.sql and
-- 02-nordeza.sql. An active form item has IPTAL_FLG = 'H'.

-- Every active service item with its patient and date; RAD_BT / RAD_EMAR mark the BT and MR codes
-- (the six-digit ranges Hizmet.IsBT and Hizmet.IsMR use), for the repeat-imaging price rule.
CREATE VIEW [HASTANE_HIZMETLERI_VIEW] AS
SELECT i.[ITEM_ID], i.[FORM_ID], hf.[HASTA_ID], i.[TARIH], i.[HIZMET_ID],
       CASE WHEN LEN(h.[KOD_TEXT]) = 6 AND h.[KOD_TEXT] BETWEEN '803870' AND '804160' THEN 1 ELSE 0 END AS [RAD_BT],
       CASE WHEN LEN(h.[KOD_TEXT]) = 6 AND h.[KOD_TEXT] BETWEEN '804170' AND '804510' THEN 1 ELSE 0 END AS [RAD_EMAR]
FROM [HASTA_FORM_ITEM] i
INNER JOIN [HASTA_FORM] hf ON hf.[FORM_ID] = i.[FORM_ID]
INNER JOIN [HIZMETLER] h ON h.[KOD_ID] = i.[HIZMET_ID]
WHERE i.[IPTAL_FLG] = 'H'
GO

-- What was collected for a form: the cash and card amounts of its receipts that are not cancelled.
CREATE VIEW [HASTA_FORM_TAHSILAT] AS
SELECT a.[FORM_ID], a.[TARIH], COALESCE(a.[NAKIT_TUTAR], 0) + COALESCE(a.[VISA_TUTAR], 0) AS [TUTAR]
FROM [KASA_VEZNE_ALINDISI] a
WHERE a.[FORM_ID] IS NOT NULL AND COALESCE(a.[IPTAL_FLG], 'H') <> 'E'
GO

-- 1 when the form has an active item priced as (or into) a package.
CREATE FUNCTION [dbo].[HastaForm.ExistsPaketIslem] (@FORM_ID INT)
RETURNS INT
AS
BEGIN
    RETURN (SELECT CASE WHEN EXISTS (SELECT 1 FROM [HASTA_FORM_ITEM] i
                                     WHERE i.[FORM_ID] = @FORM_ID AND i.[IPTAL_FLG] = 'H' AND i.[PAKET_KOD] IS NOT NULL)
                        THEN 1 ELSE 0 END)
END
GO

-- 1 when the form has an active normal examination.
CREATE FUNCTION [dbo].[HastaForm.ExistsMuayeneNormal] (@FORM_ID INT)
RETURNS INT
AS
BEGIN
    RETURN (SELECT CASE WHEN EXISTS (SELECT 1 FROM [HASTA_FORM_ITEM] i
                                     INNER JOIN [HIZMETLER] h ON h.[KOD_ID] = i.[HIZMET_ID]
                                     WHERE i.[FORM_ID] = @FORM_ID AND i.[IPTAL_FLG] = 'H'
                                       AND h.[HIZMET_TIP] = 'Muayene' AND h.[HIZMET_ALT_TIP] = 'Normal Muayene')
                        THEN 1 ELSE 0 END)
END
GO

-- The price of a service in one price list: the row of the doctor wins over the row of the branch,
-- and that over the row for everyone (DOKTOR_ID and BRANS_KODU 0). The column follows the form:
-- inpatient (FRM_TIP 9) FIYAT_YATAN, emergency (ALT_FRM_TIP 12) FIYAT_ACIL, else FIYAT_AYK. 0 when the
-- list has no row for the service.
CREATE FUNCTION [dbo].[HizmetListeFiyati] (@LISTE_ID INT, @KOD_ID INT, @BRANS_KODU INT, @DOKTOR_ID INT, @FRM_TIP INT, @ALT_FRM_TIP INT)
RETURNS DECIMAL(18,4)
AS
BEGIN
    RETURN COALESCE((SELECT TOP 1 CASE WHEN @FRM_TIP = 9 THEN li.[FIYAT_YATAN] WHEN @ALT_FRM_TIP = 12 THEN li.[FIYAT_ACIL] ELSE li.[FIYAT_AYK] END
                     FROM [HIZMET_FIYAT_LISTESI_ITEM] li
                     WHERE li.[FIYAT_LISTE_ID] = @LISTE_ID AND li.[HIZMET_ID] = @KOD_ID
                       AND (li.[DOKTOR_ID] = @DOKTOR_ID OR li.[BRANS_KODU] = @BRANS_KODU
                            OR (COALESCE(li.[DOKTOR_ID], 0) = 0 AND COALESCE(li.[BRANS_KODU], 0) = 0))
                     ORDER BY CASE WHEN li.[DOKTOR_ID] = @DOKTOR_ID THEN 0 WHEN li.[BRANS_KODU] = @BRANS_KODU THEN 1 ELSE 2 END), 0)
END
GO

-- The tariff's price of a service: the institution share from the tariff's institution price list,
-- the patient share from its patient list, HASTA2TUTAR from its second patient list. Called with
-- the first institution's shares (@HASTA_PAYI, @KURUM_PAYI) it prices for a second institution,
-- which takes over the patient share up to its own price. SP_NAME names no follow-up procedure.
CREATE PROCEDURE [SP_TARIFE_FIYAT_BUL_NEW]
    @TARIFE_ID INT,
    @KOD_ID INT,
    @BRANS_KODU INT,
    @DOKTOR_ID INT,
    @FRM_TIP INT,
    @ALT_FRM_TIP INT,
    @HASTA_PAYI DECIMAL(18,4) = NULL,
    @KURUM_PAYI DECIMAL(18,4) = NULL
AS
BEGIN
    SELECT CASE WHEN @HASTA_PAYI IS NULL OR p.[K] < @HASTA_PAYI THEN p.[K] ELSE @HASTA_PAYI END AS [KURUM_TUTAR],
           CASE WHEN @HASTA_PAYI IS NULL THEN p.[H] WHEN p.[K] < @HASTA_PAYI THEN @HASTA_PAYI - p.[K] ELSE 0 END AS [HASTA_TUTAR],
           CAST(NULL AS NVARCHAR(200)) AS [SP_NAME],
           p.[H2] AS [HASTA2TUTAR]
    FROM (SELECT [dbo].[HizmetListeFiyati](t.[DEFAULT_KURUM_FIYAT_LISTE_ID], @KOD_ID, @BRANS_KODU, @DOKTOR_ID, @FRM_TIP, @ALT_FRM_TIP) AS [K],
                 [dbo].[HizmetListeFiyati](t.[DEFAULT_HASTA_FIYAT_LISTE_ID], @KOD_ID, @BRANS_KODU, @DOKTOR_ID, @FRM_TIP, @ALT_FRM_TIP) AS [H],
                 [dbo].[HizmetListeFiyati](t.[DEFAULT_HASTA2_FIYAT_LISTE_ID], @KOD_ID, @BRANS_KODU, @DOKTOR_ID, @FRM_TIP, @ALT_FRM_TIP) AS [H2]
          FROM [TARIFE] t WHERE t.[TARIFE_ID] = @TARIFE_ID) p
END
GO

-- Columns that the hospital services' own SQL reads from tables of solrira/10-solrira.sql and
-- 02-nordeza.sql: a bed's name, a district's province, what a lab result row holds besides its
-- value (the form item it answers, its text result, its high/low mark, when it was reported) and the
-- text of a radiology report.
ALTER TABLE [YATAKLAR] ADD [YATAK] NVARCHAR(200) NULL
GO
ALTER TABLE [ILCELER] ADD [IL_ID] INT NULL
GO
ALTER TABLE [LAB_ORNEKLERI] ADD [ISTEM_TARIH] DATETIME NULL
GO
ALTER TABLE [LAB_ORNEKLERI_NUMUNE] ADD [TUP_ID] INT NULL
GO
ALTER TABLE [LAB_ORNEKLERI_NUMUNE] ADD [TESLIM_TARIHI] DATETIME NULL
GO
ALTER TABLE [LAB_ORNEKLERI_ITEM] ADD [FORM_ITEM_ID] INT NULL
GO
ALTER TABLE [LAB_ORNEKLERI_ITEM] ADD [ALT_ADI] NVARCHAR(200) NULL
GO
ALTER TABLE [LAB_ORNEKLERI_ITEM] ADD [TEXT_BULGU] NVARCHAR(MAX) NULL
GO
ALTER TABLE [LAB_ORNEKLERI_ITEM] ADD [HL] NVARCHAR(20) NULL
GO
ALTER TABLE [LAB_ORNEKLERI_ITEM] ADD [SONUC_TARIH] DATETIME NULL
GO
ALTER TABLE [RADYOLOJI_RAPOR] ADD [RAPOR] NVARCHAR(MAX) NULL
GO

-- The ICD-10 list the e-Nabız data takes a diagnosis name from (AKTIF = '1' for the codes in use).
CREATE TABLE [ICD10YENI] (
    [KODU] NVARCHAR(20) NOT NULL PRIMARY KEY,
    [ADI] NVARCHAR(400) NULL,
    [AKTIF] NVARCHAR(1) NULL
)
GO

-- Every lab result row of a form with its sample, tube and service, in the order of the report:
-- by sample, tube, service and parameter.
CREATE VIEW [LAB_ORNEKLERI_VIEW] AS
SELECT lo.[FORM_ID], lo.[ORNEK_ID], lo.[ISTEM_TARIH], li.[FORM_ITEM_ID] AS [FORMITEMID], li.[NUMUNE_ID],
       li.[HIZMET_ID] AS [KOD_ID], h.[ADI], li.[ALT_ADI], li.[BULGU], li.[TEXT_BULGU], li.[BIRIM],
       li.[MINIMUM], li.[MAXIMUM], li.[HL], li.[ONAY_TARIHI], li.[SONUC_TARIH],
       n.[ALINDI_TARIHI], n.[TESLIM_TARIHI], t.[ADI] AS [TUPADI],
       n.[ID] AS [TUPSIRA], li.[HIZMET_ID] AS [HIZMETSIRA], 0 AS [ALTGRUPSIRA], li.[TEXT_BULGU] AS [TEXT]
FROM [LAB_ORNEKLERI] lo
INNER JOIN [LAB_ORNEKLERI_ITEM] li ON li.[ORNEK_ID] = lo.[ORNEK_ID]
INNER JOIN [HIZMETLER] h ON h.[KOD_ID] = li.[HIZMET_ID]
LEFT JOIN [LAB_ORNEKLERI_NUMUNE] n ON n.[ID] = li.[NUMUNE_ID]
LEFT JOIN [LAB_TUPLERI] t ON t.[TUP_ID] = n.[TUP_ID]
GO
