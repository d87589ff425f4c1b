/*
 * Reads one row of diabetes, dialysis notification or dialysis follow-up data for a form and maps
 * it onto the matching entity. Each method formats its SQL with the integer FormID, fetches a
 * single row through a fresh myDB, and returns null when there is no row. Non-blank columns become
 * raw text, culture-parsed dates, single CodeSystem codes, or CodeSystem arrays split on commas. A
 * single space is the display value wherever only a code is stored. The diabetes method also
 * writes vital signs into the caller's Muayene, and some diabetes fields get fixed codes when
 * their column is blank. A failure inside a method's try block is rethrown as a plain Exception
 * whose message starts with that method's label.
 */
using System;
using System.Data;
using SolriRa.DbLayer;
using SolriRa.Entity;

namespace SolriRa.Library
{
    public static partial class SolriRaMsvs
    {



        /// <summary>
        /// Builds the diabetes record for one form from its MSVS_DIYABET row. It returns null when
        /// the form has no row. As a side effect it writes blood pressure, height and weight into
        /// the muayene passed in, so the caller must pass a non-null examination whenever those
        /// columns may hold values.
        /// </summary>
        public static Diyabet msvsDiyabetDoldur(int FormID, Muayene muayene)
        {
            // The record is created before the query but is only returned when a row is found and
            // every conversion succeeds. A found row always leaves DiyabetEgitimi, Nefropati,
            // DiyetTedavisiTibbiBeslenmeTedavisi and DiyabetHastaAileOykusu set, either from the
            // column or from a fixed default.
            Diyabet diyabet = new Diyabet();
            try
            {
                // FormID is an int, so the formatted text is always a plain number. Every column
                // read below must appear in this select list, or the row indexer throws and the
                // error is wrapped by the general catch.
                string sql = string.Format(@"select
		                                       FORM_ID,
                                                ID,
                                                ilkTaniTarihi,
                                                belCevresi,
                                                kalcaCevresi,
                                                diyabetliHastaBasvuruNedeni,
                                                Nefropati,
                                                insulinPompasi,
                                                insulinPompasiIlkVerilisTarihi,
                                                insulinEnjeksiyonYerleriMuayeneSonucu,
                                                Egzersiz,
                                                EgzersizOnerilmeDurumu,
                                                IlacTedaviSekli,
                                                Komplikasyonlari,
                                                DiyetTedavisi,
                                                AileOykusu,
                                                DogumAgirligi,
                                                DogumHaftasi,
                                                PuperteGelisimi,
                                                TrioidMuayenesi,
                                                DiyabetEgitimi,
                                                BirlikteGorulenEkHastalıklar,
                                                T_SISTOLIK,
                                                BOYU,
                                                AGIRLIK,
                                                T_DIASTOLIK,
                                                INSERT_TIME,
                                                INSERT_PC,
                                                INSERT_USERNAME
                                        from MSVS_DIYABET
	                                        where FORM_ID = {0}", FormID);
                // A new myDB is created on every call, so the three methods share no database
                // object or other state between calls.
                myDB DB = new myDB();
                DataRow row;
                row = DB.SelectRow(sql);
                // A missing form returns null rather than an empty record, and in that case
                // muayene is left untouched.
                if (row==null)
                {
                    return null;
                }
                // A database NULL comes back as DBNull, whose ToString is empty. NULL and
                // empty-string columns are therefore treated the same throughout and leave the
                // target property unset.
                if (!string.IsNullOrEmpty(row["belCevresi"].ToString()))
                {
                    // Waist and hip circumferences are copied as stored text, with no numeric
                    // check or unit conversion, unlike the examination weight further down.
                    diyabet.BelCevresi = row["belCevresi"].ToString();
                }
                if (!string.IsNullOrEmpty(row["ilkTaniTarihi"].ToString()))
                {
                    // Convert.ToDateTime parses with the current thread culture. Stored text in
                    // another date order either fails or gives a different day.
                    diyabet.IlkTaniTarihi = Convert.ToDateTime(row["ilkTaniTarihi"].ToString());
                }
                if (!string.IsNullOrEmpty(row["kalcaCevresi"].ToString()))
                {
                    diyabet.KalcaCevresi = row["kalcaCevresi"].ToString();
                }
                // This code, like the others without an else branch, has no default, so a blank
                // column leaves the property null in the returned record.
                if (!string.IsNullOrEmpty(row["diyabetliHastaBasvuruNedeni"].ToString()))
                {
                    CodeSystem codesystem = new CodeSystem();
                    codesystem.Code = row["diyabetliHastaBasvuruNedeni"].ToString();
                    // A single space is used as the display value whenever only the code is known.
                    // Only the default branches below supply a real text.
                    codesystem.Value = " ";
                    diyabet.DiyabetliHastaBasvuruNedeni = codesystem;
                }
                if (!string.IsNullOrEmpty(row["DiyabetEgitimi"].ToString()))
                {
                    CodeSystem codesystem = new CodeSystem();
                    codesystem.Code = row["DiyabetEgitimi"].ToString();
                    codesystem.Value = " ";
                    diyabet.DiyabetEgitimi = codesystem;
                }
                else
                {
                       // A blank column is reported as code "1" with text "Evet", so a blank
                       // column and a stored "1" differ only in the display value, which is " "
                       // for a stored code.
                       CodeSystem codesystem = new CodeSystem();
                       codesystem.Code = "1";
                       codesystem.Value = "Evet";
                       diyabet.DiyabetEgitimi = codesystem;

                }
                if (!string.IsNullOrEmpty(row["insulinEnjeksiyonYerleriMuayeneSonucu"].ToString()))
                {
                    CodeSystem[] codesystem = new CodeSystem[1];
                    codesystem[0] = new CodeSystem();
                    codesystem[0].Code = row["insulinEnjeksiyonYerleriMuayeneSonucu"].ToString().Trim();
                    codesystem[0].Value = " ";
                    diyabet.InsulinEnjeksiyonYerleriMuayeneSonucu = codesystem;
                }
                if (!string.IsNullOrEmpty(row["Nefropati"].ToString()))
                {
                    // Multi-valued columns are stored as comma-separated codes. Split keeps
                    // surrounding spaces and empty entries. For example, "1, 3" gives the codes
                    // "1" and " 3", and "1,,3" gives three codes with an empty one in the middle.
                    string[] nefropati = row["Nefropati"].ToString().Split(',');
                    // Split on a non-empty string always returns at least one piece, so the array
                    // has one entry per comma plus one; for example, "2,4,5" gives three codes.
                    CodeSystem[] codesystem = new CodeSystem[nefropati.Length];
                    for (int k = 0; k < nefropati.Length; k++)
                    {
                        codesystem[k] = new CodeSystem();
                        codesystem[k].Code = nefropati[k];
                        codesystem[k].Value = " ";
                    }
                    diyabet.Nefropati = codesystem;
                }
                else
                {
                    // With no stored value, a single-entry array holding code "99" is sent, so the
                    // Nefropati list is never null when a row exists.
                    CodeSystem[] codesystem = new CodeSystem[1];
                    codesystem[0] = new CodeSystem();
                    codesystem[0].Code = "99";
                    codesystem[0].Value = " ";
                    diyabet.Nefropati = codesystem;

                }
                if (!string.IsNullOrEmpty(row["insulinPompasi"].ToString()))
                {
                    CodeSystem codesystem = new CodeSystem();
                    codesystem.Code = row["insulinPompasi"].ToString();
                    codesystem.Value = " ";
                    // Pump use and the pump's first-use date below are filled independently, so a
                    // pump code can be sent without a date and a date without a code.
                    diyabet.InsulinPompasi = codesystem;
                }
                if (!string.IsNullOrEmpty(row["insulinEnjeksiyonYerleriMuayeneSonucu"].ToString()))
                {
                    string[] insulinEnjeksiyonSonucu = row["insulinEnjeksiyonYerleriMuayeneSonucu"].ToString().Split(',');
                    CodeSystem[] codesystem = new CodeSystem[insulinEnjeksiyonSonucu.Length];
                    for (int k = 0; k < insulinEnjeksiyonSonucu.Length; k++)
                    {
                        codesystem[k] = new CodeSystem();
                        codesystem[k].Code = insulinEnjeksiyonSonucu[k];
                        codesystem[k].Value = " ";
                    }
                    diyabet.InsulinEnjeksiyonYerleriMuayeneSonucu = codesystem;
                }
                if (!string.IsNullOrEmpty(row["Egzersiz"].ToString()))
                {
                    CodeSystem codesystem = new CodeSystem();
                    codesystem.Code = row["Egzersiz"].ToString();
                    codesystem.Value = " ";
                    // Stored exercise codes 1, 2, 3, 8 and 9 are all sent as "99". Any other
                    // stored code passes through unchanged. For example, "4" stays "4" and "2"
                    // becomes "99".
                    if (codesystem.Code == "1" || codesystem.Code == "2" || codesystem.Code == "3" || codesystem.Code == "9" || codesystem.Code == "8")
                    {
                        // The comparison is exact and untrimmed, so stored text such as " 2" or
                        // "02" does not match and is sent unchanged.
                        codesystem.Code = "99";
                    }
                    diyabet.Egzersiz = codesystem;
                }
                if (!string.IsNullOrEmpty(row["EgzersizOnerilmeDurumu"].ToString()))
                {
                    CodeSystem codesystem = new CodeSystem();
                    codesystem.Code = row["EgzersizOnerilmeDurumu"].ToString();
                    codesystem.Value = " ";
                    // The recommendation column feeds DiyabetHastasinaEgzersizOnerilmeDurumu and
                    // gets no default and no remapping, unlike Egzersiz above.
                    diyabet.DiyabetHastasinaEgzersizOnerilmeDurumu = codesystem;
                }
                if (!string.IsNullOrEmpty(row["insulinPompasiIlkVerilisTarihi"].ToString()))
                {
                    // This date is parsed the same way as the first diagnosis date. Text that does
                    // not parse throws, and the general catch then discards the whole record, not
                    // just this field.
                    diyabet.InsulinPompasiIlkVerilisTarihi = Convert.ToDateTime(row["insulinPompasiIlkVerilisTarihi"].ToString());
                }
                if (!string.IsNullOrEmpty(row["IlacTedaviSekli"].ToString()))
                {
                    string[] ilactedavisekli = row["IlacTedaviSekli"].ToString().Split(',');
                    CodeSystem[] codesystem = new CodeSystem[ilactedavisekli.Length];
                    for (int k = 0; k < ilactedavisekli.Length; k++)
                    {
                        codesystem[k] = new CodeSystem();
                        codesystem[k].Code = ilactedavisekli[k];
                        codesystem[k].Value = " ";

                    }
                    // The treatment-form codes go out exactly as split, with no default for a
                    // blank column and no trimming of the pieces.
                    diyabet.DiyabetIlacTedaviSekli = codesystem;

                }
                if (!string.IsNullOrEmpty(row["Komplikasyonlari"].ToString()))
                {
                    string[] komplikasyonlar = row["Komplikasyonlari"].ToString().Split(',');
                    CodeSystem[] codesystem = new CodeSystem[komplikasyonlar.Length];
                    for (int k = 0; k < komplikasyonlar.Length; k++)
                    {
                        codesystem[k] = new CodeSystem();
                        codesystem[k].Code = komplikasyonlar[k];
                        codesystem[k].Value = " ";

                    }
                    diyabet.DiyabetKomplikasyonlari = codesystem;

                }
                if (!string.IsNullOrEmpty(row["DiyetTedavisi"].ToString()))
                {
                    CodeSystem codesystem = new CodeSystem();
                    codesystem.Code = row["DiyetTedavisi"].ToString();
                    codesystem.Value = " ";
                    diyabet.DiyetTedavisiTibbiBeslenmeTedavisi = codesystem;
                }
                else
                {
                    // A blank diet therapy column becomes code "97" with text "Yok" instead of
                    // being left unset.
                    CodeSystem codesystem = new CodeSystem();
                    codesystem.Code = "97";
                    codesystem.Value = "Yok";
                    diyabet.DiyetTedavisiTibbiBeslenmeTedavisi = codesystem;
                }
                if (!string.IsNullOrEmpty(row["AileOykusu"].ToString()))
                {
                    string[] aileOykusu = row["AileOykusu"].ToString().Split(',');
                    CodeSystem[] codesystem = new CodeSystem[aileOykusu.Length];
                    for (int k = 0; k < aileOykusu.Length; k++)
                    {
                        codesystem[k] = new CodeSystem();
                        codesystem[k].Code = aileOykusu[k];
                        codesystem[k].Value = " ";

                    }
                    diyabet.DiyabetHastaAileOykusu = codesystem;
                }
                else
                {
                    // The family history default uses code "99" like the Nefropati default, but
                    // carries "Yok" as its display value instead of a single space.
                    CodeSystem[] codesystem = new CodeSystem[1];
                    codesystem[0] = new CodeSystem();
                    codesystem[0].Code = "99";
                    codesystem[0].Value = "Yok";
                    diyabet.DiyabetHastaAileOykusu = codesystem;
                }
                if (!string.IsNullOrEmpty(row["DogumAgirligi"].ToString()))
                {
                    // Birth weight is copied as raw text, while the birth week below is sent as a
                    // code.
                    diyabet.DiyabetliCocugunDogumAgirligi = row["DogumAgirligi"].ToString();
                }
                if (!string.IsNullOrEmpty(row["DogumHaftasi"].ToString()))
                {
                    CodeSystem codesystem = new CodeSystem();
                    codesystem.Code = row["DogumHaftasi"].ToString();
                    codesystem.Value = " ";
                    diyabet.DiyabetliCocugunDogumHaftasi = codesystem;
                }
                if (!string.IsNullOrEmpty(row["PuperteGelisimi"].ToString()))
                {
                    CodeSystem codesystem = new CodeSystem();
                    codesystem.Code = row["PuperteGelisimi"].ToString();
                    codesystem.Value = " ";
                    // The column PuperteGelisimi feeds the property
                    // DiyabetliCocugunPuberteGelisimi; both names are used as they stand.
                    diyabet.DiyabetliCocugunPuberteGelisimi = codesystem;
                }
                if (!string.IsNullOrEmpty(row["TrioidMuayenesi"].ToString()))
                {
                    CodeSystem codesystem = new CodeSystem();
                    codesystem.Code = row["TrioidMuayenesi"].ToString();
                    codesystem.Value = " ";
                    // The column TrioidMuayenesi is stored in the Tiroid property; both names are
                    // used as they stand.
                    diyabet.Tiroid = codesystem;

                }
                // These vitals go onto the examination record, not the diabetes record. Values
                // already on muayene survive when the column is blank.
                if (!string.IsNullOrEmpty(row["T_SISTOLIK"].ToString()))
                {
                    // When muayene is null and this column holds a value, this assignment throws
                    // NullReferenceException. The general catch wraps it, so the diabetes record
                    // is lost as well.
                    muayene.SistolikKanBasinci = row["T_SISTOLIK"].ToString();
                }
                if (!string.IsNullOrEmpty(row["T_DIASTOLIK"].ToString()))
                {
                    muayene.DiastolikKanBasinci = row["T_DIASTOLIK"].ToString();
                }
                if (!string.IsNullOrEmpty(row["BOYU"].ToString()))
                {
                    // Height goes onto muayene as stored text with no conversion, unlike weight
                    // below.
                    muayene.Boy = row["BOYU"].ToString();
                }
                if (!string.IsNullOrEmpty(row["AGIRLIK"].ToString()))
                {
                    muayene.Agirlik = row["AGIRLIK"].ToString();
                    // Points become commas before parsing, so the parse relies on the current
                    // culture treating the comma as the decimal separator.
                    muayene.Agirlik = muayene.Agirlik.Replace(".", ",");
                    // In a culture with a comma decimal separator, stored "72.5" becomes "72,5",
                    // parses to 72.5 and is multiplied to 725, so the weight leaves as "725". Text
                    // that does not parse throws FormatException and fails the whole call.
                    double agirlik = Convert.ToDouble(muayene.Agirlik) * 10;
                    // double.ToString also follows the current culture, so stored "72.25" ends as
                    // "722,5" in that culture.
                    muayene.Agirlik = agirlik.ToString();
                }
                if (!string.IsNullOrEmpty(row["BirlikteGorulenEkHastalıklar"].ToString()))
                {
                    // This column name contains a dotless 'ı' and must be indexed exactly as
                    // written, while the target property name uses plain ASCII.
                    string[] birlikteGorulenEkHastalıklar = row["BirlikteGorulenEkHastalıklar"].ToString().Split(',');
                    CodeSystem[] codesystem = new CodeSystem[birlikteGorulenEkHastalıklar.Length];
                    for (int k = 0; k < birlikteGorulenEkHastalıklar.Length; k++)
                    {
                        codesystem[k] = new CodeSystem();
                        codesystem[k].Code = birlikteGorulenEkHastalıklar[k];
                        codesystem[k].Value = " ";

                    }
                    diyabet.BirlikteGorulenEkHastaliklar = codesystem;

                }
             



            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // Only the SQL error's message text is kept. The new Exception has no
                // InnerException, so the error number and stack trace do not reach the caller.
                string strHata = "Msvs : Diyabet ";
                string strError = "Sql Error:" + ex.Message;
                throw new Exception(strHata + strError);
            }
            catch (Exception ex)
            {
                string strHata = "Msvs : Diyabet";
                // InnerException is concatenated through its ToString, so the message can include
                // the inner stack trace. Any failure in parsing, conversion or a missing column
                // ends up here.
                string strError = " Message : " + ex.Message + " InnerException:" + ex.InnerException + " Source: " + ex.Source;
                // The rethrown Exception carries no InnerException object, so callers can only
                // inspect the combined message text.
                throw new Exception(strHata + strError);

            }
            finally
            {
            }
            // Reached only when a row was found and every conversion succeeded, so null never
            // comes from this line.
            return diyabet;
        }

        /// <summary>
        /// Builds the dialysis notification for the patient who owns the given form. The lookup
        /// goes through HASTA_FORM to the patient's MSVS_DIYALIZ_BILDIRIM row, not through the form
        /// itself. It returns null when no row matches.
        /// </summary>
        public static DiyalizHastaBildirimi msvsDiyalizHastaBildirimi(int FormID)
        {
            // The record follows the same lifecycle as the diabetes record: it is built before the
            // query and returned only after a row is mapped without error.
            DiyalizHastaBildirimi izlem = new DiyalizHastaBildirimi();
            try
            {
                // These are inner joins, so a notification whose PrimerTaniID has no TESHISLER row
                // gives no row at all, and the method returns null. NOLOCK reads can see
                // uncommitted data.
                string sql = string.Format(@"SELECT  
                                               T.KOD,
                                                PrimerTaniID,
                                                TedaviBaslamaTarihi,
                                                DiyalizTedavisiYontemi,
                                                BirlikteGorulenEkHastaliklar,
                                                OncekiRRTYontemi,
                                                HemodiyalizGecmenedenleri                                                      
                                            FROM 
                                                MSVS_DIYALIZ_BILDIRIM DB(NOLOCK),
                                                HASTA_FORM HF (NOLOCK),
                                                TESHISLER T (NOLOCK)
                                            WHERE 
                                                HF.HASTA_ID = DB.HASTA_ID AND 
                                                HF.FORM_ID = {0} AND 
                                                T.TESHIS_ID = DB.PrimerTaniID ", FormID);
                // Each call creates its own myDB, as in the diabetes method.
                myDB DB = new myDB();
                DataRow row;
                row = DB.SelectRow(sql);
                // The join goes through HASTA_ID, so different forms of the same patient reach the
                // same MSVS_DIYALIZ_BILDIRIM data.
                if (row == null)
                {
                    return null;
                }
                // A blank diagnosis code leaves PrimerTani null, while the notification itself is
                // still returned.
                if (!string.IsNullOrEmpty(row["KOD"].ToString()))
                {
                    CodeSystem codesysytem = new CodeSystem();
                    // The diagnosis code is trimmed because it is sent as-is as the primary
                    // diagnosis code.
                    codesysytem.Code = row["KOD"].ToString().Trim();
                    codesysytem.Value = " ";
                    izlem.PrimerTani = codesysytem;
                }
                // The treatment start date has no blank check. A NULL or empty value makes
                // ToDateTime throw a FormatException, and the whole notification fails through the
                // general catch. The column must therefore always be filled.
                izlem.DiyalizTedavisineBaslamaTarihi = Convert.ToDateTime(row["TedaviBaslamaTarihi"].ToString());
                if (!string.IsNullOrEmpty(row["DiyalizTedavisiYontemi"].ToString()))
                {
                    // Each comma-separated entry becomes one code, with the same untrimmed split
                    // rule as the diabetes lists.
                    string[] digerHastalıklar = row["DiyalizTedavisiYontemi"].ToString().Split(',');
                    CodeSystem[] codesystem = new CodeSystem[digerHastalıklar.Length];
                    for (int k = 0; k < digerHastalıklar.Length; k++)
                    {
                        codesystem[k] = new CodeSystem();
                        codesystem[k].Code = digerHastalıklar[k];
                        codesystem[k].Value = " ";

                    }
                    izlem.DiyalizTedavisiYontemi = codesystem;

                }
                if (!string.IsNullOrEmpty(row["OncekiRRTYontemi"].ToString()))
                {
                    string[] OncekiRRTYontemi = row["OncekiRRTYontemi"].ToString().Split(',');
                    CodeSystem[] codesystem = new CodeSystem[OncekiRRTYontemi.Length];
                    for (int k = 0; k < OncekiRRTYontemi.Length; k++)
                    {
                        codesystem[k] = new CodeSystem();
                        codesystem[k].Code = OncekiRRTYontemi[k];
                        codesystem[k].Value = " ";

                    }
                    // Previous renal replacement methods use the same split. A blank column leaves
                    // OncekiRRTYontemi null, and no default is filled.
                    izlem.OncekiRRTYontemi = codesystem;

                }
                if (!string.IsNullOrEmpty(row["HemodiyalizGecmenedenleri"].ToString()))
                {
                    string[] HemodiyalizGecmenedenleri = row["HemodiyalizGecmenedenleri"].ToString().Split(',');
                    CodeSystem[] codesystem = new CodeSystem[HemodiyalizGecmenedenleri.Length];
                    for (int k = 0; k < HemodiyalizGecmenedenleri.Length; k++)
                    {
                        codesystem[k] = new CodeSystem();
                        codesystem[k].Code = HemodiyalizGecmenedenleri[k];
                        codesystem[k].Value = " ";

                    }
                    // The column HemodiyalizGecmenedenleri feeds the property
                    // HemodiyalizeGecmeNedenleri; both spellings are used as they stand.
                    izlem.HemodiyalizeGecmeNedenleri = codesystem;

                }




            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // Same wrapping as the diabetes method. Only the message text distinguishes SQL
                // failures from other failures.
                string strHata = "Msvs : DiyalizHastaBildirim ";
                string strError = "Sql Error:" + ex.Message;
                throw new Exception(strHata + strError);
            }
            catch (Exception ex)
            {
                string strHata = "Msvs : DiyalizHastaBildirim";
                string strError = " Message : " + ex.Message + " InnerException:" + ex.InnerException + " Source: " + ex.Source;
                throw new Exception(strHata + strError);

            }
            finally
            {
            }
            // Returned only after a row is found and the treatment start date parses; otherwise
            // the method returns null or throws.
            return izlem;
        }

        /// <summary>
        /// Builds the dialysis follow-up record from the MSVS_DIYALIZ_IZLEM row of the form. It
        /// returns null when the form has no row. Fields that are blank in the row stay null in the
        /// result, and no defaults are filled here.
        /// </summary>
        public static DiyalizHastaliIzlem msvsDiyalizHastaIzlemDoldur(int FormID)
        {
            DiyalizHastaliIzlem izlem = new DiyalizHastaliIzlem();
            try
            {
                // AgirlikOlcmeZamani is selected but not read below. A column name
                // containing non-ASCII letters must match the indexer spelling exactly.
                string sql = string.Format(@"SELECT
		                                            FORM_ID,
                                                    ID,
                                                    KullanilanDiyalizTedavisi,
                                                    DamarErisimYolu,
                                                    DiyalizorTipi,
                                                    PeritonealGecirgenlik,
                                                    DiyalizeGirmeSikligi,
                                                    FosfosrBaglayiciAjan,
                                                    AktifVitaminDKullanimi,
                                                    AnemiTedavisiYontemi,
                                                    Sinekalset,
                                                    KanAkimHizi,
                                                    DiyalizorAlani,
                                                    PeritonDiyaliziKateterTipi,
                                                    PeritonDiyaliziKateterYelestirmeYontemi,
                                                    PeritonDiyaliziTunelYonu,
                                                    PeritonDiyaliziKacinciKateter,
                                                    PeritonDiyaliziKomplikasyonlari,
                                                    SeansSuresi,
                                                    TedavininSeyri,
                                                    Agirlik,
                                                    AgirlikOlcmeZamani,
                                                    AntihipertansifİlaçKullanımDurumu
                                        FROM 
                                                    MSVS_DIYALIZ_IZLEM (NOLOCK) WHERE FORM_ID = {0}", FormID);
                myDB DB = new myDB();
                DataRow row;
                row = DB.SelectRow(sql);
                if (row == null)
                {
                    return null;
                }
                if (!string.IsNullOrEmpty(row["PeritonDiyaliziKomplikasyonlari"].ToString()))
                {
                    // Complications use the same comma-list rule: one code per entry, with no
                    // trimming.
                    string[] PeritonDiyaliziKomplikasyonlari = row["PeritonDiyaliziKomplikasyonlari"].ToString().Split(',');
                    CodeSystem[] codesystem = new CodeSystem[PeritonDiyaliziKomplikasyonlari.Length];
                    for (int k = 0; k < PeritonDiyaliziKomplikasyonlari.Length; k++)
                    {
                        codesystem[k] = new CodeSystem();
                        codesystem[k].Code = PeritonDiyaliziKomplikasyonlari[k];
                        codesystem[k].Value = " ";

                    }
                    izlem.PeritonDiyalizKomplikasyon = codesystem;

                }
                // Session length and catheter number are copied as raw text, not as codes.
                if (!string.IsNullOrEmpty(row["SeansSuresi"].ToString()))
                {
                    izlem.SeansSuresi = row["SeansSuresi"].ToString();
                }
                if (!string.IsNullOrEmpty(row["PeritonDiyaliziKacinciKateter"].ToString()))
                {
                    izlem.PeritonDiyalizKacinciKateter = row["PeritonDiyaliziKacinciKateter"].ToString();
                }
                if (!string.IsNullOrEmpty(row["TedavininSeyri"].ToString()))
                {
                    CodeSystem codesystem = new CodeSystem();
                    // Only this code and the tunnel direction code are trimmed. The other single
                    // codes in this method are sent with any stored padding.
                    codesystem.Code = row["TedavininSeyri"].ToString().ToString().Trim();
                    codesystem.Value = " ";
                    izlem.TedaviSeyri = codesystem;
                }
                if (!string.IsNullOrEmpty(row["PeritonDiyaliziTunelYonu"].ToString()))
                {
                    CodeSystem codesystem = new CodeSystem();
                    codesystem.Code = row["PeritonDiyaliziTunelYonu"].ToString().ToString().Trim();
                    codesystem.Value = " ";
                    izlem.PeritonDiyalizTunelYolu = codesystem;
                }
                if (!string.IsNullOrEmpty(row["PeritonDiyaliziKateterYelestirmeYontemi"].ToString()))
                {
                    CodeSystem codesystem = new CodeSystem();
                    codesystem.Code = row["PeritonDiyaliziKateterYelestirmeYontemi"].ToString().ToString();
                    codesystem.Value = " ";
                    // The column PeritonDiyaliziKateterYelestirmeYontemi feeds the property
                    // PeritonDiyaliziKateterYerlestirmeYontemi; both names are used as they stand.
                    izlem.PeritonDiyaliziKateterYerlestirmeYontemi = codesystem;
                }
                if (!string.IsNullOrEmpty(row["DiyalizeGirmeSikligi"].ToString()))
                {
                    CodeSystem codesystem = new CodeSystem();
                    codesystem.Code = row["DiyalizeGirmeSikligi"].ToString().ToString();
                    codesystem.Value = " ";
                    izlem.DiyalizeGirmeSikligi = codesystem;
                }
                if (!string.IsNullOrEmpty(row["DiyalizorAlani"].ToString()))
                {
                    CodeSystem codesystem = new CodeSystem();
                    codesystem.Code = row["DiyalizorAlani"].ToString().ToString();
                    codesystem.Value = " ";
                    izlem.DiyalizorAlani = codesystem;
                }
                if (!string.IsNullOrEmpty(row["PeritonDiyaliziKateterTipi"].ToString()))
                {
                    CodeSystem codesystem = new CodeSystem();
                    codesystem.Code = row["PeritonDiyaliziKateterTipi"].ToString().ToString();
                    codesystem.Value = " ";
                    izlem.PeritonDiyaliziKateterTipi = codesystem;
                }
                // Blood flow rate is sent as a code built from the stored text, not as a number,
                // so any decimal or unit text in the column passes through unchanged.
                if (!string.IsNullOrEmpty(row["KanAkimHizi"].ToString()))
                {
                    CodeSystem codesystem = new CodeSystem();
                    codesystem.Code = row["KanAkimHizi"].ToString().ToString();
                    codesystem.Value = " ";
                    izlem.KanAkimHizi = codesystem;
                }
                if (!string.IsNullOrEmpty(row["PeritonealGecirgenlik"].ToString()))
                {
                    CodeSystem codesystem = new CodeSystem();
                    codesystem.Code = row["PeritonealGecirgenlik"].ToString().ToString();
                    codesystem.Value = " ";
                    izlem.PeritonealGecirgenlik = codesystem;

                }
                if (!string.IsNullOrEmpty(row["DiyalizorTipi"].ToString()))
                {
                    CodeSystem codesystem = new CodeSystem();
                    codesystem.Code = row["DiyalizorTipi"].ToString().ToString();
                    codesystem.Value = " ";
                    izlem.DiyalizorTipi = codesystem;
                }
                if (!string.IsNullOrEmpty(row["DamarErisimYolu"].ToString()))
                {
                    CodeSystem codesystem = new CodeSystem();
                    codesystem.Code = row["DamarErisimYolu"].ToString().ToString();
                    codesystem.Value = " ";
                    izlem.DamarErisimYolu = codesystem;

                }
                if (!string.IsNullOrEmpty(row["TedavininSeyri"].ToString()))
                {
                    CodeSystem codesystem = new CodeSystem();
                    codesystem.Code = row["TedavininSeyri"].ToString();
                    codesystem.Value = " ";
                    izlem.TedaviSeyri = codesystem;

                }
                if (!string.IsNullOrEmpty(row["Agirlik"].ToString()))
                {
                    // Each comma piece becomes a separate weight entry, so "70,71" gives two
                    // entries. A value written with a decimal comma is split the same way, so
                    // "70,5" gives "70" and "5".
                    string[] agirlikDegerleri = row["Agirlik"].ToString().Split(',');
                    AgirlikBilgileri[] agirlikbilgileri = new AgirlikBilgileri[agirlikDegerleri.Length];
                    for (int k = 0; k < agirlikDegerleri.Length; k++)
                    {
                        agirlikbilgileri[k] = new AgirlikBilgileri();
                        // Weights are copied as text without trimming or scaling, unlike the
                        // diabetes examination weight, which is multiplied by ten.
                        agirlikbilgileri[k].Agirlik = agirlikDegerleri[k];
                        CodeSystem cd = new CodeSystem();
                        // Every weight entry gets the same fixed measurement time, code "1" with
                        // text "Seans Öncesi", whatever the number of weights.
                        cd.Code = "1";
                        cd.Value = "Seans Öncesi";
                        agirlikbilgileri[k].AgirlikOlcumZamani = cd;

                    }
                    izlem.AgirlikBilgileri = agirlikbilgileri;

                }
                // The column name mixes Turkish 'İ', 'ç' and dotless 'ı', while the property
                // AntihipertansifIlacKullanimDurumu uses plain ASCII. The indexer must keep the
                // Turkish spelling.
                if (!string.IsNullOrEmpty(row["AntihipertansifİlaçKullanımDurumu"].ToString()))
                {
                    CodeSystem cd = new CodeSystem();
                    cd.Code = row["AntihipertansifİlaçKullanımDurumu"].ToString();
                    cd.Value = " ";
                    izlem.AntihipertansifIlacKullanimDurumu = cd;
                }
                if (!string.IsNullOrEmpty(row["Sinekalset"].ToString()))
                {
                    CodeSystem cd = new CodeSystem();
                    cd.Code = row["Sinekalset"].ToString();
                    cd.Value = " ";
                    // The column Sinekalset feeds the property Sinekalest; both spellings are used
                    // as they stand.
                    izlem.Sinekalest = cd;
                }

                if (!string.IsNullOrEmpty(row["AnemiTedavisiYontemi"].ToString()))
                {
                    // The anemia, vitamin D and phosphate binder columns each become an array with
                    // one code per comma-separated entry. An empty entry becomes an empty code.
                    string[] agnemitedavisiycontem = row["AnemiTedavisiYontemi"].ToString().Split(',');
                    CodeSystem[] anemiyontem = new CodeSystem[agnemitedavisiycontem.Length];
                    for (int k = 0; k < agnemitedavisiycontem.Length; k++)
                    {
                        anemiyontem[k] = new CodeSystem();
                        anemiyontem[k].Code = agnemitedavisiycontem[k];
                        anemiyontem[k].Value = " ";

                    }
                    // A blank anemia column leaves AnemiTedavisiYontemi null. Otherwise, for
                    // example, "1,2" yields two codes.
                    izlem.AnemiTedavisiYontemi = anemiyontem;

                }
                if (!string.IsNullOrEmpty(row["AktifVitaminDKullanimi"].ToString()))
                {
                    string[] aktif = row["AktifVitaminDKullanimi"].ToString().Split(',');
                    CodeSystem[] aktifvitamidkullanimi = new CodeSystem[aktif.Length];
                    for (int k = 0; k < aktif.Length; k++)
                    {
                        aktifvitamidkullanimi[k] = new CodeSystem();
                        aktifvitamidkullanimi[k].Code = aktif[k];
                        aktifvitamidkullanimi[k].Value = " ";

                    }
                    izlem.AktifVitaminDKullanimi = aktifvitamidkullanimi;

                }
                if (!string.IsNullOrEmpty(row["FosfosrBaglayiciAjan"].ToString()))
                {
                    // The column is spelled FosfosrBaglayiciAjan while the property is
                    // FosforBaglayiciAjan, and the indexer must keep the column spelling.
                    string[] ajan = row["FosfosrBaglayiciAjan"].ToString().Split(',');
                    CodeSystem[] code = new CodeSystem[ajan.Length];
                    for (int k = 0; k < ajan.Length; k++)
                    {
                        code[k] = new CodeSystem();
                        code[k].Code = ajan[k];
                        code[k].Value = " ";

                    }
                    izlem.FosforBaglayiciAjan = code;

                }
                // The dialysis type is a single code taken from the stored text without trimming.
                if (!string.IsNullOrEmpty(row["KullanilanDiyalizTedavisi"].ToString()))
                {
                    CodeSystem cd = new CodeSystem();
                    cd.Code = row["KullanilanDiyalizTedavisi"].ToString();
                    cd.Value = " ";
                    izlem.KullanilanDiyalizTedavisi = cd;
                }

            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // Wrapping follows the other two methods. The caller receives a plain Exception
                // whose message names the follow-up form.
                string strHata = "Msvs : DiyaliHastaİzlem ";
                string strError = "Sql Error:" + ex.Message;
                throw new Exception(strHata + strError);
            }
            catch (Exception ex)
            {
                string strHata = "Msvs : DiyaliHastaİzlem";
                string strError = " Message : " + ex.Message + " InnerException:" + ex.InnerException + " Source: " + ex.Source;
                throw new Exception(strHata + strError);

            }
            finally
            {
            }
            // A row whose mapped columns are all blank still comes back as a non-null record with
            // every mapped property null.
            return izlem;
        }
    }
}
