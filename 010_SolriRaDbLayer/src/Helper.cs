/*
 * Static lookups that each fill a fixed SQL text with the method's arguments, run it through a new
 * myDB instance (SelectTbl, SelectRow or Query), and return the first cell, the first row or the
 * whole table. No state is shared between calls, and no call order is required, because each
 * method creates its own myDB. What comes back when nothing is found depends on the method: "0",
 * an empty string, a single space, null, a fixed text or today's date. Methods that index Rows[0]
 * without checking the row count throw IndexOutOfRangeException on an empty result, so callers
 * must know the row exists. Some methods catch every exception and return their default instead.
 */
using System;
using System.Data;
using System.Linq;

namespace SolriRa.DbLayer
{
    public static class Helper
    {
        /// <summary>
        /// Reads HASTANE_ADI from PARAMETRELER. Only the first row is used, and PARAMETRELER must
        /// hold at least one row for Rows[0] to succeed.
        /// </summary>
        public static string HastaneIsminiGetir()
        {
            string strSql = string.Format("select HASTANE_ADI FROM PARAMETRELER");
            DataTable dtTable = new myDB().SelectTbl(strSql);
            return dtTable.Rows[0][0].ToString();
        }

        public static DataTable HastaBilgileriniGonder(int hstID)
        {
            // The int argument is formatted as plain digits, so hstID 42 becomes "HASTA_ID = 42".
            // The whole patient row set is returned, and a null from SelectTbl is passed through
            // as null.
            string strSql = string.Format("select * from HASTA WHERE HASTA_ID = {0}", hstID);
            DataTable dtTable = new myDB().SelectTbl(strSql);
            if (dtTable == null) return null;
            return dtTable;
        }

