/*
 * Reads one row of MSVS_YAS1549_KADIN_IZLEM by form ID and maps it onto a new
 * OnBesKirkDokuzYasKadinIzlem entity, returning null when nothing is found. Two code fields are
 * always created from the row; most others are set only when their column is not NULL.
 * Comma-separated columns become CodeSystem arrays through a single scratch list that is cleared
 * after each column. Miscarriage data is packed into a one-element DusukBilgileri array. The
 * closing risk-factor column is expanded without a NULL check, and errors are rethrown as a plain
 * Exception with a form-specific prefix.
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
        /// Each property is filled from the column named in its string key, and several keys differ
        /// from the property they fill. For example, KullanilanAilePlanlamasi feeds
        /// KullanilanAileYonetimiPlanlamasiYonetimi, so a mapping change must be made on the key.
        /// </summary>
        public static OnBesKirkDokuzYasKadinIzlem msvsOnBesKirkDokuzYasKadinIzlemDoldur(int FormID)
        {
            try
            {

                string sql = "SELECT * FROM MSVS_YAS1549_KADIN_IZLEM WHERE FormID = " + FormID;
                var tbl = new myDB().SelectTbl(sql);
                if (tbl != null && tbl.Rows.Count > 0)
                {
                    // Only the first row is mapped; further rows for the same FormID are ignored.
                    DataRow dr = tbl.Rows[0];
                    OnBesKirkDokuzYasKadinIzlem onBesKirkDokuzYasKadinIzlem = new OnBesKirkDokuzYasKadinIzlem();
                    // These two codes are built with no DBNull check, so a NULL column still
                    // yields a CodeSystem whose Code is empty. As everywhere here, Value is a
                    // single space.
                    onBesKirkDokuzYasKadinIzlem.AilePlanlamasiYontemiKullanmamaNedeni = new CodeSystem();
                    onBesKirkDokuzYasKadinIzlem.AilePlanlamasiYontemiKullanmamaNedeni.Code = dr["AilePlanlamasiYonetimKullanmamaNedeni"].ToString();
                    onBesKirkDokuzYasKadinIzlem.AilePlanlamasiYontemiKullanmamaNedeni.Value = " ";
                    onBesKirkDokuzYasKadinIzlem.OncekiDogumDurumu = new CodeSystem();
                    onBesKirkDokuzYasKadinIzlem.OncekiDogumDurumu.Code = dr["OncekiDogumDurumu"].ToString();
                    onBesKirkDokuzYasKadinIzlem.OncekiDogumDurumu.Value = " ";

                     // This list is shared by every list column below. Each block must end with
                     // Clear, or the next array would start with the previous column's codes.
                     // ToArray copies, so clearing does not empty arrays already assigned.
                     List<CodeSystem> codeSystemList = new List<CodeSystem>();
                    if (dr["AilePlanlamasiYonetimLojistigi"] != DBNull.Value)
                    {
                        // Split keeps whitespace and empty entries. "A,B" yields codes "A" and
                        // "B", while "A," yields "A" and "".
                        var AilePlanlamasiYonetimLojistigi = dr["AilePlanlamasiYonetimLojistigi"].ToString().Split(',');
                        foreach (var item in AilePlanlamasiYonetimLojistigi)
                        {
                            CodeSystem codeSystem = new CodeSystem();
                            codeSystem.Code = item;
                            codeSystem.Value = " ";
                            codeSystemList.Add(codeSystem);
                        }
                        onBesKirkDokuzYasKadinIzlem.AilePlanlamasiYontemiLojistigi = codeSystemList.ToArray();
                        codeSystemList.Clear();
                    }

                    if (dr["BirOncekiKullanilanAilePlanlamasiYonetimi"] != DBNull.Value)
                    {
                        var BirOncekiKullanilanAilePlanlamasiYonetimi = dr["BirOncekiKullanilanAilePlanlamasiYonetimi"].ToString().Split(',');
                        foreach (var item in BirOncekiKullanilanAilePlanlamasiYonetimi)
                        {
                            CodeSystem codeSystem = new CodeSystem();
                            codeSystem.Code = item;
                            codeSystem.Value = " ";
                            codeSystemList.Add(codeSystem);
                        }
                        onBesKirkDokuzYasKadinIzlem.BirOncekiKullanilanAilePlanlamasiYonetimi = codeSystemList.ToArray();
                        codeSystemList.Clear();
                    }

                    if (dr["CanliDoganBebekSayisi"] != DBNull.Value)
                    {
                        // Counts and ages in this method are kept as the raw column text, with no
                        // numeric conversion.
                        onBesKirkDokuzYasKadinIzlem.CanliDoganBebekSayisi = dr["CanliDoganBebekSayisi"].ToString();
                    }
                    // The array is built only when both miscarriage columns are non-NULL, so the
                    // inner checks always pass and the result is exactly one entry with both count
                    // and type set. If either column is NULL, DusukBilgileri stays unset.
                    if (dr["DusukTuru"] != DBNull.Value && dr["DusukSayisi"] != DBNull.Value)
                    {
                        List<DusukBilgileri> dusukBilgilerilist = new List<DusukBilgileri>();
                        var dusukBilgileri = new DusukBilgileri();
                        if (dr["DusukSayisi"] != DBNull.Value)
                        {
                            dusukBilgileri.DusukSayisi = dr["DusukSayisi"].ToString();
                        }
                        if (dr["DusukTuru"] != DBNull.Value)
                        {
                            dusukBilgileri.DusukTuru = new CodeSystem();
                            dusukBilgileri.DusukTuru.Code = dr["DusukTuru"].ToString();
                            dusukBilgileri.DusukTuru.Value = " ";
                        }
                        dusukBilgilerilist.Add(dusukBilgileri);
                        onBesKirkDokuzYasKadinIzlem.DusukBilgileri = dusukBilgilerilist.ToArray();
                    }
                    if (dr["EvlenmeYasi"] != DBNull.Value)
                    {
                        onBesKirkDokuzYasKadinIzlem.EvlenmeYasi = dr["EvlenmeYasi"].ToString();
                    }
                    if (dr["Hemoglobin"] != DBNull.Value)
                    {
                        onBesKirkDokuzYasKadinIzlem.Hemoglobin = dr["Hemoglobin"].ToString();
                    }
                    if (dr["KadınSagligiIslemleri"] != DBNull.Value)
                    {
                        var KadınSagligiIslemleri = dr["KadınSagligiIslemleri"].ToString().Split(',');
                        foreach (var item in KadınSagligiIslemleri)
                        {
                            CodeSystem codeSystem = new CodeSystem();
                            codeSystem.Code = item;
                            codeSystem.Value = " ";
                            codeSystemList.Add(codeSystem);
                        }
                        onBesKirkDokuzYasKadinIzlem.KadinSagligiIslemleri = codeSystemList.ToArray();
                        codeSystemList.Clear();
                    }
                    if (dr["KonjenitalAnomaliliDogumVarligi"] != DBNull.Value)
                    {
                        onBesKirkDokuzYasKadinIzlem.KonjenitalAnomaliliDogumVarligi = new CodeSystem();
                        onBesKirkDokuzYasKadinIzlem.KonjenitalAnomaliliDogumVarligi.Code = dr["KonjenitalAnomaliliDogumVarligi"].ToString();
                        onBesKirkDokuzYasKadinIzlem.KonjenitalAnomaliliDogumVarligi.Value = " ";
                    }
                    if (dr["KullanilanAilePlanlamasi"] != DBNull.Value)
                    {
                        var KullanilanAilePlanlamasi = dr["KullanilanAilePlanlamasi"].ToString().Split(',');
                        foreach (var item in KullanilanAilePlanlamasi)
                        {
                            CodeSystem codeSystem = new CodeSystem();
                            codeSystem.Code = item;
                            codeSystem.Value = " ";
                            codeSystemList.Add(codeSystem);
                        }
                        onBesKirkDokuzYasKadinIzlem.KullanilanAileYonetimiPlanlamasiYonetimi = codeSystemList.ToArray();
                        codeSystemList.Clear();
                    }
                    if (dr["OluDoganBebekSayisi"] != DBNull.Value)
                    {
                        onBesKirkDokuzYasKadinIzlem.OluDoganBebekSayisi = dr["OluDoganBebekSayisi"].ToString();
                    }


                    // Unlike the other list columns, this one has no DBNull check. A NULL value
                    // becomes an empty string, and Split then returns one element, so the array
                    // holds a single CodeSystem with Code "".
                    var KadinSagligiRiskFaktorleri = dr["KadinSagligiRiskFaktorleri"].ToString().Split(',');
                    foreach (var item in KadinSagligiRiskFaktorleri)
                    {
                        CodeSystem codeSystem = new CodeSystem();
                        codeSystem.Code = item;
                        codeSystem.Value = " ";
                        codeSystemList.Add(codeSystem);
                    }
                    onBesKirkDokuzYasKadinIzlem.KadinSagligiRiskFaktorleri = codeSystemList.ToArray();
                    codeSystemList.Clear();
                    return onBesKirkDokuzYasKadinIzlem;
                }
            }
            catch (SqlException e)
            {
                // The SqlException is replaced by an Exception holding only its message, and the
                // catch below does not see this new exception.
                string eout = "Msvs : OnBesKirkDokuzYasKadinIzlem ";
                string sqlerr = "Sql Error:" + e.Message;
                throw new Exception(eout + sqlerr);
            }
            catch (Exception e)
            {
                string eout = "Msvs : OnBesKirkDokuzYasKadinIzlem";
                // The message, the inner exception text and Source are flattened into one string;
                // the original exception object is not passed on to the caller.
                string hata = " Message : " + e.Message + " InnerException:" + e.InnerException + " Source: " + e.Source;
                throw new Exception(eout + hata);
            }
            // Reached when the query returns no table or no rows.
            return null;
        }


    }
}
