/*
 * Builds the MSVS data objects for one form ID: test requests, tobacco use, inpatient care,
 * inpatient admission and inpatient discharge. Each method runs its own SQL through a new myDB
 * instance, turns the rows into Code/Value pairs held in CodeSystem objects, and returns the
 * filled object. The methods share no state with one another; the only outside value read is
 * Header.KurumKod, in the test request method. The methods that query the database catch
 * SqlException and any other exception separately and rethrow a plain Exception whose text starts
 * with the section name. The admission method first reads diagnoses from HASTA_YATIS_TANI and
 * falls back to DOKTOR_TANI when it finds no main diagnosis there.
 */
using System;
using System.Collections.Generic;
using System.Data;
using SolriRa.Entity;
using SolriRa.DbLayer;

namespace SolriRa.Library
{
    public static partial class SolriRaMsvs
    {
        #region Tipi MSSV (Tetkik Talep) veri kontrolü ve doldurma yapar
        /// <summary>
        /// Returns a TetkikTalep built from the form's non-cancelled items whose service code
        /// appears in SKRS_HIZMET with type SKRSGIRISIM or SKRSTAHLIL. When no such row exists, the
        /// object is still returned, but TetkikMSVS stays unset rather than holding an empty array.
        /// </summary>
        public static TetkikTalep msvsTetkikTalepDoldur(int FormID)
        {
            TetkikTalep TetkikTalepNesne = new TetkikTalep();
            List<TetkikMsvs> TetkikMSVSList = new List<TetkikMsvs>();
            List<Tetkikler> TetkikList = new List<Tetkikler>();

            try
            {
                // KOD_TEXT prefers the item's PAKET_KOD over the service's own KOD_TEXT through
                // ISNULL. A null IPTAL_FLG counts as 'H', so items that were never flagged are
                // treated as not cancelled. FormID is an int, so the formatted value is always a
                // plain number.
                string sqlUzamGecirenHasta = String.Format(@"SELECT   
				                    KOD_TEXT = ISNULL(HFI.PAKET_KOD,H.KOD_TEXT),
				                    H.ADI  
			                    FROM    
				                    HASTA_FORM_ITEM HFI (NOLOCK),  
                                    SKRS_HIZMET SKRS ,
				                    HIZMETLER H (NOLOCK),  
				                    HIZMET_TURU HT (NOLOCK)  
			                    WHERE  
				                    H.TUR_ID = HT.KOD_ID AND  
                                    H.KOD_TEXT = SKRS.KODU AND 
                                    SKRS.Tipi IN ('SKRSGIRISIM','SKRSTAHLIL') AND 
				                    H.KOD_ID = HFI.HIZMET_ID AND  
				                    HFI.FORM_ID = {0} AND  
				                    ISNULL(HFI.IPTAL_FLG,'H') = 'H'  ", FormID);

                DataTable dt = new myDB().SelectTbl(sqlUzamGecirenHasta);

                // SelectTbl can hand back null as well as an empty table, so both cases are
                // checked before any rows are read.
                if (dt != null && dt.Rows.Count > 0)
                {
                    int dtCount = dt.Rows.Count;

                    for (int i = 0; i < dtCount; i++)
                    {
                        Tetkikler TetkikListNesne = new Tetkikler();
                        TetkikListNesne.Tetkik = new CodeSystem();
                        TetkikListNesne.Tetkik.Code = dt.Rows[i]["KOD_TEXT"].ToString();
                        TetkikListNesne.Tetkik.Value = dt.Rows[i]["ADI"].ToString();

                        // One specific code is rewritten before it is sent. For example, a row
                        // whose PAKET_KOD is "P619921" is sent with Code "P619920", while its name
                        // stays unchanged.
                        if (TetkikListNesne.Tetkik.Code == "P619921")
                            TetkikListNesne.Tetkik.Code = "P619920";

                        // Every test built here gets request status Code "1" with Value "Yeni".
                        // The status is not read from the database.
                        TetkikListNesne.TetkikIstenmeDurumu = new CodeSystem();
                        TetkikListNesne.TetkikIstenmeDurumu.Code = "1";
                        TetkikListNesne.TetkikIstenmeDurumu.Value = "Yeni";

                        TetkikList.Add(TetkikListNesne);
                    }
                }

                // A single TetkikMsvs entry is created to hold every collected test, and it
                // carries Header.KurumKod as the requesting institution. A form with three
                // matching items therefore yields one entry whose Tetkik array has three elements.
                if (TetkikList.Count > 0)
                {
                    TetkikMsvs TetkikMSVSNesne = new TetkikMsvs();
                    TetkikMSVSNesne.IstiyenKurum = Header.KurumKod;
                    TetkikMSVSNesne.Tetkik = TetkikList.ToArray();

                    TetkikMSVSList.Add(TetkikMSVSNesne);
                    TetkikTalepNesne.TetkikMSVS = TetkikMSVSList.ToArray();
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // A SQL failure is rethrown with only its message text, prefixed by the section
                // name. The original SqlException is not set as the new exception's
                // InnerException.
                string a = "Msvs : TetkikTalep ";
                string b = "Sql Error:" + ex.Message;
                throw new Exception(a + b);
            }
            catch (Exception ex)
            {
                string a = "Msvs : TetkikTalep";
                // For any other failure, the message, the inner exception's ToString text and the
                // source are joined into one string. Empty parts still leave their labels in that
                // string.
                string b = " Message : " + ex.Message + " InnerException:" + ex.InnerException + " Source: " + ex.Source;
                throw new Exception(a + b);
            }

            return TetkikTalepNesne;
        }
        #endregion

        #region Tipi MSSV (Toplum Tabanlı Kanser Tarama Resources) veri kontrolü ve doldurma yapar
        public static ToplumTabanliKanserTarama msvsToplumTabanliKanserTaramaDoldur(int FormID)
        {
            return null;
        }
        #endregion

        #region Tipi MSSV (Tutun Kullanımı) veri kontrolü ve doldurma yapar
        /// <summary>
        /// Reads the single tobacco-use row for the form from MSVS_TUTUN_KULLANIMI. It returns null
        /// when that row is missing; otherwise it sets only those properties whose column holds a
        /// non-empty value.
        /// </summary>
        public static TutunKullanimi msvsTutunKullanimiDoldur(int FormID)
        {
            TutunKullanimi TutunKullanimiNesne = new TutunKullanimi();
            string TutunKullanimiSql;
            DataRow dr;

            try
            {
                #region SQL çekliyor
                TutunKullanimiSql = string.Format(@"SELECT
                                                    FORM_ID,
                                                    BagimliOlduguUrun_ary,
                                                    SigaraKullanimi,
                                                    TedaviSekli_ary,
                                                    TutunTedaviSonucu_ary,
                                                    TutunDumaninaMaruzKalma
                                            FROM MSVS_TUTUN_KULLANIMI (NOLOCK) WHERE FORM_ID = {0}", FormID);

                dr = new myDB().SelectRow(TutunKullanimiSql);

                // A missing row leaves the caller with null rather than an empty TutunKullanimi.
                // The caller must therefore tell "no record" apart from "record with blank
                // fields".
                if(dr == null)
                    return null;
                #endregion

                #region 1'e n ilişki array'ler
                #region BagimliOlduguUrun_ary

                // The column holds a comma-separated list of codes. A database NULL gives an empty
                // string from ToString, so the property is skipped and stays unset. For example,
                // "1,3" becomes two CodeSystem items with Code "1" and Code "3"; the items are not
                // trimmed, so "1, 3" gives " 3" as its second code.
                if (!String.IsNullOrEmpty(dr["BagimliOlduguUrun_ary"].ToString()))
                {
                    string[] BagimliOlduguUrun_aryArr = dr["BagimliOlduguUrun_ary"].ToString().Split(",".ToCharArray());
                    CodeSystem[] BagimliOlduguUrun_ary = new CodeSystem[BagimliOlduguUrun_aryArr.Length];

                    for (int i = 0; i < BagimliOlduguUrun_aryArr.Length; i++)
                    {
                        BagimliOlduguUrun_ary[i] = new CodeSystem();
                        BagimliOlduguUrun_ary[i].Code = BagimliOlduguUrun_aryArr[i];
                        // Only the code comes from the data; Value is always a single space for
                        // these list items.
                        BagimliOlduguUrun_ary[i].Value = " ";
                    }

                    TutunKullanimiNesne.BagimliOlduguUrun = BagimliOlduguUrun_ary;
                }
                #endregion
                #region TedaviSekli_ary
                // Treatment forms follow the same split-into-CodeSystem pattern as the addictive
                // products list above, with the same handling of NULL and untrimmed items.
                if (!String.IsNullOrEmpty(dr["TedaviSekli_ary"].ToString()))
                {
                    string[] TedaviSekli_aryArr = dr["TedaviSekli_ary"].ToString().Split(",".ToCharArray()); ;
                    CodeSystem[] TedaviSekli_ary = new CodeSystem[TedaviSekli_aryArr.Length];

                    for (int i = 0; i < TedaviSekli_aryArr.Length; i++)
                    {
                        TedaviSekli_ary[i] = new CodeSystem();
                        TedaviSekli_ary[i].Code = TedaviSekli_aryArr[i];
                        TedaviSekli_ary[i].Value = " ";
                    }

                    TutunKullanimiNesne.TedaviSekli = TedaviSekli_ary;
                }
                #endregion
                #region TutunTedaviSonucu_ary
                // Treatment results follow the same comma-split pattern, so an empty or NULL
                // column leaves TutunTedaviSonucu unset.
                if (!String.IsNullOrEmpty(dr["TutunTedaviSonucu_ary"].ToString()))
                {
                    string[] TutunTedaviSonucu_aryArr = dr["TutunTedaviSonucu_ary"].ToString().Split(",".ToCharArray()); ;
                    CodeSystem[] TutunTedaviSonucu_ary = new CodeSystem[TutunTedaviSonucu_aryArr.Length];

                    for (int i = 0; i < TutunTedaviSonucu_aryArr.Length; i++)
                    {
                        TutunTedaviSonucu_ary[i] = new CodeSystem();
                        TutunTedaviSonucu_ary[i].Code = TutunTedaviSonucu_aryArr[i];
                        TutunTedaviSonucu_ary[i].Value = " ";
                    }

                    TutunKullanimiNesne.TutunTedaviSonucu = TutunTedaviSonucu_ary;
                }
                #endregion
                #endregion


                // This instance is used only for SigaraKullanimi. The smoke exposure field below
                // gets its own new instance, so the two properties never share one object.
                CodeSystem cse = new CodeSystem();

                if (!String.IsNullOrEmpty(dr["SigaraKullanimi"].ToString()))
                {
                    // Single-valued codes are trimmed, unlike the comma-split list items, so a
                    // padded value such as "2 " is sent as "2".
                    cse.Code = dr["SigaraKullanimi"].ToString().Trim();
                    cse.Value = " ";

                    TutunKullanimiNesne.SigaraKullanimi = cse;
                }


                if (!String.IsNullOrEmpty(dr["TutunDumaninaMaruzKalma"].ToString()))
                {
                    cse = new CodeSystem();
                    cse.Code = dr["TutunDumaninaMaruzKalma"].ToString().Trim();
                    cse.Value = " ";
                    
                    TutunKullanimiNesne.TutunDumaninaMaruzKalma = cse;
                }

            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                string a = "Msvs : TutunKullanimi ";
                string b = "Sql Error:" + ex.Message;
                throw new Exception(a + b);
            }
            catch (Exception ex)
            {
                string a = "Msvs : TutunKullanimi";
                string b = " Message : " + ex.Message + " InnerException:" + ex.InnerException + " Source: " + ex.Source;
                throw new Exception(a + b);
            }

            return TutunKullanimiNesne;
        }
        #endregion


        #region Tipi MSSV (Yatan Hasta) veri kontrolü ve doldurma yapar
        /// <summary>
        /// Fills an inpatient record in three steps: used medical supplies from the form's items,
        /// the procedure from SKRS-listed services, and the examination time and type. The
        /// examination data is taken from the linked form when there is one, otherwise from this
        /// form.
        /// </summary>
        public static YatanHasta msvsYatanHastaDoldur(int FormID)
        {
            YatanHasta YatanHastaNesne = new YatanHasta();

            string sqlYatanHasta;
            try
            {
                // An item counts as a medical supply when its transaction type is 'TM'. The
                // service's own SNET_ISLEM_TIPI takes precedence, and the service type's value is
                // used only when the service's value is NULL.
                sqlYatanHasta = string.Format(@"SELECT  
                                            H.KOD_TEXT, 
                                            H.ADI 
                                         FROM   
						                        HASTA_FORM_ITEM HFI (NOLOCK) , 
						                        HIZMETLER H (NOLOCK), 
                                            HIZMET_TURU HT (NOLOCK) 
                                         WHERE  
						                        H.KOD_ID = HFI.HIZMET_ID  AND 
                                            HT.KOD_ID = H.TUR_ID  AND 
						                        HFI.FORM_ID = {0} AND 
						                        ISNULL(HFI.IPTAL_FLG,'H') = 'H' AND 
                                            ISNULL(H.SNET_ISLEM_TIPI,HT.SNET_ISLEM_TIPI) = 'TM' ", FormID);

                DataTable dt = new myDB().SelectTbl(sqlYatanHasta);

                // The list is created whenever a table comes back, even an empty one.
                // KullanilanTibbiMalzeme is therefore an empty list, not null, when the form has
                // no supplies.
                if (dt != null)
                {
                    YatanHastaNesne.KullanilanTibbiMalzeme = new List<CodeSystem>(); ;

                    if (dt != null && dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            CodeSystem cs = new CodeSystem();
                            cs.Code = dt.Rows[i]["KOD_TEXT"].ToString();
                            cs.Value = dt.Rows[i]["ADI"].ToString();

                            YatanHastaNesne.KullanilanTibbiMalzeme.Add(cs);
                        }
                    }
                }

                // Procedures are items whose service code is in SKRS_HIZMET with type SKRSHIZMET,
                // SKRSAMELIYAT or SKRSGIRISIM. As in the test request query, PAKET_KOD is
                // preferred over KOD_TEXT.
                sqlYatanHasta = string.Format(@"SELECT   
                                   KOD_TEXT = ISNULL(HFI.PAKET_KOD,H.KOD_TEXT),
                                   H.ADI  
                                FROM    
               					HASTA_FORM_ITEM HFI (NOLOCK) ,  
               					HIZMETLER H (NOLOCK),  
                                SKRS_HIZMET SKRS (NOLOCK)  
                                WHERE   
                                SKRS.Tipi IN ('SKRSHIZMET','SKRSAMELIYAT','SKRSGIRISIM') AND
               					H.KOD_ID = HFI.HIZMET_ID  AND  
                                H.KOD_TEXT = SKRS.KODU AND  
               					HFI.FORM_ID = {0} AND  
               					ISNULL(HFI.IPTAL_FLG,'H') = 'H' ", FormID);

                DataTable dtMudahale = new myDB().SelectTbl(sqlYatanHasta);

                // Mudahale stays null when no procedure row matches, unlike the supply list above.
                if (dtMudahale != null && dtMudahale.Rows.Count > 0)
                {
                    YatanHastaNesne.Mudahale = new List<CodeSystem>();

                    for (int i = 0; i < dtMudahale.Rows.Count; i++)
                    {
                        CodeSystem cs = new CodeSystem();
                        cs.Code = dtMudahale.Rows[i]["KOD_TEXT"].ToString();
                        cs.Value = dtMudahale.Rows[i]["ADI"].ToString();

                        // Two specific procedure codes are rewritten to their paired codes before
                        // sending; other codes pass through unchanged.
                        if (cs.Code == "P619921")
                        {
                            cs.Code = "P619920";
                        }
                        if (cs.Code == "P619931")
                        {
                            cs.Code = "P619930";
                        }
                        YatanHastaNesne.Mudahale.Add(cs);
                        break;
                    }
                }

                // Finds the form this one is linked to. Because of ISNULL(...,0) > 0, a row comes
                // back only when BAGLI_FORM_ID is set and positive.
                sqlYatanHasta = string.Format(@"SELECT HF.BAGLI_FORM_ID  FROM 
                                                    HASTA_FORM HF (NOLOCK)
                                        WHERE HF.FORM_ID = {0} AND ISNULL(HF.BAGLI_FORM_ID,0) > 0", FormID);

                DataRow drBaglıForm = new myDB().SelectRow(sqlYatanHasta);

                // The examination is read from this form by default. For example, form 500 with
                // BAGLI_FORM_ID 420 takes its examination time and type from form 420.
                int gelisFormID = FormID;

                if (drBaglıForm != null)
                    gelisFormID = Convert.ToInt32(drBaglıForm["BAGLI_FORM_ID"]);

                // The examination start is the form's TARIH plus five minutes. Protokol_Tipi is 4
                // when FRM_TIP is 1 and ALT_FRM_TIP is 12. It is 2 when FRM_TIP is 1 and the
                // admission style's name contains KONTROL. In every other case it is 1.
                // String.Format leaves the doubled percent signs as they are, and in LIKE they
                // match the same way a single percent does.
                sqlYatanHasta = string.Format(@"SELECT   MuayeneBaslangicZamani = DATEADD(MINUTE,5,HF.TARIH),
                                                Protokol_Tipi = CASE WHEN HF.FRM_TIP = 1 AND HF.ALT_FRM_TIP = 12 THEN 4 
						                                                WHEN HF.FRM_TIP = 1 AND HKS.ADI LIKE '%%KONTROL%%' THEN 2 ELSE  1 END
				                            FROM HASTA_FORM HF (NOLOCK)   ,
                                                 HASTA_KABUL_SEKLI HKS (NOLOCK)
                                                WHERE
                                                    HKS.ID = HF.KABUL_SEKLI AND
                                                    HF.FORM_ID = {0}", gelisFormID);
                // HASTA_KABUL_SEKLI is an inner join, so a form whose KABUL_SEKLI has no matching
                // row returns nothing. In that case MuayeneZamani and MuayeneTuru are left unset.
                DataRow drMuayene = new myDB().SelectRow(sqlYatanHasta);

                if (drMuayene != null)
                {
                    YatanHastaNesne.MuayeneZamani = Convert.ToDateTime(drMuayene["MuayeneBaslangicZamani"]);

                    string mTur = "";

                    mTur = drMuayene["Protokol_Tipi"].ToString();
                    
                    YatanHastaNesne.MuayeneTuru = new CodeSystem();
                    YatanHastaNesne.MuayeneTuru.Code = mTur;
                    // Only the protocol type code is meaningful here; Value is a fixed ".".
                    YatanHastaNesne.MuayeneTuru.Value = ".";
                }

                // Returning inside the try means any conversion failure above, such as a NULL
                // examination time, goes through the catch blocks below.
                return YatanHastaNesne;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                string a = "Msvs : msvsYatanHastaDoldur ";
                string b = "Sql Error:" + ex.Message;
                throw new Exception(a + b);
            }
            catch (Exception ex)
            {
                string a = "Msvs : msvsYatanHastaDoldur";
                string b = " Message : " + ex.Message + " InnerException:" + ex.InnerException + " Source: " + ex.Source;
                throw new Exception(a + b);
            }
        }
        #endregion


        #region Tipi MSSV (Yatan Hasta Kabul) veri kontrolü ve doldurma yapar
        /// <summary>
        /// Builds the admission record from the form row, then reads the main and additional
        /// diagnoses. It returns null when the form itself is not found.
        /// </summary>
        public static YatanHastaKabul msvsYatanHastaKabulDoldur(int FormID)
        {
            YatanHastaKabul YatanHastaKabulNesne = new YatanHastaKabul();

            string sqlYatanHastaKabul;

            try
            {
                #region YatanHastaKabul
                // Every join is a LEFT OUTER JOIN, so the form row comes back even without a
                // doctor, department or contracted institution. Payment becomes '98'/'Diğer' when
                // KURUM_ID is 0 or no SKRS payment mapping exists. Urgency is '1' when ALT_FRM_TIP
                // is 12, otherwise '3'.
                sqlYatanHastaKabul = string.Format(@"SELECT HF.TARIH,
						                        'Poliklinik.Kodu' = SkrsServis.Kodu,  
						                        'Poliklinik.Adi'  = SkrsServis.Adi,  
						                        HF.GSS_TAKIP_NO,  
						                        HF.GELIS_SEKLI  , 
						                        HF.BAGLI_FORM_ID  , 
						                        YatisTalebindeBulunanHekim = P.TC_NO,  
						                        'OdemeSekli.Kodu' = CASE WHEN HF.KURUM_ID = 0 THEN '98'  ELSE ISNULL(SkrsOdemeSekli.Kodu,'98') END,  
						                        'OdemeSekli.Adi'  = CASE WHEN HF.KURUM_ID = 0 THEN 'Diğer' ELSE ISNULL(SkrsOdemeSekli.Adi,'Diğer') END,  
						                        'YatisinAciliyeti.Kodu'  = CASE WHEN HF.ALT_FRM_TIP = 12 THEN '1' ELSE '3' END,  
						                        'YatisinAciliyeti.Adi'   = CASE WHEN HF.ALT_FRM_TIP = 12 THEN 'Aciliyet durumu atanmış - acil'  ELSE 'Aciliyet durumu atanmamış' END  
					                        FROM   
						                        HASTA_FORM HF   
							                        LEFT OUTER JOIN PERSONEL P (NOLOCK)
                                                        LEFT OUTER JOIN SEVK_BOLUMLERI SB
							                                LEFT OUTER JOIN SkrsServis  
							                                ON SB.SKRS_ID = SkrsServis.ID
                                                        ON SB.GSS_KODU = P.BRANS_KODU    
							                        ON P.PERSONEL_ID = HF.SON_DOKTOR_ID  
							                        LEFT OUTER JOIN ANLASMALI_KURUM AK (NOLOCK)  
								                        LEFT OUTER JOIN ANLASMALI_ANA_KURUM AAK (NOLOCK)  
									                        LEFT OUTER JOIN SkrsOdemeSekli  
									                        ON SkrsOdemeSekli.ID = AAK.SKRS_ODEME_SEKLI_ID  
								                        ON AK.ANA_KURUM_ID = AAK.ANA_KURUM_ID  
							                        ON AK.KURUM_ID = HF.KURUM_ID  
					                        WHERE  
						                        HF.FORM_ID = {0} ", FormID);

                DataTable dt = new myDB().SelectTbl(sqlYatanHastaKabul);

                if (dt == null || dt.Rows.Count == 0)
                {
                    return null;
                }

                // TARIH is converted through its string form, so the parse follows the current
                // culture. A NULL date gives an empty string, and the resulting FormatException is
                // rethrown through the general catch block.
                YatanHastaKabulNesne.HastaKabulTarihi = Convert.ToDateTime(dt.Rows[0]["TARIH"].ToString());
                YatanHastaKabulNesne.SgkTakipNo = dt.Rows[0]["GSS_TAKIP_NO"].ToString();
                YatanHastaKabulNesne.HekimTcNo = dt.Rows[0]["YatisTalebindeBulunanHekim"].ToString();
                // The admitting doctor's TC number is set to the same value as the requesting
                // doctor's, which is the form's last doctor.
                YatanHastaKabulNesne.YatisiYapanHekimTcNo = YatanHastaKabulNesne.HekimTcNo;

                CodeSystem cs = new CodeSystem();
                cs.Code = dt.Rows[0]["Poliklinik.Kodu"].ToString();
                cs.Value = dt.Rows[0]["Poliklinik.Adi"].ToString();

                // The variable a is only another reference to the same CodeSystem; no copy is made
                // here or in the assignments below.
                CodeSystem a = cs;
                YatanHastaKabulNesne.Poliklinik = a;


                cs = new CodeSystem();
                cs.Code = dt.Rows[0]["OdemeSekli.Kodu"].ToString();
                cs.Value = dt.Rows[0]["OdemeSekli.Adi"].ToString();

                a = cs;

                // A payment code of "8" is sent as Code "10" with Value "GSS"; all other payment
                // codes are kept as read.
                if (a.Code == "8")
                {
                    a.Code = "10";
                    a.Value = "GSS";
                }
                YatanHastaKabulNesne.OdemeSekli = a;

                

                cs = new CodeSystem();
                cs.Code = dt.Rows[0]["YatisinAciliyeti.Kodu"].ToString();
                cs.Value = dt.Rows[0]["YatisinAciliyeti.Adi"].ToString();

                a = cs;
                YatanHastaKabulNesne.YatisinAciliyeti = a;

                
                // VakaTuru defaults to "1"/"Normal". GELIS_SEKLI maps as follows: "A" to 2, "T" to
                // 3, "I" to 4, "V" to 5 and "M" to 6. Any other letter, or an empty value, keeps
                // 1.
                CodeSystem cse = new CodeSystem();
                cse.Code = "1";
                cse.Value = "Normal";
                string gelisSekli;

                CodeSystem cst;
                gelisSekli = dt.Rows[0]["GELIS_SEKLI"].ToString();

                if (gelisSekli == "A")
                {
                    cse.Code = "2";
                    cse.Value = "Acil";
                }
                else if (gelisSekli == "T")
                {
                    cse.Code = "3";
                    cse.Value = "Trafik kazası";
                }
                else if (gelisSekli == "I")
                {
                    cse.Code = "4";
                    cse.Value = "İş kazası";
                }
                else if (gelisSekli == "V")
                {
                    cse.Code = "5";
                    cse.Value = "Adli vaka";

                    // Only forensic cases get AdliVakaGelisSekli; it is always "2"/"Kendi Talebi".
                    // For all other arrival types the property stays unset.
                    cst = new CodeSystem();
                    cst.Code = "2";
                    cst.Value = "Kendi Talebi";

                    YatanHastaKabulNesne.AdliVakaGelisSekli = cst;

                }
                else if (gelisSekli == "M")
                {
                    cse.Code = "6";
                    cse.Value = "Meslek hastalığı";
                }

                YatanHastaKabulNesne.VakaTuru = cse;

                int BagliFormID = 0;
                if (!String.IsNullOrEmpty(dt.Rows[0]["BAGLI_FORM_ID"].ToString()))
                {
                    BagliFormID = int.Parse(dt.Rows[0]["BAGLI_FORM_ID"].ToString());
                }
                #endregion
                // The query picks one main diagnosis. Rows are sorted ascending by BIRINCIL_TANI,
                // with NULL counted as 'H', and ties go to the highest TIP.
                sqlYatanHastaKabul = String.Format(@"SELECT  TOP 1 T.KOD, T.TESHIS_ADI 
					                        FROM  HASTA_YATIS_TANI DT (NOLOCK), TESHISLER T (NOLOCK) 
				                        WHERE DT.TESHIS_ID = T.TESHIS_ID AND DT.FORM_ID ={0} 
				                        ORDER BY ISNULL(DT.BIRINCIL_TANI,'H'), DT.TIP DESC ", FormID);


                dt = new myDB().SelectTbl(sqlYatanHastaKabul);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cs = new CodeSystem();
                    cs.Code = dt.Rows[0]["KOD"].ToString();
                    cs.Value = dt.Rows[0]["TESHIS_ADI"].ToString();

                    a = cs;
                    YatanHastaKabulNesne.AnaTani = a;

                    // The code is trimmed before the remapping checks, so a padded value such as
                    // "J17 " still matches and becomes "J17.0".
                    YatanHastaKabulNesne.AnaTani.Code = YatanHastaKabulNesne.AnaTani.Code.Trim();

                    // Two diagnosis codes are rewritten before sending: "R50.1" becomes "R50", and
                    // "J17" becomes "J17.0".
                    if (YatanHastaKabulNesne.AnaTani.Code == "R50.1")
                        YatanHastaKabulNesne.AnaTani.Code = "R50";

                    if (YatanHastaKabulNesne.AnaTani.Code == "J17")
                        YatanHastaKabulNesne.AnaTani.Code = "J17.0";
                }


                // Additional diagnoses are every distinct code and name pair on the form's
                // admission diagnoses. The main diagnosis is not excluded, so it also appears in
                // EkTani.
                sqlYatanHastaKabul = string.Format(@"SELECT  DISTINCT  T.KOD, T.TESHIS_ADI 
					                FROM  HASTA_YATIS_TANI DT (NOLOCK), TESHISLER T (NOLOCK)
				                            WHERE DT.TESHIS_ID = T.TESHIS_ID AND DT.FORM_ID = {0} ", FormID);

                dt = new myDB().SelectTbl(sqlYatanHastaKabul);

                // EkTani is set to null rather than an empty array when there are no admission
                // diagnoses.
                if (dt == null || dt.Rows.Count == 0)
                {
                    YatanHastaKabulNesne.EkTani = null;
                }
                else
                {
                    int dtcount = dt.Rows.Count;

                    CodeSystem[] cs1 = new CodeSystem[dtcount];

                    for (int i = 0; i < dtcount; i++)
                    {
                        cs = new CodeSystem();
                        cs.Code = dt.Rows[i]["KOD"].ToString();
                        cs.Value = dt.Rows[i]["TESHIS_ADI"].ToString();


                        // Each code is trimmed, then the same two remappings used for the main
                        // diagnosis are applied, so both lists send the same code for the same
                        // diagnosis.
                        cs.Code = cs.Code.Trim();

                        if (cs.Code == "R50.1")
                            cs.Code = "R50";

                        if (cs.Code == "J17")
                            cs.Code = "J17.0";

                        cs1[i] = cs;
                    }
                    YatanHastaKabulNesne.EkTani = cs1;
                }


                #region nöbetçi ile yazılmış kısım
                // This fallback runs only when no admission diagnosis supplied a main diagnosis.
                // It then reads DOKTOR_TANI with the same ordering and replaces EkTani with the
                // doctor diagnoses, or with null when there are none.
                if (YatanHastaKabulNesne.AnaTani == null)
                {
                    sqlYatanHastaKabul = string.Format(@"SELECT  TOP 1 T.KOD, T.TESHIS_ADI 
					                        FROM  DOKTOR_TANI DT (NOLOCK), TESHISLER T (NOLOCK) 
				                        WHERE DT.TESHIS_ID = T.TESHIS_ID AND DT.FORM_ID ={0} 
				                        ORDER BY ISNULL(DT.BIRINCIL_TANI,'H'), DT.TIP DESC ", FormID);

                    // The TOP 1 row from the doctor diagnoses becomes the main diagnosis and gets
                    // the same two remappings. If there is no row, AnaTani stays null.
                    dt = new myDB().SelectTbl(sqlYatanHastaKabul);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        cs = new CodeSystem();
                        cs.Code = dt.Rows[0]["KOD"].ToString();
                        cs.Value = dt.Rows[0]["TESHIS_ADI"].ToString();

                        a = cs;
                        YatanHastaKabulNesne.AnaTani = a;

                        if (YatanHastaKabulNesne.AnaTani.Code == "R50.1")
                            YatanHastaKabulNesne.AnaTani.Code = "R50";

                        if (YatanHastaKabulNesne.AnaTani.Code == "J17")
                            YatanHastaKabulNesne.AnaTani.Code = "J17.0";
                    }


                    // This again takes distinct code and name pairs, this time from DOKTOR_TANI,
                    // so the fallback main diagnosis is also included among the additional
                    // diagnoses.
                    sqlYatanHastaKabul = string.Format(@"SELECT DISTINCT  T.KOD, T.TESHIS_ADI 
					                FROM  DOKTOR_TANI DT (NOLOCK), TESHISLER T (NOLOCK)
				                            WHERE DT.TESHIS_ID = T.TESHIS_ID AND DT.FORM_ID = {0} ", FormID);

                    dt = new myDB().SelectTbl(sqlYatanHastaKabul);

                    if (dt == null || dt.Rows.Count == 0)
                    {
                        YatanHastaKabulNesne.EkTani = null;
                    }
                    else
                    {
                        int dtcount = dt.Rows.Count;

                        CodeSystem[] cs2 = new CodeSystem[dtcount];

                        for (int i = 0; i < dtcount; i++)
                        {
                            cs = new CodeSystem();
                            cs.Code = dt.Rows[i]["KOD"].ToString();
                            cs.Value = dt.Rows[i]["TESHIS_ADI"].ToString();

                            if (cs.Code == "R50.1")
                                cs.Code = "R50";

                            if (cs.Code == "J17")
                                cs.Code = "J17.0";

                            cs2[i] = cs;
                        }
                        YatanHastaKabulNesne.EkTani = cs2;
                    }
                }
                #endregion
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                string a = "Msvs : YatanHastaKabul ";
                string b = "Sql Error:" + ex.Message;
                throw new Exception(a + b);
            }
            catch (Exception ex)
            {
                string a = "Msvs : YatanHastaKabul";
                string b = " Message : " + ex.Message + " InnerException:" + ex.InnerException + " Source: " + ex.Source;
                throw new Exception(a + b);
            }

            return YatanHastaKabulNesne;
        }
        #endregion

        #region Tipi MSSV (Yatan Hastanın Çıkışı) veri kontrolü ve doldurma yapar
        /// <summary>
        /// Fills the discharge record: the discharging doctor and time come from the form row, and
        /// the discharge type is either fixed by the form and treatment kind or read from the
        /// service stay's exit reason.
        /// </summary>
        public static YatanHastaCikis msvsYatanHastaCikisDoldur(int FormID)
        {
            YatanHastaCikis YatanHastaCikisNesne = new YatanHastaCikis();

            try
            {
                // The discharge time falls back to the form's own TARIH when SON_CIKIS_TARIHI is
                // NULL. A LEFT OUTER JOIN keeps the form row even without a doctor, in which case
                // the doctor's TC number is an empty string.
                string sqlYatanHastaCikis = String.Format(@"SELECT 
					                            CikisZamani = ISNULL(HF.SON_CIKIS_TARIHI,HF.TARIH), 
					                            TaburcuEdenHekim = P.TC_NO,
                                                HF.FRM_TIP,
                                                HF.TEDAVI_TURU
				                             FROM 
					                            HASTA_FORM HF (NOLOCK) 
						                            LEFT OUTER JOIN PERSONEL P (NOLOCK) 
						                            ON P.PERSONEL_ID = HF.SON_DOKTOR_ID 
				                             WHERE 
					                            HF.FORM_ID = {0} ", FormID);


                DataTable dt = new myDB().SelectTbl(sqlYatanHastaCikis);

                YatanHastaCikisNesne.YatisiYapanHekimTcNo = dt.Rows[0]["TaburcuEdenHekim"].ToString();
                YatanHastaCikisNesne.CikisTarihi = Convert.ToDateTime(dt.Rows[0]["CikisZamani"].ToString());

                string FrmTip = dt.Rows[0]["FRM_TIP"].ToString();
                string tedaviTuru = dt.Rows[0]["TEDAVI_TURU"].ToString();

                CodeSystem cse;
                CodeSystem cs = new CodeSystem();
                cs.Code = "98";
                cs.Value = "Diğer";

                // cse and cs point to the same object, so the changes below overwrite the
                // "98"/"Diğer" default instead of building a new value.
                cse = cs;

                // An FRM_TIP of "1" together with TEDAVI_TURU "G" always gives code "7" without
                // another query. Every other combination looks up the exit reason.
                if (FrmTip == "1" && tedaviTuru == "G")
                {
                    cse.Value = "İyileşerek Çıkış/Taburcu";
                    cse.Code = "7";
                }
                else
                {
                    // Only exit reasons marked KESIN_CIKIS = 'E' count. A reason with a NULL
                    // SKRS_KODU yields 98, and the name is always ".".
                    sqlYatanHastaCikis = String.Format(@"SELECT 
					                        'CikisSekli.Kodu' = ISNULL(CN.SKRS_KODU,98), 
					                        'CikisSekli.Adi'  = '.'
				                        FROM  
					                        SERVIS_HASTA SH, 
					                        CIKIS_NEDENLERI CN (NOLOCK) 
					                    WHERE 
                                            SH.FORM_ID = {0} AND 
					                        CN.KESIN_CIKIS = 'E' AND CN.CIKIS_ID = SH.CIKIS_NEDENI_ID  ", FormID);
                         dt = new myDB().SelectTbl(sqlYatanHastaCikis);
                    // When no final exit reason row exists, CikisSekli keeps the "98"/"Diğer"
                    // default set above.
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        cse.Code = dt.Rows[0]["CikisSekli.Kodu"].ToString();
                        cse.Value = dt.Rows[0]["CikisSekli.Adi"].ToString();
                    }
                }

                YatanHastaCikisNesne.CikisSekli = cse;
                YatanHastaCikisNesne.IzinSuresi = 0; //Sıfır gönderilecek
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                string a = "Msvs : YatanHastaCıkış ";
                string b = "Sql Error:" + ex.Message;
                throw new Exception(a + b);
            }
            catch (Exception ex)
            {
                string a = "Msvs : YatanHastaCıkış";
                string b = " Message : " + ex.Message + " InnerException:" + ex.InnerException + " Source: " + ex.Source;
                throw new Exception(a + b);
            }

            // The returned object always has CikisSekli set, either to the default or to a
            // looked-up or fixed code, and IzinSuresi set to 0.
            return YatanHastaCikisNesne;
        }
        #endregion
    }
}
