/*
 * Reads health-form records for a given FormID from the database and maps them into entity
 * objects. Every coded field becomes a CodeSystem whose Code comes from a column and whose Value
 * is a single space. Each Doldur method puts the integer FormID into a SQL string, loads the
 * result through myDB and maps only the first row. If no row comes back, the method returns null.
 * Columns holding several codes are stored as comma-separated text, split into one CodeSystem per
 * element, and one List is reused and cleared between fields. doktorTcNoGonder instead returns one
 * string, and every method turns caught exceptions into a plain Exception carrying their text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SolriRa.DbLayer;
using SolriRa.Entity;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SolriRa.Library
{
    public static partial class SolriRaMsvs
     {
        /// <summary>
        /// Builds a Zehirlenme for the form from MSVS_ZEHIRLENME joined with SkrsAdres, then adds
        /// codes from MSVS_ZEHIRLENME_ETKEN. It returns null when the joined query yields no row.
        /// </summary>
        public static Zehirlenme msvsZehirlenmeDoldur(int FormID)
        {
            try
            {

                // The WHERE clause makes this an inner join, so a Zehirlenme row whose AdresKodu
                // matches no SkrsAdres ID is dropped, and the method returns null as if the form
                // had no record. A.KODU is renamed ADRES_KOD so the code can read it by that name.
                // FormID is an int appended as its decimal text, e.g. 42 gives "FORM_ID = 42".
                string sqlQueryForString = String.Concat(@"SELECT 
	                            Z.*,
	                            ADRES_KOD = A.KODU 
                            FROM 
	                            MSVS_ZEHIRLENME Z,
	                            SkrsAdres A
                            WHERE
	                            Z.AdresKodu = A.ID AND
                                FORM_ID = ", FormID);
 
                DataTable vakaF = new myDB().SelectTbl(sqlQueryForString);


                // When the table is null or empty, control leaves the try block and reaches the
                // return null at the end. If several rows come back, only Rows[0] is mapped.
                if (vakaF != null && vakaF.Rows.Count > 0)
                {
                    Zehirlenme msvsZehirlenme = new Zehirlenme();

                    //Çok sayıda adres tanımı gelebiliyor, ama şu anki için listenin ilk elemanı alınıyor.
                    List<AdresBilgileri> lstAdresBilgileri = new List<AdresBilgileri>();
                    // The address array built here always has exactly one element, taken from the
                    // first row's AcikAdres, ADRES_KOD, AdresKoduSeviyesi and AdresTipi columns.
                    AdresBilgileri adresBilgileri = new AdresBilgileri();
                    adresBilgileri.AcikAdres = vakaF.Rows[0]["AcikAdres"].ToString();
                    adresBilgileri.AdresKodu = new CodeSystem();
                    adresBilgileri.AdresKodu.Code = vakaF.Rows[0]["ADRES_KOD"].ToString();
                    adresBilgileri.AdresKodu.Value = " ";
                    adresBilgileri.AdresKoduSeviyesi = new CodeSystem();
                    adresBilgileri.AdresKoduSeviyesi.Code = vakaF.Rows[0]["AdresKoduSeviyesi"].ToString();
                    adresBilgileri.AdresKoduSeviyesi.Value = " ";
                    adresBilgileri.AdresTipi = new CodeSystem();
                    adresBilgileri.AdresTipi.Code = vakaF.Rows[0]["AdresTipi"].ToString();
                    adresBilgileri.AdresTipi.Value = " ";
                    lstAdresBilgileri.Add(adresBilgileri);
                    msvsZehirlenme.adresBilgileri = lstAdresBilgileri.ToArray();

                    // Antidot is set to null explicitly and is never filled from the data.
                    msvsZehirlenme.Antidot = null;
                    // Convert.ToInt32 on a DBNull value throws InvalidCastException. The general
                    // catch rewraps it, so a null MaruzKalmaSuresi fails the whole call instead of
                    // producing a partial object.
                    msvsZehirlenme.MaruzKalmaSuresi = Convert.ToInt32(vakaF.Rows[0]["MaruzKalmaSuresi"]);
                    msvsZehirlenme.MaruzKalmaZamanBirimi = new CodeSystem();
                    msvsZehirlenme.MaruzKalmaZamanBirimi.Code = vakaF.Rows[0]["MaruzKalmaZamanBirimi"].ToString();
                    msvsZehirlenme.MaruzKalmaZamanBirimi.Value = " ";

                    //TelefonNumarası tek geliyor ama belgede sequence olarak tanımlanmış. 
                    List<TelefonBilgileri> lstTelefonBilgileri = new List<TelefonBilgileri>();
                    // As with the address, exactly one phone entry is built, from TelefonNumarasi
                    // and TelefonTipi.
                    TelefonBilgileri telBilgileri = new TelefonBilgileri();
                    telBilgileri.TelefonNo = vakaF.Rows[0]["TelefonNumarasi"].ToString();
                    telBilgileri.TelefonTipi = new CodeSystem();
                    telBilgileri.TelefonTipi.Code = vakaF.Rows[0]["TelefonTipi"].ToString();
                    telBilgileri.TelefonTipi.Value = " ";
                    lstTelefonBilgileri.Add(telBilgileri);
                    msvsZehirlenme.telefonBilgileri = lstTelefonBilgileri.ToArray();
                    // Convert.ToDateTime also throws on DBNull, so OlayZamani and
                    // SikayetinBasladigiZaman must be present for the method to succeed.
                    msvsZehirlenme.OlayZamani = Convert.ToDateTime(vakaF.Rows[0]["OlayZamani"]);
                    msvsZehirlenme.SikayetinBasladigiZaman = Convert.ToDateTime(vakaF.Rows[0]["SikayetinBasladigiZaman"]);
                    msvsZehirlenme.TopluZehirlenmeDurumu = new CodeSystem();
                    msvsZehirlenme.TopluZehirlenmeDurumu.Code = vakaF.Rows[0]["TopluZehirlenmeDurumu"].ToString();
                    msvsZehirlenme.TopluZehirlenmeDurumu.Value = " ";
                    msvsZehirlenme.ZehirlemeninOlduguYer = new CodeSystem();
                    // Unlike the other codes, this field does not hold the raw column value. The
                    // integer in ZehirlenmeninOlduguYer goes to AdresKoduGonder, and the returned
                    // string becomes the Code. A DBNull here throws, as at 54.
                    msvsZehirlenme.ZehirlemeninOlduguYer.Code = AdresKoduGonder(Convert.ToInt32(vakaF.Rows[0]["ZehirlenmeninOlduguYer"]));
                    msvsZehirlenme.ZehirlemeninOlduguYer.Value = " ";

                    List<CodeSystem> lstCodeSystem = new List<CodeSystem>();
                    string zehirlenmeSekli = vakaF.Rows[0]["ZehirlenmeOlusSekli"].ToString();
                    string[] zehirlenmeSekliArray;
                    // Split(',') turns "1,3" into the codes "1" and "3". A DBNull column's
                    // ToString gives "", which splits into one empty element, so the array then
                    // holds one CodeSystem with an empty Code. Nothing is trimmed, so "1, 3" gives
                    // " 3" as the second code.
                    zehirlenmeSekliArray = zehirlenmeSekli.Split(',');
                    foreach (string aZelek in zehirlenmeSekliArray)
                    {
                        CodeSystem codeSys = new CodeSystem();
                        codeSys.Code = aZelek;
                        codeSys.Value = " ";
                        lstCodeSystem.Add(codeSys);
                    }
                    // ToArray copies the elements into a new array, so the Clear that follows
                    // empties only the list and leaves the assigned array untouched.
                    msvsZehirlenme.ZehirlenmeOlusSekli = lstCodeSystem.ToArray();
                    // The list has to be empty before it is reused, or the next field would also
                    // receive these codes.
                    lstCodeSystem.Clear();
                    // Each row of the factor table becomes one CodeSystem built from its KODU
                    // column. When there are no rows, ZehirlenmeyeNedenOlanEtken is not assigned
                    // and keeps whatever the Zehirlenme object starts with.
                    DataTable zehEtkennTbl = new myDB().SelectTbl(@"SELECT * FROM MSVS_ZEHIRLENME_ETKEN WHERE FORM_ID=" + FormID);
                    if (zehEtkennTbl != null && zehEtkennTbl.Rows.Count > 0)
                    {
                        //Tur:Zehirlenmeye Neden Olan Etkenler
                        foreach (DataRow zehNn in zehEtkennTbl.Rows)
                        {
                            CodeSystem codeSys = new CodeSystem();
                            codeSys.Code = zehNn["KODU"].ToString();
                            codeSys.Value = " ";
                            lstCodeSystem.Add(codeSys);
                        }
                        msvsZehirlenme.ZehirlenmeyeNedenOlanEtken = lstCodeSystem.ToArray();
                        lstCodeSystem.Clear();
                    }

                    //Tur:ZehirlenmeYolu
                    string zehirlenmeYolu = vakaF.Rows[0]["ZehirlenmeYolu"].ToString();
                    string[] zehirlenmeYoluArray;
                    // The list is empty here on both paths: it was cleared at 89, and again at 102
                    // when the factor block ran.
                    zehirlenmeYoluArray = zehirlenmeYolu.Split(',');
                    foreach (string aZelYol in zehirlenmeYoluArray)
                    {
                        CodeSystem codeSys = new CodeSystem();
                        codeSys.Code = aZelYol;
                        codeSys.Value = " ";
                        lstCodeSystem.Add(codeSys);
                    }
                    // The list is not cleared afterwards, because the method returns immediately.
                    msvsZehirlenme.ZehirlenmeYolu = lstCodeSystem.ToArray();

                    return msvsZehirlenme;
                }
            }
            catch (SqlException e)
            {

                // Only the SqlException's message text goes into the new Exception. The original
                // exception object is not attached as its inner exception.
                throw new Exception("Msvs : Sıtma " + "Sql Error:" + e.Message);

            }
            catch (Exception ex)
            {
                // This catch also receives mapping errors such as InvalidCastException from the
                // conversions above and IndexOutOfRangeException from missing columns.
                // ex.InnerException is concatenated as text, which is empty when it is null.
                throw new Exception("Msvs : Sıtma" + " Message : " + ex.Message + " InnerException:" + ex.InnerException + " Source: " + ex.Source);
            }

            // Reached only when the query gave a null table or zero rows.
            return null;
        }

        /// <summary>
        /// Returns the TC_NO of the staff member whose PERSONEL_ID equals the form's SON_DOKTOR_ID.
        /// It returns "0" when SelectRow gives null, and the column text otherwise (an empty string
        /// for a DBNull value).
        /// </summary>
        public static string doktorTcNoGonder(int FormID)
        {
            string doktorTcNo = " ";
            try
            {
                // NOLOCK is a SQL Server hint that reads without taking shared locks. The join is
                // inner, so a form with no matching SON_DOKTOR_ID produces no row.
                string sqlQueryForString = System.String.Format(@"
                                            SELECT
		                                            TC_NO 
                                            FROM PERSONEL P (NOLOCK),
	                                             HASTA_FORM HF (NOLOCK)
	                                            WHERE HF.SON_DOKTOR_ID = P.PERSONEL_ID 
		                                              AND HF.FORM_ID = {0}", FormID);

                DataRow doktorTCDR = new myDB().SelectRow(sqlQueryForString);
                if (doktorTCDR == null)
                {
                    // "0" is the sentinel for "no doctor found", distinct from the empty string a
                    // null TC_NO produces.
                    return "0";
                }
                // Index 0 is TC_NO, the only column selected.
                doktorTcNo = doktorTCDR[0].ToString();
            }
            catch (SqlException e)
            {
                throw new Exception("Msvs : doktorTcNoGonder " + "Sql Error:" + e.Message);
            }
            catch (Exception ex)
            {
                throw new Exception("Msvs : doktorTcNoGonder" + " Message : " + ex.Message + " InnerException:" + ex.InnerException + " Source: " + ex.Source);
            }

            return doktorTcNo;
        }

        /// <summary>
        /// Maps four comma-separated columns of MSVS_GEBE_PSIKOSOSYAL_IZLEM into four CodeSystem
        /// arrays. None of them is checked for DBNull, so a null column yields a one-element array
        /// with an empty Code rather than an unassigned property.
        /// </summary>
        public static GebePsikoSosyalIzlem msvsGebePsikoSosyalIzlemDoldur(int FormID)
        {
            try
            {
                string sqlQueryForString = @"SELECT * FROM MSVS_GEBE_PSIKOSOSYAL_IZLEM WHERE FORM_ID = " + FormID;
                DataTable gebeIzlem = new myDB().SelectTbl(sqlQueryForString);

                if (gebeIzlem != null && gebeIzlem.Rows.Count > 0)
                {
                    GebePsikoSosyalIzlem xmlGebePsikoSosyalIzlem = new GebePsikoSosyalIzlem();
                    List<CodeSystem> lstCodeSystem = new List<CodeSystem>();

                    // The column names differ from the property names they feed. For example,
                    // BEYIN_GELISIMINI_ETKILEYEBILECEK_RISKLER fills
                    // CocugunBeyinGelisiminiEtkileyecekRiskler, and RISKLERE_YONELIK_EGITIMLER
                    // fills CocugunPsikolojikGelisimindekiRisklereYonelikEgitimler.
                    string cocPsikolojikSaglik = gebeIzlem.Rows[0]["BEYIN_GELISIMINI_ETKILEYEBILECEK_RISKLER"].ToString();
                    string[] cocPsikolojikSaglikArray;
                    cocPsikolojikSaglikArray = cocPsikolojikSaglik.Split(',');
                    foreach (string gpsRisk in cocPsikolojikSaglikArray)
                    {
                        CodeSystem codeSys = new CodeSystem();
                        codeSys.Code = gpsRisk;
                        codeSys.Value = " ";
                        lstCodeSystem.Add(codeSys);
                    }
                    xmlGebePsikoSosyalIzlem.CocugunBeyinGelisiminiEtkileyecekRiskler = lstCodeSystem.ToArray();
                    // Clearing after each ToArray keeps one field's codes out of the next, as at
                    // 88–89.
                    lstCodeSystem.Clear();

                    string masterArrangement = gebeIzlem.Rows[0]["RISKLERE_YONELIK_EGITIMLER"].ToString();
                    string[] masterArrangementArray;
                    masterArrangementArray = masterArrangement.Split(',');
                    foreach (string gpsRisk in masterArrangementArray)
                    {
                        CodeSystem codeSys = new CodeSystem();
                        codeSys.Code = gpsRisk;
                        codeSys.Value = " ";
                        lstCodeSystem.Add(codeSys);
                    }
                    xmlGebePsikoSosyalIzlem.CocugunPsikolojikGelisimindekiRisklereYonelikEgitimler = lstCodeSystem.ToArray();
                    lstCodeSystem.Clear();

                    string riskFactorMdh = gebeIzlem.Rows[0]["RISK_FAKTORLERINE_YAPILAN_MUDAHALE"].ToString();
                    string[] riskFactorMdhArray;
                    riskFactorMdhArray = riskFactorMdh.Split(',');
                    foreach (string gpsRisk in riskFactorMdhArray)
                    {
                        CodeSystem codeSys = new CodeSystem();
                        codeSys.Code = gpsRisk;
                        codeSys.Value = " ";
                        lstCodeSystem.Add(codeSys);
                    }
                    xmlGebePsikoSosyalIzlem.GebeRiskFaktorlerineYapilanMudahale = lstCodeSystem.ToArray();
                    lstCodeSystem.Clear();

                    string gebeSikIzlem = gebeIzlem.Rows[0]["ALINAN_RISK_ALTINDAKI_OLGUNUN_TAKIBI"].ToString();
                    string[] gebeSikIzlemArray;
                    gebeSikIzlemArray = gebeSikIzlem.Split(',');
                    foreach (string gpsRisk in gebeSikIzlemArray)
                    {
                        CodeSystem codeSys = new CodeSystem();
                        codeSys.Code = gpsRisk;
                        codeSys.Value = " ";
                        lstCodeSystem.Add(codeSys);
                    }
                    // The last list is left uncleared because the method returns next.
                    xmlGebePsikoSosyalIzlem.GebeSikIzlemeAlinanRiskAltindakiOlgununTakibi = lstCodeSystem.ToArray();

                    return xmlGebePsikoSosyalIzlem;
                }
            }


            catch (SqlException e)
            {

                // Same rewrapping as in the first method: message text only, with a fixed prefix.
                throw new Exception("Msvs : ParaziterHastaliklarVaka " + "Sql Error:" + e.Message);

            }
            catch (Exception ex)
            {
                throw new Exception("Msvs : ParaziterHastaliklarVaka" + " Message : " + ex.Message + " InnerException:" + ex.InnerException + " Source: " + ex.Source);
            }

            return null;
        }

        /// <summary>
        /// Copies one row of MSVS_BEBEK_COCUK_BESLENME: three month or duration columns as plain
        /// strings and one feeding-status code.
        /// </summary>
        public static BebekCocukBeslenme msvsBebekCocukBeslenmeDoldur(int FormID)
        {
            try
            {

                string sqlQueryForString = @"SELECT * FROM MSVS_BEBEK_COCUK_BESLENME WHERE FORM_ID = " + FormID;
                DataTable bebekBeslenme = new myDB().SelectTbl(sqlQueryForString);

                if (bebekBeslenme != null && bebekBeslenme.Rows.Count > 0)
                {
                    BebekCocukBeslenme xmlBebekCocukBeslenme = new BebekCocukBeslenme();

                    // The values are taken through ToString with no conversion, so a DBNull column
                    // becomes "" instead of throwing, unlike the Convert calls in the first
                    // method.
                    xmlBebekCocukBeslenme.AnneSutundenKesildigiAy = bebekBeslenme.Rows[0]["ANNE_SUTUNDEN_KESILDIGI_AY"].ToString();
                    xmlBebekCocukBeslenme.EkGidayaBasladigiAy = bebekBeslenme.Rows[0]["EK_GIDAYA_BASLADIGI_AY"].ToString();
                    xmlBebekCocukBeslenme.SadeceAnneSutuAldigiSure = bebekBeslenme.Rows[0]["SADECE_ANNE_SUTU_ALDIGI_SURE"].ToString();
                    xmlBebekCocukBeslenme.BebeginBeslenmeDurumu = new CodeSystem();
                    xmlBebekCocukBeslenme.BebeginBeslenmeDurumu.Code = bebekBeslenme.Rows[0]["BESLENME_DURUMU"].ToString();
                    xmlBebekCocukBeslenme.BebeginBeslenmeDurumu.Value = " ";

                    return xmlBebekCocukBeslenme;
                }
            }

            catch (SqlException e)
            {

                throw new Exception("Msvs : ParaziterHastaliklarVaka " + "Sql Error:" + e.Message);

            }
            catch (Exception ex)
            {
                throw new Exception("Msvs : ParaziterHastaliklarVaka" + " Message : " + ex.Message + " InnerException:" + ex.InnerException + " Source: " + ex.Source);
            }

            return null;
        }

        /// <summary>
        /// Maps MSVS_COCUK_PSIKOSOSYAL_IZLEM into five CodeSystem arrays and one single code. The
        /// first and fifth columns are always split. The three in between are split only when not
        /// DBNull, and otherwise their properties stay unassigned.
        /// </summary>
        public static BebekCocukPsikososyal msvsBebekCocukPsikososyalDoldur(int FormID)
        {
            try
            {
                string sqlQueryForString = @"SELECT * FROM MSVS_COCUK_PSIKOSOSYAL_IZLEM WHERE FORM_ID = " + FormID;
                DataTable dt_cocuk_psikososyal = new myDB().SelectTbl(sqlQueryForString);

                if (dt_cocuk_psikososyal != null && dt_cocuk_psikososyal.Rows.Count > 0)
                {
                    // dr holds the first row, and every later read uses it.
                    DataRow dr = dt_cocuk_psikososyal.Rows[0];
                    BebekCocukPsikososyal xml_bebek_beslenme = new BebekCocukPsikososyal();

                    List<CodeSystem> lstCodeSystem = new List<CodeSystem>();
                    String csCSalgisiEtk = dr["BEYIN_GELISIMINI_ETKILEYEBILECEK_RISKLER"].ToString();
                    String[] strarr_cs_varyer;
                    strarr_cs_varyer = csCSalgisiEtk.Split(',');
                    foreach (String str in strarr_cs_varyer)
                    {
                        CodeSystem cs = new CodeSystem();
                        cs.Code = str;
                        cs.Value = " ";
                        lstCodeSystem.Add(cs);
                    }
                    // This column is not checked for DBNull, so a null value gives one CodeSystem
                    // with an empty Code.
                    xml_bebek_beslenme.CocugunBeyinGelisimiEtkiliyebilecekRiskler = lstCodeSystem.ToArray();

                    // Each guarded block below clears the list after itself, so the list is empty
                    // at the start of each block whether or not earlier blocks ran. For example,
                    // if RISKLERE_YONELIK_EGITIMLER is null and RISK_FAKTORLERINE_YAPILAN_MUDAHALE
                    // is "2,5", the risk-factor property gets exactly two codes.
                    lstCodeSystem.Clear();
                    // Skipping a DBNull column leaves
                    // CocugunPsikolojikGelisimindekiRisklereYonelikEgitimler unassigned instead of
                    // filling it with one empty code.
                    if (dr["RISKLERE_YONELIK_EGITIMLER"] != DBNull.Value)
                    {
                        String csRiskEgitim = dr["RISKLERE_YONELIK_EGITIMLER"].ToString();
                        strarr_cs_varyer = csRiskEgitim.Split(',');
                        foreach (String str in strarr_cs_varyer)
                        {
                            CodeSystem cs = new CodeSystem();
                            cs.Code = str;
                            cs.Value = " ";
                            lstCodeSystem.Add(cs);
                        }
                        xml_bebek_beslenme.CocugunPsikolojikGelisimindekiRisklereYonelikEgitimler = lstCodeSystem.ToArray();
                        lstCodeSystem.Clear();
                    }

                    if (dr["RISK_FAKTORLERINE_YAPILAN_MUDAHALE"] != DBNull.Value)
                    {
                        String csRiskFaktor = dr["RISK_FAKTORLERINE_YAPILAN_MUDAHALE"].ToString();
                        strarr_cs_varyer = csRiskFaktor.Split(',');
                        foreach (String str in strarr_cs_varyer)
                        {
                            CodeSystem cs = new CodeSystem();
                            cs.Code = str;
                            cs.Value = " ";
                            lstCodeSystem.Add(cs);
                        }
                        xml_bebek_beslenme.CocugunRiskFaktorlerineYapilanMudahale = lstCodeSystem.ToArray();
                        lstCodeSystem.Clear();
                    }


                    if (dr["ALINAN_RISK_ALTINDAKI_OLGUNUN_TAKIBI"] != DBNull.Value)
                    {
                        String csOlgTakip = dr["ALINAN_RISK_ALTINDAKI_OLGUNUN_TAKIBI"].ToString();
                        strarr_cs_varyer = csOlgTakip.Split(',');
                        foreach (String str in strarr_cs_varyer)
                        {
                            CodeSystem cs = new CodeSystem();
                            cs.Code = str;
                            cs.Value = " ";
                            lstCodeSystem.Add(cs);
                        }
                        xml_bebek_beslenme.CocuktaSikIzlemeAlinanRiskAltindakiOlgununTakibi = lstCodeSystem.ToArray();
                        lstCodeSystem.Clear();
                    }

                    // Like the first list, this parent-activities column is split without a DBNull
                    // check.
                    String csEbParGelAkty = dr["EBEVEYNIN_PSIKOLOJIK_GELISIMINI_DESTEKLEYICI_AKTIVITELER"].ToString();
                    strarr_cs_varyer = csEbParGelAkty.Split(',');
                    foreach (String str in strarr_cs_varyer)
                    {
                        CodeSystem cs = new CodeSystem();
                        cs.Code = str;
                        cs.Value = " ";
                        lstCodeSystem.Add(cs);
                    }
                    xml_bebek_beslenme.EbeveynPsikolojikGelisimiDestekleyiciAktiviteler = lstCodeSystem.ToArray();
                    lstCodeSystem.Clear();

                    xml_bebek_beslenme.GelisimTablosuBilgilerininSorgulanmasi = new CodeSystem();
                    // GELISIM_TABLOSUNDAKI_BILGILERININ_SORULMASI becomes the single code
                    // GelisimTablosuBilgilerininSorgulanmasi.
                    xml_bebek_beslenme.GelisimTablosuBilgilerininSorgulanmasi.Code = dr["GELISIM_TABLOSUNDAKI_BILGILERININ_SORULMASI"].ToString();
                    xml_bebek_beslenme.GelisimTablosuBilgilerininSorgulanmasi.Value = " ";

                    return xml_bebek_beslenme;
                }
            }

            catch (SqlException e)
            {
                throw new Exception("Msvs : ParaziterHastaliklarVaka " + "Sql Error:" + e.Message);
            }
            catch (Exception ex)
            {
                throw new Exception("Msvs : ParaziterHastaliklarVaka" + " Message : " + ex.Message + " InnerException:" + ex.InnerException + " Source: " + ex.Source);
            }

            return null;
        }

        /// <summary>
        /// Builds a GenclikSagligiIzlem from the first row of MSVS_GENCLIK_SAGLIGI_IZLEM. It
        /// returns null when there is no row, and also when GENCLIK_SAGLIGI is DBNull; in that case
        /// BOY is not reported either.
        /// </summary>
        public static GenclikSagligiIzlem msvsGenclikSagligiIzlemDoldur(int FormID)
        {
            try
            {
                string sqlQueryForString = @"SELECT * FROM MSVS_GENCLIK_SAGLIGI_IZLEM WHERE FORM_ID = " + FormID;
                DataTable gncSaglik = new myDB().SelectTbl(sqlQueryForString);

                // The && operator evaluates left to right and stops early, so Rows[0] is read only
                // after the null and row-count checks have passed.
                if (gncSaglik != null && gncSaglik.Rows.Count > 0 && gncSaglik.Rows[0]["GENCLIK_SAGLIGI"] != DBNull.Value)
                {
                    GenclikSagligiIzlem xmlGenclikSagligiIzlem = new GenclikSagligiIzlem();
                    List<CodeSystem> lstCodeSystem = new List<CodeSystem>();
                    string genclikSaglik = gncSaglik.Rows[0]["GENCLIK_SAGLIGI"].ToString();
                    string[] genclikSaglikArray;
                    genclikSaglikArray = genclikSaglik.Split(',');
                    foreach (string gntSag in genclikSaglikArray)
                    {
                        CodeSystem codeSys = new CodeSystem();
                        codeSys.Code = gntSag;
                        codeSys.Value = " ";
                        lstCodeSystem.Add(codeSys);
                        // The property is replaced on each iteration by a new array of all codes
                        // gathered so far. With "4,7" it becomes [4] and then [4,7], so after the
                        // loop it holds every code. Split always returns at least one element, so
                        // the property is always set.
                        xmlGenclikSagligiIzlem.GenclikSagligi = lstCodeSystem.ToArray();
                    }
                    // BOY is kept as text, so a DBNull height becomes "".
                    xmlGenclikSagligiIzlem.Boy = gncSaglik.Rows[0]["BOY"].ToString();

                    return xmlGenclikSagligiIzlem;
                }
            }

            catch (SqlException e)
            {

                throw new Exception("Msvs : msvsGenclikSagligiIzlemDoldur " + "Sql Error:" + e.Message);

            }
            catch (Exception ex)
            {
                throw new Exception("Msvs : msvsGenclikSagligiIzlemDoldur" + " Message : " + ex.Message + " InnerException:" + ex.InnerException + " Source: " + ex.Source);
            }

            return null;
        }

        /// <summary>
        /// Maps the first row of MSVS_EVDE_SAGLIK_HIZMETLERI_ILK_IZLEM into a
        /// EvdeSaglikHizmetiIlkIzlem. The row supplies many single codes, three comma-separated
        /// lists and one disease-group code looked up in TESHISLER. BIR_SONRAKI_HIZMET_IHTIYACI,
        /// KULLANILAN_HELA_TIPI and VERILEN_EGITIMLER are skipped when DBNull.
        /// </summary>
        public static EvdeSaglikHizmetiIlkIzlem msvsEvdeSaglikIlkIzlemDoldur(int FormID)
        {
            try
            {
                string sqlQueryForString = @"SELECT * FROM MSVS_EVDE_SAGLIK_HIZMETLERI_ILK_IZLEM WHERE FORM_ID = " + FormID;
                DataTable evDegerlendirilmesi = new myDB().SelectTbl(sqlQueryForString);

                if (evDegerlendirilmesi != null && evDegerlendirilmesi.Rows.Count > 0)
                {
                    DataRow dr = evDegerlendirilmesi.Rows[0];
                    EvdeSaglikHizmetiIlkIzlem xmlEvdeSaglikHizmetiIlkIzlem = new EvdeSaglikHizmetiIlkIzlem();
                    xmlEvdeSaglikHizmetiIlkIzlem.Agri = new CodeSystem();
                    xmlEvdeSaglikHizmetiIlkIzlem.Agri.Code = dr["AGRI"].ToString();
                    xmlEvdeSaglikHizmetiIlkIzlem.Agri.Value = " ";
                    xmlEvdeSaglikHizmetiIlkIzlem.Aydinlatma = new CodeSystem();
                    xmlEvdeSaglikHizmetiIlkIzlem.Aydinlatma.Code = dr["AYDINLATMA"].ToString();
                    xmlEvdeSaglikHizmetiIlkIzlem.Aydinlatma.Value = " ";
                    xmlEvdeSaglikHizmetiIlkIzlem.BakimVeDestekIhtiyaci = new CodeSystem();
                    xmlEvdeSaglikHizmetiIlkIzlem.BakimVeDestekIhtiyaci.Code = dr["BAKIM_VE_DESTEK_IHTIYACI"].ToString();
                    xmlEvdeSaglikHizmetiIlkIzlem.BakimVeDestekIhtiyaci.Value = " ";
                    xmlEvdeSaglikHizmetiIlkIzlem.BasiDegerlendirilmesi = new CodeSystem();
                    xmlEvdeSaglikHizmetiIlkIzlem.BasiDegerlendirilmesi.Code = dr["BASI_DEGERLENDIRMESI"].ToString();
                    xmlEvdeSaglikHizmetiIlkIzlem.BasiDegerlendirilmesi.Value = " ";
                    xmlEvdeSaglikHizmetiIlkIzlem.BasvuruTuru = new CodeSystem();
                    xmlEvdeSaglikHizmetiIlkIzlem.BasvuruTuru.Code = dr["BASVURU_TURU"].ToString();
                    xmlEvdeSaglikHizmetiIlkIzlem.BasvuruTuru.Value = " ";
                    xmlEvdeSaglikHizmetiIlkIzlem.Beslenme = new CodeSystem();
                    xmlEvdeSaglikHizmetiIlkIzlem.Beslenme.Code = dr["BESLENME"].ToString();
                    xmlEvdeSaglikHizmetiIlkIzlem.Beslenme.Value = " ";
                    // When this column is DBNull, BirSonrakiHizmetIhtiyaci is not created at all,
                    // unlike the unguarded codes around it, which would carry an empty Code.
                    if (dr["BIR_SONRAKI_HIZMET_IHTIYACI"] != DBNull.Value)
                    {
                        xmlEvdeSaglikHizmetiIlkIzlem.BirSonrakiHizmetIhtiyaci = new CodeSystem();
                        xmlEvdeSaglikHizmetiIlkIzlem.BirSonrakiHizmetIhtiyaci.Code = dr["BIR_SONRAKI_HIZMET_IHTIYACI"].ToString();
                        xmlEvdeSaglikHizmetiIlkIzlem.BirSonrakiHizmetIhtiyaci.Value = " ";
                    }

                    // The id column's value is appended to the query as text. The code sent is
                    // that TESHISLER row's KOD, not the id itself. The method needs this lookup to
                    // return at least one row: Rows[0] on an empty table throws
                    // IndexOutOfRangeException, which the catch at 556 rewraps.
                    DataTable dtEvdeTeshis = new myDB().SelectTbl(@"SELECT * FROM TESHISLER WHERE TESHIS_ID=" + dr["EVDE_SAGLIK_HIZMETLERINE_ESAS_HASTALIK_GRUBU_ID"]);
                    xmlEvdeSaglikHizmetiIlkIzlem.EvdeSaglikHizmetineEsasHastalikGrubu = new CodeSystem();
                    xmlEvdeSaglikHizmetiIlkIzlem.EvdeSaglikHizmetineEsasHastalikGrubu.Code = dtEvdeTeshis.Rows[0]["KOD"].ToString();
                    xmlEvdeSaglikHizmetiIlkIzlem.EvdeSaglikHizmetineEsasHastalikGrubu.Value = " ";
                    xmlEvdeSaglikHizmetiIlkIzlem.EvHijyeni = new CodeSystem();
                    xmlEvdeSaglikHizmetiIlkIzlem.EvHijyeni.Code = dr["EV_HIJYENI"].ToString();
                    xmlEvdeSaglikHizmetiIlkIzlem.EvHijyeni.Value = " ";
                    xmlEvdeSaglikHizmetiIlkIzlem.Guvenlik = new CodeSystem();
                    xmlEvdeSaglikHizmetiIlkIzlem.Guvenlik.Code = dr["GUVENLIK"].ToString();
                    xmlEvdeSaglikHizmetiIlkIzlem.Guvenlik.Value = " ";
                    xmlEvdeSaglikHizmetiIlkIzlem.Isinma = new CodeSystem();
                    xmlEvdeSaglikHizmetiIlkIzlem.Isinma.Code = dr["ISINMA"].ToString();
                    xmlEvdeSaglikHizmetiIlkIzlem.Isinma.Value = " ";
                    xmlEvdeSaglikHizmetiIlkIzlem.KisiselBakim = new CodeSystem();
                    xmlEvdeSaglikHizmetiIlkIzlem.KisiselBakim.Code = dr["KISISEL_BAKIM"].ToString();
                    xmlEvdeSaglikHizmetiIlkIzlem.KisiselBakim.Value = " ";
                    xmlEvdeSaglikHizmetiIlkIzlem.KisiselHijyen = new CodeSystem();
                    xmlEvdeSaglikHizmetiIlkIzlem.KisiselHijyen.Code = dr["KISISEL_HIJYEN"].ToString();
                    xmlEvdeSaglikHizmetiIlkIzlem.KisiselHijyen.Value = " ";
                    xmlEvdeSaglikHizmetiIlkIzlem.KonutTipi = new CodeSystem();
                    xmlEvdeSaglikHizmetiIlkIzlem.KonutTipi.Code = dr["KONUT_TIPI"].ToString();
                    xmlEvdeSaglikHizmetiIlkIzlem.KonutTipi.Value = " ";

                    // KULLANDIGI_YARDIMCI_ARACLAR is split without a DBNull check, so a null value
                    // gives one empty code.
                    List<CodeSystem> lstCodeSystem = new List<CodeSystem>();
                    String csYardimciArac = dr["KULLANDIGI_YARDIMCI_ARACLAR"].ToString();
                    String[] csYardimciAracArray;
                    csYardimciAracArray = csYardimciArac.Split(',');
                    foreach (String str in csYardimciAracArray)
                    {
                        CodeSystem cs = new CodeSystem();
                        cs.Code = str;
                        cs.Value = " ";
                        lstCodeSystem.Add(cs);
                    }
                    xmlEvdeSaglikHizmetiIlkIzlem.KullandigiYardimciAraclar = lstCodeSystem.ToArray();
                    lstCodeSystem.Clear();

                    // A null toilet type leaves KullanilanHelaTipi unassigned.
                    if (dr["KULLANILAN_HELA_TIPI"] != DBNull.Value)
                    {
                        xmlEvdeSaglikHizmetiIlkIzlem.KullanilanHelaTipi = new CodeSystem();
                        xmlEvdeSaglikHizmetiIlkIzlem.KullanilanHelaTipi.Code = dr["KULLANILAN_HELA_TIPI"].ToString();
                        xmlEvdeSaglikHizmetiIlkIzlem.KullanilanHelaTipi.Value = " ";
                    }

                    String csPsikolojikDurum = dr["PSIKOLOJIK_DURUM_DEGERLENDIRMESI"].ToString();
                    // The same array variable is reused for this column. Split returns a fresh
                    // array, so nothing from the previous column carries over, and the list was
                    // cleared at 503.
                    csYardimciAracArray = csPsikolojikDurum.Split(',');
                    foreach (String str in csYardimciAracArray)
                    {
                        CodeSystem cs = new CodeSystem();
                        cs.Code = str;
                        cs.Value = " ";
                        lstCodeSystem.Add(cs);
                    }
                    xmlEvdeSaglikHizmetiIlkIzlem.PsikolojikDurumDegerlendirilmesi = lstCodeSystem.ToArray();
                    lstCodeSystem.Clear();

                    // VerilenEgitimler is filled only when the column is not DBNull. The clear
                    // inside the block keeps the list empty either way.
                    if (dr["VERILEN_EGITIMLER"] != DBNull.Value)
                    {
                        String csEgitim = dr["VERILEN_EGITIMLER"].ToString();
                        csYardimciAracArray = csEgitim.Split(',');
                        foreach (String str in csYardimciAracArray)
                        {
                            CodeSystem cs = new CodeSystem();
                            cs.Code = str;
                            cs.Value = " ";
                            lstCodeSystem.Add(cs);
                        }
                        xmlEvdeSaglikHizmetiIlkIzlem.VerilenEgitimler = lstCodeSystem.ToArray();
                        lstCodeSystem.Clear();
                    }

                    // YATAGA_BAGIMLILIK is unguarded, so DBNull gives an empty Code.
                    xmlEvdeSaglikHizmetiIlkIzlem.YatagaBagimlilik = new CodeSystem();
                    xmlEvdeSaglikHizmetiIlkIzlem.YatagaBagimlilik.Code = dr["YATAGA_BAGIMLILIK"].ToString();
                    xmlEvdeSaglikHizmetiIlkIzlem.YatagaBagimlilik.Value = " ";


                    return xmlEvdeSaglikHizmetiIlkIzlem;
                }
            }

            catch (SqlException e)
            {

                // SQL failures from either of this method's two queries arrive here and are
                // rewrapped with their message text only.
                throw new Exception("Msvs : EvdeSaglikHizmetiIlkIzlem " + "Sql Error:" + e.Message);

            }
            catch (Exception ex)
            {
                // This also catches the IndexOutOfRangeException from an empty TESHISLER lookup
                // and any missing-column errors.
                throw new Exception("Msvs : EvdeSaglikHizmetiIlkIzlem" + " Message : " + ex.Message + " InnerException:" + ex.InnerException + " Source: " + ex.Source);
            }

            // Reached only when the first query gave a null table or no rows.
            return null;

        }
    }
}