        public static string DoktorTescilNoGonder(int frmID)
        {
            // Follows HASTA_FORM.SON_DOKTOR_ID to PERSONEL and reads TESCILNO for that staff
            // member. The result is trimmed, and "0" is returned when SelectRow yields null.
            string strSql = string.Format(@"
                                        SELECT
			                                        P.TESCILNO
                                        FROM 
                                                    HASTA_FORM HF , PERSONEL P 
	                                        WHERE HF.FORM_ID = {0} AND P.PERSONEL_ID = HF.SON_DOKTOR_ID", frmID);
            DataRow dtrow = new myDB().SelectRow(strSql);
            if (dtrow == null)
                return "0";
            return dtrow[0].ToString().Trim();
        }

        public static string IcerikGetir(int p)
        {
            // Returns Icerik for the given TurID. The query must return a row, because Rows[0] is
            // read without a count check.
            string strSql = string.Format("select Icerik From SerbestRaporTurleri where TurID = {0}",p);
            DataTable dtTable = new myDB().SelectTbl(strSql);
            return dtTable.Rows[0][0].ToString();
        }

        public static string ProtokolNoGonder(int formID)
        {
            // Returns null when SelectTbl returns null, "0" when the table is empty, and otherwise
            // the first PROTOKOL_NO. ProtokolNoGetir runs the same query but has no null check.
            string strSql = string.Format(@"select PROTOKOL_NO from POLIKLINIK_DEFTERI
                                                WHERE 
                                                FORM_ID = {0}",formID);
            DataTable dtTable = new myDB().SelectTbl(strSql);
            if (dtTable == null) return null;
            if (dtTable.Rows.Count > 0)
                return dtTable.Rows[0][0].ToString();
            return "0";
        }

        public static string FormunDoktorunuGonder(int FormID)
        {
            // Joins the form's SON_DOKTOR_ID to PERSONEL and builds "ADI SOYADI" inside SQL. At
            // least one matching row is required, because Rows[0] is read directly.
            string strSql = string.Format(@"select     P.ADI+' '+P.SOYADI
                                            FROM HASTA_FORM HF,
                                                   PERSONEL P 
                                            WHERE HF.FORM_ID = {0} 
                                                   AND P.PERSONEL_ID = HF.SON_DOKTOR_ID",FormID);
            DataTable dtTable = new myDB().SelectTbl(strSql);
            return dtTable.Rows[0][0].ToString();
        }

        public static string MesulMudurGonder()
        {
            // Returns MESUL_MUDUR from the first PARAMETRELER row. Like HastaneIsminiGetir, it
            // requires that row to exist.
            string strSql = string.Format(@"select     MESUL_MUDUR
                                            FROM PARAMETRELER");

            DataTable dtTable = new myDB().SelectTbl(strSql);
            return dtTable.Rows[0][0].ToString();
        }

        public static string FormTarihiGonder(int FormID)
        {
            // Returns the form's TARIH as text cut to ten characters, falling back to today's
            // short date when the form is not found.
            string strSql = string.Format(@"select     TARIH
                                            FROM HASTA_FORM WHERE FORM_ID = {0}", FormID);

            DataTable dtTable = new myDB().SelectTbl(strSql);
            if (dtTable != null && dtTable.Rows.Count > 0)
            {
                // The value is turned into text with the current culture and the first ten
                // characters are kept. With a dd.MM.yyyy style culture that is exactly the date
                // part. A culture with a shorter date pattern would keep part of the time as well,
                // and a text under ten characters would make Substring throw.
                return dtTable.Rows[0][0].ToString().Substring(0, 10);
            }
            // The fallback uses DateTime.Now in the current culture's short date format, so it may
            // differ in layout from the cut value above.
            return DateTime.Now.ToShortDateString();
        }

        public static string RaporNoGetir(int FormID, int TurID)
        {
            // Looks up RaporID for the FormID and TurID pair, returning "0" when no pair matches
            // or the table is null.
            string strSql = string.Format(@"select     RaporID
                                            FROM SerbestRaporFormlar where FormID = {0} and TurID = {1}", FormID, TurID);

            DataTable dtTable = new myDB().SelectTbl(strSql);
            if (dtTable != null && dtTable.Rows.Count > 0)
            {
                return dtTable.Rows[0][0].ToString();
            }
            return "0";
        }

        public static string ProtokolNoGetir(int FormID)
        {
            // Has the same query as ProtokolNoGonder, but no null check. A null table would throw
            // here, while an empty table gives "0".
            string strSql = string.Format(@"select     PROTOKOL_NO 
                                            FROM POLIKLINIK_DEFTERI where FORM_ID = {0}", FormID);

            DataTable dtTable = new myDB().SelectTbl(strSql);
            if (dtTable.Rows.Count > 0)
            {
                return dtTable.Rows[0][0].ToString();
            }
            return "0";
        }

        public static string ProtokolNoGetirMSVS(int FormID)
        {
            string strProtokolNo = "0";
            // FormID is used as the MsvsID key. strProtokolNo starts at "0", so an empty result
            // gives "0" by either path.
            string strSql = string.Format(@"select     ProtokolNo 
                                            FROM MsvsTable where MsvsID = {0}", FormID);

            DataTable dtTable = new myDB().SelectTbl(strSql);

            if (dtTable.Rows.Count > 0)
            {
                strProtokolNo = dtTable.Rows[0][0].ToString();
            }
            else
            {
                return "0";
            }
            return strProtokolNo;
        }

        public static bool TalepSonlanmismiKontrolEt(object talepid)
        {
            // Stays false unless Query succeeds. Any exception from conversion or from the query
            // is caught and also yields false.
            bool isFinish = false;

            try
            {
                // Convert.ToString turns any object into text, and a null object gives an empty
                // string. Single quotes are doubled and the text is wrapped in quotes, so 17
                // becomes '17' and O'x becomes 'O''x'.
                string talepDegeri = "'" + Convert.ToString(talepid).Replace("'", "''") + "'";
                // The boolean is whatever myDB.Query returns for a select filtered on
                // TalepSonlandi = 1.
                isFinish = new myDB().Query(string.Format(@"select * from KanKizilAytalepFormu where TalepID = {0} and TalepSonlandi = 1",talepDegeri));
            }
            catch (Exception)
            {
            }

            return isFinish;
        }

        public static DataTable YukleTumRaporListesini(int TurID)
        {
            // Joins HASTA, HASTA_FORM, SerbestRaporFormlar and PERSONEL for one TurID, keeping
            // only rows with Aktif = 1. Doktor is built as "ADI SOYADI" of the form's
            // SON_DOKTOR_ID. The table is returned unchecked, null included.
            string strSql = string.Format(@"select
		                                    H.ADI,H.HASTA_ID,
		                                    H.SOYADI,
		                                    H.TC_NO,R.FormID,Doktor = P.ADI +' '+P.SOYADI,
		                                    HF.FORM_ID,
		                                    R.*
                                    from HASTA  H,
	                                     HASTA_FORM HF,
	                                     SerbestRaporFormlar R,PERSONEL P
                                     where H.HASTA_ID = HF.HASTA_ID 
	                                      AND HF.FORM_ID = R.FormID AND HF.SON_DOKTOR_ID = P.PERSONEL_ID 
                                            and R.TurID = {0} and Aktif = 1",TurID);

            DataTable dtTable = new myDB().SelectTbl(strSql);

            return dtTable;
        }

        internal static string YatilanGunSayisiniDonder(int FormID, int TurID)
        {
            // Returns GunSayisi for the FormID and TurID pair, or "0" when nothing matches.
            string strSql = string.Format(@"select     GunSayisi
                                            FROM SerbestRaporFormlar where FormID = {0} and TurID = {1}", FormID, TurID);

            DataTable dtTable = new myDB().SelectTbl(strSql);
            if (dtTable != null && dtTable.Rows.Count > 0)
            {
                return dtTable.Rows[0][0].ToString();
            }
            return "0";
        }

        internal static string FormunTanisiniGonder(int FormID)
        {
            // TOP 1 without ORDER BY returns one matching diagnosis name, but the query does not
            // decide which one when a form has several.
            string strSql = string.Format(@"SELECT TOP 1 TESHIS_ADI 
                                              FROM DOKTOR_TANI, 
                                                TESHISLER 
                                              WHERE DOKTOR_TANI.TESHIS_ID = TESHISLER.TESHIS_ID
                                                AND FORM_ID = {0} ",FormID);

            DataTable dtTable = new myDB().SelectTbl(strSql);
            if (dtTable != null && dtTable.Rows.Count > 0)
            {
                return dtTable.Rows[0][0].ToString();
            }
            // This fixed text is returned instead of an empty value when the form has no
            // DOKTOR_TANI row or the table is null.
            return "Tanı Girilmemiş";
        }

        internal static DataTable RaporBilgisini(int FormID, int TurID)
        {
            // Non-empty results are returned as the whole table and empty or null ones become
            // null. A caller therefore needs only a null check before reading Rows[0].
            string strSql = string.Format(@"select     *
                                            FROM SerbestRaporFormlar where FormID = {0} and TurID = {1}", FormID, TurID);

            DataTable dtTable = new myDB().SelectTbl(strSql);
            if (dtTable != null && dtTable.Rows.Count > 0)
            {
                return dtTable;
            }
            return null;
        }

        internal static string GramlariGetirBebegin(int FormID, int p, int TurID)
        {
            string strSql = "";

            // Only p == 1 selects Agirlik1; every other value, such as 0 or 2, selects Agirlik2.
            // Both queries use the same FormID and TurID filter.
            if (p == 1)
            {
                strSql = string.Format(@"select     Agirlik1
                                            FROM SerbestRaporFormlar where FormID = {0} and TurID = {1}", FormID, TurID);
            }
            else
            {
                strSql = string.Format(@"select     Agirlik2
                                            FROM SerbestRaporFormlar where FormID = {0} and TurID = {1}", FormID, TurID);
            }

            DataTable dtTable = new myDB().SelectTbl(strSql);
            if (dtTable != null && dtTable.Rows.Count > 0)
            {
                return dtTable.Rows[0][0].ToString();
            }
            return "0";
        }

        internal static DataTable HastaninKimlikBilgileriniOku(int HastaiD)
        {
            // The patient row set for HastaiD is returned unchecked, including null.
            string strSql = string.Format(@"select     * FROM HASTA WHERE HASTA_ID = {0}",HastaiD);

            DataTable dtTable = new myDB().SelectTbl(strSql);
            return dtTable;
        }

        internal static string FormunDoktorunuGonder(int FormID, string p)
        {
            // Builds "UNVAN_ADI ADI SOYADI" for the form's doctor. Because PERSONEL_UNVAN is an
            // inner join, a doctor whose UNVAN_ID has no match produces no row, and Rows[0] then
            // throws.
            string strSql = string.Format(@"select       U.UNVAN_ADI+' '+P.ADI+' '+P.SOYADI
                                                FROM HASTA_FORM HF,
                                                       PERSONEL P ,PERSONEL_UNVAN U
                                                WHERE HF.FORM_ID = {0}
                                                       AND P.PERSONEL_ID = HF.SON_DOKTOR_ID
		                                               AND P.UNVAN_ID = U.UNVAN_ID", FormID);
            DataTable dtTable = new myDB().SelectTbl(strSql);
            return dtTable.Rows[0][0].ToString();
        }


        internal static DataTable YukleTumRaporListesiniParametre(int FormID, int TurID)
        {
            // Adds display columns to the SerbestRaporParametreler row. TelNo takes ISTELEFON, or
            // TEL when ISTELEFON is NULL. CINSIYET 'E' maps to 'ERKEK' and any other value, NULL
            // included, to 'KADIN'. MEDENI_DURUM 'E' maps to 'EVLİ' and anything else to 'BEKAR'.
            string strSql = string.Format(@"select  SR.*,HF.TARIH,
		                                        H.ADI,H.ANNE_ADI,H.BABA_ADI,
		                                        H.SOYADI,H.ADRES,TelNo = case WHEN ISTELEFON IS NULL THEN TEL ELSE ISTELEFON END,
		                                        CINSIYET = CASE WHEN H.CINSIYET ='E' THEN 'ERKEK' ELSE 'KADIN' end,
                                                MedeniDurum = CASE WHEN H.MEDENI_DURUM ='E' THEN 'EVLİ' ELSE 'BEKAR' END

                                        FROM 
                                                SerbestRaporParametreler SR,
                                                HASTA_FORM  HF,
                                                HASTA H
	                                    WHERE 
                                                SR.FormID = HF.FORM_ID AND
                                                HF.HASTA_ID = H.HASTA_ID and 
                                                SR.FormID = {0} and TurID ={1} and Aktif = 1",FormID,TurID);

            DataTable dtTable = new myDB().SelectTbl(strSql);
            return dtTable;
        }

        internal static DataTable YatanHastaListesiGonder()
        {
            // string.Format gets no arguments here; the text has no braces, so it passes through
            // unchanged. Each form is matched to the SERVIS_HASTA row named by HF.SH_MAX_ID, and
            // only rows whose CIKIS_TARIHI is NULL are kept. As a result, DURUM is always
            // 'Yatıyor' and SON_CIKIS_TARIHI is always NULL. ADI gets a "n. BEBEK" prefix when a
            // HASTA_FORM_YENI_DOGAN row exists. RENK is the constant 21 and both totals start at
            // zero. NOLOCK reads without shared locks, so uncommitted rows can appear. Output is
            // ordered by ADI, then SOYADI.
            string strSql = string.Format(@"SELECT 
                                                H.CINSIYET,
                                                H.HASTA_ID, 
                                                ADI = CASE WHEN ISNULL(HFY.FORM_ID,0) > 0 THEN CONVERT(VARCHAR(10),HFY.KACINCI_BEBEK) +'. BEBEK' ELSE  '' END + ' ' + H.ADI, 
                                                H.SOYADI, 
                                                HF.FORM_ID, 
                                                HF.SON_DOKTOR_ID, 
                                                SB.BOLUM_ADI, 
                                                ETIKET = HF.SON_YATAK, 
                                                KESIN_CIKIS      = ISNULL(CN.KESIN_CIKIS,'H'), 
                                                ILK_YATIS_TARIHI = HF.TARIH,
                                                FORM = CASE WHEN HF.ACIK_KAPALI = 'K' THEN 'Kapalı' ELSE 'Açık' END, 
                                                KABULSEKLI = HKS.ADI, 
                                                SON_CIKIS_TARIHI = SHMAX.CIKIS_TARIHI,
                                                DOKTOR = P.ADI + ' ' + P.SOYADI, 
                                                KURUM = ISNULL(AK.KURUM_ADI,'ÖZEL HASTA'),
                                                RENK = 21, 
                                                DURUM = CASE WHEN SHMAX.CIKIS_TARIHI IS NULL THEN 'Yatıyor' ELSE CN.ACIKLAMA END, 
                                                GELIS_SEKLI = HFGS.ADI ,
                                                HF.COMPUTERNAME, 
                                                HF.USERNAME, 
                                                HF.SYSTARIH,  
                                                KURUMTOPLAM = CONVERT(MONEY,0),HASTATOPLAM = CONVERT(MONEY,0), 
                                                S.SERVIS_ADI 
                                                FROM  
                                                HASTA H(NOLOCK), 
                                                HASTA_FORM  HF(NOLOCK) 
                                                LEFT OUTER JOIN HASTA_FORM_GELIS_SEKLI HFGS (NOLOCK) 
                                                ON HF.GELIS_SEKLI = HFGS.KODU  
                                                LEFT OUTER JOIN ANLASMALI_KURUM AK (NOLOCK) 
                                                ON HF.KURUM_ID = AK.KURUM_ID  
                                                LEFT OUTER JOIN HASTA_FORM_YENI_DOGAN HFY (NOLOCK) 
                                                ON HF.FORM_ID = HFY.FORM_ID 
                                                LEFT OUTER JOIN HASTA_KABUL_SEKLI HKS (NOLOCK) 
                                                ON HKS.ID = HF.KABUL_SEKLI, 
                                                SERVIS_HASTA SHMAX (NOLOCK)  
                                                LEFT OUTER JOIN CIKIS_NEDENLERI CN (NOLOCK) 
                                                ON SHMAX.CIKIS_NEDENI_ID = CN.CIKIS_ID , 
                                                SERVIS S (NOLOCK), 
                                                PERSONEL P (NOLOCK) 
                                                LEFT OUTER JOIN SEVK_BOLUMLERI SB (NOLOCK) 
                                                ON SB.GSS_KODU = P.BRANS_KODU 
                                                WHERE 
                                                H.HASTA_ID = HF.HASTA_ID AND  
                                                S.SERVIS_ID
                                                  = SHMAX.SERVIS_ID AND 
                                                HF.FORM_ID   = SHMAX.FORM_ID AND 
                                                HF.SH_MAX_ID = SHMAX.SH_ID AND 
                                                SHMAX.CIKIS_TARIHI IS NULL AND 
                                                P.PERSONEL_ID = HF.SON_DOKTOR_ID    ORDER BY H.ADI, H.SOYADI ");

            DataTable dtTable = new myDB().SelectTbl(strSql);
            return dtTable;
        }

        public static string KurumAdiniGonder(int KurumID)
        {
            string KurumAdi = "";

            // Reads KURUM_ADI by column name from the first matching row, returning an empty
            // string when the table is null or empty.
            string strSql = string.Format(@"Select * FROM ANLASMALI_KURUM (NOLOCK) WHERE KURUM_ID = {0}", KurumID);

            DataTable dtTable = new myDB().SelectTbl(strSql);

            if (dtTable != null && dtTable.Rows.Count > 0)
            {
                KurumAdi = dtTable.Rows[0]["KURUM_ADI"].ToString();
            }

            return KurumAdi;
        }

        internal static string PersonelIsminiDonder(int DegerlendirenID)
        {
            string adsoyadunvan = "";

            try
            {
                // The LEFT OUTER JOIN keeps staff members without a title. UNVAN_ADI is then
                // DBNull, which prints as empty, so the result starts with a space, as in " ADI
                // SOYADI". Exceptions and missing rows both give "".
                string strSql = string.Format(@"SELECT P.*,PU.UNVAN_ADI
                                                    FROM PERSONEL P 
	                                                    LEFT OUTER JOIN PERSONEL_UNVAN PU
	                                                    ON P.UNVAN_ID = PU.UNVAN_ID
	                                                    WHERE P.PERSONEL_ID = {0}", DegerlendirenID);

                DataTable dtTable = new myDB().SelectTbl(strSql);

                if (dtTable != null && dtTable.Rows.Count > 0)
                {
                    adsoyadunvan = dtTable.Rows[0]["UNVAN_ADI"].ToString() + " " +
                                   dtTable.Rows[0]["ADI"].ToString() + " " +
                                   dtTable.Rows[0]["SOYADI"].ToString();
                }
            }
            catch (Exception)
            {
            }

            return adsoyadunvan;
        }

        public static DataRow ServisBilgisiniGonder(int servisID)
        {
            DataRow servisBilgisi = null;

            string strSql = string.Format(@"SELECT * FROM SERVIS WHERE SERVIS_ID = {0}", servisID);
            DataTable dtTable = new myDB().SelectTbl(strSql);
            if (dtTable != null && dtTable.Rows.Count > 0)
            {
                // Every row is assigned in turn, so when several rows share servisID the last one
                // is returned. When there are none, the result is null.
                foreach (DataRow row in dtTable.Rows)
                {
                    servisBilgisi = row;
                }
            }
            return servisBilgisi;
        }

        internal static int OnaylananMiktariGetir(int talepID, int p)
        {
            // A missing row gives 0. There is no try/catch, so a NULL OnaylananMiktar, which
            // prints as "", makes int.Parse throw a FormatException to the caller.
            string strSql = string.Format(@"select OnaylananMiktar from KanTalepleriItem(NOLOCK) where TalepID = {0} and IslemID = {1}", talepID, p);
            DataTable dtTable = new myDB().SelectTbl(strSql);
            if (dtTable == null || dtTable.Rows.Count == 0)
            {
                return 0;
            }
            return int.Parse(dtTable.Rows[0][0].ToString());
        }

        internal static int IstenenMiktariGetir(int talepID)
        {
            int miktar = 0;

            try
            {
                // The ID is concatenated rather than formatted in. SUM over no matching rows still
                // yields one row holding NULL, which the DBNull check turns into 0. Items of 2 and
                // 3 give 5. Any exception also returns 0.
                string strSql = string.Format(@"select sum(Miktar) from KanTalepleriItem (NOLOCK) where TalepID = " + talepID);
                DataTable dtTable = new myDB().SelectTbl(strSql);

                if (dtTable == null || dtTable.Rows.Count == 0)
                {
                    miktar = 0;
                }
                else
                {
                    miktar = dtTable.Rows[0][0] == DBNull.Value ? 0 : Convert.ToInt32(dtTable.Rows[0][0]);
                }
            }
            catch (Exception)
            {
                return 0;
            }

            return miktar;
        }

        internal static int ToplamOnaylananKanlariGetir(int talepID)
        {
            int miktar = 0;
            try
            {
                // Same pattern as IstenenMiktariGetir, but it sums OnaylananMiktar. NULL sums and
                // exceptions both give 0.
                string strSql = string.Format(@"select sum(OnaylananMiktar) from KanTalepleriItem (NOLOCK) where TalepID = " + talepID);
                DataTable dtTable = new myDB().SelectTbl(strSql);

                if (dtTable == null || dtTable.Rows.Count == 0)
                {
                    miktar = 0;
                }
                else
                {
                    miktar = dtTable.Rows[0][0] == DBNull.Value ? 0 : Convert.ToInt32(dtTable.Rows[0][0]);
                }
            }
            catch (Exception)
            {
                return 0;
            }

            return miktar;
        }

        internal static int IstenenHizmetSayisigetir(int talepID, int p)
        {
            int miktar = 0;
            try
            {
                // Reads Miktar for one TalepID and IslemID pair. An empty result returns 0, and a
                // NULL or non-numeric value makes int.Parse throw, which the catch also turns into
                // 0.
                string strSql = string.Format(@"select Miktar from KanTalepleriItem(NOLOCK) where TalepID = {0} and IslemID = {1}", talepID, p);
                DataTable dtTable = new myDB().SelectTbl(strSql);

                if (dtTable == null || dtTable.Rows.Count == 0)
                {
                    return 0;
                }
                
                miktar = int.Parse(dtTable.Rows[0][0].ToString());

                
            }
            catch (Exception)
            {
                return 0;                
            }
            return miktar;
        }

        internal static string UniteNoGonder(string p)
        {
            string uninteNo = "";

            try
            {
                // A null p becomes the empty literal '', and single quotes inside p are doubled
                // before wrapping.
                string idDegeri = "'" + (p ?? "").Replace("'", "''") + "'";
                string strSql = string.Format(@"select UniteNo from KanIslemleri (nolock) where ID = {0}", idDegeri);

                DataRow dtRow = new myDB().SelectRow(strSql);
                if (dtRow != null)
                {
                    // A found row gives UniteNo and a missing row leaves the empty string. Only an
                    // exception returns "0", so callers see different defaults for the two cases.
                    uninteNo = dtRow["UniteNo"].ToString();
                }
            }
            catch (Exception)
            {
                return "0";
            }
            

            return uninteNo;
        }

        public static string DonorAdSoyadGonder(int p)
        {
            string adSoyad = " ";

            try
            {
                // Joins KanDonorForm to HASTA on HastaID and builds "ADI SOYADI". A single space
                // is returned both when no row is found and when an exception occurs.
                string strSql = string.Format(@"select
		                                                HASTA = HA.ADI+' '+HA.SOYADI
                                                FROM KanDonorForm KDD,HASTA HA
	                                                WHERE KDD.HastaID = HA.HASTA_ID AND KDD.DonorFormID = {0}",p);
                DataRow dtRow = new myDB().SelectRow(strSql);
                if (dtRow != null)
                {
                    adSoyad = dtRow[0].ToString();
                }
            }
            catch (Exception)
            {
                return adSoyad;
            }
            return adSoyad;
        }

        /// <summary>
        /// Returns an empty string when SolriRaParametre has no row; only the first row is read.
        /// </summary>
        internal static string HastaneKurumKoduGonder()
        {
            string strSql = string.Format(@"select HastaneSkrsKodu from SolriRaParametre ");

            DataRow dtRow = new myDB().SelectRow(strSql);
            if (dtRow == null)
            {
                return "";
            }
            return dtRow[0].ToString();
        }

        /// <summary>
        /// Returns the HastaFormID stored on the KanDonorForm row, or "0" when there is no row or
        /// the query throws.
        /// </summary>
        internal static string DonorFenromexFormGetir(int p)
        {
            string fenromexFormNo = "0";
            
            try
            {
                string strSql = string.Format(@"select HastaFormID from KanDonorForm (nolock) where DonorFormID = {0}", p);
                DataRow dtRow = new myDB().SelectRow(strSql);
                if (dtRow == null)
                {
                    return "0";
                }
                fenromexFormNo = dtRow[0].ToString();
            }
            catch (Exception)
            {
                return "0";
            }

            return fenromexFormNo;
        }

        internal static string doktorTcNoGonder(int frmID)
        {
            string adSoyad = " ";

            try
            {
                // Although the local is named adSoyad, it receives TC_NO of the staff member in
                // the form's SON_DOKTOR_ID. A missing row and any exception both return "0".
                string strSql = string.Format(@"
                                            SELECT
		                                            TC_NO 
                                            FROM PERSONEL P (NOLOCK),
	                                             HASTA_FORM HF (NOLOCK)
	                                            WHERE HF.SON_DOKTOR_ID = P.PERSONEL_ID 
		                                              AND HF.FORM_ID = {0}", frmID);
                DataRow dtRow = new myDB().SelectRow(strSql);
                if (dtRow == null)
                {
                    return "0";
                }
                adSoyad = dtRow[0].ToString();
            }
            catch (Exception)
            {
                return "0";
            }
            return adSoyad;
        }
    }
}
