/*
 * Loads one form's records from SQL Server through myDB and copies them onto MSVS entity objects.
 * Each GenelBilgiler method takes an entity that already carries FormID. It fills the patient and
 * form-type fields from HASTA_FORM, then picks one diagnosis from either the inpatient or the
 * doctor diagnosis table, together with the MSVS code linked to that diagnosis's ICD code; each
 * method tries the two tables in its own order. msvsBebekCocukIzlem and msvsBebekOlumDoldur build
 * a new entity from one row of a per-form MSVS table, return null when the row is missing, and
 * rewrap any failure as a plain Exception whose message names the dataset. Every method creates
 * its own myDB instance, and the only static state is the Hata string.
 */
using SolriRa.Entity;
using System;
using System.Linq;
using SolriRa.DbLayer;

namespace SolriRa.Library
{
    public static partial class SolriRaMsvs
    {

        /// <summary>
        /// Backing field for Hata; because it is static, one value is shared by every caller in the
        /// process.
        /// </summary>
        private static string _hata;

        public static string Hata
        {
            get { return SolriRaMsvs._hata; }
            set { SolriRaMsvs._hata = value; }
        }

        /// <summary>
        /// Returns false as soon as any character is not a dot, a comma or a numeric character.
        /// When the text passes and holds more than one dot, it also rewrites the ref argument in
        /// place so that only the last dot remains.
        /// </summary>
        public static bool IsNumeric(ref string numberString)
        {
            // A null numberString throws NullReferenceException here; an empty string has no
            // characters to reject and so returns true.
            char[] charArr = numberString.ToCharArray();
            int noktaSay = 0;
            for (int i = 0; i < charArr.Length; i++)
            {
                if (charArr[i] == '.') noktaSay++;
                // Char.IsNumber accepts any Unicode numeric character, not just ASCII 0-9. Commas
                // pass but are never counted or removed, so "1,5" returns true unchanged, and a
                // string made only of dots also passes.
                if (charArr[i] != '.' && charArr[i] != ',' && !Char.IsNumber(charArr[i]))
                {
                    return false;
                }

            }

            // With a single dot, or none, the string is left as it was; only two or more dots
            // trigger the rebuild below.
            if (noktaSay > 1)
            {
                string[] split = numberString.Split('.');
                numberString = "";
                for (int i = 0; i < split.Length; i++)
                {
                    // Split on n dots yields n+1 pieces, so index noktaSay is the last piece and
                    // the dot is written only before it. For example, "1.234.56" has noktaSay 2
                    // and splits into "1", "234", "56", which rebuild to "1234.56".
                    if (noktaSay == i) numberString += ".";
                    numberString += split[i];
                }
            }
            return true;
        }

