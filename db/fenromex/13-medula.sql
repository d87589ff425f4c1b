-- What 002's Medula jobs read and no file defines: the functions that give the provision request and the
-- service records of a form (002 Servis/HastaKabulIslemleri, Servis/HizmetKayit, YardimciServisler/
-- HizmetKayitItems), the items' Medula errors, and the tables of the exchange rates, the call log and Armakom 112
-- (FenromexDigerIslemlerServ, ServArmakom112). Plain bodies over the tables of 02-nordeza.sql and
-- 11-tables.sql; the facility code is PARAMETRELER.GSS_USER_NAME; an active form item has IPTAL_FLG 'H'.

-- The provision request of a form: the patient's identity and insured type (H working 1, E retired 2,
-- K the insured 3), the institution's transfer
-- code, the form's date, treatment kind, type and follow-up type (their Medula codes), arrival kind
-- (provision type, N when none), branch, the linked form's follow-up number and the newborn's data.
CREATE FUNCTION [dbo].[Medula.hastaKabul.provizyonGiris] (@FORM_ID INT)
RETURNS TABLE AS RETURN (
SELECT hf.[TARIH] AS provizyonTarihi,
       CASE WHEN COALESCE(h.[TC_NO], '') = '' THEN h.[YUPASS_NO] ELSE h.[TC_NO] END AS hastaTCKimlikNo,
       CONVERT(INT, p.[GSS_USER_NAME]) AS saglikTesisKodu,
       (SELECT MAX(sh.[CIKIS_TARIHI]) FROM [SERVIS_HASTA] sh WHERE sh.[FORM_ID] = hf.[FORM_ID]) AS yatisBitisTarihi,
       CAST(NULL AS NVARCHAR(20)) AS donorTCKimlikNo,
       COALESCE(NULLIF(hf.[GELIS_SEKLI], ''), 'N') AS provizyonTipi,
       bf.[GSS_TAKIP_NO] AS takipNo,
       tk.[MEDULA_KOD] AS takipTipi,
       td.[MEDULA_KOD] AS tedaviTipi,
       hf.[TEDAVI_TURU] AS tedaviTuru,
       CASE h.[SIGORTALI_TURU] WHEN 'H' THEN '1' WHEN 'E' THEN '2' WHEN 'K' THEN '3' END AS sigortaliTuru,
       hf.[BRANS_KODU] AS bransKodu,
       ih.[KODU] AS istisnaiHal,
       CAST(NULL AS INT) AS yesilKartSevkEdenTesisKodu,
       CAST(NULL AS INT) AS yesilKartSevkEdenTedaviTipi,
       ak.[DEVREDILEN_KURUM] AS devredilenKurum,
       CAST(NULL AS NVARCHAR(20)) AS plakaNo,
       CAST(NULL AS NVARCHAR(20)) AS yakinlikKodu,
       yd.[KACINCI_BEBEK] AS yeniDoganBilgisi_cocukSira,
       yd.[DOGUM_TARIHI] AS yeniDoganBilgisi_dogumTarihi
FROM [HASTA_FORM] hf
INNER JOIN [HASTA] h ON h.[HASTA_ID] = hf.[HASTA_ID]
CROSS JOIN [PARAMETRELER] p
LEFT JOIN [ANLASMALI_KURUM] ak ON ak.[KURUM_ID] = hf.[KURUM_ID]
LEFT JOIN [HASTA_FORM] bf ON bf.[FORM_ID] = hf.[BAGLI_FORM_ID]
LEFT JOIN [HASTA_KABUL_TAKIP_TIPI] tk ON tk.[ID] = hf.[TAKIP_TIPI]
LEFT JOIN [HASTA_KABUL_TEDAVI_TIPI] td ON td.[ID] = hf.[TEDAVI_TIPI]
LEFT JOIN [HASTA_KABUL_ISTISNAI_HAL] ih ON ih.[ID] = hf.[HASTA_KABUL_ISTISNAI_HAL_ID]
LEFT JOIN [HASTA_FORM_YENI_DOGAN] yd ON yd.[FORM_ID] = hf.[FORM_ID]
WHERE hf.[FORM_ID] = @FORM_ID)
GO

