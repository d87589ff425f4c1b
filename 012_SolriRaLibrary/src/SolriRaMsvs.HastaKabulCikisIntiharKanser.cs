/*
 * Builds reporting records for one form ID. It reads database rows through myDB.SelectRow and
 * copies column values into CodeSystem code/value pairs on entity objects. The seven methods share
 * no state and can be called in any order. Only msvsHastaCikisDoldur also reads a caller-supplied
 * Muayene, for its referral diagnosis and its clinic fallback. Comma-separated columns become
 * CodeSystem arrays with one entry per part. Five methods return null when their source row is
 * missing, and every method rethrows any failure as a plain Exception whose message starts with
 * "Msvs : ".
 */
using System;
using SolriRa.DbLayer;
using SolriRa.Entity;
using System.Data;

namespace SolriRa.Library
{
    public static partial class SolriRaMsvs
    {
        //HastaCikis Elemanları
        public static HastaCikis msvsHastaCikisDoldur(int FormID, Muayene muayene)
        {
            // The result is returned even when every lookup finds nothing. CikisSekli is always
            // set, while CikisZamani, SevkTanisi and Klinikler keep their defaults unless their
            // queries and conditions match.
            HastaCikis hastaCikis = new HastaCikis();

            try
            {
                #region Cikis Sekli
                // Reads CIKIS_ID from the form's DOKTOR_TANI_TEDAVI_SEVK entries sorted by
                // ITEM_ID, so the row that comes first is fixed when a form has several; only one
                // row is used below.
                string sqlCode = string.Format(@"SELECT  DT.CIKIS_ID
				        FROM   
					        DOKTOR_TANI_TEDAVI_SEVK DT  
				           WHERE FORM_ID = {0} ORDER BY ITEM_ID ", FormID);
                // The code treats a null DataRow as no matching row, in which case the default
                // pair set just after stays in place.
                DataRow dr = new myDB().SelectRow(sqlCode);
                CodeSystem cs = new CodeSystem();
                // The default pair "98"/"Diğer" also stands when CIKIS_ID matches none of the
                // branches below, for example a value of 12.
                cs.Value = "Diğer"; //default
                cs.Code = "98";
                if (dr != null)
                {
                    // An empty CIKIS_ID, which is what a database NULL gives through ToString, is
                    // treated like 1 and yields code 7.
                    if (dr["CIKIS_ID"].ToString() == "1" || dr["CIKIS_ID"].ToString() == "")
                    {
                        cs.Value = "İyileşerek Çıkış/Taburcu";
                        cs.Code = "7";
                    }
                    else if (dr["CIKIS_ID"].ToString() == "2")//2-Haliyle Çıkış/Taburcu
                    {
                        cs.Value = "Haliyle Çıkış/Taburcu";
                        cs.Code = "8";

                    }
                    else if (dr["CIKIS_ID"].ToString() == "3") // 3- Tıbbi Önerileri/tedavileri Redderedek Çıkış
                    {
                        cs.Value = "Tıbbi Önerileri/tedavileri Redderedek Çıkış";
                        cs.Code = "5";

                    }
                    else if (dr["CIKIS_ID"].ToString() == "4" || dr["CIKIS_ID"].ToString() == "8" || dr["CIKIS_ID"].ToString() == "11")
                    {
                        // Values 4, 8 and 11 set explicitly the same pair the default already
                        // holds.
                        cs.Value = "Diğer";
                        cs.Code = "98";
                    }
                    else if (dr["CIKIS_ID"].ToString() == "5" || dr["CIKIS_ID"].ToString() == "6" || dr["CIKIS_ID"].ToString() == "7")
                    {
                        // Three source values, 5, 6 and 7, collapse into code 3. The referral
                        // sections below test for this code and for 4, not for the raw CIKIS_ID.
                        cs.Value = "Kurum Dışına sevk";
                        cs.Code = "3";
                    }
                    else if (dr["CIKIS_ID"].ToString() == "9")
                    {
                        cs.Value = "Kurum İçine sevk";
                        cs.Code = "4";
                    }
                    else if (dr["CIKIS_ID"].ToString() == "10")
                    {
                        cs.Value = "Ölüm";
                        cs.Code = "6";
                    }


                }
                // CikisSekli is assigned before the later regions because they branch on cs.Code.
                hastaCikis.CikisSekli = cs;
                #endregion


                #region CikisZamani   "ST"
                // Takes the form's SON_CIKIS_TARIHI. The LEFT OUTER JOIN to PERSONEL keeps the row
                // even when SON_DOKTOR_ID has no matching staff record.
                sqlCode = string.Format(@"SELECT 
					                    CikisZamani = HF.SON_CIKIS_TARIHI, 
					                    TaburcuEdenHekim = P.TC_NO  
				                    FROM 
					                    HASTA_FORM HF (NOLOCK) 
					                    LEFT OUTER JOIN PERSONEL P (NOLOCK) 
					                    ON P.PERSONEL_ID = HF.SON_DOKTOR_ID 
				                    WHERE 
					                    HF.FORM_ID = {0} "
                , FormID);
                dr = new myDB().SelectRow(sqlCode);
                // A NULL date reads as an empty string, so this check leaves CikisZamani unset
                // rather than letting Convert.ToDateTime fail on empty text. A missing HASTA_FORM
                // row leaves it unset too.
                if ((dr != null) && !string.IsNullOrEmpty(dr["CikisZamani"].ToString()))
                {
                    // The value is turned into text and parsed back under the current culture, so
                    // both steps use the same date format.
                    hastaCikis.CikisZamani = Convert.ToDateTime(dr["CikisZamani"].ToString());
                }
                #endregion

                #region SevkTanisi    "R8-R9"
                // Only referral codes 3 and 4 get a SevkTanisi: a one-element array copied from
                // the examination's AnaTani. A null muayene or AnaTani here throws, and the
                // general catch rewraps it.
                if (cs.Code == "4" || cs.Code == "3") //kurum dışı veya kurum içi sevk
                {
                    CodeSystem[] Codes = new CodeSystem[1];
                    Codes[0] = new CodeSystem();
                    Codes[0].Code = muayene.AnaTani.Code;
                    Codes[0].Value = muayene.AnaTani.Value;
                    hastaCikis.SevkTanisi = Codes;
                }
                #endregion

                //# Klinikler
                if (cs.Code == "4" || cs.Code == "3") //kurum dışı veya kurum içi sevk
                {
                    // First source for the clinic code. It follows HASTA_FORM_LINK from this form
                    // as POL_FORM_ID to the KIL_FORM_ID form, takes that form's SON_DOKTOR_ID,
                    // matches the doctor's BRANS_KODU to SEVK_BOLUMLERI.GSS_KODU and reads
                    // SkrsServis.Kodu through SKRS_ID.
                    sqlCode = string.Format(@"SELECT SKRS.Kodu FROM 
                                                HASTA_FORM_LINK HFL (NOLOCK),
                                                HASTA_FORM HFK (NOLOCK),
                                                HASTA_FORM HFP (NOLOCK),
                                                PERSONEL P (NOLOCK),
                                                SkrsServis SKRS,
                                                SEVK_BOLUMLERI SB (NOLOCK)
                                                WHERE
                                                SKRS.ID = SB.SKRS_ID AND 
                                                HFP.FORM_ID = {0} AND
                                                HFL.POL_FORM_ID = HFP.FORM_ID AND
                                                HFL.KIL_FORM_ID = HFK.FORM_ID AND
                                                P.PERSONEL_ID = HFK.SON_DOKTOR_ID AND
                                                P.BRANS_KODU = SB.GSS_KODU ", FormID);
                    dr = new myDB().SelectRow(sqlCode);
                    // When the link path yields no row, the referral section stored in
                    // HASTA_FORM_SEVK for this form is tried next; the order of the two queries
                    // decides which code wins when both would match.
                    if (dr == null)
                    {
                        sqlCode = string.Format(@"SELECT 
                                                SKRS.Kodu
                                                FROM 
                                                HASTA_FORM_SEVK HFS(NOLOCK) ,
                                                SEVK_BOLUMLERI SB (NOLOCK),
                                                SkrsServis SKRS
                                                WHERE 
                                                SKRS.ID = SB.SKRS_ID AND 
                                                SB.BOLUM_ID = HFS.SEVK_BOLUM_ID AND
                                                HFS.FORM_ID = {0}", FormID);
                        dr = new myDB().SelectRow(sqlCode);
                    }
                    // A row from either query supplies only the code, with a single-space Value.
                    if (dr != null)
                    {
                        hastaCikis.Klinikler = new CodeSystem();
                        hastaCikis.Klinikler.Code = dr["Kodu"].ToString();
                        hastaCikis.Klinikler.Value = " ";
                    }
                    else
                    {
                        // With neither query matching, the clinic falls back to the examination's
                        // Poliklinik, with code and text both copied.
                        hastaCikis.Klinikler = new CodeSystem();
                        hastaCikis.Klinikler.Code = muayene.Poliklinik.Code;
                        hastaCikis.Klinikler.Value = muayene.Poliklinik.Value;
                    }
                }
            }
            catch (System.Data.SqlClient.SqlException sqlExc)
            {
                string message = "Msvs : HastaCikis ";
                // Only the SqlException message is kept. The original exception is not attached as
                // InnerException, so callers receive a plain Exception whose stack trace starts
                // here.
                string inmessage = "Sql Error:" + sqlExc.Message;
                throw new Exception(message + inmessage);
            }
            catch (Exception exc)
            {
                string message = "Msvs : HastaCikis";
                // For other failures, including reads on a null row and failed conversions, the
                // inner exception is concatenated as text along with Message and Source.
                string inmessage = " Message : " + exc.Message + " InnerException:" + exc.InnerException + " Source: " + exc.Source;
                throw new Exception(message + inmessage);
            }


            return hastaCikis;
        }

        //HastaKabul Elemanları
        public static HastaKabul msvsHastaKabulDoldur(int FormID)
        {
            HastaKabul hastaKabul = new HastaKabul();

            try
            {
                #region VakaTuru
                //1-Normal,2-Acil,3-Trafik Kazası,4-İş Kazası,5-Adli vaka,6-Meslek Hastalığı
                string sqlCode = string.Format(@"SELECT TARIH,
                                                    GSS_TAKIP_NO,
                                                    GELIS_SEKLI
                                              FROM HASTA_FORM HF (NOLOCK) WHERE FORM_ID = {0} ", FormID);

                // One HASTA_FORM row supplies the tracking number, the acceptance time and
                // GELIS_SEKLI.
                DataRow dr = new myDB().SelectRow(sqlCode);
                hastaKabul.VakaTuru = new CodeSystem();
                // VakaTuru starts as code 1 Normal. It changes only when GELIS_SEKLI holds one of
                // the five letters tested below; any other letter or an empty value keeps it.
                hastaKabul.VakaTuru.Code = "1";
                hastaKabul.VakaTuru.Value = "Normal";

                // Unlike the record methods further on, this one never returns null. A missing
                // HASTA_FORM row makes this read throw, and the general catch rewraps it.
                hastaKabul.SgkTakipNo = dr["GSS_TAKIP_NO"].ToString(); //"YZ"
                // A NULL TARIH becomes an empty string, which Convert.ToDateTime rejects, so the
                // whole method fails in that case rather than leaving the time unset.
                hastaKabul.KabulZamani = Convert.ToDateTime(dr["TARIH"].ToString()); //"ST"
                hastaKabul.KabulSekli = new CodeSystem(); //"R8-R9"
                // KabulSekli is fixed at 98 Diğer; no column read here changes it.
                hastaKabul.KabulSekli.Code = "98";
                hastaKabul.KabulSekli.Value = "Diğer";

                string GelisSekli = dr["GELIS_SEKLI"].ToString(); // H(Hasta kendi)  

                if (GelisSekli == "A")
                {
                    hastaKabul.VakaTuru.Code = "2";
                    hastaKabul.VakaTuru.Value = "Acil";
                }
                else if (GelisSekli == "T")
                {
                    hastaKabul.VakaTuru.Code = "3";
                    hastaKabul.VakaTuru.Value = "Trafik kazası";
                }
                else if (GelisSekli == "I")
                {
                    hastaKabul.VakaTuru.Code = "4";
                    hastaKabul.VakaTuru.Value = "İş kazası";
                }
                else if (GelisSekli == "V")
                {
                    hastaKabul.VakaTuru.Code = "5";
                    hastaKabul.VakaTuru.Value = "Adli vaka";

                    // Only the V case sets AdliVakaGelisSekli, always with the fixed code 2. For
                    // every other letter that property is left as the constructor leaves it.
                    CodeSystem AdliVakaCs = new CodeSystem();
                    AdliVakaCs.Code = "2";
                    AdliVakaCs.Value = "Kendi Talebi";

                    hastaKabul.AdliVakaGelisSekli = AdliVakaCs;
                }
                else if (GelisSekli == "M")
                {
                    hastaKabul.VakaTuru.Code = "6";
                    hastaKabul.VakaTuru.Value = "Meslek hastalığı";
                }
                #endregion
            }
            catch (System.Data.SqlClient.SqlException sqlExc)
            {
                string message = "Msvs : HastaKabul ";
                string inmessage = "Sql Error:" + sqlExc.Message;
                throw new Exception(message + inmessage);
            }
            catch (Exception exc)
            {
                string message = "Msvs : HastaKabul";
                string inmessage = " Message : " + exc.Message + " InnerException:" + exc.InnerException + " Source: " + exc.Source;
                throw new Exception(message + inmessage);
            }


            return hastaKabul;
        }

        //IntiharGirisimiVeKrizIzlem Elemanları
        public static IntiharGirisimiVeKrizIzlem msvsIntiharGirisimiVeKrizIzlemDoldur(int FormID)
        {
            // The record is created before the query, but null is returned instead when the form
            // has no SolriRaIntiharveKrizIzlem row.
            IntiharGirisimiVeKrizIzlem intiharGirisimiVeKrizIzlem = new IntiharGirisimiVeKrizIzlem();

            try
            {
                //V4-V5	*
                // The method column holds one diagnosis id, several comma-separated ids or
                // nothing, so it is compared with the id as text, both sides cast alike. A record
                // without a single matching id still comes back, with KOD empty.
                string sqlCode = string.Format(@"select		
                                            ID,
                                            FormID,
                                            IslemZamani,
                                            IntiharKrizVakaTuru,
                                            IntiharGirisimiYontemi,
                                            KrizNedenleri,
                                            IntiharGirisimiVakaSonucu,
                                            Guid,T.KOD
                                            from SolriRaIntiharveKrizIzlem (nolock) LEFT OUTER JOIN TESHISLER T (NOLOCK) ON CAST(T.TESHIS_ID AS nvarchar(200)) = CAST(IntiharGirisimiYontemi AS nvarchar(200)) where FormID = {0} ", FormID);

                DataRow dr = new myDB().SelectRow(sqlCode);
                // A form with no row yields null rather than an empty record, so callers must
                // check for null.
                if (dr == null)
                {
                    return null;
                }

                //V5  *
                if (!string.IsNullOrEmpty(dr["KrizNedenleri"].ToString()))
                {
                    // Each comma-separated part becomes one code without trimming. "3,5" gives
                    // codes "3" and "5", while "3, 5" keeps the leading space in " 5".
                    string[] multipleSelections = dr["KrizNedenleri"].ToString().Split(char.Parse(","));

                    CodeSystem[] KrizNedenleri = new CodeSystem[multipleSelections.Length];
                    for (int i = 0; i < multipleSelections.Length; i++)
                    {
                        KrizNedenleri[i] = new CodeSystem();
                        KrizNedenleri[i].Code = multipleSelections[i];
                        KrizNedenleri[i].Value = " ";
                    }
                    intiharGirisimiVeKrizIzlem.IhtiharGirisimiYadaKrizNedenleri = KrizNedenleri;
                }
                //V3 *
                if (!string.IsNullOrEmpty(dr["IntiharGirisimiYontemi"].ToString()))
                {
                    // Here the parts only set the number of entries; the part values themselves
                    // are not used as codes.
                    string[] multipleSelections = dr["IntiharGirisimiYontemi"].ToString().Split(char.Parse(","));
                    CodeSystem[] IntiharGirisimiYontemi = new CodeSystem[multipleSelections.Length];

                    // Every entry takes the same trimmed KOD from the joined row, so "12,14" gives
                    // an array of two entries that both hold that one KOD.
                    for (int i = 0; i < multipleSelections.Length; i++)
                    {
                        IntiharGirisimiYontemi[i] = new CodeSystem();
                        IntiharGirisimiYontemi[i].Code = dr["KOD"].ToString().Trim();
                        IntiharGirisimiYontemi[i].Value = " ";
                    }
                    intiharGirisimiVeKrizIzlem.IhtiharGirisimiYontemi = IntiharGirisimiYontemi;
                }
                //V6  *
                if (!string.IsNullOrEmpty(dr["IntiharGirisimiVakaSonucu"].ToString()))
                {
                    // The outcome column is split the same way, and its parts are copied as codes
                    // without any lookup.
                    string[] multipleSelections = dr["IntiharGirisimiVakaSonucu"].ToString().Split(char.Parse(","));
                    CodeSystem[] IhtiharKrizVakaSonucu = new CodeSystem[multipleSelections.Length];
                    for (int i = 0; i < multipleSelections.Length; i++)
                    {
                        IhtiharKrizVakaSonucu[i] = new CodeSystem();
                        IhtiharKrizVakaSonucu[i].Code = multipleSelections[i];
                        IhtiharKrizVakaSonucu[i].Value = " ";
                    }
                    intiharGirisimiVeKrizIzlem.IhtiharKrizVakaSonucu = IhtiharKrizVakaSonucu;
                }

                #region IntiharKrizVakaTuru
                // IntiharKrizVakaTuru is a single code, copied as it is when the column is not
                // empty.
                if (!string.IsNullOrEmpty(dr["IntiharKrizVakaTuru"].ToString()))
                {
                    CodeSystem cs = new CodeSystem();
                    cs.Code = dr["IntiharKrizVakaTuru"].ToString();
                    cs.Value = " ";
                    intiharGirisimiVeKrizIzlem.IntiharKrizVakaTuru = cs;
                }
                #endregion

            }
            catch (System.Data.SqlClient.SqlException sqlExc)
            {
                string message = "Msvs : IntiharGirisimiVeKrizIzlem ";
                string inmessage = "Sql Error:" + sqlExc.Message;
                throw new Exception(message + inmessage);
            }
            catch (Exception exc)
            {
                string message = "Msvs : IntiharGirisimiVeKrizIzlem";
                string inmessage = " Message : " + exc.Message + " InnerException:" + exc.InnerException + " Source: " + exc.Source;
                throw new Exception(message + inmessage);
            }


            return intiharGirisimiVeKrizIzlem;
        }


        //IntiharGirisimiVeKrizTespit Elemanları
        public static IntiharGirisimiVeKrizTespit msvsIntiharGirisimiVeKrizTespitDoldur(int FormID)
        {
            // Reads the same type, method, reason and outcome columns as the follow-up method,
            // plus three history columns. Each is copied only when its column is non-empty.
            IntiharGirisimiVeKrizTespit intiharGirisimiVeKrizIzlem = new IntiharGirisimiVeKrizTespit();

            try
            {
                // The method column is matched as in the follow-up record above.
                string sqlCode = string.Format(@"
                                                select
		                                                ID,
		                                                FormID,
		                                                IslemZamani,
		                                                IntiharKrizVakaTuru,
		                                                OlayZamani,
		                                                IntiharGirisimiYontemi,
		                                                KrizNedenleri,
		                                                IntiharGirisimiGecmisi,
		                                                PsikiyatrikTaniGecmisi,
		                                                AilesindeIntiharGecmisi,
		                                                AilesindePsikiyatrikVaka,
		                                                IntiharGirisimiVakaSonucu,
		                                                Guid,
														T.KOD
                                                from SolriRaIntiharveKrizTespit (nolock)
														LEFT OUTER JOIN TESHISLER T (NOLOCK) ON CAST(T.TESHIS_ID AS nvarchar(200)) = CAST(IntiharGirisimiYontemi AS nvarchar(200))
														 where FormID = {0}", FormID);


                DataRow dr = new myDB().SelectRow(sqlCode);
                // No row means null, as in the follow-up method.
                if (dr == null)
                {
                    return null;
                }

                if (!string.IsNullOrEmpty(dr["IntiharKrizVakaTuru"].ToString()))
                {
                    CodeSystem cs = new CodeSystem();
                    cs.Code = dr["IntiharKrizVakaTuru"].ToString();
                    cs.Value = " ";
                    intiharGirisimiVeKrizIzlem.IntiharKrizVakaTuru = cs;
                }

                if (!string.IsNullOrEmpty(dr["AilesindePsikiyatrikVaka"].ToString()))
                {
                    CodeSystem cs = new CodeSystem();
                    cs.Code = dr["AilesindePsikiyatrikVaka"].ToString();
                    cs.Value = " ";
                    intiharGirisimiVeKrizIzlem.AilesindenPsikiyatrikVaka = cs;
                }
                // Column AilesindeIntiharGecmisi feeds the property AilesindenIntiharGirisimi, and
                // IntiharGirisimiGecmisi below feeds IntiharGirisimiGecmis. Column and property
                // names differ, so search by both when changing them.
                if (!string.IsNullOrEmpty(dr["AilesindeIntiharGecmisi"].ToString()))
                {
                    CodeSystem cs = new CodeSystem();
                    cs.Code = dr["AilesindeIntiharGecmisi"].ToString();
                    cs.Value = " ";
                    intiharGirisimiVeKrizIzlem.AilesindenIntiharGirisimi = cs;
                }
                if (!string.IsNullOrEmpty(dr["AilesindePsikiyatrikVaka"].ToString()))
                {
                    CodeSystem cs = new CodeSystem();
                    cs.Code = dr["AilesindePsikiyatrikVaka"].ToString();
                    cs.Value = " ";
                    intiharGirisimiVeKrizIzlem.AilesindenPsikiyatrikVaka = cs;
                }
                if (!string.IsNullOrEmpty(dr["IntiharGirisimiGecmisi"].ToString()))
                {
                    CodeSystem cs = new CodeSystem();
                    cs.Code = dr["IntiharGirisimiGecmisi"].ToString();
                    cs.Value = " ";
                    intiharGirisimiVeKrizIzlem.IntiharGirisimiGecmis = cs;
                }

                if (!string.IsNullOrEmpty(dr["KrizNedenleri"].ToString()))
                {
                    // The splitting works as in the follow-up method, but the result goes to
                    // IntiharGirisimiYadaKrizNedenleri here.
                    string[] multipleSelections = dr["KrizNedenleri"].ToString().Split(char.Parse(","));

                    CodeSystem[] KrizNedenleri = new CodeSystem[multipleSelections.Length];
                    for (int i = 0; i < multipleSelections.Length; i++)
                    {
                        KrizNedenleri[i] = new CodeSystem();
                        KrizNedenleri[i].Code = multipleSelections[i];
                        KrizNedenleri[i].Value = " ";
                    }
                    intiharGirisimiVeKrizIzlem.IntiharGirisimiYadaKrizNedenleri = KrizNedenleri;
                }
                if (!string.IsNullOrEmpty(dr["IntiharGirisimiYontemi"].ToString()))
                {
                    string[] multipleSelections = dr["IntiharGirisimiYontemi"].ToString().Split(char.Parse(","));

                    CodeSystem[] IntiharGirisimiYontemi = new CodeSystem[multipleSelections.Length];
                    // As in the follow-up method, each part's entry takes the one joined KOD. Here
                    // it is not trimmed, and it fills Value as well as Code.
                    for (int i = 0; i < multipleSelections.Length; i++)
                    {
                        IntiharGirisimiYontemi[i] = new CodeSystem();
                        IntiharGirisimiYontemi[i].Code = dr["KOD"].ToString();
                        IntiharGirisimiYontemi[i].Value = dr["KOD"].ToString();
                    }
                    intiharGirisimiVeKrizIzlem.IntiharGirisimiYontemi = IntiharGirisimiYontemi;
                }
                if (!string.IsNullOrEmpty(dr["IntiharGirisimiVakaSonucu"].ToString()))
                {
                    string[] multipleSelections = dr["IntiharGirisimiVakaSonucu"].ToString().Split(char.Parse(","));
                    CodeSystem[] IhtiharKrizVakaSonucu = new CodeSystem[multipleSelections.Length];
                    for (int i = 0; i < multipleSelections.Length; i++)
                    {
                        IhtiharKrizVakaSonucu[i] = new CodeSystem();
                        IhtiharKrizVakaSonucu[i].Code = multipleSelections[i];
                        IhtiharKrizVakaSonucu[i].Value = " ";
                    }
                    // The outcome array lands in IntiharKrizVakaSonucu, named differently from the
                    // follow-up record's IhtiharKrizVakaSonucu.
                    intiharGirisimiVeKrizIzlem.IntiharKrizVakaSonucu = IhtiharKrizVakaSonucu;
                }

                if (!string.IsNullOrEmpty(dr["AilesindePsikiyatrikVaka"].ToString()))
                {
                    CodeSystem cs = new CodeSystem();
                    cs.Code = dr["AilesindePsikiyatrikVaka"].ToString();
                    cs.Value = " ";
                    intiharGirisimiVeKrizIzlem.AilesindenPsikiyatrikVaka = cs;
                }

            }
            catch (System.Data.SqlClient.SqlException sqlExc)
            {
                string message = "Msvs : IntiharGirisimiVeKrizTespit ";
                string inmessage = "Sql Error:" + sqlExc.Message;
                throw new Exception(message + inmessage);
            }
            catch (Exception exc)
            {
                string message = "Msvs : IntiharGirisimiVeKrizTespit";
                string inmessage = " Message : " + exc.Message + " InnerException:" + exc.InnerException + " Source: " + exc.Source;
                throw new Exception(message + inmessage);
            }

            return intiharGirisimiVeKrizIzlem;


        }

        //KadinaYonelikSiddet
        public static KadinaYonelikSiddet msvsKadinaYonelikSiddetDoldur(int FormID)
        {
            // Both columns read below hold comma-separated codes. Each becomes a CodeSystem array,
            // or stays unset when empty.
            KadinaYonelikSiddet KadinaYonelik = new KadinaYonelikSiddet();

            try
            {

                string sqlCode = string.Format(@"select
                                                FORM_ID,
                                                SiddetTuru_ary,
                                                KadinaYonelik_ary
                                            from MSVS_KADINA_YONELIK_SIDDET (NOLOCK) WHERE FORM_ID = {0} ", FormID);

                DataRow dr = new myDB().SelectRow(sqlCode);
                if (dr == null)
                {
                    // A form without an MSVS_KADINA_YONELIK_SIDDET row returns null.
                    return null;

                }
                if (!string.IsNullOrEmpty(dr["KadinaYonelik_ary"].ToString()))
                {
                    // For example, "1,4,7" produces three entries with codes "1", "4" and "7",
                    // each with a single-space Value.
                    string[] multipleSelections = dr["KadinaYonelik_ary"].ToString().Split(char.Parse(","));

                    CodeSystem[] KadinaYonelikSiddetSonucuYonlendirmeVeDegerlendirme = new CodeSystem[multipleSelections.Length];
                    for (int i = 0; i < multipleSelections.Length; i++)
                    {
                        KadinaYonelikSiddetSonucuYonlendirmeVeDegerlendirme[i] = new CodeSystem();
                        KadinaYonelikSiddetSonucuYonlendirmeVeDegerlendirme[i].Code = multipleSelections[i];
                        KadinaYonelikSiddetSonucuYonlendirmeVeDegerlendirme[i].Value = " ";
                    }
                    KadinaYonelik.KadinaYonelikSiddetSonucuYonlendirmeVeDegerlendirme = KadinaYonelikSiddetSonucuYonlendirmeVeDegerlendirme;
                }


                if (!string.IsNullOrEmpty(dr["SiddetTuru_ary"].ToString()))
                {
                    string[] multipleSelections = dr["SiddetTuru_ary"].ToString().Split(char.Parse(","));
                    CodeSystem[] SiddetTuru = new CodeSystem[multipleSelections.Length];

                    for (int i = 0; i < multipleSelections.Length; i++)
                    {
                        SiddetTuru[i] = new CodeSystem();
                        SiddetTuru[i].Code = multipleSelections[i];
                        SiddetTuru[i].Value = " ";
                    }
                    KadinaYonelik.SiddetTuru = SiddetTuru;
                }

            }
            catch (System.Data.SqlClient.SqlException sqlExc)
            {
                string message = "Msvs : KadinaYonelikSiddet ";
                string inmessage = "Sql Error:" + sqlExc.Message;
                throw new Exception(message + inmessage);
            }
            catch (Exception exc)
            {
                string message = "Msvs : KadinaYonelikSiddet";
                string inmessage = " Message : " + exc.Message + " InnerException:" + exc.InnerException + " Source: " + exc.Source;
                throw new Exception(message + inmessage);
            }


            return KadinaYonelik;



        }

        //Kanser Formunda kullanılan msvs elemanları
        public static Kanser msvsKanserDoldur(int FormID)
        {
            // The record is returned only when a MSVS_KANSER row is found for this form or for the
            // form it is linked to.
            Kanser kanser = new Kanser();
            string sqlCode = string.Empty;
            try
            {
                // Looks for a logged entry for this form under MsvsTip 1 or 19 whose HataAcklm
                // contains the given text anywhere. Only whether such a row exists matters.
                sqlCode = string.Format(@"SELECT * FROM MSVSTABLE
                                                WHERE MsvsTip IN (1,19) and MsvsID = {0} and HataAcklm LIKE '%SEER özet evre, ilk tanı tarihinden sonraki 4%' ",
                                                FormID);

                DataRow drMsvs = new myDB().SelectRow(sqlCode); //Hata varsa Seer ozet evre görmezden geliniyor.

                // The flag starts true, meaning SeerOzetEvre may be copied. A matching entry above
                // turns it false, and the SeerOzetEvre step below checks it.
                bool MsvsGonderilebilirdegil = true;
                //Msvs hatası varsa SeerÖzetEvre Msvs ye gönderilmeyecek
                if (drMsvs != null)
                {
                    MsvsGonderilebilirdegil = false; //bu formda SeerOzetEvre Msvs ye gönderilmeyecek
                }

                // This form's own MSVS_KANSER row is tried first.
                sqlCode = string.Format(@"SELECT ID,
                                            HistolojikTip,
		                                    TaniYontemi,
		                                    Tumorun_Yeri_Kod,
		                                    LatelariteID,
		                                    PalyatifBakim,
		                                    SeerOzetEvre,
		                                    IlkTaniTarihi,
                                            MeslekKanser,
		                                    Tedavi_Yontemi_ary,
		                                    FORM_ID
                                        FROM 
		                                    MSVS_KANSER (NOLOCK)
		                                    WHERE FORM_ID = {0}", FormID);

                DataRow dr = new myDB().SelectRow(sqlCode);

                // Without a row of its own, the form named in HASTA_FORM.BAGLI_FORM_ID is tried;
                // ISNULL(...,0) > 0 leaves out a NULL or zero link. For example, form 500 with no
                // row but BAGLI_FORM_ID 420 reads form 420's row. Only one link is followed, and
                // null is returned when either step finds nothing.
                if (dr == null)
                {
                    sqlCode = string.Format(@"SELECT HF.BAGLI_FORM_ID  FROM 
                                                    HASTA_FORM HF (NOLOCK)
                                        WHERE HF.FORM_ID = {0} AND ISNULL(HF.BAGLI_FORM_ID,0) > 0", FormID);
                    dr = new myDB().SelectRow(sqlCode);
                    if (dr == null)
                    {
                        return null;
                    }

                    // The link is read as an integer and formatted into the next query against
                    // MSVS_KANSER.
                    int baglıFormID = Convert.ToInt32(dr["BAGLI_FORM_ID"]);

                    sqlCode = string.Format(@"SELECT ID,
                                        HistolojikTip,
		                                TaniYontemi,
		                                Tumorun_Yeri_Kod,
		                                LatelariteID,
		                                PalyatifBakim,
		                                SeerOzetEvre,
		                                IlkTaniTarihi,
                                        MeslekKanser,
		                                Tedavi_Yontemi_ary,
		                                FORM_ID
                                    FROM 
		                                MSVS_KANSER (NOLOCK)
		                                WHERE FORM_ID = {0}", baglıFormID);

                    dr = new myDB().SelectRow(sqlCode);
                    if (dr == null)
                    {
                        return null;
                    }

                }

                // One CodeSystem is made here, and a fresh one replaces it before each later
                // field, so no two properties share an object.
                CodeSystem cs = new CodeSystem();
                // V1-V2 Histolojik

                if (!string.IsNullOrEmpty(dr["HistolojikTip"].ToString()))
                {

                    cs.Code = dr["HistolojikTip"].ToString();
                    cs.Value = " ";
                    kanser.Histolojik = cs;


                }

                //V3 Ilk tani tarihi

                if (!string.IsNullOrEmpty(dr["Ilktanitarihi"].ToString()))
                {
                    // DataRow finds columns without regard to case when no exact match exists, so
                    // both spellings reach IlkTaniTarihi. A NULL date skips this line.
                    kanser.IlkTaniTarihi = Convert.ToDateTime(dr["IlktaniTarihi"].ToString());

                }

                //V4-V5 Lateralite

                cs = new CodeSystem();
                if (!string.IsNullOrEmpty(dr["LatelariteID"].ToString()))
                {
                    cs.Code = dr["LatelariteID"].ToString();
                    cs.Value = " ";
                    kanser.Lateralite = cs;
                }

                //V6-V7 Palyatif Bakım

                cs = new CodeSystem();
                if (!string.IsNullOrEmpty(dr["PalyatifBakim"].ToString()))
                {
                    cs.Code = dr["PalyatifBakim"].ToString();
                    cs.Value = " ";
                    kanser.PalyatifBakim = cs;
                }
                //V15-V16 Meslek Kanser
                kanser.MeslekKanser = 0;
                // MeslekKanser is set to 0 first and overwritten only by a non-NULL column value,
                // so a NULL reads as 0.
                if (dr["MeslekKanser"] != System.DBNull.Value)
                {
                    kanser.MeslekKanser = Convert.ToInt32(dr["MeslekKanser"]);
                }
                //V8-V9 // SeerOzetEvre

                if (MsvsGonderilebilirdegil && !string.IsNullOrEmpty(dr["SeerOzetEvre"].ToString()))
                {
                    // SeerOzetEvre is copied only when no matching entry was found above and the
                    // column is non-empty.
                    cs = new CodeSystem();
                    cs.Code = dr["SeerOzetEvre"].ToString();
                    cs.Value = " ";
                    kanser.SeetOzerEvre = cs;
                }
                //V10-V11 Tanı Yöntemi

                if (!string.IsNullOrEmpty(dr["TaniYontemi"].ToString()) && dr["TaniYontemi"].ToString() != "0")
                {
                    // A TaniYontemi of "0" is treated like an empty value and leaves the property
                    // unset.
                    cs = new CodeSystem();
                    cs.Code = dr["TaniYontemi"].ToString();
                    cs.Value = " ";
                    kanser.TaniYontemi = cs;
                }



                //V12-V13 Tedavi Yontemi
                if (!string.IsNullOrEmpty(dr["Tedavi_Yontemi_ary"].ToString()))
                {
                    // Tedavi_Yontemi_ary splits into one code per comma-separated part, for
                    // example "2,3" into codes "2" and "3".
                    string[] multipleSelections = dr["Tedavi_Yontemi_ary"].ToString().Split(char.Parse(","));
                    CodeSystem[] TedaviYontemi = new CodeSystem[multipleSelections.Length];

                    for (int i = 0; i < multipleSelections.Length; i++)
                    {
                        TedaviYontemi[i] = new CodeSystem();
                        TedaviYontemi[i].Code = multipleSelections[i];
                        TedaviYontemi[i].Value = " ";
                    }
                    kanser.TedaviYontemi = TedaviYontemi;
                }
                //V14-V15 Tumorun Yeri
                if (!string.IsNullOrEmpty(dr["Tumorun_Yeri_Kod"].ToString()))
                {
                    cs = new CodeSystem();
                    cs.Code = dr["Tumorun_Yeri_Kod"].ToString();
                    // TumorunYeri is the one field in this method whose Value is not a single
                    // space.
                    cs.Value = "ad ";
                    kanser.TumorunYeri = cs;
                }
            }
            catch (System.Data.SqlClient.SqlException sqlExc)
            {
                string message = "Msvs : Kanser ";
                string inmessage = "Sql Error:" + sqlExc.Message;
                throw new Exception(message + inmessage);
            }
            catch (Exception exc)
            {
                string message = "Msvs : Kanser";
                string inmessage = " Message : " + exc.Message + " InnerException:" + exc.InnerException + " Source: " + exc.Source;
                throw new Exception(message + inmessage);
            }

            // Fields whose columns are empty stay unset on the returned object, while MeslekKanser
            // is always assigned.
            return kanser;

        }

        //KokHucreNakliIzlem
        public static KokHucreNakliIzlem msvsKokHucreNakliIzlem(int FormID)
        {

            // Stays null unless the join finds a row. A form without a record, or one whose TaniID
            // has no TESHISLER entry, yields null.
            KokHucreNakliIzlem kokHucreNakliIzlem = null;

            try
            {

                //E3-E4  Komplikasyon
                string sqlCode = @"SELECT
	                                MSVS.FormID,
	                                T.KOD
                                FROM 
	                                MSVS_KOK_HUCRELI_NAKLI_IZLEM MSVS,
	                                TESHISLER T
                                WHERE 
	                                T.TESHIS_ID = MSVS.TaniID AND
	                                MSVS.FormID = " + FormID;

                // The inner join on TaniID requires a matching diagnosis, and its KOD becomes the
                // only property set on the record.
                DataRow dr = new myDB().SelectRow(sqlCode);

                if (dr != null)
                {
                    kokHucreNakliIzlem = new KokHucreNakliIzlem();
                    kokHucreNakliIzlem.KokHucreNakilSonrasiKomplikasyon = new CodeSystem();
                    kokHucreNakliIzlem.KokHucreNakilSonrasiKomplikasyon.Code = dr["KOD"].ToString();
                    kokHucreNakliIzlem.KokHucreNakilSonrasiKomplikasyon.Value = " ";
                }
            }

            catch (System.Data.SqlClient.SqlException sqlExc)
            {
                string message = "Msvs : KokHucreNakliIzlem ";
                string inmessage = "Sql Error:" + sqlExc.Message;
                throw new Exception(message + inmessage);
            }
            catch (Exception exc)
            {
                string message = "Msvs : KokHucreNakliIzlem";
                string inmessage = " Message : " + exc.Message + " InnerException:" + exc.InnerException + " Source: " + exc.Source;
                throw new Exception(message + inmessage);
            }
            return kokHucreNakliIzlem;


        }
    }
}
