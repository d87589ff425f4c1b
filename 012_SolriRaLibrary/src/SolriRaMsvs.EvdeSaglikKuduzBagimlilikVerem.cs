/*
 * Reads one saved form row per call from an MSVS_ table, keyed by FormID, and copies its columns
 * into the matching entity model (EvdeSaglikHizmetiIzlem, KuduzProfilaksiIzlem,
 * MaddeBagimliligiBildirim, BildirimiZorunluEnfeksiyonEtkenleri, Verem, VeremTarama, KanserIzlem).
 * Every method follows the same path: it builds a SELECT by appending the int FormID, fetches a
 * DataTable through a new myDB instance, maps only Rows[0], and returns null when the table is
 * null or empty. Coded columns become CodeSystem objects whose Code is the column text and whose
 * Value is a single space. Comma-separated columns become CodeSystem arrays, and a few codes are
 * first resolved through the ILLER, SkrsAdres or TESHISLER tables. Any exception inside a method's
 * try block is replaced by a plain Exception whose message carries the form name and the original
 * text; the methods share no state, and SayiListesi is the only helper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using SolriRa.Entity;
using SolriRa.DbLayer;
using System.Xml.Serialization;
using Fenromex.Helper;

namespace SolriRa.Library
{
    public static partial class SolriRaMsvs
    {
        /// <summary>
        /// Evde Sağlık Hizmeti İzlem
        /// </summary>
        /// <param name="FormID">Hasta Form ID</param>
        /// <returns>EvdeSaglikHizmetiIzlem</returns>
        public static EvdeSaglikHizmetiIzlem msvsEvdeSaglikHizmetiIzlemDoldur(int FormID)
        {
            // The int FormID is appended as text, so for FormID 42 the query ends in "WHERE FormID
            // = 42".
            string tablequery = "SELECT * FROM MSVS_EVDE_SAGLIK_HIZMET_IZLEM WHERE FormID = " + FormID;
            DataTable EvdeSaglikHizmetiIzlemTbl = default(DataTable);
            DataRow EvdeSaglikHizmetiIzlemRow = default(DataRow);

            // This stays null unless a row is found. The success path returns from inside the if,
            // so the trailing return null is reached only when the table is null or has no rows.
            EvdeSaglikHizmetiIzlem EvdeSaglikHizmetiIzlemModel = default(EvdeSaglikHizmetiIzlem);
            try
            {
                // A new myDB instance is created for this query and for each lookup below; nothing
                // is kept between calls.
                EvdeSaglikHizmetiIzlemTbl = new myDB().SelectTbl(tablequery);

                if (EvdeSaglikHizmetiIzlemTbl != null && EvdeSaglikHizmetiIzlemTbl.Rows.Count > 0)
                {
                    // Only the first row is mapped. If several rows share the FormID, the others
                    // are ignored, and which one comes first depends on the order SelectTbl
                    // returns them in.
                    EvdeSaglikHizmetiIzlemRow = EvdeSaglikHizmetiIzlemTbl.Rows[0];
                    EvdeSaglikHizmetiIzlemModel = new EvdeSaglikHizmetiIzlem();
                    EvdeSaglikHizmetiIzlemModel.Agri = new CodeSystem();
                    // Agri and BasiDegerlendirmesi have no DBNull check. A NULL column gives
                    // DBNull.ToString(), which is the empty string, so the model still gets a
                    // CodeSystem with Code "". Value is set to a single space here and in every
                    // CodeSystem below.
                    EvdeSaglikHizmetiIzlemModel.Agri.Code = EvdeSaglikHizmetiIzlemRow["Agri"].ToString();
                    EvdeSaglikHizmetiIzlemModel.Agri.Value = " ";
                    EvdeSaglikHizmetiIzlemModel.BasiDegerlendirmesi = new CodeSystem();
                    EvdeSaglikHizmetiIzlemModel.BasiDegerlendirmesi.Code = EvdeSaglikHizmetiIzlemRow["BasiDegerlendirmesi"].ToString();
                    EvdeSaglikHizmetiIzlemModel.BasiDegerlendirmesi.Value = " ";
                    // Guarded columns such as Beslenme leave the model property unassigned when
                    // the column is NULL, instead of creating a CodeSystem with an empty Code.
                    if (EvdeSaglikHizmetiIzlemRow["Beslenme"] != DBNull.Value)
                    {
                        EvdeSaglikHizmetiIzlemModel.Beslenme = new CodeSystem();
                        EvdeSaglikHizmetiIzlemModel.Beslenme.Code = EvdeSaglikHizmetiIzlemRow["Beslenme"].ToString();
                        EvdeSaglikHizmetiIzlemModel.Beslenme.Value = " ";
                    }
                    // One list is reused for every multi-valued column in this method. Each block
                    // calls ToArray before Clear; ToArray copies the elements into a new array, so
                    // clearing does not empty the array already stored on the model. Calling Clear
                    // first would store empty arrays.
                    List<CodeSystem> lstCodeSystems = new List<CodeSystem>();
                    if (EvdeSaglikHizmetiIzlemRow["BirSonrakiHizmetIhtiyaci"] != DBNull.Value)
                    {
                        // Split(',') keeps items exactly as stored. "3,5" gives codes "3" and "5",
                        // "3, 5" gives "3" and " 5" with the space kept, and "3,,5" adds a middle
                        // entry with Code "".
                        string[] BirSonrakiHizmetIhtiyaciArr = EvdeSaglikHizmetiIzlemRow["BirSonrakiHizmetIhtiyaci"].ToString().Split(',');
                        foreach (var item in BirSonrakiHizmetIhtiyaciArr)
                        {
                            var codesystem = new CodeSystem();
                            codesystem.Code = item;
                            codesystem.Value = " ";
                            lstCodeSystems.Add(codesystem);
                        }
                        EvdeSaglikHizmetiIzlemModel.BirSonrakiHzimetIhtiyaci = lstCodeSystems.ToArray();
                        lstCodeSystems.Clear();
                    }
                    // When the column is NULL, EvdeSaglikHizmetininSonlandirilmasi is left unset.
                    if (EvdeSaglikHizmetiIzlemRow["EvdeSaglikHizmetleriSonlandirmasi"] != DBNull.Value)
                    {
                        EvdeSaglikHizmetiIzlemModel.EvdeSaglikHizmetininSonlandirilmasi = new CodeSystem();
                        EvdeSaglikHizmetiIzlemModel.EvdeSaglikHizmetininSonlandirilmasi.Code = EvdeSaglikHizmetiIzlemRow["EvdeSaglikHizmetleriSonlandirmasi"].ToString();
                        EvdeSaglikHizmetiIzlemModel.EvdeSaglikHizmetininSonlandirilmasi.Value = " ";
                    }

                    // HastaNakil is split without a DBNull check. A NULL column becomes "", and
                    // "".Split(',') returns one empty string, so EvdeSaglikHızmetleriHastaNakil
                    // gets a single CodeSystem with Code "" rather than staying null. The shared
                    // list is empty at this point because the earlier block either cleared it or
                    // never filled it.
                    string[] EvdeSaglikHizmetleriHastaNakilArr = EvdeSaglikHizmetiIzlemRow["HastaNakil"].ToString().Split(',');
                    
                        foreach (var item in EvdeSaglikHizmetleriHastaNakilArr)
                        {
                            var codesystem = new CodeSystem();
                            codesystem.Code = item;
                            codesystem.Value = " ";
                            lstCodeSystems.Add(codesystem);
                        }
                        EvdeSaglikHizmetiIzlemModel.EvdeSaglikHızmetleriHastaNakil = lstCodeSystems.ToArray();
                        // The list must be cleared here so that the Egitim entries below do not
                        // also contain the HastaNakil codes.
                        lstCodeSystems.Clear();

                    if (EvdeSaglikHizmetiIzlemRow["HizmetAlinacakIl"] != DBNull.Value)
                    {
                        EvdeSaglikHizmetiIzlemModel.HizmetAlinacakIl = new CodeSystem();
                        // The stored id is converted with Convert.ToInt64 and written with the
                        // invariant culture, so the ILLER query receives a plain integer string.
                        // The Code is the KOD_ID read back from the matching row; for a stored 34,
                        // the query ends in "KOD_ID = 34" and the Code is that row's KOD_ID text.
                        // If ILLER has no matching row, Rows[0] throws, the generic catch rewraps
                        // the error, and the whole form fails to load.
                        EvdeSaglikHizmetiIzlemModel.HizmetAlinacakIl.Code = new myDB().SelectTbl("SELECT * FROM ILLER WHERE KOD_ID = " + Convert.ToInt64(EvdeSaglikHizmetiIzlemRow["HizmetAlinacakIl"]).ToString(System.Globalization.CultureInfo.InvariantCulture)).Rows[0]["KOD_ID"].ToString();
                        EvdeSaglikHizmetiIzlemModel.HizmetAlinacakIl.Value = " ";
                    }

                    // PsikolojikDurum is copied into PsikolojkDurumDegerlendirme, and only when
                    // the column is not NULL.
                    if (EvdeSaglikHizmetiIzlemRow["PsikolojikDurum"] != DBNull.Value)
                    {
                        EvdeSaglikHizmetiIzlemModel.PsikolojkDurumDegerlendirme = new CodeSystem();
                        EvdeSaglikHizmetiIzlemModel.PsikolojkDurumDegerlendirme.Code = EvdeSaglikHizmetiIzlemRow["PsikolojikDurum"].ToString();
                        EvdeSaglikHizmetiIzlemModel.PsikolojkDurumDegerlendirme.Value = " ";
                    }

                    if (EvdeSaglikHizmetiIzlemRow["Egitim"] != DBNull.Value)
                    {
                        // Egitim follows the same steps as BirSonrakiHizmetIhtiyaci: it is guarded
                        // against NULL, split on commas, copied out with ToArray, and then the
                        // shared list is cleared.
                        string[] EgitimArr = EvdeSaglikHizmetiIzlemRow["Egitim"].ToString().Split(',');
                        foreach (var item in EgitimArr)
                        {
                            var codesystem = new CodeSystem();
                            codesystem.Code = item;
                            codesystem.Value = " ";
                            lstCodeSystems.Add(codesystem);
                        }
                        EvdeSaglikHizmetiIzlemModel.VerilenEgitimler = lstCodeSystems.ToArray();
                        lstCodeSystems.Clear();
                    }

                    // This is the only path that returns a model; every optional field not set
                    // above keeps its default.
                    return EvdeSaglikHizmetiIzlemModel;
                }
            }
            catch (SqlException sex)
            {
                // SQL errors are rethrown as a plain Exception with the form name as a prefix. The
                // new Exception is built from the message string only, so the original exception
                // object, its type and its stack trace are not attached, and callers can only
                // catch Exception.
                string hataMesaji = "Msvs : EvdeSaglikHizmetiIzlem " + "Sql Error:" + sex.Message;
                throw new Exception(hataMesaji);
            }
            catch (Exception ex)
            {
                // Other failures are reported with their message, the text of their InnerException
                // and their Source. Examples are an IndexOutOfRangeException from an empty ILLER
                // lookup or an InvalidCastException from Convert.ToInt64. An Exception thrown by
                // the SqlException handler above is not caught again here, because a catch clause
                // only sees exceptions from the try block.
                string hataMesaji = "Msvs : EvdeSaglikHizmetiIzlem" + " Message : " + ex.Message + " InnerException:" + ex.InnerException + " Source: " + ex.Source;
                throw new Exception(hataMesaji);
            }

            // Callers get null when SelectTbl returns null or no rows, so null means no saved form
            // for this FormID.
            return null;
        }

        /// <summary>
        /// MSVS Kudu profilaksi izlemi
        /// </summary>
        public static KuduzProfilaksiIzlem msvsKuduzProfilaksiIzlemDoldur(int FormID)
        {
            // This uses the same single-row pattern as the other methods, against
            // MSVS_KUDUZ_PROFILAKSI_IZLEM.
            string tablequery = "SELECT * FROM MSVS_KUDUZ_PROFILAKSI_IZLEM WHERE FormID = " + FormID;
            DataTable KuduzProfilaksiIzlemTbl = default(DataTable);
            DataRow KuduzProfilaksiIzlemRow = default(DataRow);

            KuduzProfilaksiIzlem KuduzProfilaksiIzlemModel = default(KuduzProfilaksiIzlem);
            try
            {
                // If this returns null or an empty table, the method falls through to return null.
                KuduzProfilaksiIzlemTbl = new myDB().SelectTbl(tablequery);

                if (KuduzProfilaksiIzlemTbl != null && KuduzProfilaksiIzlemTbl.Rows.Count > 0)
                {
                    KuduzProfilaksiIzlemRow = KuduzProfilaksiIzlemTbl.Rows[0];
                    KuduzProfilaksiIzlemModel = new KuduzProfilaksiIzlem();
                    // Exactly one AdresBilgileri is built from flat columns of the row, and one
                    // TelefonBilgileri is built below. Each is wrapped in a one-element array
                    // because the model properties are arrays.
                    List<AdresBilgileri> lstAdresBilgileriList = new List<AdresBilgileri>();
                    AdresBilgileri adresBilgiModel = new AdresBilgileri();
                    // A NULL AcikAdres becomes "" because there is no DBNull check.
                    adresBilgiModel.AcikAdres = KuduzProfilaksiIzlemRow["AcikAdres"].ToString();
                    adresBilgiModel.AdresKodu = new CodeSystem();
                    // AdresKodu holds a row ID in SkrsAdres, and that row's KODU becomes the code.
                    // There is no DBNull check: a NULL AdresKodu makes Convert.ToInt64 throw
                    // InvalidCastException, and an ID with no SkrsAdres row makes Rows[0] throw.
                    // Both errors end in the generic catch, so the whole form fails to load.
                    adresBilgiModel.AdresKodu.Code = new myDB().SelectTbl("SELECT * FROM SkrsAdres WHERE ID =" + Convert.ToInt64(KuduzProfilaksiIzlemRow["AdresKodu"]).ToString(System.Globalization.CultureInfo.InvariantCulture)).Rows[0]["KODU"].ToString();
                    adresBilgiModel.AdresKodu.Value = " ";
                    adresBilgiModel.AdresKoduSeviyesi = new CodeSystem();
                    // AdresKoduSeviyesi and AdresTipi take the raw column text; a NULL gives Code
                    // "".
                    adresBilgiModel.AdresKoduSeviyesi.Code = KuduzProfilaksiIzlemRow["AdresKoduSeviyesi"].ToString();
                    adresBilgiModel.AdresKoduSeviyesi.Value = " ";
                    adresBilgiModel.AdresTipi = new CodeSystem();
                    adresBilgiModel.AdresTipi.Code = KuduzProfilaksiIzlemRow["AdresTipi"].ToString();
                    adresBilgiModel.AdresTipi.Value = " ";
                    lstAdresBilgileriList.Add(adresBilgiModel);
                    KuduzProfilaksiIzlemModel.adresBilgileri = lstAdresBilgileriList.ToArray();

                    KuduzProfilaksiIzlemModel.KuduzProfilaksisiTamamlanmaDurumu = new CodeSystem();
                    // This is unguarded, so a NULL completion status still produces a CodeSystem
                    // with Code "".
                    KuduzProfilaksiIzlemModel.KuduzProfilaksisiTamamlanmaDurumu.Code = KuduzProfilaksiIzlemRow["KuduzProfilaksisiTamamlanmaDurumu"].ToString();
                    KuduzProfilaksiIzlemModel.KuduzProfilaksisiTamamlanmaDurumu.Value = " ";

                    List<CodeSystem> codeSystemList = new List<CodeSystem>();
                    
                    // There is no DBNull check. A NULL column yields one CodeSystem with Code "",
                    // and "1,2" yields two entries. The list is not cleared afterwards because
                    // nothing else in this method uses it.
                    string[] UygulanaKuduzProfilaksisiArr = KuduzProfilaksiIzlemRow["UygulananKuduzProfilaksisi"].ToString().Split(',');
                    foreach (var item in UygulanaKuduzProfilaksisiArr)
                    {
                        var codesystem = new CodeSystem();
                        codesystem.Code = item;
                        codesystem.Value = " ";
                        codeSystemList.Add(codesystem);
                    }

                    KuduzProfilaksiIzlemModel.UygulananKuduzProfilaksisi = codeSystemList.ToArray();

                    List<TelefonBilgileri> TelefonBilgileriList = new List<TelefonBilgileri>();
                    TelefonBilgileri telefonBilgileriModel = new TelefonBilgileri();
                    // A NULL Telefon gives TelefonNo "", and a NULL TelefonTipi gives Code "".
                    telefonBilgileriModel.TelefonNo = KuduzProfilaksiIzlemRow["Telefon"].ToString();
                    telefonBilgileriModel.TelefonTipi = new CodeSystem();
                    telefonBilgileriModel.TelefonTipi.Code = KuduzProfilaksiIzlemRow["TelefonTipi"].ToString();
                    telefonBilgileriModel.TelefonTipi.Value = " ";
                    TelefonBilgileriList.Add(telefonBilgileriModel);
                    KuduzProfilaksiIzlemModel.telefonBilgileri = TelefonBilgileriList.ToArray();

                    return KuduzProfilaksiIzlemModel;
                }
            }
            catch (SqlException sex)
            {
                string hataMesaji = "Msvs : KuduzProfilaksiIzlem " + "Sql Error:" + sex.Message;
                throw new Exception(hataMesaji);
            }
            catch (Exception ex)
            {
                string hataMesaji = "Msvs : KuduzProfilaksiIzlem" + " Message : " + ex.Message + " InnerException:" + ex.InnerException + " Source: " + ex.Source;
                throw new Exception(hataMesaji);
            }

            return null;
        }

        /// <summary>
        /// Madde Bağımlılığı Bildirim
        /// </summary>
        public static MaddeBagimliligiBildirim msvsMaddeBagimliligiBildirimDoldur(int FormID)
        {
            // This uses the same single-row pattern, against MSVS_MADDE_BAGIMLILIGI_BILDIRIM.
            string tablequery = "SELECT * FROM MSVS_MADDE_BAGIMLILIGI_BILDIRIM WHERE FormID = " + FormID;
            DataTable MaddeBagimliligiBildirimTbl = default(DataTable);
            DataRow MaddeBagimliligiBildirimRow = default(DataRow);

            MaddeBagimliligiBildirim MaddeBagimliligiBildirimModel = default(MaddeBagimliligiBildirim);
            try
            {
                MaddeBagimliligiBildirimTbl = new myDB().SelectTbl(tablequery);

                if (MaddeBagimliligiBildirimTbl != null && MaddeBagimliligiBildirimTbl.Rows.Count > 0)
                {
                    MaddeBagimliligiBildirimRow = MaddeBagimliligiBildirimTbl.Rows[0];
                    MaddeBagimliligiBildirimModel = new MaddeBagimliligiBildirim();

                    // AlkolKullanimi is unguarded, so a NULL column gives Code "".
                    MaddeBagimliligiBildirimModel.AlkolKullanimi = new CodeSystem();
                    MaddeBagimliligiBildirimModel.AlkolKullanimi.Code = MaddeBagimliligiBildirimRow["AlkolKullanimi"].ToString();
                    MaddeBagimliligiBildirimModel.AlkolKullanimi.Value = " ";

                    // This one list serves every comma-separated column in this method, and each
                    // block copies it with ToArray before it calls Clear.
                    List<CodeSystem> codeSystemLst = new List<CodeSystem>();

                    if (MaddeBagimliligiBildirimRow["BulasiciHastalikDurumu"] != DBNull.Value)
                    {
                        // For example, a stored "2,4" becomes two CodeSystem entries with Codes
                        // "2" and "4"; spaces around items are kept as stored.
                        string[] BulasiciHastalikDurumArr = MaddeBagimliligiBildirimRow["BulasiciHastalikDurumu"].ToString().Split(',');
                        foreach (var item in BulasiciHastalikDurumArr)
                        {
                            var codesystem = new CodeSystem();
                            codesystem.Code = item;
                            codesystem.Value = " ";
                            codeSystemLst.Add(codesystem);
                        }
                        MaddeBagimliligiBildirimModel.BulasiciHastalikDurumu = codeSystemLst.ToArray();
                        codeSystemLst.Clear();
                    }

                    if (MaddeBagimliligiBildirimRow["DuzenliMaddeKullanimSuresi"] != DBNull.Value)
                    {
                        // The duration is stored as a one-element int array. Convert.ToInt32
                        // accepts numeric column types and numeric strings. A decimal 4.5 rounds
                        // to 4 because ties round to even, and a non-numeric string throws
                        // FormatException, which the generic catch rewraps.
                        MaddeBagimliligiBildirimModel.DuzeliMaddeKullanimSuresi = new int[] { Convert.ToInt32(MaddeBagimliligiBildirimRow["DuzenliMaddeKullanimSuresi"]) };
                    }

                    if (MaddeBagimliligiBildirimRow["EnjeksiyonIleIlkeMaddeKullanimYasi"] != DBNull.Value)
                    {
                        // The age is kept as the column's text and is not converted to a number.
                        MaddeBagimliligiBildirimModel.EnjeksiyonIleIlkMaddeKullanimYasi = MaddeBagimliligiBildirimRow["EnjeksiyonIleIlkeMaddeKullanimYasi"].ToString();
                    }

                    if (MaddeBagimliligiBildirimRow["EnjektorPaylasimDurumu"] != DBNull.Value)
                    {
                        // EnjektorPaylasimDurumu is created only when the column is not NULL.
                        MaddeBagimliligiBildirimModel.EnjektorPaylasimDurumu = new CodeSystem();
                        MaddeBagimliligiBildirimModel.EnjektorPaylasimDurumu.Code = MaddeBagimliligiBildirimRow["EnjektorPaylasimDurumu"].ToString();
                        MaddeBagimliligiBildirimModel.EnjektorPaylasimDurumu.Value = " ";
                    }

                    // GonderenBirim and IsDurumu are unguarded, so a NULL column gives Code "".
                    MaddeBagimliligiBildirimModel.GonderenBirim = new CodeSystem();
                    MaddeBagimliligiBildirimModel.GonderenBirim.Code = MaddeBagimliligiBildirimRow["GonderenBirim"].ToString();
                    MaddeBagimliligiBildirimModel.GonderenBirim.Value = " ";

                    MaddeBagimliligiBildirimModel.IsDurumu = new CodeSystem();
                    MaddeBagimliligiBildirimModel.IsDurumu.Code = MaddeBagimliligiBildirimRow["IsDurumu"].ToString();
                    MaddeBagimliligiBildirimModel.IsDurumu.Value = " ";

                    if (MaddeBagimliligiBildirimRow["KullanilanDigerMadde"] != DBNull.Value)
                    {
                        // The list is empty here because the BulasiciHastalikDurumu block cleared
                        // it after its ToArray.
                        string[] KullanilanDigerMaddeArr = MaddeBagimliligiBildirimRow["KullanilanDigerMadde"].ToString().Split(',');
                        foreach (var item in KullanilanDigerMaddeArr)
                        {
                            var codesystem = new CodeSystem();
                            codesystem.Code = item;
                            codesystem.Value = " ";
                            codeSystemLst.Add(codesystem);
                        }
                        MaddeBagimliligiBildirimModel.KullanilanDigerMaddeler = codeSystemLst.ToArray();
                        codeSystemLst.Clear();
                    }

                    // KullanilanEsasMadde is unguarded, unlike the multi-valued
                    // KullanilanDigerMadde above.
                    MaddeBagimliligiBildirimModel.KullanilanEsasMadde = new CodeSystem();
                    MaddeBagimliligiBildirimModel.KullanilanEsasMadde.Code = MaddeBagimliligiBildirimRow["KullanilanEsasMadde"].ToString();
                    MaddeBagimliligiBildirimModel.KullanilanEsasMadde.Value = " ";


                    if (MaddeBagimliligiBildirimRow["MaddeKullanimSikligi"] != DBNull.Value)
                    {
                        // MaddeKullanimSikligi is treated as a comma list even though it is a
                        // frequency, so "1" yields a one-entry array.
                        string[] MaddeKullanimSikligiArr = MaddeBagimliligiBildirimRow["MaddeKullanimSikligi"].ToString().Split(',');
                        foreach (var item in MaddeKullanimSikligiArr)
                        {
                            var codesystem = new CodeSystem();
                            codesystem.Code = item;
                            codesystem.Value = " ";
                            codeSystemLst.Add(codesystem);
                        }
                        MaddeBagimliligiBildirimModel.MaddeKullanimSikligi = codeSystemLst.ToArray();
                        codeSystemLst.Clear();
                    }

                    if (MaddeBagimliligiBildirimRow["MaddeIlkKullanimYasi"] != DBNull.Value)
                    {
                        // MaddeIlkKullanimYasi is copied into MaddeKullanimYasi as a one-element
                        // int array, and conversion follows the same rules as the duration above.
                        MaddeBagimliligiBildirimModel.MaddeKullanimYasi = new int[] { Convert.ToInt32(MaddeBagimliligiBildirimRow["MaddeIlkKullanimYasi"]) };
                    }

                    if (MaddeBagimliligiBildirimRow["MaddeKullanimYolu"] != DBNull.Value)
                    {
                        // MaddeKullanimYolu is the last use of the shared list, and it is cleared
                        // after its ToArray like the others.
                        string[] MaddeKullanimYoluArr = MaddeBagimliligiBildirimRow["MaddeKullanimYolu"].ToString().Split(',');
                        foreach (var item in MaddeKullanimYoluArr)
                        {
                            var codesystem = new CodeSystem();
                            codesystem.Code = item;
                            codesystem.Value = " ";
                            codeSystemLst.Add(codesystem);
                        }
                        MaddeBagimliligiBildirimModel.MaddeKullanimYolu = codeSystemLst.ToArray();
                        codeSystemLst.Clear();
                    }

                    // The scalar codes from here on are unguarded and give Code "" on NULL, except
                    // TedaviSonucu, which is left unset when NULL.
                    MaddeBagimliligiBildirimModel.OgrenimDurumu = new CodeSystem();
                    MaddeBagimliligiBildirimModel.OgrenimDurumu.Code = MaddeBagimliligiBildirimRow["OgrenimDurumu"].ToString();
                    MaddeBagimliligiBildirimModel.OgrenimDurumu.Value = " ";

                    MaddeBagimliligiBildirimModel.SigaraKullanimi = new CodeSystem();
                    MaddeBagimliligiBildirimModel.SigaraKullanimi.Code = MaddeBagimliligiBildirimRow["SigaraKullanimi"].ToString();
                    MaddeBagimliligiBildirimModel.SigaraKullanimi.Value = " ";

                    MaddeBagimliligiBildirimModel.TedaviMerkeziTipi = new CodeSystem();
                    // TedaviMerkeziTipi reads the column named TedaviMerkezi.
                    MaddeBagimliligiBildirimModel.TedaviMerkeziTipi.Code = MaddeBagimliligiBildirimRow["TedaviMerkezi"].ToString();
                    MaddeBagimliligiBildirimModel.TedaviMerkeziTipi.Value = " ";

                    if (MaddeBagimliligiBildirimRow["TedaviSonucu"] != DBNull.Value)
                    {
                        MaddeBagimliligiBildirimModel.TedaviSonucuMaddeBagimliligi = new CodeSystem();
                        MaddeBagimliligiBildirimModel.TedaviSonucuMaddeBagimliligi.Code = MaddeBagimliligiBildirimRow["TedaviSonucu"].ToString();
                        MaddeBagimliligiBildirimModel.TedaviSonucuMaddeBagimliligi.Value = " ";
                    }
                    
                    MaddeBagimliligiBildirimModel.UygulananTedaviTuruMaddeBagimliligi = new CodeSystem();
                    // UygulananTedaviTuruMaddeBagimliligi reads the column UygulananTedaviTuru.
                    MaddeBagimliligiBildirimModel.UygulananTedaviTuruMaddeBagimliligi.Code = MaddeBagimliligiBildirimRow["UygulananTedaviTuru"].ToString();
                    MaddeBagimliligiBildirimModel.UygulananTedaviTuruMaddeBagimliligi.Value = " ";

                    MaddeBagimliligiBildirimModel.YasadigiBolge = new CodeSystem();
                    MaddeBagimliligiBildirimModel.YasadigiBolge.Code = MaddeBagimliligiBildirimRow["YasadigiBolge"].ToString();
                    MaddeBagimliligiBildirimModel.YasadigiBolge.Value = " ";

                    MaddeBagimliligiBildirimModel.YasamBicimi = new CodeSystem();
                    MaddeBagimliligiBildirimModel.YasamBicimi.Code = MaddeBagimliligiBildirimRow["YasamBicimi"].ToString();
                    MaddeBagimliligiBildirimModel.YasamBicimi.Value = " ";

                    MaddeBagimliligiBildirimModel.YasamindaEnjeksiyonYoluIleMaddeKullanimDurumu = new CodeSystem();
                    // The model property YasamindaEnjeksiyonYoluIleMaddeKullanimDurumu is filled
                    // from the column YasamindaEnjeksiyonIleMaddeKullanimDurumu.
                    MaddeBagimliligiBildirimModel.YasamindaEnjeksiyonYoluIleMaddeKullanimDurumu.Code = MaddeBagimliligiBildirimRow["YasamindaEnjeksiyonIleMaddeKullanimDurumu"].ToString();
                    MaddeBagimliligiBildirimModel.YasamindaEnjeksiyonYoluIleMaddeKullanimDurumu.Value = " ";

                    return MaddeBagimliligiBildirimModel;
                }
            }
            catch (SqlException sex)
            {
                string hataMesaji = "Msvs : MaddeBagimliligiBildirim " + "Sql Error:" + sex.Message;
                throw new Exception(hataMesaji);
            }
            catch (Exception ex)
            {
                string hataMesaji = "Msvs : MaddeBagimliligiBildirim" + " Message : " + ex.Message + " InnerException:" + ex.InnerException + " Source: " + ex.Source;
                throw new Exception(hataMesaji);
            }

            return null;
        }

        /// <summary>
        /// Bildirim Zorunlu Enfeksiyon Etkenleri
        /// </summary>
        public static BildirimiZorunluEnfeksiyonEtkenleri msvsBildirimiZorunluEnfeksiyonEtkenleriDoldur(int FormID)
        {
            // This uses the same single-row pattern, against
            // MSVS_BILDIRIMI_ZORUNLU_ENFEKSIYON_ETKENLERI.
            string tablequery = "SELECT * FROM MSVS_BILDIRIMI_ZORUNLU_ENFEKSIYON_ETKENLERI WHERE FormID = " + FormID;
            DataTable BildirimiZorunluEnfeksiyonEtkenleriTbl = default(DataTable);
            DataRow BildirimiZorunluEnfeksiyonEtkenleriRow = default(DataRow);

            BildirimiZorunluEnfeksiyonEtkenleri BildirimiZorunluEnfeksiyonEtkenleriModel = default(BildirimiZorunluEnfeksiyonEtkenleri);
            try
            {
                BildirimiZorunluEnfeksiyonEtkenleriTbl = new myDB().SelectTbl(tablequery);

                if (BildirimiZorunluEnfeksiyonEtkenleriTbl != null && BildirimiZorunluEnfeksiyonEtkenleriTbl.Rows.Count > 0)
                {
                    BildirimiZorunluEnfeksiyonEtkenleriRow = BildirimiZorunluEnfeksiyonEtkenleriTbl.Rows[0];
                    BildirimiZorunluEnfeksiyonEtkenleriModel = new BildirimiZorunluEnfeksiyonEtkenleri();

                    BildirimiZorunluEnfeksiyonEtkenleriModel.KesinTani = new CodeSystem();
                    // KesinTani comes from the column KessinVaka with no DBNull check.
                    BildirimiZorunluEnfeksiyonEtkenleriModel.KesinTani.Code = BildirimiZorunluEnfeksiyonEtkenleriRow["KessinVaka"].ToString();
                    BildirimiZorunluEnfeksiyonEtkenleriModel.KesinTani.Value = " ";

                    // KessinVakaKriterleri holds comma-separated TESHIS_ID values. SayiListesi
                    // rewrites them as integers before they go into IN(...), so "12,40" gives
                    // "IN(12,40)". A NULL or empty column makes long.Parse throw FormatException,
                    // which the generic catch rewraps.
                    DataTable dt = new myDB().SelectTbl("SELECT * FROM TESHISLER WHERE TESHIS_ID IN(" + SayiListesi(BildirimiZorunluEnfeksiyonEtkenleriRow["KessinVakaKriterleri"]) + ")");

                    // When no TESHISLER row matches, KesinTaniKriterleri stays unset. Rows come
                    // back in the database's order, not in the order of the stored IDs, and a
                    // repeated ID yields only one row because IN matches each table row at most
                    // once.
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        List<CodeSystem> lstKesinTani = new List<CodeSystem>();
                        foreach (DataRow item in dt.Rows)
                        {
                            var codesystem = new CodeSystem();
                            // The code is the TESHISLER row's KOD, not the TESHIS_ID that was
                            // stored on the form.
                            codesystem.Code = item["KOD"].ToString();
                            codesystem.Value = " ";
                            lstKesinTani.Add(codesystem);
                        }
                        BildirimiZorunluEnfeksiyonEtkenleriModel.KesinTaniKriterleri = lstKesinTani.ToArray();
                    }

                    return BildirimiZorunluEnfeksiyonEtkenleriModel;
                }
            }
            catch (SqlException sex)
            {
                string hataMesaji = "Msvs : BildirimiZorunluEnfeksiyonEtkenleri " + "Sql Error:" + sex.Message;
                throw new Exception(hataMesaji);
            }
            catch (Exception ex)
            {
                string hataMesaji = "Msvs : BildirimiZorunluEnfeksiyonEtkenleri" + " Message : " + ex.Message + " InnerException:" + ex.InnerException + " Source: " + ex.Source;
                throw new Exception(hataMesaji);
            }

            return null;
        }

        /// <summary>
        /// Verem
        /// </summary>
        public static Verem msvsVeremDoldur(int FormID)
        {
            // This uses the same single-row pattern, against MSVS_VEREM.
            string tablequery = "SELECT * FROM MSVS_VEREM WHERE FormID = " + FormID;
            DataTable VeremTbl = default(DataTable);
            DataRow VeremRow = default(DataRow);

            Verem VeremModel = default(Verem);
            try
            {
                VeremTbl = new myDB().SelectTbl(tablequery);

                if (VeremTbl != null && VeremTbl.Rows.Count > 0)
                {
                    VeremRow = VeremTbl.Rows[0];
                    VeremModel = new Verem();

                    // BckSkarSayisi is kept as text, and a NULL becomes "".
                    VeremModel.BckSkarSayisi = VeremRow["BckSkarSayisi"].ToString();

                    // DgtUygulamasiniYapanKisi and DgtUygulamaYeri are created only when their
                    // columns are not NULL.
                    if (VeremRow["DgtUygulamasiniYapanKisi"] != DBNull.Value)
                    {
                        VeremModel.DgtUygulamasiniYapanKisi = new CodeSystem();
                        VeremModel.DgtUygulamasiniYapanKisi.Code = VeremRow["DgtUygulamasiniYapanKisi"].ToString();
                        VeremModel.DgtUygulamasiniYapanKisi.Value = " ";
                    }

                    if (VeremRow["DgtUygulamaYeri"] != DBNull.Value)
                    {
                        VeremModel.DgtUygulamaYeri = new CodeSystem();
                        VeremModel.DgtUygulamaYeri.Code = VeremRow["DgtUygulamaYeri"].ToString();
                        VeremModel.DgtUygulamaYeri.Value = " ";
                    }

                    // HastaninTedaviyeUyumu is unguarded, so a NULL gives Code "".
                    VeremModel.HastaninTedaviyeUyumu = new CodeSystem();
                    VeremModel.HastaninTedaviyeUyumu.Code = VeremRow["HastaninTedaviyeUyumu"].ToString();
                    VeremModel.HastaninTedaviyeUyumu.Value = " ";

                    // This one list is shared by IlacAdi, IlacDirenci, the two Verem lists and
                    // VeremTedaviSonucu. Each block copies it with ToArray and then clears it, so
                    // no codes leak into the next array.
                    List<CodeSystem> lstCodeSystem = new List<CodeSystem>();

                    if(VeremRow["IlacAdi"] != DBNull.Value)
                    {
                        // For example, "3,7,9" gives three CodeSystem entries, in the stored
                        // order.
                        string[] IlacAdiArr = VeremRow["IlacAdi"].ToString().Split(',');
                        foreach (var item in IlacAdiArr)
                        {
                            var codesystem = new CodeSystem();
                            codesystem.Code = item;
                            codesystem.Value = " ";
                            lstCodeSystem.Add(codesystem);
                        }
                        VeremModel.IlacAdi = lstCodeSystem.ToArray();
                        lstCodeSystem.Clear();
                    }

                    if (VeremRow["IlacDirenci"] != DBNull.Value)
                    {
                        string[] IlacDirenciArr = VeremRow["IlacDirenci"].ToString().Split(',');
                        foreach (var item in IlacDirenciArr)
                        {
                            var codesystem = new CodeSystem();
                            codesystem.Code = item;
                            codesystem.Value = " ";
                            lstCodeSystem.Add(codesystem);
                        }
                        VeremModel.IlacDirenci = lstCodeSystem.ToArray();
                        lstCodeSystem.Clear();
                    }

                    if(VeremRow["KulturSonucu"] != DBNull.Value)
                    {
                        VeremModel.KulturSonucu = new CodeSystem();
                        VeremModel.KulturSonucu.Code = VeremRow["KulturSonucu"].ToString();
                        VeremModel.KulturSonucu.Value = " ";
                    }

                    if (VeremRow["TuberkulinDeriTesi"] != DBNull.Value)
                    {
                        // The tuberculin result comes from the column TuberkulinDeriTesi and is
                        // kept as text.
                        VeremModel.TuberkulinDeriTestiSonucu = VeremRow["TuberkulinDeriTesi"].ToString();
                    }

                    if (VeremRow["VeremHastaligininTutulumYeri"] != DBNull.Value)
                    {
                        // The involvement-site list is split on commas, and a NULL column leaves
                        // VeremHastaligininTutulumYeri unset.
                        var TutulumYeriArr = VeremRow["VeremHastaligininTutulumYeri"].ToString().Split(',');
                        foreach (var item in TutulumYeriArr)
                        {
                            var codesystem = new CodeSystem();
                            codesystem.Code = item;
                            codesystem.Value = " ";
                            lstCodeSystem.Add(codesystem);
                        }
                        VeremModel.VeremHastaligininTutulumYeri = lstCodeSystem.ToArray();
                        lstCodeSystem.Clear();
                    }

                    if (VeremRow["VeremHastasiKlinikOrnegi"] != DBNull.Value)
                    {
                        var KlinikOrnekArr = VeremRow["VeremHastasiKlinikOrnegi"].ToString().Split(',');
                        foreach (var item in KlinikOrnekArr)
                        {
                            var codesystem = new CodeSystem();
                            codesystem.Code = item;
                            codesystem.Value = " ";
                            lstCodeSystem.Add(codesystem);
                        }
                        VeremModel.VeremHastasiKlinikOrnegi = lstCodeSystem.ToArray();
                        lstCodeSystem.Clear();
                    }

                    // VeremHastasiTedaviYontemi and VeremOlguTanimi are unguarded, so a NULL gives
                    // Code "".
                    VeremModel.VeremHastasiTedaviYontemi = new CodeSystem();
                    VeremModel.VeremHastasiTedaviYontemi.Code = VeremRow["VeremHastasiTedaviYontemi"].ToString();
                    VeremModel.VeremHastasiTedaviYontemi.Value = " ";

                    VeremModel.VeremOlguTanimi = new CodeSystem();
                    VeremModel.VeremOlguTanimi.Code = VeremRow["VeremOlguTanimi"].ToString();
                    VeremModel.VeremOlguTanimi.Value = " ";

                    if (VeremRow["VeremTedaviSonucu"] != DBNull.Value)
                    {
                        // The treatment result is stored as an array even if it holds one code, so
                        // "2" gives a one-element array.
                        var TedaviSonucuArr = VeremRow["VeremTedaviSonucu"].ToString().Split(',');
                        foreach (var item in TedaviSonucuArr)
                        {
                            var codesystem = new CodeSystem();
                            codesystem.Code = item;
                            codesystem.Value = " ";
                            lstCodeSystem.Add(codesystem);
                        }
                        VeremModel.VeremTedaviSonucu = lstCodeSystem.ToArray();
                        lstCodeSystem.Clear();
                    }

                    // YaymaSonucu is unguarded, so a NULL gives Code "".
                    VeremModel.YaymaSonucu = new CodeSystem();
                    VeremModel.YaymaSonucu.Code = VeremRow["YaymaSonucu"].ToString();
                    VeremModel.YaymaSonucu.Value = " ";

                    return VeremModel;
                }
            }
            catch (SqlException sex)
            {
                string hataMesaji = "Msvs : Verem " + "Sql Error:" + sex.Message;
                throw new Exception(hataMesaji);
            }
            catch (Exception ex)
            {
                string hataMesaji = "Msvs : Verem" + " Message : " + ex.Message + " InnerException:" + ex.InnerException + " Source: " + ex.Source;
                throw new Exception(hataMesaji);
            }

            return null;
        }

        /// <summary>
        /// Verem Tarama Tanımlama
        /// </summary>
        public static VeremTarama msvsVeremTaramaDoldur(int FormID)
        {
            // The screening row is inner-joined to HASTA_FORM and HASTA to fetch the patient's
            // TC_NO. If the form has no HASTA_FORM row, or that row has no HASTA match, the join
            // returns nothing and the method returns null even though the screening row exists.
            // FormID is appended at the end as in the other queries.
            string tablequery = @"SELECT 
	                            VT.*,
	                            H.TC_NO 
                            FROM 
	                            MSVS_VEREM_TARAMA VT,
	                            HASTA_FORM HF,
	                            HASTA H	
                            WHERE 
	                            VT.FormID = HF.FORM_ID AND
	                            HF.HASTA_ID = H.HASTA_ID AND
	                            VT.FormID = " + FormID;
            DataTable VeremTaramaTbl = default(DataTable);
            DataRow VeremTaramaRow = default(DataRow);

            VeremTarama VeremTaramaModal = default(VeremTarama);
            try
            {
                // If the joins produce several rows for one FormID, only the first is used below.
                VeremTaramaTbl = new myDB().SelectTbl(tablequery);

                if (VeremTaramaTbl != null && VeremTaramaTbl.Rows.Count > 0)
                {
                    VeremTaramaRow = VeremTaramaTbl.Rows[0];
                    VeremTaramaModal = new VeremTarama();

                    // HastaKimlikNo comes from the joined HASTA table, not from the screening
                    // table, and a NULL TC_NO gives "".
                    VeremTaramaModal.HastaKimlikNo = VeremTaramaRow["TC_NO"].ToString();

                    VeremTaramaModal.TaramaSonucu = new CodeSystem();
                    // TaramaSonucu and TaramaTuru are unguarded, so a NULL gives Code "".
                    VeremTaramaModal.TaramaSonucu.Code = VeremTaramaRow["TaramaSonucu"].ToString();
                    VeremTaramaModal.TaramaSonucu.Value = " ";

                    VeremTaramaModal.TaramaTuru = new CodeSystem();
                    VeremTaramaModal.TaramaTuru.Code = VeremTaramaRow["TaramaTuru"].ToString();
                    VeremTaramaModal.TaramaTuru.Value = " ";

                    return VeremTaramaModal;
                }
            }
            catch (SqlException sex)
            {
                string hataMesaji = "Msvs : VeremTarama " + "Sql Error:" + sex.Message;
                throw new Exception(hataMesaji);
            }
            catch (Exception ex)
            {
                string hataMesaji = "Msvs : VeremTarama" + " Message : " + ex.Message + " InnerException:" + ex.InnerException + " Source: " + ex.Source;
                throw new Exception(hataMesaji);
            }

            return null;
        }

        /// <summary>
        /// Kanser İzlem Form
        /// </summary>
        public static KanserIzlem msvsKanserIzlemDoldur(int FormID)
        {
            // This uses the same single-row pattern, against MSVS_KANSER_IZLEM.
            string tablequery = "SELECT * FROM MSVS_KANSER_IZLEM WHERE FormID = " + FormID;
            DataTable KanserIzlemTbl = default(DataTable);
            DataRow KanserIzlemRow = default(DataRow);

            KanserIzlem KanserIzlemModal = default(KanserIzlem);
            try
            {
                KanserIzlemTbl = new myDB().SelectTbl(tablequery);

                if (KanserIzlemTbl != null && KanserIzlemTbl.Rows.Count > 0)
                {
                    KanserIzlemRow = KanserIzlemTbl.Rows[0];
                    KanserIzlemModal = new KanserIzlem();

                    // Every field in this form is guarded, so an all-NULL row returns a
                    // KanserIzlem with no properties set.
                    if (KanserIzlemRow["KanserTakibi"] != DBNull.Value)
                    {
                        KanserIzlemModal.KanserTakibi = new CodeSystem();
                        KanserIzlemModal.KanserTakibi.Code = KanserIzlemRow["KanserTakibi"].ToString();
                        KanserIzlemModal.KanserTakibi.Value = " ";
                    }

                    if (KanserIzlemRow["NuksCesidi"] != DBNull.Value)
                    {
                        KanserIzlemModal.NuksCesidi = new CodeSystem();
                        KanserIzlemModal.NuksCesidi.Code = KanserIzlemRow["NuksCesidi"].ToString();
                        KanserIzlemModal.NuksCesidi.Value = " ";
                    }

                    if (KanserIzlemRow["NuksTarihi"] != DBNull.Value)
                    {
                        // Convert.ToDateTime passes a DateTime column through unchanged and parses
                        // a string column with the current culture. Text that cannot be parsed
                        // throws FormatException, which the generic catch rewraps.
                        KanserIzlemModal.NuksTarihi = Convert.ToDateTime(KanserIzlemRow["NuksTarihi"]);
                    }

                    if (KanserIzlemRow["PalyatifBakim"] != DBNull.Value)
                    {
                        KanserIzlemModal.PalyatifBakim = new CodeSystem();
                        KanserIzlemModal.PalyatifBakim.Code = KanserIzlemRow["PalyatifBakim"].ToString();
                        KanserIzlemModal.PalyatifBakim.Value = " ";
                    }


                    if (KanserIzlemRow["TedaviYontemi"] != DBNull.Value)
                    {
                        // This list is created inside the block and used once, so unlike the other
                        // methods it needs no Clear.
                        List<CodeSystem> codeSystemList = new List<CodeSystem>();
                        string[] TedaviYonArr = KanserIzlemRow["TedaviYontemi"].ToString().Split(',');
                        foreach (var item in TedaviYonArr)
                        {
                            var codesystem = new CodeSystem();
                            codesystem.Code = item;
                            codesystem.Value = " ";
                            codeSystemList.Add(codesystem);
                        }
                        KanserIzlemModal.TedaviYontemi = codeSystemList.ToArray();
                    }

                    // KanserIzlem is returned even when none of the optional columns had a value.
                    return KanserIzlemModal;
                }
            }
            catch (SqlException sex)
            {
                string hataMesaji = "Msvs : KanserIzlem " + "Sql Error:" + sex.Message;
                throw new Exception(hataMesaji);
            }
            catch (Exception ex)
            {
                string hataMesaji = "Msvs : KanserIzlem" + " Message : " + ex.Message + " InnerException:" + ex.InnerException + " Source: " + ex.Source;
                throw new Exception(hataMesaji);
            }

            return null;
        }

        /// <summary>
        /// Turns a comma-separated value into a comma-separated list of integers for an SQL IN
        /// clause. Each item is parsed with long.Parse under the invariant culture and written back
        /// the same way, and surrounding whitespace and leading zeros are dropped, so " 12,007"
        /// becomes "12,7". An empty or non-integer item throws FormatException, an item outside the
        /// long range throws OverflowException, and a null argument throws NullReferenceException
        /// on ToString.
        /// </summary>
        private static string SayiListesi(object deger)
        {
            // The result keeps the input's order and any duplicates, and ToArray hands string.Join
            // a string array.
            return string.Join(",", deger.ToString().Split(',')
                .Select(s => long.Parse(s, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture))
                .ToArray());
        }
    }
}