-- 1 when the form has an active examination of the green-area (non-emergency) kind.
CREATE FUNCTION [dbo].[HastaForm.ExistsYesilAlanMuayene] (@FORM_ID INT)
RETURNS INT
AS
BEGIN
    RETURN (SELECT CASE WHEN EXISTS (SELECT 1 FROM [HASTA_FORM_ITEM] i
                                     INNER JOIN [HIZMETLER] h ON h.[KOD_ID] = i.[HIZMET_ID]
                                     WHERE i.[FORM_ID] = @FORM_ID AND i.[IPTAL_FLG] = 'H'
                                       AND h.[HIZMET_TIP] = 'Muayene' AND h.[HIZMET_ALT_TIP] = 'Yeşil Alan Muayene')
                        THEN 1 ELSE 0 END)
END
GO

-- Where a form's diagnoses are kept: A (outpatient, the doctor's diagnoses) or Y (the stay's diagnoses).
CREATE FUNCTION [dbo].[HastaForm.GetEpikrizKayitSekli] (@FORM_ID INT)
RETURNS NVARCHAR(1)
AS
BEGIN
    RETURN (SELECT CASE WHEN COALESCE(hf.[TEDAVI_TURU], 'A') = 'A' THEN 'A' ELSE 'Y' END FROM [HASTA_FORM] hf WHERE hf.[FORM_ID] = @FORM_ID)
END
GO

-- The head of a form's service records: its application and follow-up numbers and the facility code.
CREATE FUNCTION [dbo].[Medula.hizmetKayit] (@FORM_ID INT)
RETURNS TABLE AS RETURN (
SELECT hf.[GSS_HASTA_BASVURU_NO] AS hastaBasvuruNo, p.[GSS_USER_NAME] AS saglikTesisKodu,
       hf.[GSS_TAKIP_NO] AS takipNo, CAST(NULL AS NVARCHAR(20)) AS triajBeyani
FROM [HASTA_FORM] hf CROSS JOIN [PARAMETRELER] p
WHERE hf.[FORM_ID] = @FORM_ID)
GO

-- The active items of a form with the Medula record kind of their service (the service's own, else its
-- type's), its SUT code, count, date, branch and the doctor's registration number.
CREATE VIEW [MEDULA_HIZMET_KAYIT_VIEW] AS
SELECT i.[FORM_ID], i.[ITEM_ID] AS hizmetSunucuRefNo, h.[KOD_TEXT] AS sutKodu, h.[ADI] AS hizmetAdi,
       COALESCE(i.[ISLEM_TARIHI], i.[TARIH]) AS islemTarihi, COALESCE(i.[MIKTAR], 1) AS adet,
       COALESCE(NULLIF(h.[MEDULA_BRANS_KODU], 0), hf.[BRANS_KODU]) AS bransKodu, d.[TESCILNO] AS drTescilNo,
       CAST(NULL AS NVARCHAR(20)) AS drAnesteziTescilNo, CAST(NULL AS NVARCHAR(20)) AS ozelDurum,
       COALESCE(NULLIF(h.[GSS_ISLEM_TIPI], ''), t.[GSS_ISLEM_TIPI]) AS GssIslemTipi, h.[HIZMET_TIP] AS HizmetTipi,
       i.[SAG_SOL] AS sagSol, i.[ACCESSION_NO] AS accession, i.[ACIKLAMA] AS aciklama, i.[KURUM_TUTAR] AS tutar,
       hf.[HASTA_ID] AS HastaID, hf.[TEDAVI_TURU] AS TedaviTuru, h.[EK10C] AS EK10C
FROM [HASTA_FORM_ITEM] i
INNER JOIN [HASTA_FORM] hf ON hf.[FORM_ID] = i.[FORM_ID]
INNER JOIN [HIZMETLER] h ON h.[KOD_ID] = i.[HIZMET_ID]
LEFT JOIN [HIZMET_TURU] t ON t.[KOD_ID] = h.[TUR_ID]
LEFT JOIN [PERSONEL] d ON d.[PERSONEL_ID] = COALESCE(i.[UYGULAYAN_DOKTOR_ID], i.[ISTEYEN_DOKTOR_ID], hf.[SON_DOKTOR_ID])
WHERE i.[IPTAL_FLG] = 'H'
GO

CREATE FUNCTION [dbo].[Medula.hizmetKayit.muayeneBilgisi] (@FORM_ID INT)
RETURNS TABLE AS RETURN (
SELECT v.hizmetSunucuRefNo, v.sutKodu, v.islemTarihi AS muayeneTarihi, v.bransKodu, v.drTescilNo, v.drAnesteziTescilNo, v.ozelDurum
FROM [MEDULA_HIZMET_KAYIT_VIEW] v WHERE v.[FORM_ID] = @FORM_ID AND v.GssIslemTipi = 'muayeneBilgisi')
GO

CREATE FUNCTION [dbo].[Medula.hizmetKayit.tahlilBilgisi] (@FORM_ID INT)
RETURNS TABLE AS RETURN (
SELECT v.hizmetSunucuRefNo, v.sutKodu, v.islemTarihi, v.adet, v.bransKodu, v.drTescilNo, v.drAnesteziTescilNo, v.ozelDurum,
       v.GssIslemTipi, v.HastaID, v.HizmetTipi, CAST(NULL AS NVARCHAR(200)) AS TetkikSonuc
FROM [MEDULA_HIZMET_KAYIT_VIEW] v WHERE v.[FORM_ID] = @FORM_ID AND v.GssIslemTipi IN ('tahlilBilgileri', 'tahlilBilgileri_IsteyenDoktor'))
GO

CREATE FUNCTION [dbo].[Medula.hizmetKayit.tetkikveRadyolojiBilgisi] (@FORM_ID INT)
RETURNS TABLE AS RETURN (
SELECT v.hizmetSunucuRefNo, v.sutKodu, v.islemTarihi, v.adet, v.bransKodu, v.drTescilNo, v.drAnesteziTescilNo, v.ozelDurum,
       v.GssIslemTipi, v.sagSol, v.accession, CAST(NULL AS NVARCHAR(20)) AS modality, CAST(NULL AS NVARCHAR(20)) AS ayniFarkliKesi,
       v.TedaviTuru, v.EK10C, CAST(NULL AS NVARCHAR(200)) AS TetkikSonuc, CAST(NULL AS NVARCHAR(200)) AS TetkikRapor,
       CAST(NULL AS NVARCHAR(20)) AS RaporGonderimSekli
FROM [MEDULA_HIZMET_KAYIT_VIEW] v WHERE v.[FORM_ID] = @FORM_ID AND v.GssIslemTipi IN ('tetkikveRadyolojiBilgileri', 'tetkikveRadyolojiBilgileri_IsteyenDoktor'))
GO

CREATE FUNCTION [dbo].[Medula.hizmetKayit.ameliyatveGirisimBilgileri] (@FORM_ID INT)
RETURNS TABLE AS RETURN (
SELECT v.hizmetSunucuRefNo, v.sutKodu, v.islemTarihi, v.adet, v.bransKodu, v.drTescilNo, v.drAnesteziTescilNo, v.ozelDurum,
       v.sagSol, v.aciklama, CAST(NULL AS NVARCHAR(20)) AS ayniFarkliKesi, CAST(NULL AS NVARCHAR(20)) AS euroscore
FROM [MEDULA_HIZMET_KAYIT_VIEW] v WHERE v.[FORM_ID] = @FORM_ID AND v.GssIslemTipi = 'ameliyatveGirisimBilgileri')
GO

CREATE FUNCTION [dbo].[Medula.hizmetKayit.digerIslemBilgisi] (@FORM_ID INT)
RETURNS TABLE AS RETURN (
SELECT v.hizmetSunucuRefNo, v.sutKodu, v.islemTarihi, v.adet, v.bransKodu, v.drTescilNo, v.drAnesteziTescilNo, v.ozelDurum,
       CAST(NULL AS NVARCHAR(20)) AS ayniFarkliKesi, CAST(NULL AS NVARCHAR(20)) AS raporTakipNo, CAST(NULL AS INT) AS TedaviRaporTuru
FROM [MEDULA_HIZMET_KAYIT_VIEW] v WHERE v.[FORM_ID] = @FORM_ID AND v.GssIslemTipi = 'digerIslemBilgileri')
GO

CREATE FUNCTION [dbo].[Medula.hizmetKayit.konsultasyonBilgisi] (@FORM_ID INT)
RETURNS TABLE AS RETURN (
SELECT v.hizmetSunucuRefNo, v.sutKodu, v.islemTarihi, v.bransKodu, v.drTescilNo, v.drAnesteziTescilNo, v.ozelDurum
FROM [MEDULA_HIZMET_KAYIT_VIEW] v WHERE v.[FORM_ID] = @FORM_ID AND v.GssIslemTipi = 'konsultasyonBilgileri')
GO

CREATE FUNCTION [dbo].[Medula.hizmetKayit.kanBilgisi] (@FORM_ID INT)
RETURNS TABLE AS RETURN (
SELECT v.hizmetSunucuRefNo, v.sutKodu, v.islemTarihi, v.adet, v.bransKodu, v.drTescilNo, v.drAnesteziTescilNo, v.ozelDurum,
       CAST(NULL AS NVARCHAR(20)) AS IsbtBilesenNo, CAST(NULL AS NVARCHAR(20)) AS IsbtUniteNo
FROM [MEDULA_HIZMET_KAYIT_VIEW] v WHERE v.[FORM_ID] = @FORM_ID AND v.GssIslemTipi = 'kanBilgileri')
GO

CREATE FUNCTION [dbo].[Medula.hizmetKayit.malzemeBilgisi] (@FORM_ID INT)
RETURNS TABLE AS RETURN (
SELECT v.hizmetSunucuRefNo, v.sutKodu AS malzemeKodu, v.islemTarihi, v.adet, v.ozelDurum, v.hizmetAdi AS kodsuzMalzemeAdi,
       v.tutar AS kodsuzMalzemeFiyati, CAST(NULL AS NVARCHAR(20)) AS barkod, CAST(NULL AS NVARCHAR(20)) AS donorId,
       CAST(NULL AS NVARCHAR(20)) AS firmaTanimlayiciNo, CAST(NULL AS NVARCHAR(20)) AS katkiPayi, CAST(0 AS INT) AS kdv,
       CAST(NULL AS NVARCHAR(20)) AS malzemeBrans, CAST(NULL AS DATETIME) AS malzemeSatinAlisTarihi,
       CAST(NULL AS NVARCHAR(20)) AS malzemeTuru, CAST(NULL AS NVARCHAR(20)) AS paketHaric
FROM [MEDULA_HIZMET_KAYIT_VIEW] v WHERE v.[FORM_ID] = @FORM_ID AND v.GssIslemTipi = 'malzemeBilgileri')
GO

CREATE FUNCTION [dbo].[Medula.hizmetKayit.ilacBilgisi] (@FORM_ID INT)
RETURNS TABLE AS RETURN (
SELECT v.hizmetSunucuRefNo, v.sutKodu AS barkod, v.islemTarihi, v.adet, v.ozelDurum, v.aciklama, v.tutar,
       CAST(NULL AS NVARCHAR(20)) AS ilacTuru, CAST(NULL AS NVARCHAR(20)) AS paketHaric
FROM [MEDULA_HIZMET_KAYIT_VIEW] v WHERE v.[FORM_ID] = @FORM_ID AND v.GssIslemTipi = 'ilacBilgileri')
GO

-- A stay: its ward entries with the bed-day service of the form (the first active hastaYatisBilgileri item).
CREATE FUNCTION [dbo].[Medula.hizmetKayit.yatisBilgisi] (@FORM_ID INT)
RETURNS TABLE AS RETURN (
SELECT v.hizmetSunucuRefNo, v.sutKodu, v.bransKodu, v.drTescilNo, v.drAnesteziTescilNo, v.ozelDurum, v.aciklama,
       CAST(NULL AS NVARCHAR(20)) AS refakatciGunSayisi,
       (SELECT MIN(sh.[YATIS_TARIHI]) FROM [SERVIS_HASTA] sh WHERE sh.[FORM_ID] = v.[FORM_ID]) AS yatisBaslangicTarihi,
       (SELECT MAX(sh.[CIKIS_TARIHI]) FROM [SERVIS_HASTA] sh WHERE sh.[FORM_ID] = v.[FORM_ID]) AS yatisBitisTarihi
FROM [MEDULA_HIZMET_KAYIT_VIEW] v WHERE v.[FORM_ID] = @FORM_ID AND v.GssIslemTipi = 'hastaYatisBilgileri')
GO

-- Diagnoses: the doctor's (outpatient) and the stay's (inpatient), kind O/K/A as 1 (preliminary), 2 (final),
-- 3 (differential); the reference carries TANI, which HizmetKayit tells from the items' references by.
CREATE FUNCTION [dbo].[Medula.hizmetKayit.taniBilgisiAyaktan] (@FORM_ID INT)
RETURNS TABLE AS RETURN (
SELECT t.[KOD] AS taniKodu, CASE dt.[TIP] WHEN 'K' THEN '2' WHEN 'A' THEN '3' ELSE '1' END AS taniTipi, CONCAT('TANI', dt.[IDENTYID]) AS hizmetSunucuRefNo,
       CASE WHEN dt.[BIRINCIL_TANI] IN ('1', 'E') THEN 'E' ELSE 'H' END AS birincilTani, CAST(NULL AS NVARCHAR(20)) AS ozelDurum
FROM [DOKTOR_TANI] dt INNER JOIN [TESHISLER] t ON t.[TESHIS_ID] = dt.[TESHIS_ID]
WHERE dt.[FORM_ID] = @FORM_ID AND COALESCE(dt.[IPTAL_FLG], 0) = 0)
GO

CREATE FUNCTION [dbo].[Medula.hizmetKayit.taniBilgisiYatan] (@FORM_ID INT)
RETURNS TABLE AS RETURN (
SELECT t.[KOD] AS taniKodu, CASE yt.[TIP] WHEN 'K' THEN '2' WHEN 'A' THEN '3' ELSE '1' END AS taniTipi, CONCAT('TANI', yt.[IDENTYID]) AS hizmetSunucuRefNo,
       CASE WHEN yt.[BIRINCIL_TANI] IN ('1', 'E') THEN 'E' ELSE 'H' END AS birincilTani, CAST(NULL AS NVARCHAR(20)) AS ozelDurum
FROM [HASTA_YATIS_TANI] yt INNER JOIN [TESHISLER] t ON t.[TESHIS_ID] = yt.[TESHIS_ID]
WHERE yt.[FORM_ID] = @FORM_ID)
GO

-- A report's key is given by the database, as 001's RaporBilgisi (its Id RAPOR_ID) takes it back on insert.
ALTER TABLE [RAPOR_BILGISI] ALTER COLUMN [RAPOR_ID] INT IDENTITY(1,1) NOT NULL
GO

-- The Medula error of each item of a form that the service record refused (HizmetKayit).
CREATE TABLE [HASTA_FORM_ITEM_MEDULA_HATA_MESAJI] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FORM_ID] INT NULL,
    [ITEM_ID] INT NULL,
    [HATA_MESAJ] NVARCHAR(MAX) NULL
)
GO

