/*
 * Builds three record objects for a single hospital form ID by running SQL lookups through
 * DbLayer.myDB and mapping the rows onto entity classes: an examination (Muayene), an obesity
 * follow-up (Obezite) and a death notice (OlumBildirim). The three methods are independent and can
 * be called in any order, but the examination builder also writes the doctor's ID number into the
 * static SolriRa.Entity.Header, so that value is shared by everything that reads Header
 * afterwards. Each builder starts from a fresh entity, fills only the parts whose lookups return
 * data, and replaces empty descriptions with placeholder text such as "." or " ". Some code values
 * are rewritten on the way, and the obesity and death builders wrap any failure in a new Exception
 * whose text names the record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SolriRa.Entity;
using System.Data.SqlClient;

namespace SolriRa.Library
{
    public static partial class SolriRaMsvs
    {
        /// <summary>
        /// Fills the examination in a fixed sequence of queries on the same FormID: header and
        /// times, last item time, main and extra diagnoses, procedures, complaint and vital signs,
        /// tests and reports. A later step can overwrite what an earlier one set. The result is
        /// null only when the item-time query yields no row.
        /// </summary>
        public static Muayene msvsMuayeneDoldur(int FormID)
        {
            Muayene Muayene = new Muayene();

            // Protokol_Tipi is 4 for FRM_TIP 1 with ALT_FRM_TIP 12, and 2 for FRM_TIP 1 when the
            // admission type's name contains KONTROL. Every other form gets 1. String.Format only
            // treats braces as special, so '%%' reaches SQL as two LIKE wildcards. Start and end
            // times are derived as TARIH plus 5 and 10 minutes. The polyclinic comes from the last
            // doctor's branch through SEVK_BOLUMLERI and SkrsServis, and every join is outer, so
            // those columns may be empty.
            string strSQL = String.Format(@"SELECT  
						HekimKimlikNumarasi = P.TC_NO,  
                        HF.ALT_FRM_TIP,
                        HF.FRM_TIP,
                        HF.TARIH, 
						ProtokolNumarasi = HF.FORM_ID,  
						IslemZamani = HF.TARIH,  
					    Protokol_Tipi = CASE WHEN HF.FRM_TIP = 1 AND HF.ALT_FRM_TIP = 12 THEN 4 
										 WHEN HF.FRM_TIP = 1 AND HKS.ADI LIKE '%%KONTROL%%' THEN 2 ELSE  1 END,
						MuayeneBaslangicZamani = DATEADD(MINUTE,5,HF.TARIH),  
						MuayeneBitisZamani	   = DATEADD(MINUTE,10,HF.TARIH),  
						'MuayeneYapilanPoliklinik.Kodu' = SkrsServis.Kodu,  
						'MuayeneYapilanPoliklinik.Adi'  = SkrsServis.Adi,  
						ServisAdi					    = S.SERVIS_ADI  
				FROM   
					HASTA_FORM HF (NOLOCK)  
						LEFT OUTER JOIN HASTA_KABUL_SEKLI HKS (NOLOCK)
						ON HKS.ID = HF.KABUL_SEKLI
						LEFT OUTER JOIN SERVIS S(NOLOCK)  
						ON S.SERVIS_ID = HF.SON_SERVIS_ID  
						LEFT OUTER JOIN PERSONEL P (NOLOCK)
                            LEFT OUTER JOIN SEVK_BOLUMLERI SB
							    LEFT OUTER JOIN SkrsServis  
							    ON SB.SKRS_ID = SkrsServis.ID
                            ON SB.GSS_KODU = P.BRANS_KODU    
						ON P.PERSONEL_ID = HF.SON_DOKTOR_ID  
				WHERE   
					HF.FORM_ID = {0}", FormID);

            System.Data.DataRow dr = new DbLayer.myDB().SelectRow(strSQL);

            if (dr != null)
            {
                // Header is static, so this physician ID stays visible to other code after this
                // call returns and is replaced by the next call.
                SolriRa.Entity.Header.HekimKimlikNo = dr["HekimKimlikNumarasi"].ToString();
                String Tarih = dr["TARIH"].ToString();
                int FrmTips = Convert.ToInt32(dr["FRM_TIP"].ToString());
                int altFrmTips = Convert.ToInt32(dr["ALT_FRM_TIP"].ToString());
                string Poliklinik = "";
                Poliklinik = dr["Protokol_Tipi"].ToString();
                // When the derived start is not before the derived end, the start is moved back
                // five minutes before it is copied into the entity.
                if (Convert.ToDateTime(dr["MuayeneBaslangicZamani"].ToString())
                    >= Convert.ToDateTime(dr["MuayeneBitisZamani"].ToString()))
                {
                    dr["MuayeneBaslangicZamani"] = Convert.ToDateTime(dr["MuayeneBaslangicZamani"].ToString())
                        .AddMinutes(-5).ToString();
                }
                Muayene.MuayeneBaslangicTarihi = Convert.ToDateTime(dr["MuayeneBaslangicZamani"].ToString());
                Muayene.MuayeneBitisTarihi = Convert.ToDateTime(dr["MuayeneBitisZamani"].ToString());

                DateTime MuayeneBaslangicTarihi = Convert.ToDateTime(dr["MuayeneBaslangicZamani"]);

                // Only the day of the month is compared. For example, TARIH 23:57 gives a start of
                // 00:02 on the next day, so the start is reset to TARIH itself.
                if (MuayeneBaslangicTarihi.Day != Convert.ToDateTime(Tarih).Day)
                {
                    Muayene.MuayeneBaslangicTarihi = Convert.ToDateTime(Tarih);
                }

                Muayene.Poliklinik = new CodeSystem();
                Muayene.Poliklinik.Value = dr["MuayeneYapilanPoliklinik.Adi"].ToString();
                Muayene.Poliklinik.Code = dr["MuayeneYapilanPoliklinik.Kodu"].ToString();

                // An empty polyclinic name is sent as "#" rather than left blank.
                if (String.IsNullOrEmpty(Muayene.Poliklinik.Value))
                {
                    Muayene.Poliklinik.Value = "#";
                }

                Muayene.MuayeneTuru = new CodeSystem();
                // The examination type code is the Protokol_Tipi value (1, 2 or 4) computed in
                // SQL.
                Muayene.MuayeneTuru.Code = Poliklinik;
                Muayene.MuayeneTuru.Value = ".";

                // Forms with FRM_TIP 1 and ALT_FRM_TIP 12 always report the emergency polyclinic
                // with code 101, whatever the doctor's branch lookup returned.
                if (FrmTips == 1 && altFrmTips == 12)
                {
                    Muayene.Poliklinik.Value = "Acil Tıp";
                    Muayene.Poliklinik.Code = "101";
                }

            }

            // MAX over the form's non-cancelled items gives the latest item time. A form with no
            // such items still produces one row, with CIKIS_TARIHI null.
            strSQL = String.Format(@"SELECT  
					                        CIKIS_TARIHI = MAX(TARIH)  
				                        FROM  
					                        HASTA_FORM_ITEM HFI (NOLOCK)  
				                        WHERE  
					                        HFI.FORM_ID = {0} AND IPTAL_FLG = 'H' "
                                                , FormID);
            dr = new DbLayer.myDB().SelectRow(strSQL);

            // If this lookup yields no row, the method returns null and drops everything filled so
            // far.
            if (dr == null)
                return null;

            if (dr["CIKIS_TARIHI"] != DBNull.Value)
            {
                Muayene.MuayeneBitisTarihi = Convert.ToDateTime(dr["CIKIS_TARIHI"].ToString());
            }

            Muayene.MuayeneBitisTarihi = Muayene.MuayeneBaslangicTarihi;

            // Only the first row is taken. Rows with a null BIRINCIL_TANI sort as 'H' in ascending
            // order, and ties go to the higher TIP. When the doctor-diagnosis table has no row for
            // the form, the inpatient diagnosis table is queried the same way.
            strSQL = String.Format(@"SELECT  TOP 1 T.KOD, T.TESHIS_ADI ,T.TESHIS_ID
					                    FROM  DOKTOR_TANI DT (NOLOCK), TESHISLER T (NOLOCK) 
				                    WHERE DT.TESHIS_ID = T.TESHIS_ID AND DT.FORM_ID = {0} 
				                    ORDER BY ISNULL(DT.BIRINCIL_TANI,'H'), DT.TIP DESC ", FormID);
            dr = new DbLayer.myDB().SelectRow(strSQL);

            if (dr == null)
            {
                strSQL = String.Format(@"
                                SELECT  TOP 1 T.KOD, T.TESHIS_ADI ,T.TESHIS_ID
					                    FROM  HASTA_YATIS_TANI DT (NOLOCK), TESHISLER T (NOLOCK) 
				                    WHERE DT.TESHIS_ID = T.TESHIS_ID AND DT.FORM_ID = {0}
				                    ORDER BY ISNULL(DT.BIRINCIL_TANI,'H'), DT.TIP DESC ", FormID);
                dr = new DbLayer.myDB().SelectRow(strSQL);
            }
            if (dr != null)
            {
                CodeSystem AnaTani = new CodeSystem();
                AnaTani.Value = dr["TESHIS_ADI"].ToString();
                AnaTani.Code = dr["KOD"].ToString().Trim();
                // Two diagnosis codes are rewritten before use: R50.1 becomes R50 and J17 becomes
                // J17.0. The same mapping is applied to each extra diagnosis below.
                if (AnaTani.Code == "R50.1")
                {
                    AnaTani.Code = "R50";
                }
                if (AnaTani.Code == "J17")
                {
                    AnaTani.Code = "J17.0";
                }
                Muayene.AnaTani = AnaTani;
                Muayene.TeshisID = dr["TESHIS_ID"].ToString();

                // Extra diagnoses are only looked up when the main diagnosis has a name. Otherwise
                // EkTani is explicitly cleared.
                if (!String.IsNullOrEmpty(AnaTani.Value))
                {

                    // Extra diagnoses are every distinct code on the form other than the main
                    // code. Single quotes in the code are doubled so it stays inside the SQL
                    // string literal.
                    strSQL = String.Format(@"SELECT DISTINCT T.KOD, T.TESHIS_ADI 
					                FROM  DOKTOR_TANI DT (NOLOCK), TESHISLER T (NOLOCK) 
				                WHERE DT.TESHIS_ID = T.TESHIS_ID AND DT.FORM_ID ={0} AND T.KOD != '{1}' ",
                                                                       FormID, Muayene.AnaTani.Code.Replace("'", "''"));

                    System.Data.DataTable dtEkTani = new DbLayer.myDB().SelectTbl(strSQL);

                    // The inpatient table is tried only when the first query returns no table. An
                    // empty table is used as it is.
                    if (dtEkTani == null)
                    {
                        strSQL = String.Format(@"SELECT DISTINCT T.KOD, T.TESHIS_ADI 
					                FROM  HASTA_YATIS_TANI DT (NOLOCK), TESHISLER T (NOLOCK) 
				                WHERE DT.TESHIS_ID = T.TESHIS_ID AND DT.FORM_ID ={0} AND T.KOD != '{1}'",
                                                                      FormID, Muayene.AnaTani.Code.Replace("'", "''"));
                        dtEkTani = new DbLayer.myDB().SelectTbl(strSQL);
                    }

                    int EkTaniCount = dtEkTani.Rows.Count;
                    CodeSystem[] EkTani = new CodeSystem[EkTaniCount];
                    // With no extra diagnoses EkTani becomes null rather than an empty array, and
                    // the loop below does not run.
                    if (EkTaniCount == 0)
                    {
                        EkTani = null;
                    }
                    for (int i = 0; i < EkTaniCount; i++)
                    {

                        CodeSystem _EkTani = new CodeSystem();
                        _EkTani.Code = dtEkTani.Rows[i]["KOD"].ToString().Trim();
                        _EkTani.Value = dtEkTani.Rows[i]["TESHIS_ADI"].ToString();
                        if (_EkTani.Code == "R50.1")
                        {
                            _EkTani.Code = "R50";
                        }
                        if (_EkTani.Code == "J17")
                        {
                            _EkTani.Code = "J17.0";
                        }
                        EkTani[i] = _EkTani;
                    }
                    Muayene.EkTani = EkTani;
                }
                else
                {
                    Muayene.EkTani = null;
                }

            }

            // A procedure's code is the item's package code when it has one, otherwise the service
            // code. The join to SKRS_HIZMET keeps only services whose code exists there. Items
            // with a null cancel flag count as not cancelled.
            strSQL = String.Format(
                               @"SELECT   
                                   KOD_TEXT = CASE WHEN HFI.PAKET_KOD IS NULL THEN H.KOD_TEXT ELSE HFI.PAKET_KOD END,
                                   H.ADI  
                                FROM    
               					HASTA_FORM_ITEM HFI (NOLOCK) ,  
               					HIZMETLER H (NOLOCK),  
                                SKRS_HIZMET SKRS (NOLOCK)  
                                WHERE   
               					H.KOD_ID = HFI.HIZMET_ID  AND  
                                H.KOD_TEXT = SKRS.KODU AND  
               					HFI.FORM_ID = {0} AND  
               					ISNULL(HFI.IPTAL_FLG,'H') = 'H' "
                                , FormID);

            System.Data.DataTable dt = new DbLayer.myDB().SelectTbl(strSQL);

            // Mudahale is created only when at least one procedure row exists, so with none it
            // keeps whatever value the new Muayene had.
            if (dt != null && dt.Rows.Count>0)
            {
                Muayene.Mudahale = new List<CodeSystem>();

                int Count = dt.Rows.Count;
                for (int i = 0; i < Count; i++)
                {

                    CodeSystem Code = new CodeSystem();
                    Code.Code = dt.Rows[i]["KOD_TEXT"].ToString().Trim();
                    // Four package codes are mapped to plain numeric codes. Three simply lose the
                    // leading P, but P619921 maps to 619920.
                    if (Code.Code == "P520030")
                    {
                        Code.Code = "520030";
                    }
                    else if (Code.Code == "P520020")
                    {
                        Code.Code = "520020";
                    }
                    else if (Code.Code == "P520021")
                    {
                        Code.Code = "520021";
                    }
                    else if (Code.Code == "P619921")
                    {
                        Code.Code = "619920";
                    }
                    Code.Value = dt.Rows[i]["ADI"].ToString();
                    Muayene.Mudahale.Add(Code);
                }
            }

            // The fallback aliases MUAYENE_BULGU as KLINIK so the column reads below work on
            // either table. It is used only when the first query returns no table, not when it
            // returns an empty one.
            strSQL = String.Format(@"SELECT * FROM DOKTOR_TANI_TEDAVI_SEVK WHERE FORM_ID = {0} ", FormID);
            System.Data.DataTable dtDoktorTani = new DbLayer.myDB().SelectTbl(strSQL);

            if (dtDoktorTani == null)
            {
                strSQL = String.Format(@"SELECT KLINIK = MUAYENE_BULGU, * FROM HASTA_FORM_YATIS_ANEMNEZ WHERE FORM_ID = {0} ", FormID);
                dtDoktorTani = new DbLayer.myDB().SelectTbl(strSQL);
            }

            if (dtDoktorTani != null && dtDoktorTani.Rows.Count > 0)
            {
                // Only the first row is read, and each text field is cut to its first 500
                // characters.
                if (dtDoktorTani.Rows[0]["SIKAYET"].ToString().Length > 500)
                {
                    Muayene.Sikayeti = dtDoktorTani.Rows[0]["SIKAYET"].ToString().Substring(0, 500);
                }
                else
                {
                    Muayene.Sikayeti = dtDoktorTani.Rows[0]["SIKAYET"].ToString();
                }

                if (dtDoktorTani.Rows[0]["KLINIK"].ToString().Length > 500)
                {
                    Muayene.Bulgu = dtDoktorTani.Rows[0]["KLINIK"].ToString().Substring(0, 500);
                }
                else
                {
                    Muayene.Bulgu = dtDoktorTani.Rows[0]["KLINIK"].ToString();
                }

                // Hikayesi is filled from the same SIKAYET column as Sikayeti, with the same
                // 500-character cut.
                if (dtDoktorTani.Rows[0]["SIKAYET"].ToString().Length > 500)
                {
                    Muayene.Hikayesi = dtDoktorTani.Rows[0]["SIKAYET"].ToString().Substring(0, 500);
                }
                else
                {
                    Muayene.Hikayesi = dtDoktorTani.Rows[0]["SIKAYET"].ToString();
                }

                Muayene.Nabiz = dtDoktorTani.Rows[0]["NABIZ"].ToString();
                Muayene.Agirlik = dtDoktorTani.Rows[0]["KILO"].ToString();
                if (!String.IsNullOrEmpty(Muayene.Agirlik))
                {
                    Muayene.Agirlik = Muayene.Agirlik.Replace(".", ",");
                    double Agirlik = Convert.ToDouble(Muayene.Agirlik) * 10;
                    Muayene.Agirlik = Agirlik.ToString();
                }
                Muayene.SistolikKanBasinci = dtDoktorTani.Rows[0]["T_SISTOLIK"].ToString();
                Muayene.DiastolikKanBasinci = dtDoktorTani.Rows[0]["T_DIASTOLIK"].ToString();
                Muayene.VucutIsisi = dtDoktorTani.Rows[0]["ATES"].ToString();
                Muayene.Boy = dtDoktorTani.Rows[0]["BOY"].ToString();

                // Body temperature goes the other way, from comma to dot, so "36,6" is stored as
                // "36.6".
                if (!String.IsNullOrEmpty(Muayene.VucutIsisi))
                {
                    Muayene.VucutIsisi = Muayene.VucutIsisi.Replace(",", ".");
                }
            }

            // Tests are services whose SKRS type is SKRSGIRISIM or SKRSTAHLIL and whose service
            // type exists in HIZMET_TURU. The code is chosen as for procedures, package code
            // first.
            List<CodeSystem> lTetkik = new List<CodeSystem>();

             strSQL = String.Format(@"SELECT
				                    KOD_TEXT = ISNULL(HFI.PAKET_KOD,H.KOD_TEXT),
				                    H.ADI  
			                    FROM    
				                    HASTA_FORM_ITEM HFI (NOLOCK),  
				                    HIZMETLER H (NOLOCK),
                                    SKRS_HIZMET SKRS (NOLOCK)  ,
				                    HIZMET_TURU HT (NOLOCK)  
			                    WHERE  
				                    H.TUR_ID = HT.KOD_ID AND  
				                    H.KOD_ID = HFI.HIZMET_ID AND  
                                    H.KOD_TEXT = SKRS.KODU AND
                                    SKRS.Tipi IN ('SKRSGIRISIM','SKRSTAHLIL') AND 
				                    HFI.FORM_ID = {0} AND  
				                    ISNULL(HFI.IPTAL_FLG,'H') = 'H' ", FormID);

            System.Data.DataTable dtTetkik = new DbLayer.myDB().SelectTbl(strSQL);
            if (dtTetkik.Rows.Count > 0)
            {
                int Count = dtTetkik.Rows.Count;
                CodeSystem Code = null;
                for (int i = 0; i < Count; i++)
                {
                    Code = new CodeSystem();
                    Code.Code = dtTetkik.Rows[i]["KOD_TEXT"].ToString().Trim();
                    Code.Value = dtTetkik.Rows[i]["ADI"].ToString();
                    lTetkik.Add(Code);
                }
            }

            // Tetkik is always set, and is an empty array when no test rows were found.
            Muayene.Tetkik = lTetkik.ToArray();

            // SURE buckets the report's length. A report ending on the same day gives 12;
            // otherwise a month difference of up to 6 gives 7, up to 12 gives 11, up to 18 gives
            // 8, up to 24 gives 9, up to 36 gives 10, and anything longer gives 12. For example, 1
            // January to 15 April is 3 months, so 7. TURU passes types 1 and 3 to 11 through
            // unchanged and maps 20 and unknown types to 98. Type 2 is decided by the incapacity
            // subtype, with subtype 4 split further by analikRaporTipi and CALISIR_KONTROL.
            strSQL = String.Format(@"SELECT DISTINCT 
                                    R.RAPOR_TARIHI,
                                    SURE = CASE WHEN  DATEDIFF(DAY,R.RAPOR_TARIHI,R.BITIS_TARIHI) = 0 THEN 12
		                                        WHEN  DATEDIFF(MONTH,R.RAPOR_TARIHI,R.BITIS_TARIHI) <= 6 THEN 7
			                                    WHEN  DATEDIFF(MONTH,R.RAPOR_TARIHI,R.BITIS_TARIHI) <= 12 THEN 11
			                                    WHEN  DATEDIFF(MONTH,R.RAPOR_TARIHI,R.BITIS_TARIHI) <= 18 THEN 8
			                                    WHEN  DATEDIFF(MONTH,R.RAPOR_TARIHI,R.BITIS_TARIHI) <= 24 THEN 9
			                                    WHEN  DATEDIFF(MONTH,R.RAPOR_TARIHI,R.BITIS_TARIHI) <= 36 THEN 10 ELSE 12 END,
                                    TURU = CASE WHEN R.RAPOR_TURU = 20 THEN 98
			                                    WHEN R.RAPOR_TURU = 1 THEN 1
			                                    WHEN R.RAPOR_TURU = 2 AND ISNULL(RBI.isGoremezlikRaporTuru,0) = 0  THEN 2
			                                    WHEN R.RAPOR_TURU = 2 THEN CASE ISNULL(RBI.isGoremezlikRaporTuru,0)
			                                    WHEN 1 THEN 2
			                                    WHEN 2 THEN 3
			                                    WHEN 3 THEN 4
			                                    WHEN 4 THEN CASE WHEN RBI.analikRaporTipi = 1 AND RBI.CALISIR_KONTROL = 'C' THEN 5
							                                      WHEN RBI.analikRaporTipi = 1 AND RBI.CALISIR_KONTROL = 'K' THEN 7 ELSE 6 END
			                                    WHEN 5 THEN 98 ELSE 98 END 
			                                    WHEN R.RAPOR_TURU = 3 THEN 3
			                                    WHEN R.RAPOR_TURU = 4 THEN 4
			                                    WHEN R.RAPOR_TURU = 5 THEN 5
			                                    WHEN R.RAPOR_TURU = 6 THEN 6
			                                    WHEN R.RAPOR_TURU = 7 THEN 7
			                                    WHEN R.RAPOR_TURU = 8 THEN 8
			                                    WHEN R.RAPOR_TURU = 9 THEN 9
			                                    WHEN R.RAPOR_TURU = 10 THEN 10
			                                    WHEN R.RAPOR_TURU = 11 THEN 11 ELSE 98 END
                                    FROM RAPOR_BILGISI R (NOLOCK)  
	                                    LEFT OUTER JOIN RAPOR_BILGISI_ISGORMEZLIK RBI (NOLOCK)
	                                    ON RBI.RAPOR_ID = R.RAPOR_ID 
                                   WHERE R.FORM_ID = {0} AND ISNULL(R.IPTAL_FLG,'H') = 'H' ",
                                 FormID);
            System.Data.DataTable dtRapor = new DbLayer.myDB().SelectTbl(strSQL);

            if (dtRapor.Rows.Count > 0)
            {
                int iRaporCount = dtRapor.Rows.Count;
                List<Entity.Rapor> oRaporList = new List<Entity.Rapor>();
                for (int i = 0; i < iRaporCount; i++)
                {
                    int iRaporTuru = Convert.ToInt32(dtRapor.Rows[i]["TURU"]);
                    bool IsRaporGirildi = false;

                    // Reports are kept one per TURU code. A row whose code is already in the list
                    // is skipped, so with several reports of the same type only the first row read
                    // supplies the date and duration.
                    foreach (Entity.Rapor oRapor in oRaporList)
                    {
                        if (oRapor.RaporTuru.Code == iRaporTuru.ToString())
                        {
                            IsRaporGirildi = true;
                            break;
                        }
                    }

                    if (IsRaporGirildi == false)
                    {
                        Entity.Rapor rapor = new Entity.Rapor();
                        int iRaporSure = Convert.ToInt32(dtRapor.Rows[i]["SURE"]);
                        DateTime dtRaporTarihi =
                            Convert.ToDateTime(dtRapor.Rows[i]["RAPOR_TARIHI"]);
                        // Detail and descriptions are the placeholder "."; only the codes and the
                        // report date carry data.
                        rapor.RaporDetayi = ".";
                        rapor.RaporTarihi = dtRaporTarihi;
                        rapor.RaporTuru = new CodeSystem();
                        rapor.RaporTuru.Code = iRaporTuru.ToString();
                        rapor.RaporTuru.Value = ".";

                        rapor.RaporunGecerlilikSuresi = new CodeSystem();
                        rapor.RaporunGecerlilikSuresi.Code = iRaporSure.ToString();
                        rapor.RaporunGecerlilikSuresi.Value = ".";

                        oRaporList.Add(rapor);
                    }
                }
                if (iRaporCount > 0)
                {
                    Muayene.RaporBilgileri = oRaporList.ToArray();
                }
            }
            return Muayene;
        }

        /// <summary>
        /// Reads the single MSVS_OBEZITE row for the form and returns null when there is none. Each
        /// column is copied only when its text is non-empty, so missing values leave the entity's
        /// fields at their defaults.
        /// </summary>
        public static Obezite msvsObeziteDoldur(int FormID)
        {
            Obezite oObezite = new Obezite();

            try
            {
                string strSQL = String.Format(@"select 
                                                    FORM_ID,
                                                    IlkTaniTarihi,
                                                    BelCevresi,
                                                    KalcaCevresi,
                                                    BirlikteGorulenEkHastaliklar_ary,
                                                    Egzersiz_ary,
                                                    DiyetTedavisi,
                                                    ObeziteIlacTedavisi,
                                                    PsikolojikTedavi,
                                                    MorbidObezHasta
                                            from MSVS_OBEZITE (NOLOCK) WHERE FORM_ID={0} ", FormID);

                System.Data.DataRow dr = new DbLayer.myDB().SelectRow(strSQL);

                if (dr == null)
                {
                    return null;
                }
                // Coded answers are trimmed and wrapped in a CodeSystem whose Value is a single
                // space.
                if (!String.IsNullOrEmpty(dr["MorbidObezHasta"].ToString()))
                {
                    CodeSystem MorbidObezHasta = new CodeSystem();
                    MorbidObezHasta.Code = dr["MorbidObezHasta"].ToString().Trim();
                    MorbidObezHasta.Value = " ";
                    oObezite.MorbidObezHastaLenFatikOdemVarligi = MorbidObezHasta;

                }
                if (!String.IsNullOrEmpty(dr["PsikolojikTedavi"].ToString()))
                {
                    CodeSystem PsikolojikTedavi = new CodeSystem();
                    PsikolojikTedavi.Code = dr["PsikolojikTedavi"].ToString().Trim();
                    PsikolojikTedavi.Value = " ";
                    oObezite.PsikolojikTedavi = PsikolojikTedavi;
                }
                if (!String.IsNullOrEmpty(dr["BelCevresi"].ToString()))
                {
                    oObezite.BelCevresi = dr["BelCevresi"].ToString();

                }
                if (!String.IsNullOrEmpty(dr["IlkTaniTarihi"].ToString()))
                {
                    oObezite.IlkTaniTarihi = Convert.ToDateTime(dr["IlkTaniTarihi"].ToString());

                }
                if (!String.IsNullOrEmpty(dr["KalcaCevresi"].ToString()))
                {
                    oObezite.KalcaCevresi = dr["KalcaCevresi"].ToString();
                }

                if (!String.IsNullOrEmpty(dr["DiyetTedavisi"].ToString()))
                {
                    CodeSystem DiyetTedavisi = new CodeSystem();
                    DiyetTedavisi.Code = dr["DiyetTedavisi"].ToString().Trim();
                    DiyetTedavisi.Value = " ";
                    oObezite.DiyetTedavisi = DiyetTedavisi;
                }

                if (!String.IsNullOrEmpty(dr["ObeziteIlacTedavisi"].ToString()))
                {
                    CodeSystem ObeziteIlacTedavisi = new CodeSystem();
                    ObeziteIlacTedavisi.Code = dr["ObeziteIlacTedavisi"].ToString().Trim();
                    ObeziteIlacTedavisi.Value = " ";
                    oObezite.ObeziteIlacTedavisi = ObeziteIlacTedavisi;
                }
                // The column holds a comma-separated list of codes, and each part becomes one
                // entry with its text as it stands. For example, "3,7" gives codes "3" and "7",
                // while "3, 7" gives "3" and " 7", because the parts are not trimmed.
                if (!String.IsNullOrEmpty(dr["BirlikteGorulenEkHastaliklar_ary"].ToString()))
                {
                    
                    string[] BirlikteGorulenEkHastaliklar_ary = dr["BirlikteGorulenEkHastaliklar_ary"].ToString().Split(',');
                    CodeSystem[] BirlikteGorulenEkHastaliklar = new CodeSystem[BirlikteGorulenEkHastaliklar_ary.Length];
                    for (int i = 0; i < BirlikteGorulenEkHastaliklar_ary.Length; i++)
                    {
                        BirlikteGorulenEkHastaliklar[i] = new CodeSystem();
                        BirlikteGorulenEkHastaliklar[i].Code = BirlikteGorulenEkHastaliklar_ary[i];
                        BirlikteGorulenEkHastaliklar[i].Value = " ";
                    }
                    oObezite.BirlikteGorulenEkHastaliklar = BirlikteGorulenEkHastaliklar;
                }
                // Exercise codes are split and stored the same way as the comorbidity list above.
                if (!String.IsNullOrEmpty(dr["Egzersiz_ary"].ToString())) 
                {
                    string[] EgzersizLer_ary = dr["Egzersiz_ary"].ToString().Split(',');
                    CodeSystem[] Egzersiz = new CodeSystem[EgzersizLer_ary.Length];
                    for (int i = 0; i < EgzersizLer_ary.Length; i++)
                    {
                        Egzersiz[i] = new CodeSystem();
                        Egzersiz[i].Code = EgzersizLer_ary[i];
                        Egzersiz[i].Value = " ";
                    }
                    oObezite.Egzersiz = Egzersiz;

                }

            }
            catch (SqlException SQLEx)
            {
                throw new Exception("Msvs : Obezite " + "Sql Error:" + SQLEx.Message);
            }
            catch (Exception Ex)
            {
                throw new Exception("Msvs : Obezite" + " Message : " + Ex.Message + " InnerException:" + Ex.InnerException + " Source: " + Ex.Source);
            }

            return oObezite;
        }

        /// <summary>
        /// Builds the death notice from the patient's death form, reached through the patient of
        /// the given hospital form. It returns null when the join finds no row. Fields are filled
        /// only from non-empty columns, and the address codes are fixed values.
        /// </summary>
        public static OlumBildirim msvsOlumBildirimDoldur(int FormID)
        {
            OlumBildirim oOlumBildirim = new OlumBildirim();

            try
            {
                // FormID is an int, so appending it directly adds only digits to the SQL.
                // SelectRow yields one row even if the patient has several death forms.
                string strSQL = @"  SELECT
		                            HA.TC_NO,
		                            FO.OlumYeriTuru,
		                            FO.OlumYeri,
		                            FO.FormTarihi,
		                            FO.OlumTarihi,
		                            FO.DuzenlenenYer,
		                            FO.AnneOlumuDurumu,
		                            FO.HastaninOlumYeri,
		                            FO.OlumNedeni,
                                    FO.BYapanAdres
                            FROM HASTA_OLUM_FORMU FO (NOLOCK),
	                                HASTA HA (NOLOCK),
	                                HASTA_FORM HF (NOLOCK)
                            WHERE HF.HASTA_ID = HA.HASTA_ID AND
	                                HF.HASTA_ID = FO.HastaID AND 
	                                HF.FORM_ID = " + FormID;


                System.Data.DataRow dr = new DbLayer.myDB().SelectRow(strSQL);

                if (dr == null)
                {
                    return null;
                }
                if (!String.IsNullOrEmpty(dr["TC_NO"].ToString()))
                {
                    oOlumBildirim.TcKimlikNo = dr["TC_NO"].ToString();

                }



                // The free-text cause of death is copied unchanged.
                oOlumBildirim.OlumNedeniDegerlendirme = dr["OlumNedeni"].ToString();
                // Cause diagnoses are linked to the death form, not to the hospital form, so every
                // death form of the patient contributes its diagnosis codes.
                string strSQLOlumNedeni = String.Format(
                                                        @"SELECT
                                                        T.KOD,
                                                        T.TESHIS_ID
                                                from HASTA_OLUM_FORMU_NEDEN_TESHIS (nolock),
		                                                HASTA_OLUM_FORMU (NOLOCK),
		                                                HASTA_FORM HF (NOLOCK), TESHISLER T
	                                                 where HASTA_OLUM_FORMU_NEDEN_TESHIS.OlumFormuID = HASTA_OLUM_FORMU.ID AND 
			                                                HASTA_OLUM_FORMU.HastaID = HF.HASTA_ID AND 
			                                                HF.FORM_ID = {0} AND T.TESHIS_ID = HASTA_OLUM_FORMU_NEDEN_TESHIS.TeshisID "                                                      
                                                        , FormID);
                System.Data.DataTable dtOlumNedeni = new DbLayer.myDB().SelectTbl(strSQLOlumNedeni);
                // Coded causes are attached only when the free-text cause is non-empty and the
                // diagnosis query returned rows.
                if (!String.IsNullOrEmpty(dr["OlumNedeni"].ToString()) && dtOlumNedeni != null && dtOlumNedeni.Rows.Count > 0)
                {
                    // One cause entry is created for each diagnosis row of the cause query. Every
                    // entry takes the diagnosis code of its own row and has the fixed cause type 3.
                    OlumNedeniBilgileri[] olumNedeni = new OlumNedeniBilgileri[dtOlumNedeni.Rows.Count];
                    for (int i = 0; i < dtOlumNedeni.Rows.Count; i++)
                    {
                        olumNedeni[i] = new OlumNedeniBilgileri();
                        CodeSystem Codes = new CodeSystem();
                        Codes.Code = dtOlumNedeni.Rows[i]["KOD"].ToString();
                        Codes.Value = " ";
                        olumNedeni[i].OlumNedeniTaniKodu = Codes;
                        Codes = new CodeSystem();
                        Codes.Code = "3";
                        Codes.Value = " ";
                        olumNedeni[i].OlumNedeniTuru = Codes;
                    }

                    oOlumBildirim.olumNedeniBilgileri = olumNedeni;
                }

                if (!String.IsNullOrEmpty(dr["OlumTarihi"].ToString()))
                {
                    oOlumBildirim.OlumTarihi = Convert.ToDateTime(dr["OlumTarihi"].ToString());

                }
                if (!String.IsNullOrEmpty(dr["OlumYeriTuru"].ToString()))
                {
                    CodeSystem[] OlumSekli = new CodeSystem[1];
                    OlumSekli[0] = new CodeSystem();
                    OlumSekli[0].Code = dr["OlumYeriTuru"].ToString();
                    OlumSekli[0].Value = " ";
                    oOlumBildirim.OlumSekli = OlumSekli;
                }
                // The death place is coded 4 only when its text contains HASTANE, matched
                // case-sensitively. Any other non-empty text gives 98 with the description "Diger
                // ".
                if (!String.IsNullOrEmpty(dr["OlumYeri"].ToString()) && dr["OlumYeri"].ToString().IndexOf("HASTANE") > -1)
                {
                    CodeSystem OlumYeri = new CodeSystem();
                    OlumYeri.Code = "4";
                    OlumYeri.Value = " ";
                    oOlumBildirim.OlumYeri = OlumYeri;
                }
                else if (!String.IsNullOrEmpty(dr["OlumYeri"].ToString()))
                {
                    CodeSystem OlumYeri = new CodeSystem();
                    OlumYeri.Code = "98";
                    OlumYeri.Value = "Diger ";
                    oOlumBildirim.OlumYeri = OlumYeri;
                }
                // The address object is always attached. AcikAdres is set only when BYapanAdres
                // has text, while the address code 72, level 5 and type 1 are always the same.
                AdresBilgileri adresBilgileri = new AdresBilgileri();
                if (!String.IsNullOrEmpty(dr["BYapanAdres"].ToString()))
                {
                    adresBilgileri.AcikAdres = dr["BYapanAdres"].ToString();
                }
                CodeSystem Codess = new CodeSystem();
                Codess.Code = "72";
                Codess.Value = " ";
                adresBilgileri.AdresKodu = Codess;
                Codess = new CodeSystem();
                Codess.Code = "5";
                Codess.Value = " ";
                adresBilgileri.AdresKoduSeviyesi = Codess;
                Codess = new CodeSystem();
                Codess.Code = "1";
                Codess.Value = " ";
                adresBilgileri.AdresTipi = Codess;
                oOlumBildirim.adresBilgileri = adresBilgileri;

                CodeSystem[] OlumSekli2 = new CodeSystem[1];
                OlumSekli2[0] = new CodeSystem();
                OlumSekli2[0].Code = "98";
                OlumSekli2[0].Value = "Diger";
                oOlumBildirim.OlumSekli = OlumSekli2;
            }
            catch (SqlException SQLEx)
            {
                throw new Exception("Msvs : OlumBildirim " + "Sql Error:" + SQLEx.Message);
            }
            catch (Exception Ex)
            {
                throw new Exception("Msvs : OlumBildirim" + " Message : " + Ex.Message + " InnerException:" + Ex.InnerException + " Source: " + Ex.Source);
            }

            return oOlumBildirim;
        }
    }
}
