/*
 * Loads one saved form row per call from one of several MSVS tables, keyed by the integer FormID,
 * and copies its columns into a fresh entity object. Each coded column becomes a CodeSystem whose
 * Code is the raw column text and whose Value is always a single space. Columns that hold several
 * codes are split on commas into CodeSystem arrays. Two methods resolve stored diagnosis ids
 * through the TESHISLER table, using IdListesi to turn the id text into a numeric list. Every
 * method returns null when no row is found and rethrows any failure as a plain Exception whose
 * message names the form type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SolriRa.Entity;
using System.Data;
using SolriRa.DbLayer;
using System.Data.SqlClient;

namespace SolriRa.Library
{
    public static partial class SolriRaMsvs
    {
        /// <summary>
        /// Builds a HivTespit from the first MSVS_HIV_TESPIT row for the form. Nullable columns are
        /// copied only when they are not DBNull, so their properties keep their defaults otherwise.
        /// A few columns are read without that check: the address fields, AntiHivTestiSonucTarihi,
        /// HivBulasmaYolu and KlinikBulgu. Some columns map to properties with other names, for
        /// example HivTestiYapanKurum to HivDogrulamasiniYapanKurum and HastaKodu to
        /// HivEnfekteKanveKanUrunleriDonoruHastaKodu.
        /// </summary>
        public static HivTespit msvsHivTespitDoldur(int FormID)
        {
            try
            {
                // FormID is an int, so the concatenated text can only be digits with an optional
                // minus sign.
                string sorgu = "SELECT * FROM MSVS_HIV_TESPIT WHERE FormID = " + FormID;
                DataTable dtsorgu = new myDB().SelectTbl(sorgu);
                // A null table or zero rows skips the mapping, and control falls through to the
                // return null at the end.
                if (dtsorgu != null && dtsorgu.Rows.Count > 0)
                {
                    // Only the first row is read; any further rows with the same FormID are
                    // ignored.
                    DataRow dr = dtsorgu.Rows[0];
                    HivTespit hivTespit = new HivTespit();
                    // The address block is always created and filled, even when its columns are
                    // DBNull. In that case ToString yields an empty Code.
                    hivTespit.adresBilgileri = new AdresBilgileri();
                    hivTespit.adresBilgileri.AcikAdres = dr["AcikAdres"].ToString();
                    hivTespit.adresBilgileri.AdresKodu = new CodeSystem();
                    hivTespit.adresBilgileri.AdresKodu.Code = dr["AdresKodu"].ToString();
                    // Only Code comes from the database. Value is set to a single space here and
                    // in every CodeSystem below, so no description text is ever loaded.
                    hivTespit.adresBilgileri.AdresKodu.Value = " ";
                    hivTespit.adresBilgileri.AdresKoduSeviyesi = new CodeSystem();
                    hivTespit.adresBilgileri.AdresKoduSeviyesi.Code = dr["AdresKoduSeviyesi"].ToString();
                    hivTespit.adresBilgileri.AdresKoduSeviyesi.Value = " ";
                    hivTespit.adresBilgileri.AdresTipi = new CodeSystem();
                    hivTespit.adresBilgileri.AdresTipi.Code = dr["AdresTipi"].ToString();
                    hivTespit.adresBilgileri.AdresTipi.Value = " ";
                    if (dr["AnneHivHastaKodu"] != DBNull.Value)
                    {
                        hivTespit.AnneHivHastaKodu = dr["AnneHivHastaKodu"].ToString();
                    }
                    // This date is converted without a DBNull check, so it is treated as a
                    // required column. Convert.ToDateTime on DBNull throws InvalidCastException,
                    // and the general catch below rewraps it.
                    hivTespit.AntiHivTestiSonucTarihi = Convert.ToDateTime(dr["AntiHivTestiSonucTarihi"]);
                    if (dr["ArvTedavisiAlmaDurumu"] != DBNull.Value)
                    {
                        hivTespit.ArvTedavisiAlmaDurumu = new CodeSystem();
                        hivTespit.ArvTedavisiAlmaDurumu.Code = dr["ArvTedavisiAlmaDurumu"].ToString();
                        hivTespit.ArvTedavisiAlmaDurumu.Value = " ";
                    }
                    if (dr["Cd4HucreSayimi"] != DBNull.Value)
                    {
                        hivTespit.Cd4HucreSayimi = dr["Cd4HucreSayimi"].ToString();
                    }
                    // One list is reused for every multi-code column. ToArray copies the current
                    // items out, and Clear empties the list before the next column adds its codes.
                    List<CodeSystem> cscList = new List<CodeSystem>();
                    if (dr["CinselPartnerBilgileri"] != DBNull.Value)
                    {
                        // A stored value of "3,7" gives two CodeSystem entries, with Code "3" and
                        // Code "7". Items are not trimmed, so "3, 7" gives " 7" as the second
                        // code.
                        string[] splCP = dr["CinselPartnerBilgileri"].ToString().Split(',');
                        foreach (string item in splCP)
                        {
                            CodeSystem csc = new CodeSystem();
                            csc.Code = item;
                            csc.Value = " ";
                            cscList.Add(csc);
                        }

                        hivTespit.CinselPartnerBilgileri = cscList.ToArray();
                        // Without this Clear, the nationality codes added next would be appended
                        // after the partner codes and copied into the wrong array.
                        cscList.Clear();
                    }
                    if (dr["CinselPartnerinUyrugu"] != DBNull.Value)
                    {
                        string[] splCUY = dr["CinselPartnerinUyrugu"].ToString().Split(',');
                        foreach (string item in splCUY)
                        {
                            CodeSystem csc = new CodeSystem();
                            csc.Code = item;
                            csc.Value = " ";
                            cscList.Add(csc);
                        }

                        hivTespit.CinselPartnerinUyrugu = cscList.ToArray();
                        cscList.Clear();
                    }
                    if (dr["EnjeksiyonYoluylaMaddeKullanimi"] != DBNull.Value)
                    {
                        hivTespit.EnjeksiyonYoluylaMaddeKullanimi = new CodeSystem();
                        hivTespit.EnjeksiyonYoluylaMaddeKullanimi.Code = dr["EnjeksiyonYoluylaMaddeKullanimi"].ToString();
                        hivTespit.EnjeksiyonYoluylaMaddeKullanimi.Value = " ";
                    }
                    if (dr["HamilelikDurumu"] != DBNull.Value)
                    {
                        hivTespit.HamilelikDurumu = new CodeSystem();
                        hivTespit.HamilelikDurumu.Code = dr["HamilelikDurumu"].ToString();
                        hivTespit.HamilelikDurumu.Value = " ";
                    }
                    if (dr["HepatitBVarligi"] != DBNull.Value)
                    {
                        hivTespit.HepatitBVarligi = new CodeSystem();
                        hivTespit.HepatitBVarligi.Code = dr["HepatitBVarligi"].ToString();
                        hivTespit.HepatitBVarligi.Value = " ";
                    }
                    if (dr["HepatitCVarligi"] != DBNull.Value)
                    {
                        hivTespit.HepatitCVarligi = new CodeSystem();
                        hivTespit.HepatitCVarligi.Code = dr["HepatitCVarligi"].ToString();
                        hivTespit.HepatitCVarligi.Value = " ";
                    }
                    // HivBulasmaYolu has no DBNull check. A null column yields an empty string,
                    // and splitting that returns one element, so the array then holds a single
                    // CodeSystem with an empty Code.
                    string[] splHBY = dr["HivBulasmaYolu"].ToString().Split(',');
                    foreach (string item in splHBY)
                    {
                        CodeSystem csc = new CodeSystem();
                        csc.Code = item;
                        csc.Value = " ";
                        cscList.Add(csc);
                    }
                    hivTespit.HivBulasmaYolu = cscList.ToArray();
                    cscList.Clear();
                    // The column HivTestiYapanKurum fills the property HivDogrulamasiniYapanKurum.
                    if (dr["HivTestiYapanKurum"] != DBNull.Value)
                    {
                        hivTespit.HivDogrulamasiniYapanKurum = new CodeSystem();
                        hivTespit.HivDogrulamasiniYapanKurum.Code = dr["HivTestiYapanKurum"].ToString();
                        hivTespit.HivDogrulamasiniYapanKurum.Value = " ";
                    }
                    if (dr["HivDogrulamaTestiSonucTarihi"] != DBNull.Value)
                    {
                        hivTespit.HivDogrulamaTestiSonucTarihi = Convert.ToDateTime(dr["HivDogrulamaTestiSonucTarihi"]);
                    }
                    if (dr["HivEnfekteKanTransfuzyonuTarihi"] != DBNull.Value)
                    {
                        hivTespit.HivEnfekteKanTransfuzyonuTarihi = Convert.ToDateTime(dr["HivEnfekteKanTransfuzyonuTarihi"]);
                    }
                    // The generic HastaKodu column is stored as the donor patient code of infected
                    // blood or blood products.
                    if (dr["HastaKodu"] != DBNull.Value)
                    {
                        hivTespit.HivEnfekteKanveKanUrunleriDonoruHastaKodu = dr["HastaKodu"].ToString();
                    }
                    if (dr["HivVakaTuru"] != DBNull.Value)
                    {
                        hivTespit.HivVakaTuru = new CodeSystem();
                        hivTespit.HivVakaTuru.Code = dr["HivVakaTuru"].ToString();
                        hivTespit.HivVakaTuru.Value = " ";
                    }
                    if (dr["IlkTaniTarihi"] != DBNull.Value)
                    {
                        hivTespit.IlkTaniTarihi = Convert.ToDateTime(dr["IlkTaniTarihi"]);
                    }
                    if (dr["KanGrubu"] != DBNull.Value)
                    {
                        hivTespit.KanGrubu = new CodeSystem();
                        hivTespit.KanGrubu.Code = dr["KanGrubu"].ToString();
                        hivTespit.KanGrubu.Value = " ";
                    }
                    if (dr["KanTransfuzyonuYapilanKurum"] != DBNull.Value)
                    {
                        hivTespit.KanTransfuzyonuYapilanKurum = new CodeSystem();
                        hivTespit.KanTransfuzyonuYapilanKurum.Code = dr["KanTransfuzyonuYapilanKurum"].ToString();
                        hivTespit.KanTransfuzyonuYapilanKurum.Value = " ";
                    }
                    if (dr["KanTransfuzyonuYapilanUlke"] != DBNull.Value)
                    {
                        hivTespit.KanTransfuzyonuYapilanUlke = new CodeSystem();
                        hivTespit.KanTransfuzyonuYapilanUlke.Code = dr["KanTransfuzyonuYapilanUlke"].ToString();
                        hivTespit.KanTransfuzyonuYapilanUlke.Value = " ";
                    }
                    if (dr["KanVeyaKanUrunleriVerenKurum"] != DBNull.Value)
                    {
                        hivTespit.KanveyaKanUrunleriVerenKurum = new CodeSystem();
                        hivTespit.KanveyaKanUrunleriVerenKurum.Code = dr["KanVeyaKanUrunleriVerenKurum"].ToString();
                        hivTespit.KanveyaKanUrunleriVerenKurum.Value = " ";
                    }
                    // KlinikBulgu follows the same unguarded pattern as HivBulasmaYolu: a DBNull
                    // column produces a one-element array with an empty Code.
                    string[] splKB = dr["KlinikBulgu"].ToString().Split(',');
                    foreach (string item in splKB)
                    {
                        CodeSystem csc = new CodeSystem();
                        csc.Code = item;
                        csc.Value = " ";
                        cscList.Add(csc);
                    }
                    hivTespit.KlinikBulgu = cscList.ToArray();
                    cscList.Clear();
                    if (dr["MahkumiyetTutuklulukDurumu"] != DBNull.Value)
                    {
                        hivTespit.MahkumiyetTutuklulukDurumu = new CodeSystem();
                        hivTespit.MahkumiyetTutuklulukDurumu.Code = dr["MahkumiyetTutuklulukDurumu"].ToString();
                        hivTespit.MahkumiyetTutuklulukDurumu.Value = " ";
                    }
                    if (dr["Meslek"] != DBNull.Value)
                    {
                        hivTespit.Meslek = new CodeSystem();
                        hivTespit.Meslek.Code = dr["Meslek"].ToString();
                        hivTespit.Meslek.Value = " ";
                    }
                    if (dr["MultecilikDurumu"] != DBNull.Value)
                    {
                        hivTespit.MultecilikDurumu = new CodeSystem();
                        hivTespit.MultecilikDurumu.Code = dr["MultecilikDurumu"].ToString();
                        hivTespit.MultecilikDurumu.Value = " ";
                    }
                    if (dr["ViralYuk"] != DBNull.Value)
                    {
                        hivTespit.ViralYuk = dr["ViralYuk"].ToString();
                    }
                    // The return sits inside the row check, so only a found row produces an
                    // object.
                    return hivTespit;
                }
            }
            catch (SqlException ex)
            {
                // A SqlException is rewrapped with only its message. Exceptions thrown from this
                // catch block are not caught by the sibling catch below.
                throw new Exception("Msvs : HivTespit " + "Sql Error:" + ex.Message);
            }
            catch (Exception ex)
            {
                // Any other failure, such as a missing column name, a bad cast or an empty lookup
                // table, is rewrapped with its message, its inner exception text and its source.
                throw new Exception("Msvs : HivTespit" + " Message : " + ex.Message + " InnerException:" + ex.InnerException + " Source: " + ex.Source);
            }
            // Reached only when the query returned a null table or no rows.
            return null;
        }

        /// <summary>
        /// Fills a KokHucreNakliIzlem with a single complication code. The form row stores a
        /// diagnosis id in TaniID, and the KOD column of the matching TESHISLER row becomes the
        /// code.
        /// </summary>
        public static KokHucreNakliIzlem msvsKokHucreNakliIzlemDoldur(int FormID)
        {
            try
            {
                string sorgu = "SELECT * FROM MSVS_KOK_HUCRELI_NAKLI_IZLEM WHERE FormID = " + FormID;
                DataTable dtsorgu = new myDB().SelectTbl(sorgu);
                if (dtsorgu != null && dtsorgu.Rows.Count > 0)
                {
                    DataRow dr = dtsorgu.Rows[0];
                    // IdListesi reduces TaniID to its numeric parts, for example " 15 " becomes
                    // "15", and that text is spliced into the TESHIS_ID comparison.
                    DataTable dtTeshis = new myDB().SelectTbl("SELECT * FROM TESHISLER WHERE TESHIS_ID=" + IdListesi(dr["TaniID"]));
                    KokHucreNakliIzlem kokHucreNakliIzlem = new KokHucreNakliIzlem();
                    kokHucreNakliIzlem.KokHucreNakilSonrasiKomplikasyon = new CodeSystem();
                    // The first returned TESHISLER row supplies the code. If no row matches, the
                    // Rows[0] indexer throws, and the general catch reports the failure.
                    kokHucreNakliIzlem.KokHucreNakilSonrasiKomplikasyon.Code = dtTeshis.Rows[0]["KOD"].ToString();
                    kokHucreNakliIzlem.KokHucreNakilSonrasiKomplikasyon.Value = " ";
                    return kokHucreNakliIzlem;
                }
            }
            catch (SqlException ex)
            {
                throw new Exception("Msvs : KokHucreNakliIzlem " + "Sql Error:" + ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception("Msvs : KokHucreNakliIzlem" + " Message : " + ex.Message + " InnerException:" + ex.InnerException + " Source: " + ex.Source);
            }
            return null;
        }

        /// <summary>
        /// Fills a KokHucreNakliBildirim from MSVS_KOK_HUCRE_NAKIL_BILDIRIMI. It has two single
        /// codes and one comma-separated list of reasons for waiting before the transplant.
        /// </summary>
        public static KokHucreNakliBildirim msvsKokHucreNakliBildirimDoldur(int FormID)
        {
            try
            {
                string sorgu = "SELECT * FROM MSVS_KOK_HUCRE_NAKIL_BILDIRIMI WHERE FormID = " + FormID;
                DataTable dtSorgu = new myDB().SelectTbl(sorgu);
                if (dtSorgu != null && dtSorgu.Rows.Count > 0)
                {
                    DataRow dr = dtSorgu.Rows[0];
                    KokHucreNakliBildirim kokHucreNakliBildirim = new KokHucreNakliBildirim();
                    kokHucreNakliBildirim.KokHucreKaynagi = new CodeSystem();
                    kokHucreNakliBildirim.KokHucreKaynagi.Code = dr["KokHucreKaynagi"].ToString();
                    kokHucreNakliBildirim.KokHucreKaynagi.Value = " ";
                    kokHucreNakliBildirim.NakilTipi = new CodeSystem();
                    kokHucreNakliBildirim.NakilTipi.Code = dr["NakilTipi"].ToString();
                    kokHucreNakliBildirim.NakilTipi.Value = " ";

                    List<CodeSystem> csList = new List<CodeSystem>();
                    // There is no DBNull check here. A null column becomes an empty string, which
                    // splits into one element, so the array then holds one CodeSystem with an
                    // empty Code.
                    string[] temp = dr["NakilOncesiBeklemeNedeni"].ToString().Split(',');
                    foreach (string item in temp)
                    {
                        CodeSystem cs = new CodeSystem();
                        cs.Code = item;
                        cs.Value = " ";
                        csList.Add(cs);
                    }
                    kokHucreNakliBildirim.NakilOncesiBeklemeNedeni = csList.ToArray();
                    return kokHucreNakliBildirim;
                }
            }
            catch (SqlException ex)
            {
                throw new Exception("Msvs : KokHucreNakliBildirim " + "Sql Error:" + ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception("Msvs : KokHucreNakliBildirim" + " Message : " + ex.Message + " InnerException:" + ex.InnerException + " Source: " + ex.Source);
            }
            return null;
        }

        /// <summary>
        /// Fills an OrganNakliIzlem with the transplanted organ code and, when present, an array of
        /// complication codes. The complication codes come from the TESHISLER diagnosis ids stored
        /// as a comma-separated list.
        /// </summary>
        public static OrganNakliIzlem msvsOrganNakliIzlemDoldur(int FormID)
        {
            try
            {
                string sorgu = "SELECT * FROM MSVS_ORGAN_NAKLI_IZLEM WHERE FormID = " + FormID;
                DataTable dtSorgu = new myDB().SelectTbl(sorgu);
                if (dtSorgu != null && dtSorgu.Rows.Count > 0)
                {
                    DataRow dr = dtSorgu.Rows[0];
                    OrganNakliIzlem organNakliIzlem = new OrganNakliIzlem();
                    organNakliIzlem.NakilYapilanOrgan = new CodeSystem();
                    organNakliIzlem.NakilYapilanOrgan.Code = dr["NakilYapilanOrgan"].ToString();
                    organNakliIzlem.NakilYapilanOrgan.Value = " ";
                    // The column holds diagnosis ids separated by commas. IdListesi keeps only the
                    // parts that parse as integers, so "4,x,9" becomes "4,9", and null or empty
                    // input becomes an empty string.
                    string komplikasyonIdleri = IdListesi(dr["OrganNakliSonrasiKomplikasyon"]);
                    // When no usable id remains, the second query is skipped and the table is left
                    // null. The IN clause is therefore never built with an empty list.
                    DataTable dtTeshisler = komplikasyonIdleri.Length > 0 ? new myDB().SelectTbl("SELECT * FROM TESHISLER WHERE TESHIS_ID IN(" + komplikasyonIdleri + ")") : null;
                    if (dtTeshisler != null && dtTeshisler.Rows.Count > 0)
                    {
                        List<CodeSystem> csList = new List<CodeSystem>();
                        foreach (DataRow dr2 in dtTeshisler.Rows)
                        {
                            CodeSystem cs = new CodeSystem();
                            cs.Code = dr2["KOD"].ToString();
                            cs.Value = " ";
                            csList.Add(cs);
                        }
                        // Codes follow the order the database returns the TESHISLER rows, not the
                        // order of the ids in the column. Duplicate ids match the same row once.
                        organNakliIzlem.OrganNakliSonrasiKomplikasyon = csList.ToArray();
                    }
                    // When no complication ids or no matching diagnoses exist,
                    // OrganNakliSonrasiKomplikasyon keeps its default value.
                    return organNakliIzlem;
                }
            }
            catch (SqlException ex)
            {
                throw new Exception("Msvs : OrganNakliIzlem " + "Sql Error:" + ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception("Msvs : OrganNakliIzlem" + " Message : " + ex.Message + " InnerException:" + ex.InnerException + " Source: " + ex.Source);
            }
            return null;
        }

        /// <summary>
        /// Fills an OrganNakliBildirim with two single codes, the transplanted organ and the
        /// transplant type. Neither column is checked for DBNull, so a null gives an empty Code.
        /// </summary>
        public static OrganNakliBildirim msvsOrganNakliBildirimDoldur(int FormID)
        {
            try
            {
                string sorgu = "SELECT * FROM MSVS_ORGAN_NAKLI_BILDIRIM WHERE FormID = " + FormID;
                DataTable dtSorgu = new myDB().SelectTbl(sorgu);
                if (dtSorgu != null && dtSorgu.Rows.Count > 0)
                {
                    DataRow dr = dtSorgu.Rows[0];
                    OrganNakliBildirim organNakliBildirim = new OrganNakliBildirim();
                    organNakliBildirim.NakilYapilanOrgan = new CodeSystem();
                    organNakliBildirim.NakilYapilanOrgan.Code = dr["NakilYapilanOrgan"].ToString();
                    organNakliBildirim.NakilYapilanOrgan.Value = " ";
                    organNakliBildirim.OrganNakliTuru = new CodeSystem();
                    organNakliBildirim.OrganNakliTuru.Code = dr["OrganNakliTuru"].ToString();
                    organNakliBildirim.OrganNakliTuru.Value = " ";
                    return organNakliBildirim;
                }
            }
            catch (SqlException ex)
            {
                throw new Exception("Msvs : OrganNakliBildirim " + "Sql Error:" + ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception("Msvs : OrganNakliBildirim" + " Message : " + ex.Message + " InnerException:" + ex.InnerException + " Source: " + ex.Source);
            }
            return null;
        }

        /// <summary>
        /// Fills a KanBagisi from MSVS_KAN_BAGISI. The infection-screening columns and the
        /// immunohematology columns are each packed into one-element arrays of nested objects. The
        /// rejection reasons are split on commas into a CodeSystem array.
        /// </summary>
        public static KanBagisi msvsKanBagisiDoldur(int FormID)
        {
            try
            {
                string sorgu = "SELECT * FROM MSVS_KAN_BAGISI WHERE FormID = " + FormID;
                DataTable dtSorgu = new myDB().SelectTbl(sorgu);
                if (dtSorgu != null && dtSorgu.Rows.Count > 0)
                {
                    DataRow dr = dtSorgu.Rows[0];
                    KanBagisi kanBagisi = new KanBagisi();
                    if (dr["BagislananKanTuru"] != DBNull.Value)
                    {
                        kanBagisi.BagislananKanTuru = new CodeSystem();
                        kanBagisi.BagislananKanTuru.Code = dr["BagislananKanTuru"].ToString();
                        kanBagisi.BagislananKanTuru.Value = " ";
                    }
                    // A single screening entry is built from the flat row columns. The array
                    // therefore always has exactly one element, even when all four columns are
                    // DBNull and the entry's properties stay unset.
                    List<KanBagisi.KanBagiscisiEnfeksiyonEtkeniBilgileri> kbeeList = new List<KanBagisi.KanBagiscisiEnfeksiyonEtkeniBilgileri>();
                    KanBagisi.KanBagiscisiEnfeksiyonEtkeniBilgileri kbee = new KanBagisi.KanBagiscisiEnfeksiyonEtkeniBilgileri();
                    if (dr["KanBagiscisiEnfeksiyonEtkeniTaramaSirasi"] != DBNull.Value)
                    {
                        kbee.KanBagiscisiEnfeksiyonEtkeniTaramaSirasi = new CodeSystem();
                        kbee.KanBagiscisiEnfeksiyonEtkeniTaramaSirasi.Code = dr["KanBagiscisiEnfeksiyonEtkeniTaramaSirasi"].ToString();
                        kbee.KanBagiscisiEnfeksiyonEtkeniTaramaSirasi.Value = " ";
                    }
                    
                    if (dr["KanBagiscisiEnfeksiyonEtkeniTaramaSonucu"] != DBNull.Value)
                    {
                        kbee.KanBagiscisiEnfeksiyonEtkeniTaramaSonucu = new CodeSystem();
                        kbee.KanBagiscisiEnfeksiyonEtkeniTaramaSonucu.Code = dr["KanBagiscisiEnfeksiyonEtkeniTaramaSonucu"].ToString();
                        kbee.KanBagiscisiEnfeksiyonEtkeniTaramaSonucu.Value = " ";
                    }
                    
                    if (dr["KanBagiscisiEnfeksiyonEtkeniTaramaYontemleri"] != DBNull.Value)
                    {
                        kbee.KanBagiscisiEnfeksiyonEtkeniTaramaYontemleri = new CodeSystem();
                        kbee.KanBagiscisiEnfeksiyonEtkeniTaramaYontemleri.Code = dr["KanBagiscisiEnfeksiyonEtkeniTaramaYontemleri"].ToString();
                        kbee.KanBagiscisiEnfeksiyonEtkeniTaramaYontemleri.Value = " ";
                    }
                    
                    if (dr["KanBagiscisiEnfeksiyonEtkenleri"] != DBNull.Value)
                    {
                        kbee.KanBagiscisiEnfeksiyonEtkenleri = new CodeSystem();
                        kbee.KanBagiscisiEnfeksiyonEtkenleri.Code = dr["KanBagiscisiEnfeksiyonEtkenleri"].ToString();
                        kbee.KanBagiscisiEnfeksiyonEtkenleri.Value = " ";
                    }
                    
                    // The entry is added whether or not any of its fields were filled.
                    kbeeList.Add(kbee);
                    kanBagisi.kanBagiscisiEnfeksiyonEtkeniBilgileri = kbeeList.ToArray();


                    if (dr["KanBagiscisiRedDurumu"] != DBNull.Value)
                    {
                        kanBagisi.KanBagiscisiRedDurumu = new CodeSystem();
                        kanBagisi.KanBagiscisiRedDurumu.Code = dr["KanBagiscisiRedDurumu"].ToString();
                        kanBagisi.KanBagiscisiRedDurumu.Value = " ";
                    }

                    // This list is local to the rejection reasons and is not shared with any other
                    // column.
                    List<CodeSystem> kbRedNedList = new List<CodeSystem>();
                    if (dr["KanBagiscisiRedNedenleri"] != DBNull.Value)
                    {
                        string[] temp = dr["KanBagiscisiRedNedenleri"].ToString().Split(',');

                        foreach (string item in temp)
                        {
                            CodeSystem cs = new CodeSystem();
                            cs.Code = item;
                            cs.Value = " ";
                            kbRedNedList.Add(cs);
                        }
                        kanBagisi.KanBagiscisiRedNedenleri = kbRedNedList.ToArray();
                        kbRedNedList.Clear();
                    }
                    
                    List<KanBagisi.KanBagisiImmunohematolojikTestBilgileri> kbitbList = new List<KanBagisi.KanBagisiImmunohematolojikTestBilgileri>();
                    KanBagisi.KanBagisiImmunohematolojikTestBilgileri kbitb = new KanBagisi.KanBagisiImmunohematolojikTestBilgileri();
                    
                    // The column name strings in this block are spelled differently from the
                    // property names they fill. They must match the table's column names exactly,
                    // because the DataRow indexer throws on an unknown column name.
                    if (dr["BagislananKanIleIlgıliImmunohematolojikTestler"] != DBNull.Value)
                    {
                        kbitb.BagislananKanIcinImmunohematolojikTestler = new CodeSystem();
                        kbitb.BagislananKanIcinImmunohematolojikTestler.Code = dr["BagislananKanIleIlgıliImmunohematolojikTestler"].ToString();
                        kbitb.BagislananKanIcinImmunohematolojikTestler.Value = " ";
                    }
                    if (dr["BagislananKanIcınImmunohematolojikTestYontemleri"] != DBNull.Value)
                    {
                        kbitb.BagislananKanIcinImmunohematolojikTestYontemleri = new CodeSystem();
                        kbitb.BagislananKanIcinImmunohematolojikTestYontemleri.Code = dr["BagislananKanIcınImmunohematolojikTestYontemleri"].ToString();
                        kbitb.BagislananKanIcinImmunohematolojikTestYontemleri.Value = " ";
                    }
                    
                    kbitbList.Add(kbitb);
                    // Like the screening array, this is always a one-element array built from the
                    // flat columns.
                    kanBagisi.kanBagisiImmunohematolojikTestBilgileri = kbitbList.ToArray();

                    if (dr["KanBagisininTuru"] != DBNull.Value)
                    {
                        kanBagisi.KanBagisininTuru = new CodeSystem();
                        kanBagisi.KanBagisininTuru.Code = dr["KanBagisininTuru"].ToString();
                        kanBagisi.KanBagisininTuru.Value = " ";
                    }
                    
                    if (dr["KanGrubu"] != DBNull.Value)
                    {
                        kanBagisi.KanGrubu = new CodeSystem();
                        kanBagisi.KanGrubu.Code = dr["KanGrubu"].ToString();
                        kanBagisi.KanGrubu.Value = " ";
                    }

                    return kanBagisi;
                }
            }
            catch (SqlException ex)
            {
                throw new Exception("Msvs : KanBagisi " + "Sql Error:" + ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception("Msvs : KanBagisi" + " Message : " + ex.Message + " InnerException:" + ex.InnerException + " Source: " + ex.Source);
            }
            return null;
        }

        /// <summary>
        /// Fills a KanNakliIstenmeyenCiddiEtki with two comma-separated code lists, the serious
        /// adverse effects and their probability levels. Both lists are read from the same row and
        /// are split independently.
        /// </summary>
        public static KanNakliIstenmeyenCiddiEtki msvsKanNakliIstenmeyenCiddiEtkiDoldur(int FormID)
        {
            try
            {
                string sorgu = "SELECT * FROM MSVS_KAN_NAKLI_ISTENMEYEN_CIDDI_ETKI WHERE FormID = " + FormID;
                DataTable dtSorgu = new myDB().SelectTbl(sorgu);
                if (dtSorgu != null && dtSorgu.Rows.Count > 0)
                {
                    DataRow  dr =dtSorgu.Rows[0];
                    KanNakliIstenmeyenCiddiEtki knice = new KanNakliIstenmeyenCiddiEtki();

                    // One list is shared by both columns. The Clear after each ToArray keeps the
                    // probability codes from being appended after the effect codes.
                    List<CodeSystem> csList = new List<CodeSystem>();
                    if (dr["IstenmeyenCiddiEtki"]!=DBNull.Value)
                    {
                        string[] temp = dr["IstenmeyenCiddiEtki"].ToString().Split(',');
                        foreach (string item in temp)
                        {
                            CodeSystem cs = new CodeSystem();
                            cs.Code = item;
                            cs.Value = " ";
                            csList.Add(cs);
                        }
                        knice.IstenmeyenCiddiEtki = csList.ToArray();
                        csList.Clear();

                    }

                    // The two arrays are not paired by position in code. Each one holds as many
                    // entries as its own column has comma-separated parts.
                    if (dr["IstenmeyenCiddiEtkiOlasilikSeviyesi"]!=DBNull.Value)
                    {
                        string[] temp = dr["IstenmeyenCiddiEtkiOlasilikSeviyesi"].ToString().Split(',');
                        foreach (string item in temp)
                        {
                            CodeSystem cs = new CodeSystem();
                            cs.Code = item;
                            cs.Value = " ";
                            csList.Add(cs);
                        }
                        knice.IstenmeyenCiddiEtkiOlasilikSeviyesi = csList.ToArray();
                        csList.Clear();
                    }


                    return knice;

                }
            }
            catch (SqlException ex)
            {
                throw new Exception("Msvs : KanNakliIstenmeyenCiddiEtki " + "Sql Error:" + ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception("Msvs : KanNakliIstenmeyenCiddiEtki" + " Message : " + ex.Message + " InnerException:" + ex.InnerException + " Source: " + ex.Source);
            }
            return null;
        }

        /// <summary>
        /// Turns a comma-separated id value from a DataRow into a normalized list of integers for
        /// use in SQL. Null or DBNull input converts to an empty string, and an empty string comes
        /// back. For example, " 12 ,abc,007" yields "12,7".
        /// </summary>
        private static string IdListesi(object deger)
        {
            List<string> idler = new List<string>();
            // Each part is trimmed and checked on its own, so an empty part from something like
            // "5,,6" is simply dropped.
            foreach (string item in Convert.ToString(deger).Split(','))
            {
                int id;
                // Only text that parses as an int is kept; anything else is skipped silently.
                // Re-emitting id.ToString() drops leading zeros, so only plain integer text
                // reaches the query.
                if (int.TryParse(item.Trim(), out id))
                {
                    idler.Add(id.ToString());
                }
            }
            // Ids are joined with commas and no spaces. Duplicates and the input order are kept.
            return string.Join(",", idler);
        }
    }
}
