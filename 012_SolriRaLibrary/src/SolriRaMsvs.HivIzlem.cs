/*
 * Reads one row of MSVS_HIV_IZLEM for a form ID and copies it into a new HivIzlem entity, or
 * returns null when the query gives no table or no rows. The query runs through myDB.SelectTbl,
 * and only the first returned row is mapped. The address block is always built. Other single-code
 * columns become CodeSystem objects only when not NULL, and the two count columns are converted to
 * int. Comma-separated columns are expanded into CodeSystem arrays through one scratch list that
 * is cleared after each use. Any failure is rethrown as a plain Exception whose message names the
 * form and carries the original error text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SolriRa.Entity;
using SolriRa.DbLayer;
using System.Data;
using System.Data.SqlClient;

namespace SolriRa.Library
{
    public static partial class SolriRaMsvs
    {



        /// <summary>
        /// The result is null when no row matches FormID. Otherwise it is a HivIzlem whose address
        /// is always set and whose other properties stay at their defaults for each NULL column.
        /// </summary>
        public static HivIzlem msvsHivIzlemDoldur(int FormID)
        {
            try
            {

                // All columns are selected and then read by name. A column missing from the result
                // makes the DataRow indexer throw an ArgumentException, which the general catch
                // rewraps.
                string sql = "SELECT * FROM MSVS_HIV_IZLEM WHERE FormID = " + FormID;
                var tbl = new myDB().SelectTbl(sql);
                if (tbl != null && tbl.Rows.Count > 0)
                {
                    // Only the first row is used; any further rows with the same FormID are
                    // ignored.
                    DataRow dr = tbl.Rows[0];

                    HivIzlem hivIzlem = new HivIzlem();
                    // The address fields are read without DBNull checks. A NULL address column
                    // gives a CodeSystem with an empty Code, because DBNull.ToString() returns an
                    // empty string, rather than leaving the object unset.
                    AdresBilgileri adresBilgileri = new AdresBilgileri();
                    adresBilgileri.AcikAdres = dr["AcikAdres"].ToString();

                    adresBilgileri.AdresKodu = new CodeSystem();
                    adresBilgileri.AdresKodu.Code = dr["AdresKodu"].ToString();
                    // Value is set to a single space on every CodeSystem built in this method;
                    // only Code carries data from the row.
                    adresBilgileri.AdresKodu.Value = " ";

                    adresBilgileri.AdresKoduSeviyesi = new CodeSystem();
                    adresBilgileri.AdresKoduSeviyesi.Code = dr["AdresKoduSeviyesi"].ToString();
                    adresBilgileri.AdresKoduSeviyesi.Value = " ";

                    adresBilgileri.AdresTipi = new CodeSystem();
                    adresBilgileri.AdresTipi.Code = dr["AdresTipi"].ToString();
                    adresBilgileri.AdresTipi.Value = " ";

                    hivIzlem.AdresBilgileri = adresBilgileri;

                    // From here on each column is tested against DBNull first, so a NULL leaves
                    // the matching property at its default instead of creating a CodeSystem with
                    // an empty Code.
                    if (dr["ArvTedavisiAlmaDurumu"] != DBNull.Value)
                    {
                        hivIzlem.ArvTedavisiAlmaDurumu = new CodeSystem();
                        hivIzlem.ArvTedavisiAlmaDurumu.Code = dr["ArvTedavisiAlmaDurumu"].ToString();
                        hivIzlem.ArvTedavisiAlmaDurumu.Value = " ";
                    }
                    if (dr["ArvTedavisiUyumu"] != DBNull.Value)
                    {
                        hivIzlem.ArvTedavisineUyum = new CodeSystem();
                        hivIzlem.ArvTedavisineUyum.Code = dr["ArvTedavisiUyumu"].ToString();
                        hivIzlem.ArvTedavisineUyum.Value = " ";
                    }
                    // One list is reused for every comma-separated column. ToArray copies the
                    // items out, and the Clear after each block keeps one column's codes out of
                    // the next column's array.
                    List<CodeSystem> codeSystemList = new List<CodeSystem>();
                    if (dr["ArvTedavisineUyumsuzlukNedenleri"] != DBNull.Value)
                    {
                        // Split(',') does not trim or drop empty parts. "A,B" gives codes "A" and
                        // "B", "A, B" gives "A" and " B", and an empty non-NULL string gives one
                        // code "".
                        var ArvTedavisineUyumsuzlukNedenleri = dr["ArvTedavisineUyumsuzlukNedenleri"].ToString().Split(',');
                        foreach (var item in ArvTedavisineUyumsuzlukNedenleri)
                        {
                            CodeSystem codeSystem = new CodeSystem();
                            codeSystem.Code = item;
                            codeSystem.Value = " ";
                            codeSystemList.Add(codeSystem);
                        }
                        hivIzlem.ArvtedavisineUyumsuzlukNedenleri = codeSystemList.ToArray();
                        codeSystemList.Clear();
                    }
                    if (dr["Cd4HucreSayimi"] != DBNull.Value)
                    {
                        // Convert.ToInt32 throws on text it cannot parse or on a value outside the
                        // int range. That exception reaches the general catch below.
                        hivIzlem.Cd4HucreSayimi = Convert.ToInt32(dr["Cd4HucreSayimi"]);
                    }

                    if (dr["HepatitBVarligi"] != DBNull.Value)
                    {
                        hivIzlem.HepatitBVarligi = new CodeSystem();
                        hivIzlem.HepatitBVarligi.Code = dr["HepatitBVarligi"].ToString();
                        hivIzlem.HepatitBVarligi.Value = " ";
                    }
                    if (dr["HepatitCVarligi"] != DBNull.Value)
                    {
                        hivIzlem.HepatitCVarligi = new CodeSystem();
                        hivIzlem.HepatitCVarligi.Code = dr["HepatitCVarligi"].ToString();
                        hivIzlem.HepatitCVarligi.Value = " ";
                    }

                    if (dr["HivBulasmaYolu"] != DBNull.Value)
                    {
                        var HivBulasmaYolu = dr["HivBulasmaYolu"].ToString().Split(',');
                        foreach (var item in HivBulasmaYolu)
                        {
                            CodeSystem codeSystem = new CodeSystem();
                            codeSystem.Code = item;
                            codeSystem.Value = " ";
                            codeSystemList.Add(codeSystem);
                        }
                        hivIzlem.HivBulasmaYolu = codeSystemList.ToArray();
                        codeSystemList.Clear();
                    }
                    if (dr["HivDegerlendirme"] != DBNull.Value)
                    {
                        // Stored as the raw column text, not as a CodeSystem.
                        hivIzlem.HivDegerlendirme = dr["HivDegerlendirme"].ToString();
                    }
                    if (dr["HivVakaTuru"] != DBNull.Value)
                    {
                        hivIzlem.HivVakaTuru = new CodeSystem();
                        hivIzlem.HivVakaTuru.Code = dr["HivVakaTuru"].ToString();
                        hivIzlem.HivVakaTuru.Value = " ";
                    }

                    if (dr["KlinikBulgu"] != DBNull.Value)
                    {
                        var KlinikBulgu = dr["KlinikBulgu"].ToString().Split(',');
                        foreach (var item in KlinikBulgu)
                        {
                            CodeSystem codeSystem = new CodeSystem();
                            codeSystem.Code = item;
                            codeSystem.Value = " ";
                            codeSystemList.Add(codeSystem);
                        }
                        hivIzlem.KlinikBulguHiv = codeSystemList.ToArray();
                        codeSystemList.Clear();
                    }

                    if (dr["VerilenProfilaksiTedavisi"] != DBNull.Value)
                    {
                        var VerilenProfilaksiTedavisi = dr["VerilenProfilaksiTedavisi"].ToString().Split(',');
                        foreach (var item in VerilenProfilaksiTedavisi)
                        {
                            CodeSystem codeSystem = new CodeSystem();
                            codeSystem.Code = item;
                            codeSystem.Value = " ";
                            codeSystemList.Add(codeSystem);
                        }
                        hivIzlem.VerilenProfilaksiTedavisi = codeSystemList.ToArray();
                        codeSystemList.Clear();
                    }

                    if (dr["ViralYuk"] != DBNull.Value)
                    {
                        hivIzlem.ViralYuk = Convert.ToInt32(dr["ViralYuk"]);
                    }

                    if (dr["YerineKoymaTedavisiAliyor"] != DBNull.Value)
                    {
                        hivIzlem.YerineKoymaTedavisiAliyor = new CodeSystem();
                        hivIzlem.YerineKoymaTedavisiAliyor.Code = dr["YerineKoymaTedavisiAliyor"].ToString();
                        hivIzlem.YerineKoymaTedavisiAliyor.Value = " ";
                    }

                    return hivIzlem;
                }
            }
            catch (SqlException e)
            {
                // A SqlException from the query is replaced by an Exception holding only the
                // prefix and the SQL message. That new exception is not caught by the handler
                // below, because sibling catch blocks do not catch each other's throws.
                string eout = "Msvs : HivIzlem ";
                string sqlerr = "Sql Error:" + e.Message;
                throw new Exception(eout + sqlerr);
            }
            catch (Exception e)
            {
                string eout = "Msvs : HivIzlem";
                // Concatenating InnerException uses its ToString and gives nothing when there is
                // none. Only this combined text reaches the caller, since the original exception
                // is not attached.
                string hata = " Message : " + e.Message + " InnerException:" + e.InnerException + " Source: " + e.Source;
                throw new Exception(eout + hata);
            }
            // Reached only when SelectTbl returns null or an empty table.
            return null;
        }
    }
}