        /// <summary>
        /// Fills HastaID, FrmTip, AltFrmTip, AnaTani, TeshisID and ZorunluMsvsTip on msvs from its
        /// FormID. The doctor diagnosis table is tried before the inpatient one, and the MSVS code
        /// is looked up separately, so a diagnosis is kept even when it has no MSVS mapping.
        /// </summary>
        public static void GenelBilgilerMuayene(TumMuayeneMsvsler msvs)
        {
            string sql = String.Format(@"SELECT HASTA_ID,FRM_TIP,ALT_FRM_TIP  FROM HASTA_FORM HF (NOLOCK) WHERE FORM_ID = {0} ", msvs.FormID);
            myDB db = new myDB();
            System.Data.DataTable dt = db.SelectTbl(sql);

            // Only the first row is read, and with no row the three fields keep their incoming
            // values. A NULL in any of the columns turns into an empty string, on which
            // Convert.ToInt32 throws FormatException.
            if (dt.Rows.Count > 0)
            {
                msvs.HastaID = Convert.ToInt32(dt.Rows[0][0].ToString());
                msvs.FrmTip = Convert.ToInt32(dt.Rows[0][1].ToString());
                msvs.AltFrmTip = Convert.ToInt32(dt.Rows[0][2].ToString());
            }

            // TOP 1 together with this ORDER BY picks a single diagnosis: rows with a NULL
            // BIRINCIL_TANI sort as if it were 'H', and within the same flag a higher TIP comes
            // first.
            sql = String.Format(@"SELECT  TOP 1 T.KOD, T.TESHIS_ADI ,T.TESHIS_ID
					                    FROM  DOKTOR_TANI DT (NOLOCK), TESHISLER T (NOLOCK) 
				                    WHERE DT.TESHIS_ID = T.TESHIS_ID AND DT.FORM_ID = {0} 
				                    ORDER BY ISNULL(DT.BIRINCIL_TANI,'H'), DT.TIP DESC ", msvs.FormID);

            System.Data.DataRow dr = db.SelectRow(sql);

            // A null row from SelectRow is treated as no doctor diagnosis, and the same query is
            // then run against the inpatient diagnosis table.
            if (dr == null)
            {
                sql = String.Format(@"
                                SELECT  TOP 1 T.KOD, T.TESHIS_ADI ,T.TESHIS_ID
					                    FROM  HASTA_YATIS_TANI DT (NOLOCK), TESHISLER T (NOLOCK) 
				                    WHERE DT.TESHIS_ID = T.TESHIS_ID AND DT.FORM_ID = {0}
				                    ORDER BY ISNULL(DT.BIRINCIL_TANI,'H'), DT.TIP DESC ", msvs.FormID);
                dr = db.SelectRow(sql);
            }

            // If neither table yields a row, AnaTani and TeshisID keep their prior values, and the
            // MSVS lookup below runs with that prior AnaTani.
            if(dr != null)
            {
                msvs.AnaTani = dr["KOD"].ToString();
                msvs.TeshisID = Convert.ToInt32(dr["TESHIS_ID"].ToString());
            }

            // Doubling single quotes keeps a code that contains an apostrophe inside the SQL
            // string literal; a null AnaTani is searched as an empty code. The code is appended by
            // concatenation, so the format string itself contains no placeholder.
            sql = String.Format(@"SELECT TOP 1 
	                                        MSVS.MSVS_KODU 
                                        FROM
	                                        MSVS_ICD10_ILISKISI  MSVS
                                        WHERE   
	                                        MSVS.ICD_KODU = '" + (msvs.AnaTani ?? "").Replace("'", "''") + @"'");
            dr = db.SelectRow(sql);

            // ZorunluMsvsTip changes only when a mapping row exists; otherwise it keeps its prior
            // value while AnaTani and TeshisID may already have been updated.
            if(dr != null)
            {
                msvs.ZorunluMsvsTip = dr["MSVS_KODU"].ToString();
            }
        }
        /// <summary>
        /// Runs the same three steps as GenelBilgilerMuayene, but tries the inpatient diagnosis
        /// table first and falls back to the doctor diagnosis table, so a form with rows in both
        /// resolves to the inpatient diagnosis here.
        /// </summary>
        public static void GenelBilgilerYatan(TumYatanMsvsler msvs)
        {
            string sql = String.Format(@"SELECT HASTA_ID,FRM_TIP,ALT_FRM_TIP  FROM HASTA_FORM HF (NOLOCK) WHERE FORM_ID = {0} ", msvs.FormID);
            myDB db = new myDB();
            System.Data.DataTable dt = db.SelectTbl(sql);

            if (dt.Rows.Count > 0)
            {
                msvs.HastaID = Convert.ToInt32(dt.Rows[0][0].ToString());
                msvs.FrmTip = Convert.ToInt32(dt.Rows[0][1].ToString());
                msvs.AltFrmTip = Convert.ToInt32(dt.Rows[0][2].ToString());
            }

            // Same ordering rule as the examination query: a NULL BIRINCIL_TANI sorts as 'H', then
            // the highest TIP comes first.
            sql = String.Format(@"SELECT  TOP 1 T.KOD, T.TESHIS_ADI ,T.TESHIS_ID
					                    FROM  HASTA_YATIS_TANI DT (NOLOCK), TESHISLER T (NOLOCK) 
				                    WHERE DT.TESHIS_ID = T.TESHIS_ID AND DT.FORM_ID = {0}
				                    ORDER BY ISNULL(DT.BIRINCIL_TANI,'H'), DT.TIP DESC ", msvs.FormID);
            System.Data.DataRow dr = db.SelectRow(sql);

            if (dr == null)
            {
                sql = String.Format(@"SELECT  TOP 1 T.KOD, T.TESHIS_ADI ,T.TESHIS_ID
					                    FROM  DOKTOR_TANI DT (NOLOCK), TESHISLER T (NOLOCK) 
				                    WHERE DT.TESHIS_ID = T.TESHIS_ID AND DT.FORM_ID = {0} 
				                    ORDER BY ISNULL(DT.BIRINCIL_TANI,'H'), DT.TIP DESC ", msvs.FormID);
                dr = db.SelectRow(sql);
            }

            if(dr != null)
            {
                msvs.AnaTani = dr["KOD"].ToString();
                msvs.TeshisID = Convert.ToInt32(dr["TESHIS_ID"].ToString());
            }

            // Here the quote-doubled code goes through the {0} placeholder rather than being
            // concatenated, which gives the same SQL text for ordinary codes.
            sql = String.Format(@"SELECT TOP 1
	                                        MSVS.MSVS_KODU
                                        FROM
	                                        MSVS_ICD10_ILISKISI  MSVS
                                        WHERE
	                                        MSVS.ICD_KODU = '{0}' ", (msvs.AnaTani ?? "").Replace("'", "''"));
            dr = db.SelectRow(sql);

            if (dr != null)
            {
                msvs.ZorunluMsvsTip = dr["MSVS_KODU"].ToString();
            }
        }
        /// <summary>
        /// Joins MSVS_ICD10_ILISKISI into the diagnosis query itself, so only diagnoses that have
        /// an MSVS code are candidates. ZorunluMsvsTip, AnaTani and TeshisID are therefore set
        /// together or not at all, and a form whose only diagnoses lack a mapping leaves all three
        /// unchanged.
        /// </summary>
        public static void GenelBilgiler(TumHivMsvsler msvs)
        {
            string sql = String.Format(@"SELECT HASTA_ID,FRM_TIP,ALT_FRM_TIP  FROM HASTA_FORM HF (NOLOCK) WHERE FORM_ID = {0} ", msvs.FormID);
            myDB db = new myDB();
            System.Data.DataTable dt = db.SelectTbl(sql);

            if (dt.Rows.Count > 0)
            {
                msvs.HastaID = Convert.ToInt32(dt.Rows[0][0].ToString());
                msvs.FrmTip = Convert.ToInt32(dt.Rows[0][1].ToString());
                msvs.AltFrmTip = Convert.ToInt32(dt.Rows[0][2].ToString());
            }

            // Unlike the Muayene and Yatan queries, TIP sorts ascending here, so among rows with
            // the same primary flag the lowest TIP wins.
            sql = String.Format(@"SELECT TOP 1 
	                                        MSVS.MSVS_KODU, T.KOD ,T.TESHIS_ID
                                        FROM
	                                        HASTA_YATIS_TANI DT (NOLOCK),
	                                        MSVS_ICD10_ILISKISI  MSVS,
	                                        TESHISLER T  
                                        WHERE   
	                                        MSVS.ICD_KODU = T.KOD AND
	                                        T.TESHIS_ID = DT.TESHIS_ID AND  
	                                        DT.FORM_ID = {0}
                                        ORDER BY 
	                                        ISNULL(DT.BIRINCIL_TANI,'H'), DT.TIP", msvs.FormID);
            // Columns are read by position, 0 = MSVS_KODU, 1 = KOD, 2 = TESHIS_ID, so reordering
            // the SELECT list changes which field gets which value.
            dt = db.SelectTbl(sql);

            if (dt.Rows.Count > 0)
            {
                msvs.ZorunluMsvsTip = dt.Rows[0][0].ToString();
                msvs.AnaTani = dt.Rows[0][1].ToString();
                msvs.TeshisID = Convert.ToInt32(dt.Rows[0][2].ToString());
            }
            else
            {
                // Runs only when the inpatient join found nothing; it applies the same mapping
                // join and ordering to the doctor diagnosis table.
                sql = String.Format(@"SELECT TOP 1 
	                                    MSVS.MSVS_KODU ,
                                        T.KOD,
                                        T.TESHIS_ID
                                    FROM
	                                    DOKTOR_TANI DT (NOLOCK),
	                                    MSVS_ICD10_ILISKISI  MSVS,
	                                    TESHISLER T  
                                    WHERE   
	                                    MSVS.ICD_KODU = T.KOD AND
	                                    T.TESHIS_ID = DT.TESHIS_ID AND  
	                                    DT.FORM_ID = {0}
                                    ORDER BY 
	                                    ISNULL(DT.BIRINCIL_TANI,'H'), DT.TIP", msvs.FormID);
                dt = db.SelectTbl(sql);

                if (dt.Rows.Count > 0)
                {
                    msvs.ZorunluMsvsTip = dt.Rows[0][0].ToString();
                    msvs.AnaTani = dt.Rows[0][1].ToString();
                    msvs.TeshisID = Convert.ToInt32(dt.Rows[0][2].ToString());
                }
            }
        }
        /// <summary>
        /// The SQL and control flow match the TumHivMsvsler overload exactly; the compiler chooses
        /// among these overloads by the static type of the argument, so a change to one query
        /// usually has to be repeated in all three.
        /// </summary>
        public static void GenelBilgiler(TumOlumMsvsler msvs)
        {
            string sql = String.Format(@"SELECT HASTA_ID,FRM_TIP,ALT_FRM_TIP  FROM HASTA_FORM HF (NOLOCK) WHERE FORM_ID = {0} ", msvs.FormID);
            myDB db = new myDB();
            System.Data.DataTable dt = db.SelectTbl(sql);

            if (dt.Rows.Count > 0)
            {
                msvs.HastaID = Convert.ToInt32(dt.Rows[0][0].ToString());
                msvs.FrmTip = Convert.ToInt32(dt.Rows[0][1].ToString());
                msvs.AltFrmTip = Convert.ToInt32(dt.Rows[0][2].ToString());
            }

            sql = String.Format(@"SELECT TOP 1 
	                                        MSVS.MSVS_KODU, T.KOD ,T.TESHIS_ID
                                        FROM
	                                        HASTA_YATIS_TANI DT (NOLOCK),
	                                        MSVS_ICD10_ILISKISI  MSVS,
	                                        TESHISLER T  
                                        WHERE   
	                                        MSVS.ICD_KODU = T.KOD AND
	                                        T.TESHIS_ID = DT.TESHIS_ID AND  
	                                        DT.FORM_ID = {0}
                                        ORDER BY 
	                                        ISNULL(DT.BIRINCIL_TANI,'H'), DT.TIP", msvs.FormID);
            dt = db.SelectTbl(sql);

            if (dt.Rows.Count > 0)
            {
                msvs.ZorunluMsvsTip = dt.Rows[0][0].ToString();
                msvs.AnaTani = dt.Rows[0][1].ToString();
                msvs.TeshisID = Convert.ToInt32(dt.Rows[0][2].ToString());
            }
            else
            {
                sql = String.Format(@"SELECT TOP 1 
	                                    MSVS.MSVS_KODU ,
                                        T.KOD,
                                        T.TESHIS_ID
                                    FROM
	                                    DOKTOR_TANI DT (NOLOCK),
	                                    MSVS_ICD10_ILISKISI  MSVS,
	                                    TESHISLER T  
                                    WHERE   
	                                    MSVS.ICD_KODU = T.KOD AND
	                                    T.TESHIS_ID = DT.TESHIS_ID AND  
	                                    DT.FORM_ID = {0}
                                    ORDER BY 
	                                    ISNULL(DT.BIRINCIL_TANI,'H'), DT.TIP", msvs.FormID);
                dt = db.SelectTbl(sql);

                if (dt.Rows.Count > 0)
                {
                    msvs.ZorunluMsvsTip = dt.Rows[0][0].ToString();
                    msvs.AnaTani = dt.Rows[0][1].ToString();
                    msvs.TeshisID = Convert.ToInt32(dt.Rows[0][2].ToString());
                }
            }
        }
        /// <summary>
        /// Same steps as the other GenelBilgiler overloads, applied to the patient-details entity.
        /// </summary>
        public static void GenelBilgiler(TumHastaOzlukMsvsler msvs)
        {
            string sql = String.Format(@"SELECT HASTA_ID,FRM_TIP,ALT_FRM_TIP  FROM HASTA_FORM HF (NOLOCK) WHERE FORM_ID = {0} ", msvs.FormID);
            myDB db = new myDB();
            System.Data.DataTable dt = db.SelectTbl(sql);

            if (dt.Rows.Count > 0)
            {
                msvs.HastaID = Convert.ToInt32(dt.Rows[0][0].ToString());
                msvs.FrmTip = Convert.ToInt32(dt.Rows[0][1].ToString());
                msvs.AltFrmTip = Convert.ToInt32(dt.Rows[0][2].ToString());
            }

            sql = String.Format(@"SELECT TOP 1 
	                                        MSVS.MSVS_KODU, T.KOD ,T.TESHIS_ID
                                        FROM
	                                        HASTA_YATIS_TANI DT (NOLOCK),
	                                        MSVS_ICD10_ILISKISI  MSVS,
	                                        TESHISLER T  
                                        WHERE   
	                                        MSVS.ICD_KODU = T.KOD AND
	                                        T.TESHIS_ID = DT.TESHIS_ID AND  
	                                        DT.FORM_ID = {0}
                                        ORDER BY 
	                                        ISNULL(DT.BIRINCIL_TANI,'H'), DT.TIP", msvs.FormID);
            dt = db.SelectTbl(sql);

            if (dt.Rows.Count > 0)
            {
                msvs.ZorunluMsvsTip = dt.Rows[0][0].ToString();
                msvs.AnaTani = dt.Rows[0][1].ToString();
                msvs.TeshisID = Convert.ToInt32(dt.Rows[0][2].ToString());
            }
            else
            {
                sql = String.Format(@"SELECT TOP 1 
	                                    MSVS.MSVS_KODU ,
                                        T.KOD,
                                        T.TESHIS_ID
                                    FROM
	                                    DOKTOR_TANI DT (NOLOCK),
	                                    MSVS_ICD10_ILISKISI  MSVS,
	                                    TESHISLER T  
                                    WHERE   
	                                    MSVS.ICD_KODU = T.KOD AND
	                                    T.TESHIS_ID = DT.TESHIS_ID AND  
	                                    DT.FORM_ID = {0}
                                    ORDER BY 
	                                    ISNULL(DT.BIRINCIL_TANI,'H'), DT.TIP", msvs.FormID);
                dt = db.SelectTbl(sql);

                if (dt.Rows.Count > 0)
                {
                    msvs.ZorunluMsvsTip = dt.Rows[0][0].ToString();
                    msvs.AnaTani = dt.Rows[0][1].ToString();
                    msvs.TeshisID = Convert.ToInt32(dt.Rows[0][2].ToString());
                }
            }
        }
        /// <summary>
        /// MsvsTablosundan Protoünü çeker
        /// </summary>
        public static string ProtokolNoGetirMSVS(int FormID, int MsvsTip)
        {
            string ProtNo = "0";
            // The FormID argument is matched against the MsvsID column, not against a FORM_ID
            // column.
            string sql = string.Format(@"select     ProtokolNo 
                                            FROM MsvsTable where MsvsID = {0} AND MsvsTip = {1} ", FormID, MsvsTip);

                myDB db = new myDB();
                System.Data.DataTable dt = db.SelectTbl(sql);

                if (dt.Rows.Count > 0)
                {
                    ProtNo = dt.Rows[0][0].ToString();
             
                }
                else
                {
                    return "0";
                }
            
            return ProtNo;
        }

        #region Dolduran Fonksiyonlar

        #region   AGIZ VE DİŞ SAGLıLıgı


        public static AgizVeDisSagligi msvsAgizveDisSaglilgiDoldur(int FormID)
        {
            return null;
        }


        #endregion

        #region   ANNE ÖLÜMÜ


        public static AnneOlum msvsAnneOlumDoldur(int FormID)
        {
            return null;
        }


        #endregion

        #region   AŞI


        public static Asi msvsAsiDoldur(int FormID)
        {
            return null;
        }


        #endregion

        #region   BEBEK-COCUK IZLEM


        /// <summary>
        /// Builds a BebekCocukIzlem from the single MSVS_BEBEK_IZLEM row for FormID, or returns
        /// null when there is none. Each field is set only when its column's text is non-empty, so
        /// NULL and empty columns leave the entity's default.
        /// </summary>
        public static BebekCocukIzlem msvsBebekCocukIzlem(int FormID)
        {
            BebekCocukIzlem bebekCocukIzlem = new BebekCocukIzlem();
            string sqlQuery = string.Format(@"select
		                                        FORM_ID,
		                                        Boyu,
                                                Kilo,
		                                        BasCevresi,
		                                        DogumAgirligi,
		                                        DVitaminiDestegiveLojistigi,
		                                        DemirLojistigiveDestegi,
		                                        AgizdanSiviTedavisi,
		                                        TaramaSonucu_Ary,
		                                        TopukKaniAlinmaZamani,
		                                        TopukKani,
		                                        BebekteRiskFaktoru_Ary,
		                                        KacinciIzlem
                                        from MSVS_BEBEK_IZLEM
                                        where FORM_ID = {0}",FormID);
            // The myDB instance is created outside the try, so only the query and the mapping
            // below are wrapped by the catch blocks.
            SolriRa.DbLayer.myDB db = new myDB();

            try
            {
                System.Data.DataRow dr = db.SelectRow(sqlQuery);
                // This return leaves through the try without entering either catch, so a missing
                // row yields null rather than an exception.
                if (dr == null) return null;
                if (!string.IsNullOrEmpty(dr["BebekteRiskFaktoru_Ary"].ToString()))
                {
                    // The stored value is a comma-separated code list, and each piece becomes one
                    // CodeSystem with the code trimmed and a single-space Value. For example, "01,
                    // 03" gives the codes "01" and "03"; two adjacent commas produce an entry with
                    // an empty code.
                    var split = dr["BebekteRiskFaktoru_Ary"].ToString().Split(',');
                    var bebekteRF = new SolriRa.Entity.CodeSystem[split.Length];
                    for (int i = 0; i < split.Length; i++)
                    {
                        bebekteRF[i] = new SolriRa.Entity.CodeSystem();
                        bebekteRF[i].Code = split[i];
                        bebekteRF[i].Code = bebekteRF[i].Code.Trim();
                        bebekteRF[i].Value = " ";
                    }
                    bebekCocukIzlem.BebekteRiskFaktorleri = bebekteRF;
                }

                if (!string.IsNullOrEmpty(dr["TopukKani"].ToString()))
                {
                    var TopukKani = new SolriRa.Entity.CodeSystem();
                    TopukKani.Code = dr["TopukKani"].ToString();
                    TopukKani.Value = " ";

                    bebekCocukIzlem.TopukKani = TopukKani;
                }

                if (!string.IsNullOrEmpty(dr["DemirLojistigiveDestegi"].ToString()))
                {
                    var demirlojistik = new SolriRa.Entity.CodeSystem();
                    demirlojistik.Code = dr["DemirLojistigiveDestegi"].ToString();
                    demirlojistik.Value = " ";

                    bebekCocukIzlem.DemirLojistigiVeDestegi = demirlojistik;
                }

                if (!string.IsNullOrEmpty(dr["KacinciIzlem"].ToString()))
                {
                    var kacinciIzlem = new SolriRa.Entity.CodeSystem();
                    kacinciIzlem.Code = dr["KacinciIzlem"].ToString();
                    kacinciIzlem.Value = "  ";

                    bebekCocukIzlem.KacinciIzlem = kacinciIzlem;
                }

                if (!string.IsNullOrEmpty(dr["DVitaminiDestegiveLojistigi"].ToString()))
                {
                    var DVitamin = new SolriRa.Entity.CodeSystem();
                    DVitamin.Code = dr["DVitaminiDestegiveLojistigi"].ToString();
                    DVitamin.Value = "  ";

                    bebekCocukIzlem.DVitaminLojistigiVeDestegi = DVitamin;
                }

                if (!string.IsNullOrEmpty(dr["DogumAgirligi"].ToString()))
                {
                    bebekCocukIzlem.DogumAgirligi = dr["DogumAgirligi"].ToString();
                }

                if (!string.IsNullOrEmpty(dr["TopukKaniAlinmaZamani"].ToString()))
                {
                    // Convert.ToDateTime parses the text with the current culture; text it cannot
                    // parse throws FormatException, which the general catch below rewraps.
                    bebekCocukIzlem.TopukKaniAlinmaZamani = Convert.ToDateTime(dr["TopukKaniAlinmaZamani"].ToString());
                }

                if (!string.IsNullOrEmpty(dr["BasCevresi"].ToString()))
                {
                    bebekCocukIzlem.BasCevresi = dr["BasCevresi"].ToString();
                }

                if (!string.IsNullOrEmpty(dr["AgizdanSiviTedavisi"].ToString()))
                {
                    var agizdansivi = new SolriRa.Entity.CodeSystem();
                    agizdansivi.Code = dr["AgizdanSiviTedavisi"].ToString();
                    agizdansivi.Value = " ";
                    // A stored code of "0" is sent as "2"; every other code passes through
                    // unchanged.
                    if (agizdansivi.Code == "0") agizdansivi.Code = "2";
                    bebekCocukIzlem.AgizdanSiviTedavisi = agizdansivi;
                }
            }
            catch (System.Data.SqlClient.SqlException sqlEx)
            {
                string msg1 = "Msvs : bebekCocukIzlem ";
                string msg2 = "Sql Error:" + sqlEx.Message;
                throw new Exception(msg1 + msg2);
            }
            catch (Exception msvsEx)
            {
                string msg1 = "Msvs : bebekCocukIzlem";
                string msg2 = " Message : " + msvsEx.Message +
                                    " InnerException:" + msvsEx.InnerException + " Source: " + msvsEx.Source;
                throw new Exception(msg1 + msg2);
            }
            return bebekCocukIzlem;
        }

        #endregion

        #region   BEBEK-COCUK PSİKOSOSYAL


        public static BebekCocukPsikososyal msvsbebekCocukPsikososyalDoldur(int FormID)
        {
            return null;
        }


        #endregion

        #region   BEBEK ÖLÜM
        /// <summary>
        /// Builds a BebekOlum from the single MSVS_BEBEK_OLUM row for FormID, or returns null when
        /// there is none. Unlike msvsBebekCocukIzlem, every column is copied without an emptiness
        /// check, so NULL text columns become empty strings.
        /// </summary>
        public static BebekOlum msvsBebekOlumDoldur(int FormID)
        {
            BebekOlum bebek = new BebekOlum();
            string sqlQuery = string.Format(@"select FORM_ID,
                                                BebekOlumNedeni,
                                                DogumZamani,
                                                DogumYontemi,
                                                DogumuGerceklestirdigiYer,
                                                DogumAgirligi,
                                                GebelikSonlanmaHaftasi,
                                                Agirlik,
                                                GebelikAraligi,
                                                KacinciGebelik
                                            FROM  MSVS_BEBEK_OLUM (NOLOCK) WHERE FORM_ID ={0} ", FormID);
            SolriRa.DbLayer.myDB db = new myDB();
            try
            {
                System.Data.DataRow dr = db.SelectRow(sqlQuery);
                if (dr == null) return null;
                bebek.Agirlik = dr["Agirlik"].ToString();
                // The death cause is wrapped as a one-element array because the entity field holds
                // a list of codes, while the table stores only one.
                var BebekNedenler = new SolriRa.Entity.CodeSystem[1];

                BebekNedenler[0] = new SolriRa.Entity.CodeSystem();
                BebekNedenler[0].Code = dr["BebekOlumNedeni"].ToString();
                BebekNedenler[0].Value = " ";
                bebek.BebekOlumNedenleri = BebekNedenler;
                bebek.DogumAgirligi = dr["DogumAgirligi"].ToString();

                var BebekYer = new SolriRa.Entity.CodeSystem();
                BebekYer.Code = dr["DogumuGerceklestirdigiYer"].ToString();
                BebekYer.Value = " ";
                bebek.DogumuGerceklestirdigiYer = BebekYer;

                // BebekYer is reassigned to a fresh CodeSystem before each reuse; without the new
                // instance, the birthplace, delivery method and interval fields would share one
                // object and end up holding the last code.
                BebekYer = new SolriRa.Entity.CodeSystem();
                BebekYer.Code = dr["DogumYontemi"].ToString();
                BebekYer.Value = " ";
                bebek.DogumYontemi = BebekYer;
                // A NULL DogumZamani converts to an empty string, which Convert.ToDateTime rejects
                // with FormatException; the general catch then rewraps it, so a row with no birth
                // time fails the whole call.
                bebek.DogumZamani = Convert.ToDateTime(dr["DogumZamani"].ToString());
                BebekYer = new SolriRa.Entity.CodeSystem();
                BebekYer.Code = dr["GebelikAraligi"].ToString().Trim();
                BebekYer.Value = " ";
                // The GebelikAraligi column, trimmed, is stored in the entity's GebelikAgirligi
                // property.
                bebek.GebelikAgirligi = BebekYer;
                bebek.GebelikSonlanmaHaftasi = dr["GebelikSonlanmaHaftasi"].ToString();
                bebek.KacinciGebelik = dr["KacinciGebelik"].ToString();
            }
            catch (System.Data.SqlClient.SqlException sqlEx)
            {
                string msg1 = "Msvs : bebekOlum ";
                string msg2 = "Sql Error:" + sqlEx.Message;
                throw new Exception(msg1 + msg2);
            }
            catch (Exception msvsEx)
            {
                string msg1 = "Msvs : bebekOlum";
                string msg2 = " Message : " + msvsEx.Message +
                                    " InnerException:" + msvsEx.InnerException + " Source: " + msvsEx.Source;
                throw new Exception(msg1 + msg2);
            }
            return bebek;
        }
            #endregion
        #endregion
    }
}
