/*
 * Builds examination and invoice summaries for one form ID by running SQL through myDB.SelectTbl
 * and copying rows into the plain data classes declared below. SysMuayeneKayitDoldur runs three
 * lookups in turn: complaint, clinic and treatment text; diagnoses; and reports. The first two
 * fall back to an inpatient table when the first query returns nothing. Each kept report triggers
 * one more query for its doctors' identity numbers. SysFaturaKayitBilgisiDoldur reads
 * non-cancelled item amounts joined to an invoice header. No state is kept between calls, and each
 * query uses a freshly constructed myDB.
 */
using SolriRa.DbLayer;
using SolriRa.Entity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace SolriRa.Library
{
    public static partial class SolriRaMsvs
    {
        /// <summary>
        /// The three lists on the returned object are always created, so a section with no data
        /// gives an empty list rather than null; only doktorBilgileri on a report can stay null.
        /// </summary>
        public static MuayeneKayitBilgisi SysMuayeneKayitDoldur(int FormID)
        {
            MuayeneKayitBilgisi Muayene = new MuayeneKayitBilgisi();

            // This is the primary source for the examination text. Only SIKAYET, KLINIK and TEDAVI
            // are read further down, and only from the first row.
            string sSQL = String.Format(@"SELECT SIKAYET, 
                                                TEDAVI, 
                                                ATES, 
                                                NABIZ, 
                                                T_SISTOLIK, 
                                                T_DIASTOLIK, 
                                                BOY, 
                                                KILO, 
                                                KLINIK, 
                                                NOTLAR, 
                                                NOTLAR2, 
                                                USERNAME, 
                                                UPDATE_TARIH, 
                                                TRIAJ_DURUMU, 
                                                CIKIS_ID, 
                                                PRT_NO, 
                                                SIGARA_DURUMU, 
                                                KRONIK_RAPORU_VAR, 
                                                KONTROL_SMS, 
                                                KONTROL_SMS_TARIH, 
                                                MUAYENE_BASLANGIC,
                                                MUAYENE_BITIS 
                                            FROM  
                                            DOKTOR_TANI_TEDAVI_SEVK (NOLOCK) 
                                            WHERE FORM_ID = {0} ", FormID);

            // dt is reused by all three sections and reassigned before each one, so each section
            // reads only its own result.
            DataTable dt = new myDB().SelectTbl(sSQL);

            // A null table and an empty one both count as no examination record, so the inpatient
            // anamnesis table is tried with the same form ID.
            if (dt == null || dt.Rows.Count <= 0)
            {
                // TEDAVI_SONUC is aliased as TEDAVI and MUAYENE_BULGU as KLINIK, so the code below
                // reads either result set by the same column names.
                sSQL = String.Format(@"SELECT 
	                                       SIKAYET, 
                                           TEDAVI=TEDAVI_SONUC, 
                                           ATES, 
                                           NABIZ, 
                                           T_SISTOLIK, 
                                           T_DIASTOLIK, 
                                           BOY, 
                                           KILO, 
                                           KLINIK=MUAYENE_BULGU, 
                                           NOTLAR, 
                                           NOTLAR2,   
                                           PRT_NO, 
                                           SIGARA_DURUMU,  
                                           MUAYENE_BASLANGIC='',
                                           MUAYENE_BITIS =''
                                        FROM  
                                        HASTA_FORM_YATIS_ANEMNEZ (NOLOCK) 
                                        WHERE FORM_ID = {0}  ", FormID);

                dt = new myDB().SelectTbl(sSQL);
            }

            // The list is created before the row check, so callers get an empty list instead of
            // null when neither table has a row.
            Muayene.epikrizBilgileri = new List<EpikrizBilgisi>();
            EpikrizBilgisi epikriz;
            if (dt != null && dt.Rows.Count > 0)
            {
                // Each of the three entries caps its text at 500 characters: a 620-character
                // complaint keeps characters 0–499, a 300-character one is kept whole, and a
                // database NULL becomes an empty string through DBNull.ToString. The entries are
                // added in the order Sikayeti, Klinik, Tedavi.
                epikriz = new EpikrizBilgisi();
                epikriz.EpikrizBilgisiBaslik = "Sikayeti";
                if (dt.Rows[0]["SIKAYET"].ToString().Length > 500)
                {
                    epikriz.EpikrizBilgisiAciklama = dt.Rows[0]["SIKAYET"].ToString().Substring(0, 500);
                }
                else
                {
                    epikriz.EpikrizBilgisiAciklama = dt.Rows[0]["SIKAYET"].ToString();
                }
                Muayene.epikrizBilgileri.Add(epikriz);

                epikriz = new EpikrizBilgisi();
                epikriz.EpikrizBilgisiBaslik = "Klinik";
                if (dt.Rows[0]["KLINIK"].ToString().Length > 500)
                {
                    epikriz.EpikrizBilgisiAciklama = dt.Rows[0]["KLINIK"].ToString().Substring(0, 500);
                }
                else
                {
                    epikriz.EpikrizBilgisiAciklama = dt.Rows[0]["KLINIK"].ToString();
                }
                Muayene.epikrizBilgileri.Add(epikriz);

                epikriz = new EpikrizBilgisi();
                epikriz.EpikrizBilgisiBaslik = "Tedavi";
                if (dt.Rows[0]["TEDAVI"].ToString().Length > 500)
                {
                    epikriz.EpikrizBilgisiAciklama = dt.Rows[0]["TEDAVI"].ToString().Substring(0, 500);
                }
                else
                {
                    epikriz.EpikrizBilgisiAciklama = dt.Rows[0]["TEDAVI"].ToString();
                }
                Muayene.epikrizBilgileri.Add(epikriz);
            }

            // Reads the form's diagnoses, joined to TESHISLER for the code and name, sorted by TIP
            // descending. Only KOD and TESHIS_ADI reach the result.
            sSQL = String.Format(@"
                                SELECT 
	                                BIRINCIL_TANI = CASE WHEN DT.BIRINCIL_TANI = 'E' THEN 1 ELSE 0 END, 
                                    DT.TESHIS_ID, T.KOD ,T.TESHIS_ADI ,
	                                DT.IDENTYID,
	                                TIP = CASE WHEN ISNULL(DT.TIP,'K') = 'K' THEN 'Kesin Tanı' WHEN ISNULL(DT.TIP,'A') = 'A' THEN 'Ayırıcı Tanı' ELSE 'Ön Tanı' END 
                                FROM  
	                                DOKTOR_TANI DT (NOLOCK), 
	                                TESHISLER  T (NOLOCK) 
                                WHERE DT.TESHIS_ID = T.TESHIS_ID AND 
	                                DT.FORM_ID = {0}  ORDER BY DT.TIP DESC ", FormID);

            dt = new myDB().SelectTbl(sSQL);

            // The same fallback rule applies as for the examination text: with no outpatient
            // diagnosis rows, the inpatient diagnosis table is queried with an identical column
            // list.
            if (dt == null || dt.Rows.Count <= 0)
            {
                sSQL = String.Format(@"
                                SELECT 
	                                BIRINCIL_TANI = CASE WHEN DT.BIRINCIL_TANI = 'E' THEN 1 ELSE 0 END, 
                                    DT.TESHIS_ID, T.KOD ,T.TESHIS_ADI ,
	                                DT.IDENTYID,
	                                TIP = CASE WHEN ISNULL(DT.TIP,'K') = 'K' THEN 'Kesin Tanı' WHEN ISNULL(DT.TIP,'A') = 'A' THEN 'Ayırıcı Tanı' ELSE 'Ön Tanı' END 
                                FROM  
	                                HASTA_YATIS_TANI DT (NOLOCK), 
	                                TESHISLER  T (NOLOCK) 
                                WHERE DT.TESHIS_ID = T.TESHIS_ID AND 
	                                DT.FORM_ID = {0}  ORDER BY DT.TIP DESC ", FormID);

                dt = new myDB().SelectTbl(sSQL);
            }
            Muayene.taniBilgileri = new List<TaniBilgisi>();
            TaniBilgisi tani;
            if (dt != null && dt.Rows.Count > 0)
            {
                // Adds one TaniBilgisi per row in query order with no duplicate check, so a code
                // that appears twice yields two entries.
                foreach(DataRow dr in dt.Rows )
                {
                    tani = new TaniBilgisi();
                    tani.ICD10 = dr["KOD"].ToString();
                    tani.ICD10_ADI = dr["TESHIS_ADI"].ToString();
                    Muayene.taniBilgileri.Add(tani);
                }
                
            }


            // TURU folds RAPOR_TURU and the incapacity details into one code. For RAPOR_TURU 2
            // with isGoremezlikRaporTuru 4 and analikRaporTipi 1, CALISIR_KONTROL 'C' gives 5, 'K'
            // gives 7, and any other value gives 6. RAPOR_TURU 2 with no incapacity row gives 2
            // through ISNULL. RAPOR_TURU 20, or any unlisted value, gives 98. Reports whose
            // IPTAL_FLG is anything other than 'H' (NULL counts as 'H') are excluded.
            sSQL = string.Format(@"SELECT DISTINCT 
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
			                                    WHEN R.RAPOR_TURU = 11 THEN 11 ELSE 98 END,
                                                BASLANGIC_TARIHI,
                                                BITIS_TARIHI,
                                                MEDULA_RAPOR_TAKIP_NO=ISNULL(R.MEDULA_RAPOR_TAKIP_NO,''),
                                                R.RAPOR_ID
                                    FROM RAPOR_BILGISI R (NOLOCK)  
	                                    LEFT OUTER JOIN RAPOR_BILGISI_ISGORMEZLIK RBI (NOLOCK)
	                                    ON RBI.RAPOR_ID = R.RAPOR_ID 
                                   WHERE R.FORM_ID = {0} AND ISNULL(R.IPTAL_FLG,'H') = 'H' ", FormID);

            dt = new myDB().SelectTbl(sSQL);
            // Starts empty and receives only the reports that pass the per-type filter below.
            Muayene.raporBilgileri = new List<RaporBilgisi>();
            RaporBilgisi rapor;

            if (dt != null && dt.Rows.Count > 0)
            {
                // bEkleme records that a report with the same TURU code is already in the list.
                // Only the first row per code, in the order the query returns rows, is kept; later
                // rows with that code are skipped along with their doctor lookup.
                int iRAPOR_TURU;
                bool bEkleme;
                foreach (DataRow dr in dt.Rows)
                {
                    iRAPOR_TURU = Convert.ToInt32(dr["TURU"]);
                    bEkleme = false;
                    // The comparison is on strings because RAPOR_TURU is stored as text, so
                    // iRAPOR_TURU is turned back into a string and 7 matches "7".
                    foreach( RaporBilgisi r in Muayene.raporBilgileri )
                    {
                        if (r.RAPOR_TURU == iRAPOR_TURU.ToString())
                        {
                            bEkleme = true;
                            break;
                        }
                    }
                    if (!bEkleme)
                    {
                        rapor = new RaporBilgisi();
                        // Convert.ToDateTime throws on a DBNull value, so a kept report with a
                        // NULL date ends the whole method with an exception rather than skipping
                        // that report.
                        rapor.RAPOR_TARIHI = Convert.ToDateTime(dr["RAPOR_TARIHI"]);
                        rapor.RAPOR_BASLANGIC_TARIHI = Convert.ToDateTime(dr["BASLANGIC_TARIHI"]);
                        rapor.RAPOR_BITIS_TARIHI = Convert.ToDateTime(dr["BITIS_TARIHI"]);
                        rapor.RAPOR_NUMARASI = dr["RAPOR_ID"].ToString();
                        rapor.RAPOR_TAKIP_NUMARASI = dr["MEDULA_RAPOR_TAKIP_NO"].ToString();
                        rapor.RAPOR_TURU = dr["TURU"].ToString();

                        // Maps the type code to a display name. Any code without a name here, such
                        // as 98 from the query, falls to the last branch, which also sets
                        // RAPOR_TURU to "98" so the code and name stay consistent.
                        string sTur = dr["TURU"].ToString();
                        if (sTur == "1") 
                        {
                            rapor.RAPOR_TURU_ADI = "TEDAVİ";
                        }
                        else if (sTur == "2") 
                        {
                            rapor.RAPOR_TURU_ADI = "İŞ KAZASI";
                        }
                        else if (sTur == "3") 
                        {
                            rapor.RAPOR_TURU_ADI = "MESLEK HASTALIĞI";
                        }
                        else if (sTur == "4") 
                        {
                            rapor.RAPOR_TURU_ADI = "HASTALIK";
                        }
                        else if (sTur == "5") 
                        {
                            rapor.RAPOR_TURU_ADI = "DOĞUM ÖNCESİ ÇALIŞABİLİR";
                        }
                        else if (sTur == "6") 
                        {
                            rapor.RAPOR_TURU_ADI = "ANALIK";
                        }
                        else if (sTur == "7") 
                        {
                            rapor.RAPOR_TURU_ADI = "DOĞUM";
                        }
                        else if (sTur == "8") 
                        {
                            rapor.RAPOR_TURU_ADI = "PROTEZ";
                        }
                        else if (sTur == "9") 
                        {
                            rapor.RAPOR_TURU_ADI = "MALULİYET";
                        }
                        else if (sTur == "10") 
                        {
                            rapor.RAPOR_TURU_ADI = "İLAÇ KULLANIM";
                        }
                        else if (sTur == "11") 
                        {
                            rapor.RAPOR_TURU_ADI = "İLAÇ MUAFİYET";
                        }
                        else if (sTur == "12") 
                        {
                            rapor.RAPOR_TURU_ADI = "ADLİ";
                        }
                        else if (sTur == "13")
                        {
                            rapor.RAPOR_TURU_ADI = "SAĞLIK (SAĞLAM) RAPORU";
                        }
                        else if (sTur == "14")
                        {
                            rapor.RAPOR_TURU_ADI = "SÜRÜCÜ OLUR RAPORU";
                        }
                        else
                        {
                            rapor.RAPOR_TURU = "98";
                            rapor.RAPOR_TURU_ADI = "DİĞER";
                        }

                        #region RAPORU YAZAN DOKTOR

                        // Runs one doctor lookup per kept report, keyed by its RAPOR_ID. Because
                        // of the left join, a RAPOR_DOKTOR row with no matching PERSONEL record
                        // still produces an entry, with an empty TC number.
                        sSQL = string.Format(@"
                                        SELECT  
                                            P.TC_NO
                                        FROM
                                            RAPOR_DOKTOR RD (NOLOCK) 
                                            LEFT OUTER JOIN PERSONEL P (NOLOCK) ON P.PERSONEL_ID=RD.PERSONEL_ID
                                        WHERE
                                            RAPOR_ID={0}
                                        ", dr["RAPOR_ID"].ToString());

                        DataTable dt2 = new myDB().SelectTbl(sSQL);
                        if (dt2 != null && dt2.Rows.Count > 0)
                        {
                            // The list is created only when at least one row comes back, so
                            // consumers must allow doktorBilgileri to be null.
                            rapor.doktorBilgileri = new List<RaporDoktorBilgisi>();
                            RaporDoktorBilgisi rdoktor;
                            foreach (DataRow dr2 in dt2.Rows)
                            {
                                rdoktor = new RaporDoktorBilgisi();
                                rdoktor.DoktorTcNo = dr2["TC_NO"].ToString();
                                rapor.doktorBilgileri.Add(rdoktor);
                            }
                        }

                        #endregion
                        // The report is added after its doctor list is filled, and the duplicate
                        // check sees its type code on the next row.
                        Muayene.raporBilgileri.Add(rapor);
                    }
                }

            }

            return Muayene;
        }


        /// <summary>
        /// Collects the form's non-cancelled items that have a GSS_TUTAR, left-joined to the
        /// invoice header. Each item row repeats the header columns, which are NULL when the form
        /// has no header row.
        /// </summary>
        public static faturaKayitBilgisi SysFaturaKayitBilgisiDoldur(int FormID)
        {
            string sSQL = String.Format(@"SELECT 
                                            HFI.GSS_TUTAR,
                                            HFI.ITEM_ID,
                                            HFI.FORM_ID,
                                            GF.GSS_TESLIM_NO,
                                            GSS_TOPLAM_TUTAR,
                                            GF.TARIH
                                            FROM 
                                            HASTA_FORM_ITEM HFI (NOLOCK)
                                            LEFT OUTER JOIN HASTA_FORM_GSS_FATURA GF (NOLOCK) ON HFI.FORM_ID=GF.FORM_ID

                                            WHERE 

                                            HFI.FORM_ID={0} AND GSS_TUTAR IS NOT NULL and
                                            ISNULL(HFI.IPTAL_FLG,'H') = 'H'", FormID);

            DataTable dt = new myDB().SelectTbl(sSQL);


            faturaKayitBilgisi faturainfo = new faturaKayitBilgisi();

            // With no rows, or no invoice header row (TARIH NULL), the object keeps its defaults:
            // DateTime.MinValue for the date, null strings, and a null IslemBilgileri.
            if (dt != null && dt.Rows.Count > 0 && dt.Rows[0]["TARIH"] != DBNull.Value)
            {
                // Header values are taken from the first row only, since the join gives every row
                // the same header when there is one.
                faturainfo.FaturaTarihi = Convert.ToDateTime(dt.Rows[0]["TARIH"].ToString());
                // GSS_TOPLAM_TUTAR is the header's total, read as text; it is not recomputed from
                // the item amounts.
                faturainfo.faturaTeslimNo = dt.Rows[0]["GSS_TESLIM_NO"].ToString();
                faturainfo.faturaTutari = dt.Rows[0]["GSS_TOPLAM_TUTAR"].ToString();

                // Adds one CodeSystem per item row: Code holds ITEM_ID and Value holds GSS_TUTAR,
                // both converted to text through ToString.
                faturainfo.IslemBilgileri = new List<CodeSystem>();
                CodeSystem IslemKoduBilgisi;
                foreach (DataRow dr in dt.Rows)
                {
                    IslemKoduBilgisi = new CodeSystem();
                    IslemKoduBilgisi.Value = dr["GSS_TUTAR"].ToString();
                    IslemKoduBilgisi.Code = dr["ITEM_ID"].ToString();
                    faturainfo.IslemBilgileri.Add(IslemKoduBilgisi);
                }
            }

            return faturainfo;
        }
    }

    /// <summary>
    /// Invoice summary returned by SysFaturaKayitBilgisiDoldur. Amounts and numbers are held as the
    /// strings read from the database, and IslemBilgileri stays null unless a header date was
    /// found.
    /// </summary>
    public class faturaKayitBilgisi
    {
        public System.DateTime FaturaTarihi { get; set; }
        public string faturaTutari { get; set; }
        public string faturaTeslimNo { get; set; }
        public List<CodeSystem> IslemBilgileri { get; set; }
    }

    /// <summary>
    /// Procedure record that pairs type and code as CodeSystem values with count, patient and
    /// institution amounts, all kept as strings.
    /// </summary>
    public class IslemKayitBilgisi
    {
        public System.DateTime GERCEKLESME_ZAMANI { get; set; }
        public CodeSystem ISLEM_TURU { get; set; }
        public CodeSystem ISLEM_KODU { get; set; }
        public System.DateTime ISLEM_ZAMANI { get; set; }
        public string ADET { get; set; }
        public string HASTA_TUTARI { get; set; }
        public string KURUM_TUTARI { get; set; }
        public string RANDEVU_ZAMANI { get; set; }
        public string KULLANICI_KIMLIK_NUMARASI { get; set; }
        public string CIHAZ_NUMARASI { get; set; }
        public string ISLEM_REFERANS_NUMARASI { get; set; }
        public string GIRISIMSEL_ISLEM_KODU { get; set; }
        public string KLINIK_ADI { get; set; }
        public string KLINIK_KODU { get; set; }
    }

    /// <summary>
    /// SysMuayeneKayitDoldur returns this with all three lists created, each possibly empty.
    /// </summary>
    public class MuayeneKayitBilgisi
    {
        public List<EpikrizBilgisi> epikrizBilgileri { get; set; }
        public List<TaniBilgisi> taniBilgileri { get; set; }
        public List<RaporBilgisi> raporBilgileri { get; set; }
    }

    /// <summary>
    /// One heading and text pair, filled by SysMuayeneKayitDoldur with at most 500 characters of
    /// text.
    /// </summary>
    public class EpikrizBilgisi
    {
        public string EpikrizBilgisiBaslik { get; set; }
        public string EpikrizBilgisiAciklama { get; set; }
    }

    /// <summary>
    /// ICD10 takes TESHISLER.KOD and ICD10_ADI takes TESHIS_ADI.
    /// </summary>
    public class TaniBilgisi
    {
        public string ICD10 { get; set; }
        public string ICD10_ADI { get; set; }
    }

    /// <summary>
    /// RAPOR_NUMARASI holds the report's RAPOR_ID. RAPOR_TURU holds the folded type code as text,
    /// "1" to "11" or "98". RAPOR_TAKIP_NUMARASI is an empty string when the report has no tracking
    /// number.
    /// </summary>
    public class RaporBilgisi
    {
        public DateTime RAPOR_TARIHI { get; set; }
        public string RAPOR_NUMARASI { get; set; }
        public string RAPOR_TURU { get; set; }
        public string RAPOR_TURU_ADI { get; set; }
        public DateTime RAPOR_BASLANGIC_TARIHI { get; set; }
        public DateTime RAPOR_BITIS_TARIHI { get; set; }
        public string RAPOR_TAKIP_NUMARASI { get; set; }
        /// <summary>
        /// Null when no doctor row exists for the report.
        /// </summary>
        public List<RaporDoktorBilgisi> doktorBilgileri {get;set;}

    }

    public class RaporDoktorBilgisi
    {
        public string DoktorTcNo { get; set; }
    }

}
