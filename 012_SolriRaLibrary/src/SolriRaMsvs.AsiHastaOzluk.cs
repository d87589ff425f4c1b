/*
 * Reads rows for a form ID from several tables and copies their columns into entity objects:
 * vaccine postponement or cancellation records, a post-vaccination adverse event, patient personal
 * data, address, institution and clinic lookups, and the form's procedure items. Every method
 * builds its own myDB instance and runs one query through SelectTbl, so no state is shared and the
 * methods can be called in any order. Code-list columns become CodeSystem objects whose Code holds
 * the raw column text. Where the code does not look up a name, Value is set to a single space. The
 * three entity builders return null when the query yields no rows and rethrow any failure as a new
 * Exception prefixed with "Msvs :" and the section name.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SolriRa.Library
{
    public static partial class SolriRaMsvs
    {
        /// <summary>
        /// Builds one AsiErtelemeIptalBilgileri for every row matching FormID and gathers them into
        /// AsiErtelemeIptal.AsiErtelemeleri. It returns null when SelectTbl gives null or an empty
        /// table. SqlException is caught before the general Exception because C# requires the more
        /// specific catch first; otherwise the general clause would shadow it and the code would
        /// not compile.
        /// </summary>
        public static SolriRa.Entity.AsiErtelemeIptal msvsAsiErtelemeIptalDoldur(int FormID)
        {
            try
            {
                string sqlStr = "SELECT * FROM MSVS_ASI_ERTELEME_IPTAL WHERE FormID = " + FormID;

                System.Data.DataTable dt = new SolriRa.DbLayer.myDB().SelectTbl(sqlStr);

                // A null or empty table skips the block and reaches the final return null.
                if (dt != null && dt.Rows.Count > 0)
                {
                    SolriRa.Entity.AsiErtelemeIptal girisIptal = new SolriRa.Entity.AsiErtelemeIptal();

                    List<SolriRa.Entity.AsiErtelemeIptalBilgileri> aeiBilgileri = new List<SolriRa.Entity.AsiErtelemeIptalBilgileri>();
                    foreach (System.Data.DataRow r in dt.Rows)
                    {

                        SolriRa.Entity.AsiErtelemeIptalBilgileri aeiBilgi = new SolriRa.Entity.AsiErtelemeIptalBilgileri();

                        aeiBilgi.Asilar = new SolriRa.Entity.CodeSystem();
                        // These code columns are not checked for DBNull. A null column therefore
                        // still yields a CodeSystem, whose Code is the empty string that
                        // DBNull.ToString returns.
                        aeiBilgi.Asilar.Code = r["Asi"].ToString();
                        // Only the code is filled here. Value is a single space, not a looked-up
                        // description.
                        aeiBilgi.Asilar.Value = " ";

                        aeiBilgi.AsininDozu = new SolriRa.Entity.CodeSystem();
                        aeiBilgi.AsininDozu.Code = r["AsininDozu"].ToString();
                        aeiBilgi.AsininDozu.Value = " ";

                        // The postponement period is the only DBNull-guarded field in this loop.
                        // When the column is null, the property keeps its default value.
                        if (r["AsiErtelemeSuresi"] != DBNull.Value)
                        {
                            aeiBilgi.AsininErtelemeSuresi = r["AsiErtelemeSuresi"].ToString();
                        }

                        aeiBilgi.AsininYapilmamaDurumu = new SolriRa.Entity.CodeSystem();
                        aeiBilgi.AsininYapilmamaDurumu.Code = r["AsiYapilmamaDurumu"].ToString();
                        aeiBilgi.AsininYapilmamaDurumu.Value = " ";

                        aeiBilgi.AsininYapilmamaNedeni = new SolriRa.Entity.CodeSystem();
                        aeiBilgi.AsininYapilmamaNedeni.Code = r["AsiYapilmamaNedeni"].ToString();
                        aeiBilgi.AsininYapilmamaNedeni.Value = " ";

                        aeiBilgileri.Add(aeiBilgi);

                    }

                    // The array follows the row order of the query result, and the SQL has no
                    // ORDER BY.
                    girisIptal.AsiErtelemeleri = aeiBilgileri.ToArray();


                    return girisIptal;
                }

            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // SQL failures keep only the server message. For example, a failing query produces
                // "Msvs : AsiErtelemeIptal Sql Error:" followed by that text.
                string _source = "Msvs : AsiErtelemeIptal ";
                string _message = "Sql Error:" + ex.Message;

                throw new Exception(_source + _message);

            }
            catch (Exception ex)
            {
                string _source = "Msvs : AsiErtelemeIptal";
                // Concatenating ex.InnerException embeds its ToString output, or nothing when it
                // is null. The new Exception does not receive the caught one as its
                // InnerException.
                string _message = " Message : " + ex.Message
                                + " InnerException:" + ex.InnerException
                                + " Source: " + ex.Source;

                throw new Exception(_source + _message);
            }

            // Reached only when no rows came back, since every exception path rethrows.
            return null;

        }

        /// <summary>
        /// Builds one AsiSonrasiIstenmeyenEtki from the first matching row. Unlike
        /// msvsAsiErtelemeIptalDoldur, every column here is checked for DBNull, so a null column
        /// leaves its property unset instead of creating a CodeSystem with an empty Code. It
        /// returns null when there are no rows.
        /// </summary>
        public static SolriRa.Entity.AsiSonrasiIstenmeyenEtki msvsAsiSonrasiIstenmeyenEtkiDoldur(int FormID)
        {
            try
            {
                string sqlStr = "SELECT * FROM MSVS_ASI_SONRASI_ISTENMEYEN_ETKI WHERE FormID = " + FormID;

                System.Data.DataTable dt = new SolriRa.DbLayer.myDB().SelectTbl(sqlStr);

                if (dt != null && dt.Rows.Count > 0)
                {
                    // Only the first row is read; any further rows for the same FormID are
                    // ignored.
                    System.Data.DataRow r = dt.Rows[0];
                    SolriRa.Entity.AsiSonrasiIstenmeyenEtki asie = new SolriRa.Entity.AsiSonrasiIstenmeyenEtki();

                    #region adresBilgileri

                    List<SolriRa.Entity.AdresBilgileri> adresBilgileri = new List<SolriRa.Entity.AdresBilgileri>();
                    // The single address object is added even when all four address columns are
                    // null, so adresBilgileri is always a one-element array once a row exists.
                    SolriRa.Entity.AdresBilgileri aBilgi = new SolriRa.Entity.AdresBilgileri();

                    if (r["AcikAdres"] != DBNull.Value)
                    {
                        aBilgi.AcikAdres = r["AcikAdres"].ToString();
                    }
                    if (r["AdresKodu"] != DBNull.Value)
                    {
                        aBilgi.AdresKodu = new SolriRa.Entity.CodeSystem();
                        aBilgi.AdresKodu.Code = r["AdresKodu"].ToString();
                        aBilgi.AdresKodu.Value = " ";
                    }
                    if (r["AdresKoduSeviyesi"] != DBNull.Value)
                    {
                        aBilgi.AdresKoduSeviyesi = new SolriRa.Entity.CodeSystem();
                        aBilgi.AdresKoduSeviyesi.Code = r["AdresKoduSeviyesi"].ToString();
                        aBilgi.AdresKoduSeviyesi.Value = " ";
                    }
                    if (r["AdresTipi"] != DBNull.Value)
                    {
                        aBilgi.AdresTipi = new SolriRa.Entity.CodeSystem();
                        aBilgi.AdresTipi.Code = r["AdresTipi"].ToString();
                        aBilgi.AdresTipi.Value = " ";
                    }

                    adresBilgileri.Add(aBilgi);
                    asie.adresBilgileri = adresBilgileri.ToArray();
                    #endregion

                    #region AsiBilgileri

                    List<SolriRa.Entity.AsiSonrasiIstenmeyenEtkiAsiBilgileri> sonrasiBilgileri = new List<SolriRa.Entity.AsiSonrasiIstenmeyenEtkiAsiBilgileri>();

                    // As with the address, AsiBilgileri always ends up holding exactly one
                    // element, even if all its columns are null.
                    SolriRa.Entity.AsiSonrasiIstenmeyenEtkiAsiBilgileri sonrasiBilgi = new SolriRa.Entity.AsiSonrasiIstenmeyenEtkiAsiBilgileri();

                    if (r["Asi"] != DBNull.Value)
                    {
                        sonrasiBilgi.Asilar = new SolriRa.Entity.CodeSystem();
                        sonrasiBilgi.Asilar.Code = r["Asi"].ToString();
                        sonrasiBilgi.Asilar.Value = " ";
                    }
                    if (r["AsininDozu"] != DBNull.Value)
                    {
                        sonrasiBilgi.AsininDozu = new SolriRa.Entity.CodeSystem();
                        sonrasiBilgi.AsininDozu.Code = r["AsininDozu"].ToString();
                        sonrasiBilgi.AsininDozu.Value = " ";
                    }
                    if (r["AsininSaglandigiKaynak"] != DBNull.Value)
                    {
                        sonrasiBilgi.AsininSaglandigiKaynak = new SolriRa.Entity.CodeSystem();
                        sonrasiBilgi.AsininSaglandigiKaynak.Code = r["AsininSaglandigiKaynak"].ToString();
                        sonrasiBilgi.AsininSaglandigiKaynak.Value = " ";
                    }
                    if (r["AsiUygulamaYeri"] != DBNull.Value)
                    {
                        // The column AsiUygulamaYeri feeds the property AsininUygulamaYeri; the
                        // two names differ and must be matched as written.
                        sonrasiBilgi.AsininUygulamaYeri = new SolriRa.Entity.CodeSystem();
                        sonrasiBilgi.AsininUygulamaYeri.Code = r["AsiUygulamaYeri"].ToString();
                        sonrasiBilgi.AsininUygulamaYeri.Value = " ";
                    }

                    sonrasiBilgileri.Add(sonrasiBilgi);
                    asie.AsiBilgileri = sonrasiBilgileri.ToArray();
                    #endregion

                    // The column name is spelled AiseOrtayaCikisTarihi while the property is
                    // AsieOrtayaCikisTarihi. Convert.ToDateTime fails on a value it cannot
                    // convert, and that failure is rethrown through the general catch.
                    if (r["AiseOrtayaCikisTarihi"] != DBNull.Value)
                    {
                        asie.AsieOrtayaCikisTarihi = Convert.ToDateTime(r["AiseOrtayaCikisTarihi"]);
                    }

                    if (r["BildirimiZorunluAsiSonrasiIstenmeyenEtki"] != DBNull.Value)
                    {
                        // The property name contains the dotless letter ı, while the column name
                        // uses a plain i. Both spellings must be kept exactly, or the member or
                        // the column will not be found.
                        asie.BildirimiZorunluAsiSonrasıIstenmeyenEtki = new SolriRa.Entity.CodeSystem();
                        asie.BildirimiZorunluAsiSonrasıIstenmeyenEtki.Code = r["BildirimiZorunluAsiSonrasiIstenmeyenEtki"].ToString();
                        asie.BildirimiZorunluAsiSonrasıIstenmeyenEtki.Value = " ";
                    }

                    return asie;
                }

            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // The SQL-error prefix ends with a space, while the general-error prefix relies on
                // the leading space of its own message.
                string _source = "Msvs : AsiSonrasiIstenmeyenEtki ";
                string _message = "Sql Error:" + ex.Message;

                throw new Exception(_source + _message);

            }
            catch (Exception ex)
            {
                string _source = "Msvs : AsiSonrasiIstenmeyenEtki";
                string _message = " Message : " + ex.Message
                                + " InnerException:" + ex.InnerException
                                + " Source: " + ex.Source;

                throw new Exception(_source + _message);
            }

            return null;

        }

        /// <summary>
        /// Builds one HastaOzluk from the first matching row. Address, phone, surgery history,
        /// injury history and disability status are always created. Most other fields are set only
        /// when their column is not DBNull. The three comma-separated list columns are split into
        /// CodeSystem arrays. It returns null when there are no rows.
        /// </summary>
        public static SolriRa.Entity.HastaOzluk msvsHastaOzlukDoldur(int FormID)
        {
            try
            {
                string sqlStr = "SELECT * FROM MSVS_HASTA_OZLUK WHERE FormID = " + FormID;

                System.Data.DataTable dt = new SolriRa.DbLayer.myDB().SelectTbl(sqlStr);

                if (dt != null && dt.Rows.Count > 0)
                {
                    System.Data.DataRow r = dt.Rows[0];
                    SolriRa.Entity.HastaOzluk hastaOl = new SolriRa.Entity.HastaOzluk();

                    #region adresBilgileri
                    // Here the address is a single object, not an array as in the adverse-event
                    // method. Its columns are read without DBNull checks, so null columns give
                    // empty Code strings.
                    hastaOl.adresBilgileri = new SolriRa.Entity.AdresBilgileri();
                    hastaOl.adresBilgileri.AcikAdres = r["AcikAdres"].ToString();

                    hastaOl.adresBilgileri.AdresKodu = new SolriRa.Entity.CodeSystem();
                    hastaOl.adresBilgileri.AdresKodu.Code = r["AdresKodu"].ToString();
                    hastaOl.adresBilgileri.AdresKodu.Value = " ";

                    hastaOl.adresBilgileri.AdresKoduSeviyesi = new SolriRa.Entity.CodeSystem();
                    hastaOl.adresBilgileri.AdresKoduSeviyesi.Code = r["AdresKoduSeviyesi"].ToString();
                    hastaOl.adresBilgileri.AdresKoduSeviyesi.Value = " ";

                    hastaOl.adresBilgileri.AdresTipi = new SolriRa.Entity.CodeSystem();
                    hastaOl.adresBilgileri.AdresTipi.Code = r["AdresTipi"].ToString();
                    hastaOl.adresBilgileri.AdresTipi.Value = " ";
                    #endregion

                    #region telefon bilgileri
                    hastaOl.telefonBilgileri = new SolriRa.Entity.TelefonBilgileri();

                    hastaOl.telefonBilgileri.TelefonTipi = new SolriRa.Entity.CodeSystem();
                    hastaOl.telefonBilgileri.TelefonTipi.Code = r["TelefonTipi"].ToString();
                    hastaOl.telefonBilgileri.TelefonTipi.Value = " ";

                    // The column TelefonNumarasi maps to the property TelefonNo.
                    hastaOl.telefonBilgileri.TelefonNo = r["TelefonNumarasi"].ToString();
                    #endregion

                    #region genel
                    if (r["EPosta"] != DBNull.Value)
                    {
                        hastaOl.EPosta = r["EPosta"].ToString();
                    }

                    if (r["MedeniHali"] != DBNull.Value)
                    {
                        hastaOl.MedeniHali = new SolriRa.Entity.CodeSystem();
                        hastaOl.MedeniHali.Code = r["MedeniHali"].ToString();
                        hastaOl.MedeniHali.Value = " ";
                    }

                    #region Alerji

                    // One list is reused for all three comma-separated columns. Each ToArray
                    // copies the current entries before Clear empties the list. Without the Clear
                    // calls, a later array would also carry earlier codes. For example,
                    // Alerjiler_Ary "A1,A2" followed by DuzenliKullanilanIlaclar_Ary "I1" gives
                    // [A1,A2] and then [I1], not [A1,A2,I1].
                    List<SolriRa.Entity.CodeSystem> csys = new List<SolriRa.Entity.CodeSystem>();

                    if (r["Alerjiler_Ary"] != DBNull.Value)
                    {
                        // Split(',') keeps spaces and empty pieces. "A, B," yields the codes "A",
                        // " B" and "", and an empty non-null column yields a single code "".
                        string[] Alerjiler_Ary = r["Alerjiler_Ary"].ToString().Split(',');

                        foreach (string Alerji in Alerjiler_Ary)
                        {
                            SolriRa.Entity.CodeSystem cs = new SolriRa.Entity.CodeSystem();

                            cs.Code = Alerji;
                            cs.Value = " ";

                            csys.Add(cs);
                        }

                        // When the column is null, Alerjiler is not assigned at all, so it keeps
                        // whatever default the entity gives it.
                        hastaOl.Alerjiler = csys.ToArray();
                        csys.Clear();
                    }

                    #endregion

                    // These two histories are created unconditionally, with an empty Code when the
                    // column is null.
                    hastaOl.AmeliyatGecmisi = new SolriRa.Entity.CodeSystem();
                    hastaOl.AmeliyatGecmisi.Code = r["AmeliyatGecmisi"].ToString();
                    hastaOl.AmeliyatGecmisi.Value = " ";

                    hastaOl.YaralanmaGecmisi = new SolriRa.Entity.CodeSystem();
                    hastaOl.YaralanmaGecmisi.Code = r["YaralanmaGecmisi"].ToString();
                    hastaOl.YaralanmaGecmisi.Value = " ";

                    if (r["AlkolKullanimi"] != DBNull.Value)
                    {
                        hastaOl.AlkolKullanimi = new SolriRa.Entity.CodeSystem();
                        hastaOl.AlkolKullanimi.Code = r["AlkolKullanimi"].ToString();
                        hastaOl.AlkolKullanimi.Value = " ";
                    }

                    if (r["MaddeKullanimi"] != DBNull.Value)
                    {
                        hastaOl.MaddeKullanimi = new SolriRa.Entity.CodeSystem();
                        hastaOl.MaddeKullanimi.Code = r["MaddeKullanimi"].ToString();
                        hastaOl.MaddeKullanimi.Value = " ";
                    }
                    if (r["SigaraKullanimi"] != DBNull.Value)
                    {
                        hastaOl.SigaraKullanimi = new SolriRa.Entity.CodeSystem();
                        hastaOl.SigaraKullanimi.Code = r["SigaraKullanimi"].ToString();
                        hastaOl.SigaraKullanimi.Value = " ";

                    }




                    // Convert.ToInt32 accepts numeric or numeric-text values. Anything it cannot
                    // convert throws and is rewrapped by the general catch.
                    if (r["SigaraAdeti"] != DBNull.Value)
                    {
                        hastaOl.SigaraAdeti = Convert.ToInt32(r["SigaraAdeti"]);
                    }

                    if (r["KanGrubu"] != DBNull.Value)
                    {
                        hastaOl.KanGrubu = new SolriRa.Entity.CodeSystem();
                        hastaOl.KanGrubu.Code = r["KanGrubu"].ToString();
                        hastaOl.KanGrubu.Value = " ";
                    }

                    #region

                    // This branch relies on the list having been cleared after the allergies. If
                    // the allergy column was null, the list was never filled and is still empty
                    // here.
                    if (r["DuzenliKullanilanIlaclar_Ary"] != DBNull.Value)
                    {
                        string[] DuzenliKullanilanIlaclar_Ary = r["DuzenliKullanilanIlaclar_Ary"].ToString().Split(',');

                        foreach (string ilac in DuzenliKullanilanIlaclar_Ary)
                        {
                            SolriRa.Entity.CodeSystem cs = new SolriRa.Entity.CodeSystem();

                            cs.Code = ilac;
                            cs.Value = " ";

                            csys.Add(cs);
                        }

                        // The array is copied before clearing, so the Clear on the next line does
                        // not empty DuzenliKullanilanIlaclar.
                        hastaOl.DuzenliKullanilanIlaclar = csys.ToArray();
                        csys.Clear();
                    }


                    #endregion

                    // Disability status is always created, even when its column is null.
                    hastaOl.OzurlulukDurumu = new SolriRa.Entity.CodeSystem();
                    hastaOl.OzurlulukDurumu.Code = r["OzurlulukDurumu"].ToString();
                    hastaOl.OzurlulukDurumu.Value = " ";
                    #region
                    // Same split-copy-clear pattern as the allergy and medication lists.
                    if (r["ProtezVeOrtezler_Ary"] != DBNull.Value)
                    {
                        string[] ProtezVeOrtezler_Ary = r["ProtezVeOrtezler_Ary"].ToString().Split(',');

                        foreach (string protez in ProtezVeOrtezler_Ary)
                        {
                            SolriRa.Entity.CodeSystem cs = new SolriRa.Entity.CodeSystem();

                            cs.Code = protez;
                            cs.Value = " ";

                            csys.Add(cs);
                        }

                        hastaOl.ProtezVeOrtezler = csys.ToArray();
                        csys.Clear();
                    }

                    #endregion

                    if (r["IsDurumu"] != DBNull.Value)
                    {
                        hastaOl.IsDurumu = new SolriRa.Entity.CodeSystem();
                        hastaOl.IsDurumu.Code = r["IsDurumu"].ToString();
                        hastaOl.IsDurumu.Value = " ";
                    }
                    if (r["GelirDurumu"] != DBNull.Value)
                    {
                        hastaOl.GelirDurumu = new SolriRa.Entity.CodeSystem();
                        hastaOl.GelirDurumu.Code = r["GelirDurumu"].ToString();
                        hastaOl.GelirDurumu.Value = " ";
                    }
                    if (r["Meslek"] != DBNull.Value)
                    {
                        hastaOl.Meslek = new SolriRa.Entity.CodeSystem();
                        hastaOl.Meslek.Code = r["Meslek"].ToString();
                        hastaOl.Meslek.Value = " ";
                    }
                    if (r["OgrenimDurumu"] != DBNull.Value)
                    {
                        hastaOl.OgrenimDurumu = new SolriRa.Entity.CodeSystem();
                        hastaOl.OgrenimDurumu.Code = r["OgrenimDurumu"].ToString();
                        hastaOl.OgrenimDurumu.Value = " ";
                    }
                    if (r["OgrencininSinifi"] != DBNull.Value)
                    {
                        hastaOl.OgrencininSinifi = new SolriRa.Entity.CodeSystem();
                        hastaOl.OgrencininSinifi.Code = r["OgrencininSinifi"].ToString();
                        hastaOl.OgrencininSinifi.Value = " ";
                    }
                    if (r["SosyalGuvence"] != DBNull.Value)
                    {
                        hastaOl.SosyalGuvence = new SolriRa.Entity.CodeSystem();
                        hastaOl.SosyalGuvence.Code = r["SosyalGuvence"].ToString();
                        hastaOl.SosyalGuvence.Value = " ";
                    }


                    // Weight, height and age at marriage are stored as integers and left unset
                    // when their columns are null.
                    if (r["Agirlik"] != DBNull.Value)
                    {
                        hastaOl.Agirlik = Convert.ToInt32(r["Agirlik"]);
                    }
                    if (r["Boy"] != DBNull.Value)
                    {
                        hastaOl.Boy = Convert.ToInt32(r["Boy"]);
                    }
                    if (r["EvlenmeYasi"] != DBNull.Value)
                    {
                        hastaOl.EvlenmeYasi = Convert.ToInt32(r["EvlenmeYasi"]);
                    }
                    #endregion
                    return hastaOl;
                }

            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // Errors are rewrapped the same way as in the other two builders, with the
                // HastaOzluk prefix.
                string _source = "Msvs : HastaOzluk ";
                string _message = "Sql Error:" + ex.Message;

                throw new Exception(_source + _message);

            }
            catch (Exception ex)
            {
                string _source = "Msvs : HastaOzluk";
                string _message = " Message : " + ex.Message
                                + " InnerException:" + ex.InnerException
                                + " Source: " + ex.Source;

                throw new Exception(_source + _message);
            }
            // Reached only when the query returned no rows.
            return null;

        }

        /// <summary>
        /// Returns the KODU column of the first SkrsAdres row whose ID equals adresID, or the
        /// string "0" when nothing matches. It has no try/catch, so database errors reach the
        /// caller unchanged.
        /// </summary>
        private static string AdresKoduGonder(int adresID)
        {
            string sqlStr = "SELECT * FROM SkrsAdres WHERE ID = " + adresID;

            System.Data.DataTable dt = new SolriRa.DbLayer.myDB().SelectTbl(sqlStr);

            if (dt != null && dt.Rows.Count > 0)
            {
                return dt.Rows[0]["KODU"].ToString();
            }
            else
            {
                return "0";
            }
        }

        /// <summary>
        /// Joins the form to its patient, and optionally to the province and district, then returns
        /// the patient's ADRES text from the first row. It returns an empty string when there is no
        /// row. Because the join to HASTA is an INNER JOIN, a form with no matching patient
        /// produces no row and so returns "". The NOLOCK hints let SQL Server read without shared
        /// locks, which can include uncommitted data.
        /// </summary>
        public static string AcikAdresGonder(int FormID)
        {
            string sqlStr = @"SELECT 
                                H.ADRES,
                                IL_ADI=ISNULL(IL.ADI,''),
                                ILCE_ADI=ISNULL(ILCE.ADI,'')
                            FROM
                             HASTA_FORM HF(NOLOCK) 
                             INNER JOIN HASTA H (NOLOCK) ON HF.HASTA_ID=H.HASTA_ID 
                             LEFT OUTER JOIN ILLER IL (NOLOCK) ON H.IL_ID=IL.KOD_ID 
                             LEFT OUTER JOIN ILCELER ILCE (NOLOCK) ON H.ILCE_ID=ILCE.ILCE_ID" + " WHERE HF.FORM_ID = " + FormID;

            System.Data.DataTable dt = new SolriRa.DbLayer.myDB().SelectTbl(sqlStr);

            if (dt != null && dt.Rows.Count > 0)
            {
                // A null ADRES becomes an empty string through DBNull.ToString.
                return dt.Rows[0]["ADRES"].ToString();
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Returns the form's contracted institution as a CodeSystem, with the name in Value and
        /// SOLRIRA_KURUM_KODU in Code. When the form is not found, the object comes back with its
        /// default field values rather than as null. When the form exists but the LEFT JOIN finds
        /// no institution, both fields become empty strings.
        /// </summary>
        public static Entity.CodeSystem KurumBilgisiGetir(int FormID)
        {
            Entity.CodeSystem kurumBilgisi = new Entity.CodeSystem();

            string sqlStr = @"SELECT  
	                        HF.FORM_ID,
                            HF.GSS_TAKIP_NO,
                            AK.KURUM_ADI,
                            AK.SOLRIRA_KURUM_KODU
                        FROM 
	                        HASTA_FORM HF (NOLOCK)
                            LEFT OUTER JOIN ANLASMALI_KURUM AK (NOLOCK) ON HF.KURUM_ID = AK.KURUM_ID" + " WHERE HF.FORM_ID = " + FormID;

            System.Data.DataTable dt = new SolriRa.DbLayer.myDB().SelectTbl(sqlStr);

            // Only the first row is used; a form joins to at most one KURUM_ID, so at most one
            // institution row is expected per form.
            if (dt != null && dt.Rows.Count > 0)
            {
                kurumBilgisi.Value = dt.Rows[0]["KURUM_ADI"].ToString();
                kurumBilgisi.Code = dt.Rows[0]["SOLRIRA_KURUM_KODU"].ToString();
            }

            return kurumBilgisi;
        }

        /// <summary>
        /// Follows the form's last doctor (SON_DOKTOR_ID) to that person's branch code, then to the
        /// matching department. It returns the department name as Value and the SKRS_KODU column as
        /// Code. If no form row exists, it returns an empty CodeSystem; if either join finds
        /// nothing, both fields become empty strings.
        /// </summary>
        public static Entity.CodeSystem KlinikBilgiGetir(int FormID)
        {
            Entity.CodeSystem kurumBilgisi = new Entity.CodeSystem();

            string sqlStr = @"SELECT 
                                    SB.BOLUM_ADI,
                                    SB.SKRS_KODU
                            FROM 
	                            HASTA_FORM HF (NOLOCK)
	                            LEFT OUTER JOIN PERSONEL P (NOLOCK) ON P.PERSONEL_ID = HF.SON_DOKTOR_ID 
	                            LEFT OUTER JOIN SEVK_BOLUMLERI SB (NOLOCK) ON SB.GSS_KODU = P.BRANS_KODU
                                  WHERE HF.FORM_ID = " + FormID;

            System.Data.DataTable dt = new SolriRa.DbLayer.myDB().SelectTbl(sqlStr);

            if (dt != null && dt.Rows.Count > 0)
            {
                kurumBilgisi.Value = dt.Rows[0]["BOLUM_ADI"].ToString();
                kurumBilgisi.Code = dt.Rows[0]["SKRS_KODU"].ToString();
            }

            return kurumBilgisi;
        }

        /// <summary>
        /// Lists the form's non-cancelled items as IslemKayitBilgisi records, one per row. The
        /// result is an empty list, never null, when nothing matches. Items with no SKRS_HIZMET
        /// match are treated as SKRSILAC by the ISNULL and are kept. Items whose SKRS type is
        /// outside the four listed types are dropped. A null IPTAL_FLG counts as 'H', so the item
        /// is kept as not cancelled.
        /// </summary>
        public static List<IslemKayitBilgisi> HastaIslemBilgisiDoldur(int FormID)
        {

            // Because the query goes through string.Format, any literal curly brace added to this
            // SQL must be doubled, or formatting will throw.
            string sqlStr = string.Format(@"SELECT 
	                                       GERCEKLESME_ZAMANI=HFI.TARIH,
                                            ISLEM_KODU=H.KOD_TEXT,
                                            ISLEM_ADI=H.ADI,
                                            GIRISIMSEL_ISLEM_KODU=SKRS.KODU,
                                            ISLEM_ZAMANI=HFI.TARIH,
                                            ADET=HFI.MIKTAR,
                                            HASTA_TUTARI=HFI.TUTAR,
                                            KURUM_TUTARI=HFI.KURUM_TUTAR,
                                            RANDEVU_ZAMANI='',
                                            ISLEM_REFERANS_NUMARASI=HFI.ITEM_ID,
                                            KULLANICI_KIMLIK_NUMARASI='',                                         
                                            HT.GSS_ISLEM_TIPI,
                                            SKRS.Tipi,
                                            SB.BOLUM_ADI,
                                            SB.SKRS_KODU


                                        FROM    
                                            HASTA_FORM_ITEM HFI (NOLOCK) 
                                            LEFT OUTER JOIN HIZMETLER H(NOLOCK) ON HFI.HIZMET_ID=H.KOD_ID      
                                            LEFT OUTER JOIN SKRS_HIZMET SKRS (NOLOCK) ON H.KOD_TEXT = SKRS.KODU           
                                            LEFT OUTER JOIN HIZMET_TURU HT (NOLOCK) ON H.TUR_ID = HT.KOD_ID 
                                            LEFT OUTER JOIN HASTA_FORM HF (NOLOCK) ON HFI.FORM_ID = HF.FORM_ID 
	                                            LEFT OUTER JOIN PERSONEL P (NOLOCK) ON P.PERSONEL_ID = HF.SON_DOKTOR_ID 
	                                            LEFT OUTER JOIN SEVK_BOLUMLERI SB (NOLOCK) ON SB.GSS_KODU = P.BRANS_KODU
                                          
                                        WHERE   
                                          ISNULL(SKRS.Tipi,'SKRSILAC')   IN ('SKRSHIZMET','SKRSAMELIYAT','SKRSGIRISIM','SKRSILAC') AND       
         
                                            HFI.FORM_ID = {0} AND  
                                            ISNULL(HFI.IPTAL_FLG,'H') = 'H'", FormID);

            System.Data.DataTable dt = new SolriRa.DbLayer.myDB().SelectTbl(sqlStr);

            List<IslemKayitBilgisi> IslemKayitBilgisi = new List<IslemKayitBilgisi>();

            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (System.Data.DataRow r in dt.Rows)
                {
                    IslemKayitBilgisi isl = new IslemKayitBilgisi();
                    isl.ADET = r["ADET"].ToString();
                    // Both timestamps come from HFI.TARIH and are converted through a string, so
                    // parsing uses the current culture. A null TARIH gives "", and ToDateTime
                    // throws on it. Nothing here catches that exception.
                    isl.GERCEKLESME_ZAMANI = Convert.ToDateTime(r["GERCEKLESME_ZAMANI"].ToString());
                    isl.HASTA_TUTARI = r["HASTA_TUTARI"].ToString();
                    isl.KURUM_TUTARI = r["KURUM_TUTARI"].ToString();


                    isl.ISLEM_KODU = new Entity.CodeSystem();
                    isl.ISLEM_KODU.Value = r["ISLEM_ADI"].ToString();
                    isl.ISLEM_KODU.Code = r["ISLEM_KODU"].ToString();
                    // ISLEM_TURU starts empty and is filled by the branch on GSS_ISLEM_TIPI below.
                    isl.ISLEM_TURU = new Entity.CodeSystem();

                    isl.ISLEM_REFERANS_NUMARASI = r["ISLEM_REFERANS_NUMARASI"].ToString();
                    isl.GIRISIMSEL_ISLEM_KODU = r["GIRISIMSEL_ISLEM_KODU"].ToString();
                    isl.ISLEM_ZAMANI = Convert.ToDateTime(r["ISLEM_ZAMANI"].ToString());
                    // The query selects KULLANICI_KIMLIK_NUMARASI as a literal empty string, so
                    // this property is always "".
                    isl.KULLANICI_KIMLIK_NUMARASI = r["KULLANICI_KIMLIK_NUMARASI"].ToString();

                    isl.KLINIK_ADI = r["BOLUM_ADI"].ToString();
                    isl.KLINIK_KODU = r["SKRS_KODU"].ToString();
                    // The comparisons are exact and case-sensitive. "ilacBilgileri" maps to code
                    // "2", "malzemeBilgileri" to code "3", and any other value, including a null
                    // type that reads as "", falls to code "1".
                    if (r["GSS_ISLEM_TIPI"].ToString() == "ilacBilgileri")
                    {
                        isl.ISLEM_TURU.Value = "İLAÇ";
                        isl.ISLEM_TURU.Code = "2";
                    }
                    else if (r["GSS_ISLEM_TIPI"].ToString() == "malzemeBilgileri")
                    {
                        isl.ISLEM_TURU.Value = "MALZEME";
                        isl.ISLEM_TURU.Code = "3";
                    }
                    else
                    {
                        isl.ISLEM_TURU.Value = "DIĞER (SUT, VAKA BAŞI VEYA PAKET IŞLEMLER)";
                        isl.ISLEM_TURU.Code = "1";
                    }


                    IslemKayitBilgisi.Add(isl);
                }
            }

            // The list follows the query's row order, which has no ORDER BY.
            return IslemKayitBilgisi;
        }
    }
}
