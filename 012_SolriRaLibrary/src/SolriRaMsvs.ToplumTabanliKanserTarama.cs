/*
 * Loads the screening record for a form ID from MSVS_TOPLUM_TABANLI_KANSER_TARAMA and returns it
 * as a ToplumTabanliKanserTarama entity, or null when no row exists. Only the first row is read,
 * and every column is looked up by name. The GaitadaGizliKanTesti code is always created. Every
 * other single code is created only for a non-NULL column, and four comma-separated columns are
 * split into CodeSystem arrays using one list cleared after each. Errors from the query or the
 * mapping are rethrown as a plain Exception prefixed with the form name, with only the original
 * message text kept.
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
        /// The result is null only when no matching row is found. Otherwise the entity is partly
        /// filled: each unset property means its column was NULL, except GaitadaGizliKanTesti,
        /// which is always present.
        /// </summary>
        public static ToplumTabanliKanserTarama msvToplumTabanliKanserTaramaDoldur(int FormID)
        {
            try
            {

                // All columns are selected and then read by name. A key absent from the result
                // makes the DataRow indexer throw an ArgumentException, which the general catch
                // rewraps with the form prefix.
                string sql = "SELECT * FROM MSVS_TOPLUM_TABANLI_KANSER_TARAMA WHERE FormID = " + FormID;
                var tbl = new myDB().SelectTbl(sql);
                if (tbl != null && tbl.Rows.Count > 0)
                {
                    // Any further rows for the same FormID are ignored.
                    DataRow dr = tbl.Rows[0];

                    ToplumTabanliKanserTarama toplumTabanliKanserTarama = new ToplumTabanliKanserTarama();
                    // There is no DBNull check here. A NULL GaitadaGizliKanTesti column still
                    // produces a CodeSystem, with an empty Code, because DBNull.ToString() returns
                    // an empty string.
                    toplumTabanliKanserTarama.GaitadaGizliKanTesti = new CodeSystem();
                    toplumTabanliKanserTarama.GaitadaGizliKanTesti.Code = dr["GaitadaGizliKanTesti"].ToString();
                    toplumTabanliKanserTarama.GaitadaGizliKanTesti.Value = " ";

                    // From here each single code is created only when its column holds a value. A
                    // NULL leaves the property null, so consumers must check each one before
                    // reading Code.
                    if (dr["HpvTaramaTesti"] != DBNull.Value)
                    {
                        toplumTabanliKanserTarama.HPVTaramaTesti = new CodeSystem();
                        toplumTabanliKanserTarama.HPVTaramaTesti.Code = dr["HpvTaramaTesti"].ToString();
                        toplumTabanliKanserTarama.HPVTaramaTesti.Value = " ";
                    }

                    if (dr["KendiKendineMemeMuayenesi"] != DBNull.Value)
                    {
                        toplumTabanliKanserTarama.KendiKendineMemeMuayenesi = new CodeSystem();
                        toplumTabanliKanserTarama.KendiKendineMemeMuayenesi.Code = dr["KendiKendineMemeMuayenesi"].ToString();
                        toplumTabanliKanserTarama.KendiKendineMemeMuayenesi.Value = " ";
                    }

                    if (dr["KlinikMemeMuayenesi"] != DBNull.Value)
                    {
                        toplumTabanliKanserTarama.KlinikMemeMuayenesi = new CodeSystem();
                        toplumTabanliKanserTarama.KlinikMemeMuayenesi.Code = dr["KlinikMemeMuayenesi"].ToString();
                        toplumTabanliKanserTarama.KlinikMemeMuayenesi.Value = " ";
                    }

                    if (dr["Mamografi"] != DBNull.Value)
                    {
                        toplumTabanliKanserTarama.Mamografi = new CodeSystem();
                        toplumTabanliKanserTarama.Mamografi.Code = dr["Mamografi"].ToString();
                        toplumTabanliKanserTarama.Mamografi.Value = " ";
                    }

                    if (dr["MemeBiyopsiSonucu"] != DBNull.Value)
                    {
                        // The MemeBiyopsiSonucu column fills MemeBiyopsiSonuc as one code. This is
                        // separate from the MemedenBiyopsiSonuclari list handled further down.
                        toplumTabanliKanserTarama.MemeBiyopsiSonuc = new CodeSystem();
                        toplumTabanliKanserTarama.MemeBiyopsiSonuc.Code = dr["MemeBiyopsiSonucu"].ToString();
                        toplumTabanliKanserTarama.MemeBiyopsiSonuc.Value = " ";
                    }

                    if (dr["PapSmearTesti"] != DBNull.Value)
                    {
                        toplumTabanliKanserTarama.PapSmearTesti = new CodeSystem();
                        toplumTabanliKanserTarama.PapSmearTesti.Code = dr["PapSmearTesti"].ToString();
                        toplumTabanliKanserTarama.PapSmearTesti.Value = " ";
                    }

                    if (dr["ServikalBiyopsiSonucu"] != DBNull.Value)
                    {
                        toplumTabanliKanserTarama.ServikalBiyopsiSonucu = new CodeSystem();
                        toplumTabanliKanserTarama.ServikalBiyopsiSonucu.Code = dr["ServikalBiyopsiSonucu"].ToString();
                        toplumTabanliKanserTarama.ServikalBiyopsiSonucu.Value = " ";
                    }

                    if (dr["ServikalSitolojiSonucu"] != DBNull.Value)
                    {
                        toplumTabanliKanserTarama.ServikalSitolojiSonucu = new CodeSystem();
                        toplumTabanliKanserTarama.ServikalSitolojiSonucu.Code = dr["ServikalSitolojiSonucu"].ToString();
                        toplumTabanliKanserTarama.ServikalSitolojiSonucu.Value = " ";
                    }

                    // This scratch list is shared by the four list columns below. Each block
                    // copies it with ToArray and then clears it, so codes do not carry into the
                    // next column; dropping a Clear would merge two columns' codes.
                    List<CodeSystem> codeSystemList = new List<CodeSystem>();
                    if (dr["HpvTipleri"] != DBNull.Value)
                    {
                        // Split(',') does not trim or skip empties. "A,B" gives codes "A" and "B",
                        // "A, B" gives "A" and " B", and an empty non-NULL value gives a single
                        // code "".
                        var HPVTipleri = dr["HpvTipleri"].ToString().Split(',');
                        foreach (var item in HPVTipleri)
                        {
                            CodeSystem codeSystem = new CodeSystem();
                            codeSystem.Code = item;
                            codeSystem.Value = " ";
                            codeSystemList.Add(codeSystem);
                        }
                        toplumTabanliKanserTarama.HPVTipleri = codeSystemList.ToArray();
                        codeSystemList.Clear();
                    }

                    if (dr["KolonGoruntulemeYontemi"] != DBNull.Value)
                    {
                        toplumTabanliKanserTarama.KolonGoruntulemeYontemi = new CodeSystem();
                        toplumTabanliKanserTarama.KolonGoruntulemeYontemi.Code = dr["KolonGoruntulemeYontemi"].ToString();
                        toplumTabanliKanserTarama.KolonGoruntulemeYontemi.Value = " ";
                    }
                    if (dr["Kolonoskopi"] != DBNull.Value)
                    {
                        toplumTabanliKanserTarama.Kolonoskopi = new CodeSystem();
                        toplumTabanliKanserTarama.Kolonoskopi.Code = dr["Kolonoskopi"].ToString();
                        toplumTabanliKanserTarama.Kolonoskopi.Value = " ";

                    }
                    // This is kept as a CodeSystem code, not converted to a number like a duration
                    // might be.
                    if (dr["KolonoskopininSuresi"] != DBNull.Value)
                    {
                        toplumTabanliKanserTarama.KolonoskopininSuresi = new CodeSystem();
                        toplumTabanliKanserTarama.KolonoskopininSuresi.Code = dr["KolonoskopininSuresi"].ToString();
                        toplumTabanliKanserTarama.KolonoskopininSuresi.Value = " ";
                    }
                    if (dr["KolorektalBiyopsiSonuclari"] != DBNull.Value)
                    {
                        // Each part becomes its own CodeSystem with Value set to a single space.
                        // Duplicates are kept, so "A,A" yields two entries.
                        var KolorektalBiyopsiSonuclari = dr["KolorektalBiyopsiSonuclari"].ToString().Split(',');
                        foreach (var item in KolorektalBiyopsiSonuclari)
                        {
                            CodeSystem codeSystem = new CodeSystem();
                            codeSystem.Code = item;
                            codeSystem.Value = " ";
                            codeSystemList.Add(codeSystem);
                        }
                        toplumTabanliKanserTarama.KolorektalBiyopsiSonuclari = codeSystemList.ToArray();
                        codeSystemList.Clear();
                    }
                    if (dr["Kolposkopi"] != DBNull.Value)
                    {
                        toplumTabanliKanserTarama.Kolposkopi = new CodeSystem();
                        toplumTabanliKanserTarama.Kolposkopi.Code = dr["Kolposkopi"].ToString();
                        toplumTabanliKanserTarama.Kolposkopi.Value = " ";
                    }
                    if (dr["MamografiSonuclari"] != DBNull.Value)
                    {
                        // The MamografiSonuclari column feeds the single MamografiSonucu code, not
                        // an array.
                        toplumTabanliKanserTarama.MamografiSonucu = new CodeSystem();
                        toplumTabanliKanserTarama.MamografiSonucu.Code = dr["MamografiSonuclari"].ToString();
                        toplumTabanliKanserTarama.MamografiSonucu.Value = " ";
                    }
                    if (dr["MemedenBiyopsiSonuclari"] != DBNull.Value)
                    {
                        var MemedenBiyopsiSonuclari = dr["MemedenBiyopsiSonuclari"].ToString().Split(',');
                        foreach (var item in MemedenBiyopsiSonuclari)
                        {
                            CodeSystem codeSystem = new CodeSystem();
                            codeSystem.Code = item;
                            codeSystem.Value = " ";
                            codeSystemList.Add(codeSystem);
                        }
                        // The MemedenBiyopsiSonuclari list is stored under the
                        // MemedenBiyopsiAlimlari property.
                        toplumTabanliKanserTarama.MemedenBiyopsiAlimlari = codeSystemList.ToArray();
                        codeSystemList.Clear();
                    }
                    if (dr["Sigmoidoskopi"] != DBNull.Value)
                    {
                        toplumTabanliKanserTarama.Sigmoidoskopi = new CodeSystem();
                        toplumTabanliKanserTarama.Sigmoidoskopi.Code = dr["Sigmoidoskopi"].ToString();
                        toplumTabanliKanserTarama.Sigmoidoskopi.Value = " ";
                    }
                    if (dr["KolonoskopiKaliteKriterleri"] != DBNull.Value)
                    {
                        var KolonoskopiKaliteKriterleri = dr["KolonoskopiKaliteKriterleri"].ToString().Split(',');
                        foreach (var item in KolonoskopiKaliteKriterleri)
                        {
                            CodeSystem codeSystem = new CodeSystem();
                            codeSystem.Code = item;
                            codeSystem.Value = " ";
                            codeSystemList.Add(codeSystem);
                        }
                        toplumTabanliKanserTarama.KolonoskopiKaliteKriterleri = codeSystemList.ToArray();
                        codeSystemList.Clear();
                    }
                  // The arrays assigned above are copies made before each Clear, so they keep
                  // their codes after the list is emptied.
                  return toplumTabanliKanserTarama;
                }
            }
            catch (SqlException e)
            {
                // A SqlException is turned into an Exception carrying only the prefix and its
                // message, and the general catch below does not catch it.
                string eout = "Msvs : ToplumTabanliKanserTarama ";
                string sqlerr = "Sql Error:" + e.Message;
                throw new Exception(eout + sqlerr);
            }
            catch (Exception e)
            {
                string eout = "Msvs : ToplumTabanliKanserTarama";
                // The original message, inner exception text and Source are joined into one
                // string. The original exception object is not attached to the new one.
                string hata = " Message : " + e.Message + " InnerException:" + e.InnerException + " Source: " + e.Source;
                throw new Exception(eout + hata);
            }
            // Reached only when SelectTbl returns null or a table with no rows.
            return null;
        }


    }

}
