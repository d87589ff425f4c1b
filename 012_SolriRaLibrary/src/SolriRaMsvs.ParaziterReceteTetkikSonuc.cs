/*
 * Fills report entities for one form ID by querying tables keyed by FORM_ID through myDB and
 * copying each column into the entity, mostly as CodeSystem code/value pairs. Each public method
 * runs on its own. msvsReceteDoldur calls the private ReceteIlacBilgisiGonder once per
 * prescription row to fill that prescription's drug list, and Helper and Header supply the doctor
 * registration number and the institution and protocol fields. Empty columns leave properties
 * unset, and a missing base row yields null rather than an empty object. Every failure is rethrown
 * as a plain Exception whose message starts with a fixed label for the method.
 */
using System.Data;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System;
using SolriRa.Entity;
using System.Data.SqlClient;
using SolriRa.DbLayer;

namespace SolriRa.Library
{
    public static partial class SolriRaMsvs
    {
        /// <summary>
        /// Reads the single MSVS_PARAZITER_HASTALIK_VAKA row for FormID and returns null when there
        /// is none. The address block is built only when AcikAdres has text. Its code, level and
        /// type are then attached one by one, each only if its column is non-empty. The lab
        /// confirmation code is added whether or not an address exists.
        /// </summary>
        public static ParaziterHastaliklarVaka msvsParaziterHastaliklarVakaDoldur(int FormID)
        {
            ParaziterHastaliklarVaka phv = new ParaziterHastaliklarVaka { };
            try
            {
                // The stored SkrsAdresKodu is matched against SkrsAdres.ID, and the query returns
                // that address's KODU and SEVIYE under the names SkrsAdresKodu and
                // SkrsAdresSeviye. If no SkrsAdres row matches, both come back NULL and their
                // fields stay unset below.
                string sql = string.Format(@"select
		                                        FORM_ID,
                                                SkrsAdresTipi,
                                                SkrsAdresSeviye = A.SEVIYE,
                                                SkrsAdresKodu = A.KODU,
                                                AcikAdres,
                                                LaboratuvarTeyidi
                                        FROM MSVS_PARAZITER_HASTALIK_VAKA (NOLOCK)
                                                    LEFT OUTER JOIN SkrsAdres A
                                                    ON A.ID = SkrsAdresKodu
                                        WHERE FORM_ID = {0}", FormID);
                DataRow row = new myDB().SelectRow(sql);
                // A null row means no vaka record exists for the form, so callers receive null
                // rather than an entity with every field unset.
                if (row == null)
                    return null;
                // DBNull.ToString() yields "", so NULL and empty-string columns are treated alike
                // by this check and by every IsNullOrEmpty check in this file.
                if (!string.IsNullOrEmpty(row["AcikAdres"].ToString()))
                {
                    // Exactly one address entry is created. When AcikAdres is empty,
                    // adresBilgileri stays unset even if the code, level and type columns hold
                    // values.
                    phv.adresBilgileri = new AdresBilgileri[1] { new AdresBilgileri() };
                    phv.adresBilgileri[0].AcikAdres = row["AcikAdres"].ToString();
                    CodeSystem _adreskodu = new CodeSystem();
                    if (!string.IsNullOrEmpty(row["SkrsAdresKodu"].ToString()))
                    {
                        _adreskodu.Code = row["SkrsAdresKodu"].ToString();
                        _adreskodu.Value = " ";
                        phv.adresBilgileri[0].AdresKodu = _adreskodu;
                    }
                    // A fresh CodeSystem is created before each optional field, so the code, level
                    // and type properties never point at the same object.
                    _adreskodu = new CodeSystem();
                    if (!string.IsNullOrEmpty(row["SkrsAdresSeviye"].ToString()))
                    {
                        _adreskodu.Code = row["SkrsAdresSeviye"].ToString();
                        _adreskodu.Value = " ";
                        phv.adresBilgileri[0].AdresKoduSeviyesi = _adreskodu;
                    }
                    _adreskodu = new CodeSystem();
                    if (!string.IsNullOrEmpty(row["SkrsAdresTipi"].ToString()))
                    {
                        _adreskodu.Code = row["SkrsAdresTipi"].ToString();
                        _adreskodu.Value = " ";
                        phv.adresBilgileri[0].AdresTipi = _adreskodu;
                    }
                }
                // Set independently of the address block, so a row with only LaboratuvarTeyidi
                // still yields an entity carrying that one code.
                if (!string.IsNullOrEmpty(row["LaboratuvarTeyidi"].ToString()))
                {
                    CodeSystem code = new CodeSystem();
                    code.Code = row["LaboratuvarTeyidi"].ToString();
                    code.Value = " ";
                    phv.LaboratuvarTeyidi = code;
                }
            }
            catch (SqlException e)
            {
                // SQL failures are rethrown with a fixed label. The new Exception carries only
                // text, and the original exception is not attached as its InnerException.
                string _msvsName = "Msvs : ParaziterHastaliklarVaka ";
                string _hataMessage = "Sql Error:" + e.Message;
                throw new Exception(_msvsName + _hataMessage);
            }
            catch (Exception e)
            {
                // Any other failure, such as a parse or cast error, is flattened into one message
                // built from the message, the inner exception's text and the source.
                string _msvsName = "Msvs : ParaziterHastaliklarVaka";
                string _hataMessage = " Message : " + e.Message + " InnerException:" + e.InnerException + " Source: " + e.Source;
                throw new Exception(_msvsName + _hataMessage);
            }
            return phv;
        }
        /// <summary>
        /// Builds one ReceteBilgileri per ERECETE row of the form. For each row it loads the
        /// diagnoses, maps the prescription type and the social security code, fetches the drug
        /// lines and attaches the doctor registration number. Returns null when the form has no
        /// prescription rows, or when any prescription has no diagnosis rows.
        /// </summary>
        public static Recete msvsReceteDoldur(int FormID)
        {
            Recete recete = new Recete
            {
            };
            try
            {
                // Joins ERECETE to HASTA_FORM on FORM_ID and left-joins ANLASMALI_KURUM. A form
                // without a matching institution still returns its prescriptions, with KURUM_ADI
                // and SOLRIRA_KURUM_KODU empty.
                string sql = string.Format(@"SELECT
		                                        ERECETE.FORM_ID,
		                                        ERECETE.ID,
		                                        ERECETE.provizyonTipi,
		                                        ERECETE.receteTarihi,
		                                        ERECETE.receteTuru,
		                                        ERECETE.receteAltTuru,
		                                        ERECETE.protokolNo,
		                                        ERECETE.doktorID,
		                                        ERECETE.seriNo,
		                                        ERECETE.ereceteNo,
		                                        HF.GSS_TAKIP_NO,
                                                AK.KURUM_ADI,
                                                AK.SOLRIRA_KURUM_KODU
                                            FROM ERECETE,HASTA_FORM HF 
			                                LEFT OUTER JOIN ANLASMALI_KURUM AK
			                                ON HF.KURUM_ID = AK.KURUM_ID
			                                WHERE ERECETE.FORM_ID = {0} AND HF.FORM_ID = ERECETE.FORM_ID ", FormID);
                DataTable tbl = new myDB().SelectTbl(sql);
                if (tbl == null || tbl.Rows.Count <= 0)
                    return null;
                List<ReceteBilgileri> listReceteBilgileri = new List<ReceteBilgileri>();
                foreach (DataRow row in tbl.Rows)
                {
                    ReceteBilgileri receteBilgileri = new ReceteBilgileri { };
                    // int.Parse throws FormatException on a non-numeric ID. The general handler
                    // below turns that into a wrapped Exception for the whole call.
                    int ereceteID = int.Parse(row["ID"].ToString());
                    // Diagnosis codes come from TESHISLER through the ERECETE_TANI link rows for
                    // this one prescription ID.
                    sql = string.Format(@"SELECT T.KOD FROM  
                                            ERECETE_TANI E(NOLOCK),
                                            TESHISLER T (NOLOCK)
                                           WHERE
                                            E.RECETE_ID = {0} AND
                                            T.TESHIS_ID = E.TANI_ID ", ereceteID);
                    DataTable xtbl = new myDB().SelectTbl(sql);
                    // A prescription with no diagnosis rows makes the whole method return null.
                    // Prescriptions already built in earlier iterations are dropped with it.
                    if (xtbl == null || xtbl.Rows.Count <= 0)
                        return null;
                    // The first diagnosis row returned becomes AnaTani and all later rows go to
                    // EkTani. Example: rows "A09", "R50.1", "K59.1" give AnaTani "A09" and EkTani
                    // ["R50", "K59.1"].
                    bool first = true;
                    List<CodeSystem> listEkTanilar = new List<CodeSystem> { };
                    foreach (DataRow xrow in xtbl.Rows)
                    {
                        if (first)
                        {
                            receteBilgileri.AnaTani = new CodeSystem();
                            receteBilgileri.AnaTani.Code = xrow["KOD"].ToString();
                            receteBilgileri.AnaTani.Value = ".";
                            // Only exact text is rewritten, because the comparisons run before
                            // Trim. "R50.1" becomes "R50" and "J17" becomes "J17.0". Every other
                            // code passes through unchanged apart from trimming.
                            if (receteBilgileri.AnaTani.Code == "R50.1")
                                receteBilgileri.AnaTani.Code = "R50";
                            if (receteBilgileri.AnaTani.Code == "J17")
                                receteBilgileri.AnaTani.Code = "J17.0";
                            receteBilgileri.AnaTani.Code = receteBilgileri.AnaTani.Code.Trim();
                        }
                        else
                        {
                            CodeSystem code = new CodeSystem();
                            code.Code = xrow["KOD"].ToString();
                            code.Value = ".";
                            listEkTanilar.Add(code);
                            if (code.Code == "R50.1")
                                code.Code = "R50";
                            if (code.Code == "J17")
                                code.Code = "J17.0";
                            code.Code = code.Code.Trim();
                        }
                        first = false;
                    }
                    // With a single diagnosis row, EkTani becomes an empty array, not null.
                    receteBilgileri.EkTani = listEkTanilar.ToArray();
                    // Parses the string form of receteTarihi with the current culture. An empty
                    // value (DBNull) throws FormatException, which the general handler wraps.
                    receteBilgileri.ReceteTarihi = Convert.ToDateTime(row["receteTarihi"].ToString());
                    //Recete Turu
                    CodeSystem receteTuru = new CodeSystem();
                    receteTuru.Code = row["receteTuru"].ToString();
                    // Codes "1" to "5" get a display name. Any other code keeps its Code but
                    // leaves Value unset.
                    if (receteTuru.Code == "1")
                        receteTuru.Value = "Normal";
                    if (receteTuru.Code == "2")
                        receteTuru.Value = "Kırmızı";
                    if (receteTuru.Code == "3")
                        receteTuru.Value = "Yeşil";
                    if (receteTuru.Code == "4")
                        receteTuru.Value = "Turuncu";
                    if (receteTuru.Code == "5")
                        receteTuru.Value = "Mor";
                    // SgkTakipNo is set only when the form carries a GSS_TAKIP_NO.
                    if (!string.IsNullOrEmpty(row["GSS_TAKIP_NO"].ToString()))
                        receteBilgileri.SgkTakipNo = row["GSS_TAKIP_NO"].ToString();
                    receteBilgileri.ReceteTuru = receteTuru;

                    //Sosyal Güvence Durumu
                    CodeSystem sosyalGuvenceKodu = new CodeSystem();
                    // The Code comes from the institution's SOLRIRA_KURUM_KODU. Value is the
                    // institution name, or a single space when there is none.
                    if (!string.IsNullOrEmpty(row["SOLRIRA_KURUM_KODU"].ToString()))
                        sosyalGuvenceKodu.Code = row["SOLRIRA_KURUM_KODU"].ToString();
                    if (!string.IsNullOrEmpty(row["KURUM_ADI"].ToString()))
                        sosyalGuvenceKodu.Value = row["KURUM_ADI"].ToString();
                    else
                        sosyalGuvenceKodu.Value = " ";
                    // Collapses the stored code into one of three outputs. The ten listed codes
                    // become "98", "3" and "4" become "31", and "6" becomes "34". Anything else,
                    // including an empty or unset code, also becomes "98". Example: "4" gives
                    // "31", "12" gives "98", "7" gives "98".
                    if (sosyalGuvenceKodu.Code == "12" || sosyalGuvenceKodu.Code == "18" || sosyalGuvenceKodu.Code == "11" || sosyalGuvenceKodu.Code == "16" || sosyalGuvenceKodu.Code == "13" || sosyalGuvenceKodu.Code == "17" || sosyalGuvenceKodu.Code == "25" || sosyalGuvenceKodu.Code == "23" || sosyalGuvenceKodu.Code == "27" || sosyalGuvenceKodu.Code == "8")
                        sosyalGuvenceKodu.Code = "98";
                    else
                        if (sosyalGuvenceKodu.Code == "3")
                            sosyalGuvenceKodu.Code = "31";
                        else
                            if (sosyalGuvenceKodu.Code == "4")
                                sosyalGuvenceKodu.Code = "31";

                            else if (sosyalGuvenceKodu.Code == "6")
                                sosyalGuvenceKodu.Code = "34";
                            else
                                sosyalGuvenceKodu.Code = "98";
                    receteBilgileri.SosyalGuvenceDurumu = sosyalGuvenceKodu;
                    // Drug lines are looked up by this prescription's ID. The result is null when
                    // the drug query returns no rows at all.
                    receteBilgileri.IlacBilgileri = ReceteIlacBilgisiGonder(int.Parse(row["ID"].ToString()));
                    // Looked up with FormID rather than the prescription ID, so each prescription
                    // of the form passes the same argument to Helper.
                    receteBilgileri.DiplomaTescilNo = Helper.DoktorTescilNoGonder(FormID);
                    listReceteBilgileri.Add(receteBilgileri);
                }
                recete.ReceteBilgiler = listReceteBilgileri.ToArray();
            }
            catch (SqlException e)
            {
                // SQL errors raised directly in this method get the ReceteMsvs label.
                string _msvsName = "Msvs : ReceteMsvs ";
                string _hataMessage = "Sql Error:" + e.Message;
                throw new Exception(_msvsName + _hataMessage);
            }
            catch (Exception e)
            {
                // Errors from ReceteIlacBilgisiGonder arrive here already wrapped as plain
                // Exceptions. They are wrapped a second time, so their message holds both labels.
                string _msvsName = "Msvs : ReceteMsvs";
                string _hataMessage = " Message : " + e.Message + " InnerException:" + e.InnerException + " Source: " + e.Source;
                throw new Exception(_msvsName + _hataMessage);
            }
            return recete;
        }
        /// <summary>
        /// Loads the drug lines of one prescription and keeps only rows whose kullanimDoz2 is a
        /// plain decimal with one or two digits before an optional dot and one or two after.
        /// Returns null when the query yields no rows. When rows exist but none pass the dose
        /// check, it returns an empty array instead.
        /// </summary>
        private static Ilac[] ReceteIlacBilgisiGonder(int ereceteID)
        {
            List<Ilac> ilaclistesi = new List<Ilac>();
            try
            {
                // Rows are kept only when the barcode is numeric and the name non-empty. The
                // barcode must also match SKRS_ILAC and the usage form must resolve in
                // SkrsIlacKullanimSekli. The SKRS drug must be active, or else the first non-null
                // of update date, creation date or current time must be later than the
                // prescription date.
                string sql = string.Format(@"SELECT
	                                            EIL.ADI,
	                                            EIL.BARKOD,
	                                            ERECETE_ILAC.kullanimDoz1,
	                                            ERECETE_ILAC.kullanimPeriyotBirimi,	
	                                            ERECETE_ILAC.kullanimSekli,
	                                            ERECETE_ILAC.kullanimDoz2,
	                                            ERECETE_ILAC.kullanimPeriyot,
	                                            ERECETE_ILAC.adet,
                                                KullanimSekliAdi=SkrsIlacKullanimSekli.Adi
                                            FROM 
	                                            ERECETE_ILAC , 
	                                            ERECETE, 
	                                            SKRS_ILAC SKRS,
	                                            ERECETE_ILAC_LISTESI EIL,
                                                SkrsIlacKullanimSekli
                                            WHERE 
	                                            ERECETE.ID = ERECETE_ILAC.RECETE_ID AND
	                                            ERECETE_ILAC.RECETE_ID = {0} AND
	                                            SKRS.BARKODU = EIL.BARKOD AND
                                                ERECETE_ILAC.kullanimSekli=SkrsIlacKullanimSekli.Kodu and
	                                            ISNUMERIC(EIL.BARKOD) = 1 AND 
	                                            ISNULL(EIL.ADI,'') != '' AND 
	                                            ERECETE_ILAC.ILAC_ID = EIL.ID AND 
	                                            (CASE WHEN SKRS.AKTIF = 1 THEN 1 
		                                              WHEN coalesce(GUNCELLENMETARIHI,OLUSTURULMATARIHI,getdate())  > ERECETE.receteTarihi THEN 1 ELSE 0 END) = 1 ", ereceteID);
                DataTable tbl = new myDB().SelectTbl(sql);
                if (tbl == null || tbl.Rows.Count <= 0)
                    return null;

                foreach (DataRow row in tbl.Rows)
                {
                    Ilac ilac = new Ilac { };
                    // Commas are turned into dots before matching, so a stored "0,5" is tested and
                    // sent as "0.5".
                    ilac.Dos = row["kullanimDoz2"].ToString();
                    ilac.Dos = ilac.Dos.Replace(",", ".");
                    // The pattern alone would match a prefix, so the equality with m.Value makes
                    // the whole string match. "2.5" and "12.25" pass. "100" fails because only
                    // "10" matches, and "1.125" fails because only "1.12" matches. Rows that fail
                    // are skipped silently.
                    string pattern = @"[0-9]{1,2}(\.[0-9]{1,2}){0,1}";
                    Match m = Regex.Match(ilac.Dos, pattern);
                    if (m.Success && ilac.Dos == m.Value)
                    {
                        ilac.IlacAdeti = row["adet"].ToString();
                        CodeSystem glacikullanisekli = new CodeSystem();
                        // The usage form code is the raw kullanimSekli, paired with the name
                        // joined from SkrsIlacKullanimSekli.
                        glacikullanisekli.Code = row["kullanimSekli"].ToString();
                        glacikullanisekli.Value = row["KullanimSekliAdi"].ToString();
                        ilac.IlacKullanimSekli = glacikullanisekli;
                        CodeSystem code = new CodeSystem();
                        // The drug itself is identified by its barcode, with the list name as
                        // Value. glacikullanisekli is only reused as a holder before the
                        // assignment to Ilaclar.
                        code.Code = row["BARKOD"].ToString();
                        code.Value = row["ADI"].ToString();
                        glacikullanisekli = code;
                        ilac.Ilaclar = glacikullanisekli;
                        int xg, xk, peryot;
                        // Convert.ToInt32 on a DBNull column throws InvalidCastException. That
                        // fails the whole call through the general handler instead of skipping the
                        // row.
                        xg = Convert.ToInt32(row["kullanimDoz1"]);
                        xk = Convert.ToInt32(row["kullanimPeriyotBirimi"]);
                        peryot = Convert.ToInt32(row["kullanimPeriyot"]);
                        IlacKullanimPeryodu ilacKullanimPeryodu = new IlacKullanimPeryodu { };
                        ilacKullanimPeryodu.xg = xg.ToString();
                        ilacKullanimPeryodu.xk = xk.ToString();
                        ilacKullanimPeryodu.PeryodBirimi = new CodeSystem();
                        ilacKullanimPeryodu.PeryodBirimi.Code = xk.ToString();
                        // Unit codes 1 to 5 map to minute, hour, day, week and month names, so xk
                        // = 3 gives "GÜN". Any other value keeps the numeric Code with Value
                        // unset.
                        if (xk == 1)
                            ilacKullanimPeryodu.PeryodBirimi.Value = "DAKİKA";
                        else if (xk == 2)
                            ilacKullanimPeryodu.PeryodBirimi.Value = "SAAT";
                        else if (xk == 3)
                            ilacKullanimPeryodu.PeryodBirimi.Value = "GÜN";
                        else if (xk == 4)
                            ilacKullanimPeryodu.PeryodBirimi.Value = "HAFTA";
                        else if (xk == 5)
                            ilacKullanimPeryodu.PeryodBirimi.Value = "AY";
                        ilac.KullanimPeryodu = ilacKullanimPeryodu;
                        glacikullanisekli = new CodeSystem();
                        // Every kept drug line gets report status code "1" with the fixed text,
                        // whatever the row holds.
                        glacikullanisekli.Code = "1";
                        glacikullanisekli.Value = "Raporsuz İlaç";
                        ilac.IlacRaporDurumu = glacikullanisekli;
                        ilaclistesi.Add(ilac);
                    }
                }
            }
            catch (SqlException e)
            {
                string _msvsName = "Msvs : ReceteIlacBilgisiGonder ";
                string _hataMessage = "Sql Error:" + e.Message;
                throw new Exception(_msvsName + _hataMessage);
            }
            catch (Exception e)
            {
                string _msvsName = "Msvs : ReceteIlacBilgisiGonder";
                string _hataMessage = " Message : " + e.Message + " InnerException:" + e.InnerException + " Source: " + e.Source;
                throw new Exception(_msvsName + _hataMessage);
            }
            return ilaclistesi.ToArray();
        }
        /// <summary>
        /// Reads the single MSVS_SITMA row for FormID and returns null when there is none. Each of
        /// the eleven selected columns with a non-empty value becomes a CodeSystem with a trimmed
        /// Code and a single-space Value on the matching Sitma property. Empty columns leave their
        /// property unset.
        /// </summary>
        public static Sitma msvsSitmaDoldur(int FormID)
        {
            Sitma sitma = new Sitma { };
            try
            {
                string sql = string.Format(@"select 
                                                        FORM_ID,
                                                        KaninAlisNedeni,
                                                        KaninAlindigiSurveyansYontemi,
                                                        VakaninOlusmaSekli,
                                                        GametositDurumu,
                                                        ParazitinTuru,
                                                        AnofelDurumu,
                                                        GecmisteAtesNobeti,
                                                        GecmisteTedaviDurumu,
                                                        BaskaSitmaVakasi,
                                                        AyniEvdeAtesGecirenKisiDurumu,
                                                        InsektisitUygulamasi
                                                  from MSVS_SITMA (NOLOCK) WHERE FORM_ID ={0}
                                                        ", FormID);
                DataRow row = new myDB().SelectRow(sql);
                if (row == null)
                    return null;
                CodeSystem code = new CodeSystem { };
                if (!string.IsNullOrEmpty(row["ParazitinTuru"].ToString()))
                {
                    code = new CodeSystem();
                    // The emptiness check runs before Trim, so a whitespace-only column still
                    // produces a CodeSystem, with an empty Code.
                    code.Code = row["ParazitinTuru"].ToString().Trim(); code.Value = " "; sitma.ParazitinTuru = code;
                }
                if (!string.IsNullOrEmpty(row["KaninAlisNedeni"].ToString()))
                {
                    code = new CodeSystem();
                    code.Code = row["KaninAlisNedeni"].ToString().Trim(); code.Value = " "; sitma.KaninAlisNedeni = code;
                }
                if (!string.IsNullOrEmpty(row["KaninAlindigiSurveyansYontemi"].ToString()))
                {
                    code = new CodeSystem();
                    code.Code = row["KaninAlindigiSurveyansYontemi"].ToString().Trim(); code.Value = " "; sitma.KaninAlindigiSurveyansYontemi = code;
                }
                if (!string.IsNullOrEmpty(row["VakaninOlusmaSekli"].ToString()))
                {
                    code = new CodeSystem();
                    code.Code = row["VakaninOlusmaSekli"].ToString().Trim(); code.Value = " "; sitma.VakaninOlusmaSekli = code;
                }
                if (!string.IsNullOrEmpty(row["GametositDurumu"].ToString()))
                {
                    code = new CodeSystem();
                    code.Code = row["GametositDurumu"].ToString().Trim(); code.Value = " "; sitma.GametositDurumu = code;
                }
                if (!string.IsNullOrEmpty(row["AnofelDurumu"].ToString()))
                {
                    code = new CodeSystem();
                    code.Code = row["AnofelDurumu"].ToString().Trim(); code.Value = " "; sitma.AnofelDurumu = code;
                }
                if (!string.IsNullOrEmpty(row["GecmisteAtesNobeti"].ToString()))
                {
                    code = new CodeSystem();
                    code.Code = row["GecmisteAtesNobeti"].ToString().Trim(); code.Value = " "; sitma.GecmisteAtesNobeti = code;
                }
                if (!string.IsNullOrEmpty(row["GecmisteTedaviDurumu"].ToString()))
                {
                    code = new CodeSystem();
                    code.Code = row["GecmisteTedaviDurumu"].ToString().Trim(); code.Value = " "; sitma.GecmisteTedaviDurumu = code;
                }
                if (!string.IsNullOrEmpty(row["BaskaSitmaVakasi"].ToString()))
                {
                    code = new CodeSystem();
                    code.Code = row["BaskaSitmaVakasi"].ToString().Trim(); code.Value = " "; sitma.BaskaSitmaVakasi = code;
                }
                if (!string.IsNullOrEmpty(row["AyniEvdeAtesGecirenKisiDurumu"].ToString()))
                {
                    code = new CodeSystem();
                    code.Code = row["AyniEvdeAtesGecirenKisiDurumu"].ToString().Trim(); code.Value = " "; sitma.AyniEvdeAtesGecirenKisiDurumu = code;
                }
                if (!string.IsNullOrEmpty(row["InsektisitUygulamasi"].ToString()))
                {
                    code = new CodeSystem();
                    // The column InsektisitUygulamasi is stored in the property spelled
                    // InsektisitUygulanmasi.
                    code.Code = row["InsektisitUygulamasi"].ToString().Trim(); code.Value = " "; sitma.InsektisitUygulanmasi = code;
                }
            }
            catch (SqlException e)
            {
                string _msvsName = "Msvs : Sıtma ";
                string _hataMessage = "Sql Error:" + e.Message;
                throw new Exception(_msvsName + _hataMessage);
            }
            catch (Exception e)
            {
                string _msvsName = "Msvs : Sıtma";
                string _hataMessage = " Message : " + e.Message + " InnerException:" + e.InnerException + " Source: " + e.Source;
                throw new Exception(_msvsName + _hataMessage);
            }
            return sitma;
        }
        /// <summary>
        /// Gathers two kinds of results for the form into one list: numeric lab results first, then
        /// radiology report texts. The list is sent with Header's institution and protocol number.
        /// Returns null when neither source yields an item.
        /// </summary>
        public static TetkikSonuc msvsTetkikSonucDoldur(int FormID)
        {
            TetkikSonuc tetkikSonuc = new TetkikSonuc { };
            try
            {
                // Lab items are kept only when the service code exists in SKRS_HIZMET, an approval
                // time is set and dbo.CastFLOAT of the finding is above zero. That same cast value
                // is returned as SONUC.
                string sql = string.Format(@"SELECT  
                                                LO.ORNEK_ID,
                                                LOI.MINIMUM,
                                                LOI.MAXIMUM,
                                                H.KOD_TEXT,
                                                H.ADI,
                                                LON.ALINDI_TARIHI,
                                                LOI.ONAY_TARIHI,
                                                SONUC = dbo.CastFLOAT(LOI.BULGU),
                                                LOI.BIRIM
                                              FROM 
                                                LAB_ORNEKLERI LO (NOLOCK),
                                                LAB_ORNEKLERI_ITEM LOI,
                                                HIZMETLER H (NOLOCK),
                                                SKRS_HIZMET SKRS (NOLOCK),
                                                LAB_ORNEKLERI_NUMUNE LON
                                              WHERE
                                                SKRS.KODU = H.KOD_TEXT AND
                                                H.KOD_ID = LOI.HIZMET_ID AND
                                                LO.ORNEK_ID = LOI.ORNEK_ID AND
                                                LO.ORNEK_ID = LON.ORNEK_ID AND
                                                LON.ID = LOI.NUMUNE_ID AND
                                                dbo.CastFLOAT(LOI.BULGU) > 0 AND
                                                LOI.ONAY_TARIHI IS NOT NULL AND
                                                LO.FORM_ID = {0} ", FormID);
                DataTable tbl = new myDB().SelectTbl(sql);
                // A null table is replaced by an empty one, so the lab loop simply does nothing
                // and the radiology part still runs.
                if (tbl == null)
                    tbl = new DataTable();
                List<TetkikBilgileri> listTetkikBilgileris = new List<TetkikBilgileri>();
                foreach (DataRow row in tbl.Rows)
                {
                    TetkikBilgileri tetkikBilgileri = new TetkikBilgileri { };
                    // Rows lacking a minimum, maximum or unit are skipped entirely. This makes the
                    // later empty-checks on these columns always take the assigning branch.
                    if (!string.IsNullOrEmpty(row["MINIMUM"].ToString()) && !string.IsNullOrEmpty(row["MAXIMUM"].ToString()) && !string.IsNullOrEmpty(row["BIRIM"].ToString()))
                    {
                        tetkikBilgileri.Tetkik = new CodeSystem();
                        tetkikBilgileri.Tetkik.Code = row["KOD_TEXT"].ToString().Trim();
                        tetkikBilgileri.Tetkik.Value = row["ADI"].ToString();
                        // The sample time is ALINDI_TARIHI when it falls within the year before
                        // now. Otherwise it is the approval time minus ten minutes. Example: a
                        // sample stored as taken two years ago is reported as ten minutes before
                        // its approval.
                        if (Convert.ToDateTime(row["ALINDI_TARIHI"].ToString()) > DateTime.Now.AddYears(-1))
                            tetkikBilgileri.TetkikOrnegiAlindigiZaman = Convert.ToDateTime(row["ALINDI_TARIHI"].ToString());
                        else
                            tetkikBilgileri.TetkikOrnegiAlindigiZaman = Convert.ToDateTime(row["ONAY_TARIHI"].ToString()).AddMinutes(-10);
                        // "F2" formats with the current culture and the comma is then replaced.
                        // Under a comma-decimal culture 12.5 becomes "12,50" and is sent as
                        // "12.50".
                        tetkikBilgileri.TetkikSonucSayisal = Convert.ToDouble(row["SONUC"]).ToString("F2").Replace(",", ".");
                        tetkikBilgileri.TetkikSonucTarihi = Convert.ToDateTime(row["ONAY_TARIHI"].ToString());

                        tetkikBilgileri.TetkikSonucuBaslangicReferans = "";
                        if (!string.IsNullOrEmpty(row["MINIMUM"].ToString()))
                            tetkikBilgileri.TetkikSonucuBaslangicReferans = row["MINIMUM"].ToString().Replace(",", ".");
                        tetkikBilgileri.TetkikSonucuBitisReferans = "";
                        if (!string.IsNullOrEmpty(row["MAXIMUM"].ToString()))
                            tetkikBilgileri.TetkikSonucuBitisReferans = row["MAXIMUM"].ToString().Replace(",", ".");
                        tetkikBilgileri.TetkikSonucuBirimi = "";
                        if (!string.IsNullOrEmpty(row["BIRIM"].ToString()))
                            tetkikBilgileri.TetkikSonucuBirimi = row["BIRIM"].ToString();
                        tetkikBilgileri.OrnekID = row["ORNEK_ID"].ToString();
                        // Units longer than ten characters are cut to their first ten. A
                        // twelve-character unit keeps characters 0 to 9.
                        if (tetkikBilgileri.TetkikSonucuBirimi.Length > 10)
                            tetkikBilgileri.TetkikSonucuBirimi = tetkikBilgileri.TetkikSonucuBirimi.Substring(0, 10);
                        // The start reference, end reference and result are checked in turn with
                        // IsNumeric. Whatever it leaves in s is written back to the field. The
                        // item is added only when all three checks succeed, so one non-numeric
                        // reference drops the whole row.
                        string s = tetkikBilgileri.TetkikSonucuBaslangicReferans;
                        if (IsNumeric(ref s))
                        {
                            tetkikBilgileri.TetkikSonucuBaslangicReferans = s;
                            s = tetkikBilgileri.TetkikSonucuBitisReferans;
                            if (IsNumeric(ref s))
                            {
                                tetkikBilgileri.TetkikSonucuBitisReferans = s;
                                s = tetkikBilgileri.TetkikSonucSayisal;
                                if (IsNumeric(ref s))
                                {
                                    tetkikBilgileri.TetkikSonucSayisal = s;
                                    listTetkikBilgileris.Add(tetkikBilgileri);
                                }

                            }
                        }
                    }
                }
                #region MR Sonucları
                // Links the form's items to their radiology reports and keeps only services with
                // six-character KOD_TEXT codes listed in SKRS_HIZMET. The device type is
                // left-joined only for types with PACS integration, so TIP_ADI is empty for every
                // other device.
                sql = string.Format(@"SELECT RR.RAPOR_ID,	
		                                        RR.TARIH,
                                                HF.HASTA_ID,
                                                HFI.CEKIM_FIS_ID,
		                                        RR.SONUC,
		                                        RR.UPDATE_TIME,
		                                        H.ADI,
                                                C.TIP_ADI, 
		                                        H.KOD_TEXT
                                        FROM HASTA_FORM_ITEM HFI (NOLOCK),
                                            SKRS_HIZMET SKRS (NOLOCK),
                                             HASTA_FORM HF (NOLOCK),
                                             RADYOLOJI_RAPOR RR (NOLOCK),
	                                         HIZMETLER H(NOLOCK)
                                                LEFT OUTER JOIN CIHAZ_MODALTY_TIP C (NOLOCK)
                                                ON H.CEKIM_CIHAZ_TIP = C.TIP AND C.PACS_ENTEGRASYONU_VAR = 1
	                                   WHERE
                                            SKRS.KODU = H.KOD_TEXT AND
                                            HF.FORM_ID = HFI.FORM_ID AND                                            
                                            HFI.FORM_ID = RR.FORM_ID AND
                                            HFI.ITEM_ID = RR.ITEM_ID AND 
                                            RR.HIZMET_ID = H.KOD_ID AND
                                            LEN(H.KOD_TEXT) = 6 AND
		                                    RR.FORM_ID = {0}", FormID);
                tbl = new myDB().SelectTbl(sql);
                // With no radiology rows, the list keeps only the lab items gathered above.
                if (tbl != null && tbl.Rows.Count > 0)
                {
                    foreach (DataRow row in tbl.Rows)
                    {
                        // A report needs both a result text and a date. Rows missing either are
                        // skipped.
                        if (!string.IsNullOrEmpty(row["SONUC"].ToString()) && !string.IsNullOrEmpty(row["TARIH"].ToString()))
                        {
                            TetkikBilgileri xtetkikBilgileri = new TetkikBilgileri { };
                            xtetkikBilgileri.Tetkik = new CodeSystem();
                            xtetkikBilgileri.Tetkik.Code = row["KOD_TEXT"].ToString();
                            xtetkikBilgileri.Tetkik.Value = row["ADI"].ToString();
                            xtetkikBilgileri.TetkikSonucuMetin = row["SONUC"].ToString();
                            // Every '<' and '>' is removed from the report text before it is
                            // stored.
                            xtetkikBilgileri.TetkikSonucuMetin = xtetkikBilgileri.TetkikSonucuMetin.Replace("<", "");
                            xtetkikBilgileri.TetkikSonucuMetin = xtetkikBilgileri.TetkikSonucuMetin.Replace(">", "");
                            // The result time is the report date plus ten minutes, and the sample
                            // time is the report date itself. Unlike lab rows, there is no
                            // one-year window here.
                            xtetkikBilgileri.TetkikSonucTarihi = Convert.ToDateTime(row["TARIH"].ToString()).AddMinutes(10);
                            xtetkikBilgileri.TetkikOrnegiAlindigiZaman = Convert.ToDateTime(row["TARIH"].ToString());
                            // An imaging entry is attached only when the joined PACS device type
                            // exists.
                            if (!string.IsNullOrEmpty(row["TIP_ADI"].ToString()))
                            {
                                // xtetkikBilgileri is new for every row, so each radiology item
                                // carries at most one imaging entry.
                                if (xtetkikBilgileri.TetkikGonuntulemeList == null)
                                    xtetkikBilgileri.TetkikGonuntulemeList = new List<TetkikGonuntuleme>();
                                string tip = row["TIP_ADI"].ToString();
                                string erisim = row["CEKIM_FIS_ID"].ToString();
                                string hastaID = row["HASTA_ID"].ToString();
                                TetkikGonuntuleme tetkikGonuntuleme = new TetkikGonuntuleme { };
                                // The access code is CEKIM_FIS_ID and the patient code is
                                // HASTA_ID. The data type is always "3", and the imaging type is
                                // "1" only for the exact text "MR", otherwise "2".
                                tetkikGonuntuleme.TetkikGörüntülemeErişimKodu = row["CEKIM_FIS_ID"].ToString();
                                tetkikGonuntuleme.TetkikGörüntülemeHastaKodu = hastaID;
                                tetkikGonuntuleme.TetkikGörüntülemeVeriTipi = "3";
                                if (tip == "MR")
                                    tetkikGonuntuleme.TetkikGörüntülemeTipi = "1";
                                else
                                    tetkikGonuntuleme.TetkikGörüntülemeTipi = "2";
                                xtetkikBilgileri.TetkikGonuntulemeList.Add(tetkikGonuntuleme);
                            }
                            listTetkikBilgileris.Add(xtetkikBilgileri);
                        }
                    }
                }
                #endregion
                tetkikSonuc.TetkikBilgileriList = listTetkikBilgileris.ToArray();
                // Kurum and ProtokolNo are read from Header's static members at call time, not
                // from the form's rows.
                tetkikSonuc.Kurum = Header.KurumKod;
                tetkikSonuc.ProtokolNo = Header.ProtokolNo;
                // An empty combined list turns the result into null, so callers never receive a
                // TetkikSonuc with no items.
                if (listTetkikBilgileris.Count == 0)
                    tetkikSonuc = null;
            }
            catch (SqlException e)
            {
                // SQL errors from either query are rethrown with the TetkikSonuc label only.
                string _msvsName = "Msvs : TetkikSonuc ";
                string _hataMessage = "Sql Error:" + e.Message;
                throw new Exception(_msvsName + _hataMessage);
            }
            catch (Exception e)
            {
                // Date parse and conversion errors from either loop end here and abort the whole
                // call, not just the offending row.
                string _msvsName = "Msvs : TetkikSonuc";
                string _hataMessage = " Message : " + e.Message + " InnerException:" + e.InnerException + " Source: " + e.Source;
                throw new Exception(_msvsName + _hataMessage);
            }

            return tetkikSonuc;
        }
    }
}