-- TCMB exchange rates (tcmbKurGuncelle), the call-centre log (CagriKaydet).
CREATE TABLE [TCMB_KURLAR] (
    [Kod] NVARCHAR(10) NOT NULL PRIMARY KEY,
    [Isim] NVARCHAR(200) NULL,
    [Tarih] NVARCHAR(20) NULL,
    [ForexBuying] NVARCHAR(20) NULL,
    [ForexSelling] NVARCHAR(20) NULL
)
GO

CREATE TABLE [CAGRI_MERKEZI] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [TELEFON_NO] NVARCHAR(50) NULL,
    [OPERATION_NO] NVARCHAR(50) NULL,
    [TARIH] DATETIME NULL DEFAULT (getdate())
)
GO

-- Armakom 112: the account, and each department's beds, ventilators and incubators, total and free.
ALTER TABLE [PARAMETRELER] ADD [ARMAKOM_KULLANICI_ADI] NVARCHAR(200) NULL, [ARMAKOM_SIFRE] NVARCHAR(200) NULL,
    [ARMAKOM_SERVER] NVARCHAR(200) NULL, [ARMAKOM_KAC_DAKIKADA_GONDERILSIN] INT NULL
GO

CREATE TABLE [ARMAKOM_BOLUM] (
    [BOLUM_ADI] NVARCHAR(200) NOT NULL PRIMARY KEY,
    [TOPLAM_YATAK] INT NULL, [BOS_YATAK] INT NULL,
    [TOPLAM_VENTIL] INT NULL, [BOS_VENTIL] INT NULL,
    [TOPLAM_KUVEZ] INT NULL, [BOS_KUVEZ] INT NULL
)
GO

CREATE VIEW [ARMAKOM_BOLUM_VIEW] AS
SELECT b.[BOLUM_ADI] AS BolumAdi, b.[TOPLAM_YATAK] AS ToplamYatak, b.[BOS_YATAK] AS BosYatak,
       b.[TOPLAM_VENTIL] AS ToplamVentil, b.[BOS_VENTIL] AS BosVentil, b.[TOPLAM_KUVEZ] AS ToplamKuvez, b.[BOS_KUVEZ] AS BosKuvez
FROM [ARMAKOM_BOLUM] b
GO
