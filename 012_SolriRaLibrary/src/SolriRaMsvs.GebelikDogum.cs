/*
 * Reads pregnancy and birth form data from the database by form id and maps it into the entity
 * objects: birth notifications, prenatal follow-up visits, pregnancy notifications and pregnancy
 * outcomes. Each method builds its own SQL text, runs it through a new myDB instance, returns null
 * when no matching row is found, and otherwise fills the entity field by field. Coded values are
 * wrapped in CodeSystem objects. Comma-separated columns are split into CodeSystem arrays in
 * stored order, usually with a single space as Value. The methods share no state.
 * msvsGebeIzlemDoldur is the only one with side effects: it can fill a caller-supplied Muayene and
 * rewrite the visit number in MSVS_GEBE_IZLEM. Every failure leaves as a plain Exception whose
 * message starts with a prefix naming the method's area.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SolriRa.Entity;
using SolriRa.DbLayer;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.Security.Cryptography;



namespace SolriRa.Library
{
    public static partial class SolriRaMsvs
    {
        /// <summary>
        /// Hamileliğin ve sonucunun raporlanmasına ilişkin verileri içerir.
        /// </summary>
        public static List<SolriRa.Entity.DogumBildirim> msvsDogumBildirimDoldur(int FormID)
        {
            
            // All of the querying and mapping sits in one try block. A failed query or a failed
            // conversion in the loop therefore leaves through one of the two catch clauses below
            // as a new Exception.
            try
            {
                // Every row that matches FORM_ID is mapped below, one entity per row. A form with
                // two rows therefore yields a list of two DogumBildirim entries.
                string sqlselect = string.Format(@"
                                        select
		                                        ID,
		                                        DogumTarihi,
		                                        Agirlik,
		                                        BasCevresi,
		                                        Apgar1,
		                                        Apgar5,
		                                        TaniKodu,
		                                        VeriKapsamiKodu,
		                                        DogumYontemi,
		                                        Cinsiyet,
		                                        KanGrubu,
		                                        KalpHizi1,
		                                        KalpHizi5,
		                                        Solunum1,
		                                        Solunum5,
		                                        Tenus1,
		                                        Tenus5,
		                                        AglamaRefleksi1,
		                                        AglamaRefleksi5,
		                                        Renk1,
		                                        Renk5,		
		                                        AnneKanID,
		                                        SectioNedeni,
		                                        FORM_ID,
		                                        HbsAg,
		                                        KullanilanIlaclar,
		                                        PediatriKons,
		                                        CogulDogummu,
		                                        KacinciCocuk,		
		                                        Tarih,
		                                        FKU_KanAlimi,		
		                                        Hipotroidi_KanAlimi
                                        from SolriRaYeniDogumFormu where FORM_ID = {0}", FormID);

                // The query text is built by string formatting, so FormID is placed into the SQL
                // directly.
                DataTable dt = (new myDB().SelectTbl(sqlselect));
                // A null table and a table with no rows both give null. Callers never receive an
                // empty list and must check for null instead.
                if (dt == null)
                {
                    return null;
                }

                if (dt != null && dt.Rows.Count > 0)
                {
                    List<SolriRa.Entity.DogumBildirim> dbildirim= new List<DogumBildirim>();
                    // Rows are mapped in the order the table returns them. The query has no ORDER
                    // BY, so the list order is whatever order the database returns.
                    foreach (DataRow item in dt.Rows)
                    {

                        // The entry is added to the list before its fields are set. It is a
                        // reference, so the assignments below still show in the returned list.
                        SolriRa.Entity.DogumBildirim newdbildirim = new DogumBildirim();
                        dbildirim.Add(newdbildirim);

                        // Birth order defaults to 1 and is overwritten only when KacinciCocuk is
                        // not null.
                        newdbildirim.DogumSırası = 1;
                        if (item["KacinciCocuk"] != DBNull.Value)
                        {
                            // A value that Convert.ToInt32 cannot convert throws here, and the
                            // general catch wraps that exception.
                            newdbildirim.DogumSırası = Convert.ToInt32(item["KacinciCocuk"]);
                        }


                        // Empty and null values look alike here, because both turn into an empty
                        // string and are skipped.
                        if (!string.IsNullOrEmpty(item["Agirlik"].ToString()))
                        {
                            // The weight is kept as the column's text, with no unit conversion.
                            // The visit weight in msvsGebeIzlemDoldur, by contrast, is multiplied
                            // by 1000.
                            newdbildirim.Agirlik = item["Agirlik"].ToString();
                        }

                        if (!string.IsNullOrEmpty(item["Apgar5"].ToString()))
                        {
                            // Apgar5 feeds ApgarBes and Apgar1 feeds ApgarBir. Each is set only
                            // when its column has text.
                            newdbildirim.ApgarBes = item["Apgar5"].ToString();
                        }

                        if (!string.IsNullOrEmpty(item["Apgar1"].ToString()))
                        {
                            newdbildirim.ApgarBir = item["Apgar1"].ToString();
                        }

                        if (!string.IsNullOrEmpty(item["BasCevresi"].ToString()))
                        {
                            // The head measurement is copied as text, with the same empty and null
                            // rule as the fields above.
                            newdbildirim.BasCevresi = item["BasCevresi"].ToString();
                        }


                        if (!string.IsNullOrEmpty(item["DogumYontemi"].ToString()))
                        {
                            // A CodeSystem is created only when a method code exists. Otherwise
                            // DogumYontemi keeps the entity's default.
                            SolriRa.Entity.CodeSystem DogumYontemi = new CodeSystem();
                            // The method code is trimmed, and the value is sent as a single space.
                            DogumYontemi.Code = item["DogumYontemi"].ToString().Trim();
                            DogumYontemi.Value = " ";
                            newdbildirim.DogumYontemi = DogumYontemi;
                        }
                    }


                    // The list holds exactly one entry per row of dt, and it has at least one
                    // entry, because an empty table returned null earlier.
                    return dbildirim;

                }
                else
                {
                    return null;

                }

            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // SqlExceptions are wrapped with only their message text. The original exception
                // is not passed on as InnerException.
                string mesaj = "Msvs : DoğumBildirim ";
                string mesaj2 = "Sql Error:" + ex.Message;
                throw new Exception(mesaj + mesaj2);

            }
            catch (Exception ex)
            {
                // Any other exception is wrapped here with its message, its inner exception text
                // and its source. This includes conversion failures in the mapping loop.
                string mesaj = "Msvs : DoğumBildirim";
                string mesaj2 = " Message : " + ex.Message +
                                " InnerException:" + ex.InnerException +
                                " Source: " + ex.Source;
                // The exception thrown by the SqlException clause above does not reach this
                // clause, because sibling catch clauses of one try do not handle each other's
                // throws.
                throw new Exception(mesaj + mesaj2);
            }

        }


        /// <summary>
        /// Builds the prenatal follow-up visit for one form and returns null when the form has no
        /// MSVS_GEBE_IZLEM row. When muayene is supplied, its weight and pulse are filled in from
        /// the same row as a side effect.
        /// </summary>
        public static SolriRa.Entity.GebeIzlem msvsGebeIzlemDoldur(int FormID,Muayene muayene=null)
        {

            // The entity is created before the query so it can be returned after the try. Any
            // field that is not set below keeps the entity's default.
            SolriRa.Entity.GebeIzlem entGebeIzlem = new GebeIzlem();

            


            try
            {
                // HESAPLAMALI_GEBE_FORMU is a band based on the number of days between
                // SonAdetTarihi and the form's TARIH. Up to 98 days gives '1', 120 to 168 gives
                // '2', 190 to 224 gives '3', 245 to 266 gives '4', and anything else, including
                // gaps such as 110 or 230 days, gives '96'. For example, 150 days yields '2'. Both
                // joins are LEFT OUTER, so the visit row is still returned when the form or the
                // pregnancy form is missing. DATEDIFF is then null, no WHEN matches, and the band
                // is '96'.
                string sqlselect =
                  string.Format(
                      @"select
                                HESAPLAMALI_GEBE_FORMU = CASE WHEN DATEDIFF(DAY,MGF.SonAdetTarihi, HF.TARIH) <= 98 THEN '1'
                                                              WHEN DATEDIFF(DAY,MGF.SonAdetTarihi, HF.TARIH) >= 120 AND
                                                                   DATEDIFF(DAY,MGF.SonAdetTarihi, HF.TARIH) <= 168 THEN '2'
                                                              WHEN DATEDIFF(DAY,MGF.SonAdetTarihi, HF.TARIH) >= 190 AND
                                                                   DATEDIFF(DAY,MGF.SonAdetTarihi, HF.TARIH) <= 224 THEN '3'
                                                              WHEN DATEDIFF(DAY,MGF.SonAdetTarihi, HF.TARIH) >= 245 AND
                                                                   DATEDIFF(DAY,MGF.SonAdetTarihi, HF.TARIH) <= 266 THEN '4'
                                                              ELSE '96' END,
	                            MSVS.FORM_ID,
                                MSVS.GebeFormID,
                                MSVS.KacinciGebeIzlem,
                                MSVS.FetusKalpSesi,
                                MSVS.GebelikteRiskDurumu,
                                MSVS.Hemoglobin,
                                MSVS.IdrardaProtein,
                                MSVS.GebelikteRikskFaktorleri_ary,
                                MSVS.GebelikSeyrindeTehlikeIsareti_ary,
                                MSVS.DemirLojistigiVeDestegi,
                                MSVS.DVitaminiLojistigiVeDestegi,
                                MSVS.KadinSagligiIslemleri_ary,
                                MSVS.GestasyonelDiabetTaraması,
                                MSVS.KonjenitalAnomaliliDoğumVarligi,
                                MSVS.KomplikasyonTanisi_ary,
                                MSVS.AGIRLIK,
                                MSVS.NABIZ
                            FROM MSVS_GEBE_IZLEM  MSVS(NOLOCK)
                                    LEFT OUTER JOIN HASTA_FORM HF (NOLOCK)
                                    ON HF.FORM_ID = MSVS.FORM_ID
                                    LEFT OUTER JOIN MUAYENE_GEBE_FORMU MGF (NOLOCK)
                                    ON MGF.ID = MSVS.GebeFormID                          WHERE MSVS.FORM_ID ={0} ", FormID);

                // A null dr is treated as not found. The method then returns null, and muayene is
                // left unchanged.
                DataRow dr = (new myDB()).SelectRow(sqlselect);

                if (dr == null)
                    return null;


                int Kacincigebeizlem = Convert.ToInt32(dr["KacinciGebeIzlem"]);

                // The visit number becomes the Code of a CodeSystem with a single space as its
                // Value, the same shape as the other single codes in this method.
                SolriRa.Entity.CodeSystem KacinciGebeIzlem = new CodeSystem();

                if (!string.IsNullOrEmpty(dr["KacinciGebeIzlem"].ToString()))
                {
                    KacinciGebeIzlem = new CodeSystem();
                    KacinciGebeIzlem.Code = dr["KacinciGebeIzlem"].ToString();
                    KacinciGebeIzlem.Value = " ";
                    entGebeIzlem.KacinciGebeIzlem = KacinciGebeIzlem;

                }

                if (muayene != null)
                {

                    // Weight is stored in whole units and sent multiplied by 1000, so a stored 65
                    // is sent as "65000".
                    if (!string.IsNullOrEmpty(dr["AGIRLIK"].ToString()))
                        muayene.Agirlik = ((Convert.ToInt32(dr["AGIRLIK"]) * 1000).ToString());
                    // Pulse is copied as text with no empty check. A null NABIZ therefore
                    // overwrites any earlier muayene.Nabiz with an empty string.
                    muayene.Nabiz = dr["NABIZ"].ToString();

                }

                // As with the other single-code fields, the stored text becomes Code unchanged,
                // with no trimming, and Value is a single space.
                if (!string.IsNullOrEmpty(dr["DVitaminiLojistigiVeDestegi"].ToString()))
                {
                    SolriRa.Entity.CodeSystem DVitaminLojistigiveDestegi = new CodeSystem();
                    DVitaminLojistigiveDestegi.Code = dr["DVitaminiLojistigiVeDestegi"].ToString();
                    DVitaminLojistigiveDestegi.Value = " ";
                    entGebeIzlem.DVitaminLojistigiveDestegi = DVitaminLojistigiveDestegi;
                }

                // A stored "0" means no screening was recorded. In that case the field is left
                // unset instead of being sent as a code.
                if (!string.IsNullOrEmpty(dr["GestasyonelDiabetTaraması"].ToString()) && dr["GestasyonelDiabetTaraması"].ToString() != "0")
                {
                    // Comma-separated codes become one CodeSystem each, in stored order. An input
                    // of "1,4" yields two entries with codes "1" and "4".
                    string[] pArray = dr["GestasyonelDiabetTaraması"].ToString().Split(',');
                    // Split does not trim, so a stored "1, 4" yields the codes "1" and " 4". An
                    // empty part between two commas becomes an empty code.
                    SolriRa.Entity.CodeSystem[] GestasyonelDiabetTaramasi = new CodeSystem[pArray.Length];
                    for (int i = 0; i < pArray.Length; i++)
                    {
                        GestasyonelDiabetTaramasi[i] = new CodeSystem();
                        GestasyonelDiabetTaramasi[i].Code = pArray[i];
                        GestasyonelDiabetTaramasi[i].Value = " ";
                    }
                    entGebeIzlem.GestasyonelDiabetTaramasi = GestasyonelDiabetTaramasi;
                }

                if (!string.IsNullOrEmpty(dr["FetusKalpSesi"].ToString()))
                {
                    // A value that cannot convert to an int throws here, and the general catch
                    // wraps it.
                    var FetusKalpSesi = Convert.ToInt32(dr["FetusKalpSesi"]);
                    // Zero or negative heart sounds are not sent. A positive value goes out as a
                    // one-element array.
                    if (FetusKalpSesi > 0)
                    {
                        string[] gKalpsesi = new string[1];
                        gKalpsesi[0] = FetusKalpSesi.ToString();
                        entGebeIzlem.FetusKalpSesi = gKalpsesi;
                    }
                }

                if (!string.IsNullOrEmpty(dr["Hemoglobin"].ToString()))
                {
                    entGebeIzlem.Hemoglobin = dr["Hemoglobin"].ToString();
                    // Decimal commas become dots, so "11,5" is sent as "11.5".
                    entGebeIzlem.Hemoglobin = entGebeIzlem.Hemoglobin.Replace(",", ".");
                }

                // Urine protein is a single code. It is sent whenever the column has text,
                // including "0", because no zero check is applied.
                if (!string.IsNullOrEmpty(dr["IdrardaProtein"].ToString()))
                {
                    SolriRa.Entity.CodeSystem IdrardaProtein = new CodeSystem();
                    IdrardaProtein.Code = dr["IdrardaProtein"].ToString();
                    IdrardaProtein.Value = " ";
                    entGebeIzlem.IdrardaProtein = IdrardaProtein;
                }

                // As with the screening field, "0" is treated as absent and nothing is sent.
                if (!string.IsNullOrEmpty(dr["KonjenitalAnomaliliDoğumVarligi"].ToString()) && dr["KonjenitalAnomaliliDoğumVarligi"].ToString() != "0")
                {
                    SolriRa.Entity.CodeSystem KonAnomaliDogumVarığ = new CodeSystem();
                    KonAnomaliDogumVarığ.Code = dr["KonjenitalAnomaliliDoğumVarligi"].ToString();
                    KonAnomaliDogumVarığ.Value = " ";
                    entGebeIzlem.KonjenitalAnomaliliDogumVarligi = KonAnomaliDogumVarığ;
                }

                if (!string.IsNullOrEmpty(dr["KadinSagligiIslemleri_ary"].ToString()))
                {
                    // This uses the same split pattern, but with no zero check. A stored "0" is
                    // sent as a one-element array with code "0".
                    string[] pArray = dr["KadinSagligiIslemleri_ary"].ToString().Split(',');
                    SolriRa.Entity.CodeSystem[] KadinSaglIslem = new CodeSystem[pArray.Length];
                    for (int i = 0; i < pArray.Length; i++)
                    {
                        KadinSaglIslem[i] = new CodeSystem();
                        KadinSaglIslem[i].Code = pArray[i];
                        KadinSaglIslem[i].Value = " ";
                    }
                    entGebeIzlem.KadinSagligiIslemleri = KadinSaglIslem;
                }

                if (!string.IsNullOrEmpty(dr["KomplikasyonTanisi_ary"].ToString()))
                {
                    // A single code with no comma gives a one-element array. Codes keep their
                    // stored order.
                    string[] pArray = dr["KomplikasyonTanisi_ary"].ToString().Split(',');
                    SolriRa.Entity.CodeSystem[] KomplikasyonTanisi = new CodeSystem[pArray.Length];
                    for (int i = 0; i < pArray.Length; i++)
                    {
                        KomplikasyonTanisi[i] = new CodeSystem();
                        KomplikasyonTanisi[i].Code = pArray[i];
                        KomplikasyonTanisi[i].Value = " ";
                    }
                    entGebeIzlem.KomplikasyonTanisi = KomplikasyonTanisi;
                }

                // The flag is set only inside the risk-factor loop below. It stays false when that
                // column is empty.
                bool isExistGebeRisk = false;

                if (!string.IsNullOrEmpty(dr["GebelikteRikskFaktorleri_ary"].ToString()))
                {
                    // Codes are compared after splitting without trimming. A stored "12, 33"
                    // therefore gives " 33", which does not match "33" and leaves isExistGebeRisk
                    // false.
                    string[] pArray = dr["GebelikteRikskFaktorleri_ary"].ToString().Split(',');
                    SolriRa.Entity.CodeSystem[] GRikskFaktorleri = new CodeSystem[pArray.Length];
                    for (int i = 0; i < pArray.Length; i++)
                    {
                        GRikskFaktorleri[i] = new CodeSystem();
                        GRikskFaktorleri[i].Code = pArray[i];
                        GRikskFaktorleri[i].Value = " ";

                        // Code 33 among the risk factors is remembered. It decides the default
                        // risk status further down when the stored status is null.
                        if (GRikskFaktorleri[i].Code == "33")
                        {
                            isExistGebeRisk = true;
                        }
                    }
                    entGebeIzlem.GebelikteRiskFaktorleri = GRikskFaktorleri;
                }

                if (!string.IsNullOrEmpty(dr["GebelikSeyrindeTehlikeIsareti_ary"].ToString()))
                {
                    // This uses the same split pattern. The codes go to
                    // GebelikLohusalikSeyrindeTehlikeIsareti in stored order.
                    string[] pArray = dr["GebelikSeyrindeTehlikeIsareti_ary"].ToString().Split(',');
                    SolriRa.Entity.CodeSystem[] GebLohTehlikeIsaretleri = new CodeSystem[pArray.Length];
                    for (int i = 0; i < pArray.Length; i++)
                    {
                        GebLohTehlikeIsaretleri[i] = new CodeSystem();
                        GebLohTehlikeIsaretleri[i].Code = pArray[i];
                        GebLohTehlikeIsaretleri[i].Value = " ";
                    }
                    entGebeIzlem.GebelikLohusalikSeyrindeTehlikeIsareti = GebLohTehlikeIsaretleri;
                }

                if (!string.IsNullOrEmpty(dr["DemirLojistigiVeDestegi"].ToString()))
                {
                    // The iron support value is a single code with a space as Value. It is set
                    // only when the column has text.
                    SolriRa.Entity.CodeSystem GLVD = new CodeSystem();
                    GLVD.Code = dr["DemirLojistigiVeDestegi"].ToString();
                    GLVD.Value = " ";
                    entGebeIzlem.DemirLojistigiveDestegi = GLVD;
                }

                // A stored risk status always wins. Without one, the status is 3 if risk factor 33
                // was listed and 2 otherwise.
                if (dr["GebelikteRiskDurumu"] != DBNull.Value)
                {
                    // A stored status, including 0, is sent as it is. The factor-33 fallback
                    // applies only when the column is DB null.
                    entGebeIzlem.GebelikteRiskDurumu = Convert.ToInt32(dr["GebelikteRiskDurumu"]);
                }
                else
                {
                    if (isExistGebeRisk)
                        entGebeIzlem.GebelikteRiskDurumu = 3;
                    else
                        entGebeIzlem.GebelikteRiskDurumu = 2;
                }

                int gebeFormID = Convert.ToInt32(dr["GebeFormID"]);

                // The band has to be read here, because dr is reassigned by the next query and the
                // computed value would be lost.
                string hesaplananHekimTipi = Convert.ToString(dr["HESAPLAMALI_GEBE_FORMU"]);

                // The lookup checks whether the registry already rejected this form with rule
                // BRE-03-1613, where the visit number and the visit date range disagree. Only then
                // is the stored visit number replaced.
                sqlselect =
                  string.Format(
                      @"SELECT * FROM MSVSTABLE
                                                WHERE MsvsTip = 1 and MsvsID = {0} and HataAcklm LIKE '%BRE-03-1613: İş kuralı hatası oluştu. Kaçıncı Gebe İzlem ile Gebe izlem tarih aralıkları uyuşmamaktadır.%' ", FormID);

                // Only the presence of a matching MSVSTABLE row counts, and none of its columns
                // are read. The LIKE pattern needs the stored error text to contain the whole rule
                // message exactly as written, so a reworded message would not match.
                dr = (new myDB()).SelectRow(sqlselect);

                // When that rejection exists, the band replaces the visit number twice. It changes
                // the outgoing entity and also the MSVS_GEBE_IZLEM row, so later reads of this
                // form see the computed value as well.
                if (dr != null)
                {
                    entGebeIzlem.KacinciGebeIzlem.Code = hesaplananHekimTipi;
                    // The update uses a fresh myDB with one SET column and one WHERE column, so
                    // every MSVS_GEBE_IZLEM row with this FORM_ID receives the band. The rejection
                    // record is not removed. Each later call for this form re-checks it and writes
                    // the band again.
                    myDB dbUpdate = new myDB();
                    dbUpdate.Add("KacinciGebeIzlem", hesaplananHekimTipi);
                    dbUpdate.Where("FORM_ID", FormID);
                    dbUpdate.Update("MSVS_GEBE_IZLEM");
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // The wrapping is the same as in msvsDogumBildirimDoldur, with the GebeIzlem
                // prefix. An SqlException from the update above also ends up here.
                string mesaj = "Msvs : GebeIzlem ";
                string mesaj2 = "Sql Error:" + ex.Message;
                throw new Exception(mesaj + mesaj2);

            }
            catch (Exception ex)
            {
                // Conversion errors from the mapping above are wrapped here with their message,
                // inner exception text and source.
                string mesaj = "Msvs : GebeIzlem";
                string mesaj2 = " Message : " + ex.Message +
                                " InnerException:" + ex.InnerException +
                                " Source: " + ex.Source;
                throw new Exception(mesaj + mesaj2);
            }

            // This line is reached only when the try completes. A missing visit row has already
            // returned null from inside the try.
            return entGebeIzlem;
        }
        /// <summary>
        /// Builds the pregnancy notification. The form is first looked up as a notification form,
        /// and if that fails, as a linked outcome form.
        /// </summary>
        public static SolriRa.Entity.GebelikBildirim msvsGebelikBildirimDoldur(int FormID)
        {
            // The entity is created first. Any null return from the lookups below discards it.
            SolriRa.Entity.GebelikBildirim gebelikBildirim = new GebelikBildirim();

            try
            {

            // The primary lookup treats FormID as the notification form id and joins the patient
            // record on HASTA_ID, which supplies both blood groups. The comma join acts as an
            // inner join, so a pregnancy form without a patient row also gives no row and sends
            // control to the fallback.
            String sqlselect = string.Format(@"SELECT
                                        HO.BabaninKanGrubu,
                                        HO.KanGrubu,
	                                    M.İsteyerekDüşük,
	                                    M.KendiliğindenDüşük,
	                                    M.TerapotikDüşük,
	                                    M.ÖncekiDoğumDurumu,
                                        M.SonAdetTarihi,
                                        M.ToplamCanlıDoğumSayısı,
                                        M.ToplamÖlüDoğumSayısı,
                                        M.KacinciGebelik
                                    FROM MUAYENE_GEBE_FORMU M (NOLOCK),HASTA_OZLUK HO (NOLOCK)
                                            WHERE M.GebeBildirimFormID = {0} AND M.HASTA_ID = HO.HASTA_ID", FormID);

            DataRow dr = (new myDB().SelectRow(sqlselect));

            int gebebildirimFormID;
                
                

            // This is the fallback path. It finds the non-cancelled linked form of type 9 whose
            // parent is FormID, then the pregnancy form whose outcome form is that linked form,
            // and then reruns the notification query with that form's notification id. Any missing
            // step returns null.
            if (dr == null)
            {

                sqlselect = string.Format(@"SELECT HFL.KIL_FORM_ID FROM HASTA_FORM_LINK HFL(NOLOCK), 
                                                  HASTA_FORM HF (NOLOCK) 
                                                WHERE  
                                                ISNULL(HF.IPTAL_FLG,0) = 0 AND HFL.POL_FORM_ID = {0} AND HF.FORM_ID = HFL.KIL_FORM_ID AND HF.FRM_TIP = 9 ", FormID);

                dr = (new myDB().SelectRow(sqlselect));

                if (dr == null)
                {
                    return null;
                }

                // The id is parsed from its text form. A null KIL_FORM_ID becomes an empty string,
                // which int.Parse rejects, and the general catch wraps that error.
                gebebildirimFormID = int.Parse(dr["KIL_FORM_ID"].ToString());

                // SELECT * reads the pregnancy form whose outcome form is the linked form, and
                // only GebeBildirimFormID is taken from it.
                sqlselect = string.Format("SELECT * FROM MUAYENE_GEBE_FORMU WHERE GebelikSonucuFormID = {0} ", gebebildirimFormID);

                dr = (new myDB().SelectRow(sqlselect));

                if (dr == null)
                {
                    return null;
                }

                int gebeformID = 0;

                // A null notification id leaves gebeformID at 0, and the query is then run with 0.
                if (dr["GebeBildirimFormID"] != DBNull.Value)
                {
                    gebeformID = Convert.ToInt32(dr["GebeBildirimFormID"]);
                }

                // The column list is the same as in the primary query. The mapping below reads the
                // same names whichever path produced dr.
                sqlselect = string.Format(@"SELECT
                                        HO.BabaninKanGrubu,
                                        HO.KanGrubu,
	                                    M.İsteyerekDüşük,
	                                    M.KendiliğindenDüşük,
	                                    M.TerapotikDüşük,
	                                    M.ÖncekiDoğumDurumu,
                                        M.SonAdetTarihi,
                                        M.ToplamCanlıDoğumSayısı,
                                        M.ToplamÖlüDoğumSayısı,
                                        M.KacinciGebelik
                                    FROM MUAYENE_GEBE_FORMU M (NOLOCK),HASTA_OZLUK HO (NOLOCK)
                                            WHERE M.GebeBildirimFormID = {0} AND M.HASTA_ID = HO.HASTA_ID", gebeformID);



                dr = (new myDB().SelectRow(sqlselect));

                if (dr == null)
                {
                    return null;
                }

            }

                // Both blood groups copy the stored text into Code and Value alike. Most codes in
                // this file use a single space as Value instead.
                if (!string.IsNullOrEmpty(dr["BabaninKanGrubu"].ToString()))
                {
                    SolriRa.Entity.CodeSystem BabaninKanGrubu = new CodeSystem();
                    BabaninKanGrubu.Code = dr["BabaninKanGrubu"].ToString();
                    BabaninKanGrubu.Value = dr["BabaninKanGrubu"].ToString();
                    gebelikBildirim.BabaninKanGrubu = BabaninKanGrubu;
                }

                // Null counts are left at the entity's default instead of being sent as zero.
                if (dr["İsteyerekDüşük"] != DBNull.Value)
                {
                    gebelikBildirim.İsteyerekDüşük = Convert.ToInt32(dr["İsteyerekDüşük"]);
                }
                if (dr["KendiliğindenDüşük"] != DBNull.Value)
                {
                    gebelikBildirim.KendiliğindenDüşük = Convert.ToInt32(dr["KendiliğindenDüşük"]);
                }
                if (dr["TerapotikDüşük"] != DBNull.Value)
                {
                    gebelikBildirim.TerapotikDüşük = Convert.ToInt32(dr["TerapotikDüşük"]);
                }
                if (dr["KacinciGebelik"] != DBNull.Value)
                {
                    // KacinciGebelik fills KaçıncıGebelik, which the previous-birth rule below
                    // checks for 1.
                    gebelikBildirim.KaçıncıGebelik = Convert.ToInt32(dr["KacinciGebelik"]);
                }
                if (dr["ToplamCanlıDoğumSayısı"] != DBNull.Value)
                {
                    // These two totals drive the previous-birth rule below. When a column is null,
                    // the rule sees the entity's default for that count.
                    gebelikBildirim.CanliDoğanBebekSayisi = Convert.ToInt32(dr["ToplamCanlıDoğumSayısı"]);
                }
                if (dr["ToplamÖlüDoğumSayısı"] != DBNull.Value)
                {
                    gebelikBildirim.ÖlüDoğanBebekSayisi = Convert.ToInt32(dr["ToplamÖlüDoğumSayısı"]);
                }

                // Previous birth status is always sent, with "." as its value. A stored code wins
                // over everything else. Without one, any earlier live or stillbirth gives "1", and
                // a first pregnancy gives "2".
                gebelikBildirim.OncekiDoğumDurumu = new CodeSystem();
                gebelikBildirim.OncekiDoğumDurumu.Value = ".";

                // For example, with no stored code, 0 live births, 0 stillbirths and
                // KacinciGebelik 1, the code is "2". The same counts with KacinciGebelik 3 fall
                // through to the null return.
                if (dr["ÖncekiDoğumDurumu"] != DBNull.Value)
                {
                    gebelikBildirim.OncekiDoğumDurumu.Code = dr["ÖncekiDoğumDurumu"].ToString();
                }
                else if (gebelikBildirim.CanliDoğanBebekSayisi > 0 || gebelikBildirim.ÖlüDoğanBebekSayisi > 0)
                {
                    gebelikBildirim.OncekiDoğumDurumu.Code = "1";
                }
                else if (gebelikBildirim.KaçıncıGebelik == 1)
                {
                    gebelikBildirim.OncekiDoğumDurumu.Code = "2";
                }
                else
                {
                    // When no rule above applies, no notification is built at all and the method
                    // returns null.
                    return null;
                }

                // The mother's blood group follows the same copy rule as the father's above and is
                // set only when the column has text.
                if (!string.IsNullOrEmpty(dr["KanGrubu"].ToString()))
                {
                    SolriRa.Entity.CodeSystem KanGrubu = new CodeSystem();
                    KanGrubu.Code = dr["KanGrubu"].ToString();
                    KanGrubu.Value = dr["KanGrubu"].ToString();
                    gebelikBildirim.KanGrubu = KanGrubu;
                }
                // SonAdetTarihi is parsed from its string form using the current culture's date
                // rules. It is set only when the column has text, so an empty date leaves the
                // entity's default.
                if (!string.IsNullOrEmpty(dr["SonAdetTarihi"].ToString()))
                {
                    gebelikBildirim.SonAdetTarihi = Convert.ToDateTime(dr["SonAdetTarihi"].ToString());
                }

            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // SqlExceptions from any of the up to four queries above are wrapped here with the
                // GebelikBildirim prefix.
                string mesaj = "Msvs : GebelikBildirim ";
                string mesaj2 = "Sql Error:" + ex.Message;
                throw new Exception(mesaj + mesaj2);

            }
            catch (Exception ex)
            {
                // Parse and conversion failures from either lookup path are wrapped here with
                // their message, inner exception text and source.
                string mesaj = "Msvs : GebelikBildirim";
                string mesaj2 = " Message : " + ex.Message +
                                " InnerException:" + ex.InnerException +
                                " Source: " + ex.Source;
                throw new Exception(mesaj + mesaj2);
            }

            // This line is reached only when every lookup found a row and a previous-birth code
            // was chosen.
            return gebelikBildirim;
        }
        /// <summary>
        /// Builds the pregnancy outcome for the pregnancy form whose outcome form id is FormID, and
        /// returns null when none is found.
        /// </summary>
        public static SolriRa.Entity.GebelikSonucu msvsGebelikSonucuDoldur(int FormID)
        {
            // The variable is declared outside the try but assigned inside it. Every path that
            // reaches the final return has assigned it.
            SolriRa.Entity.GebelikSonucu entGebelikSonucu;

            try
            {

                entGebelikSonucu = new GebelikSonucu();

            // FormID is matched against GebelikSonucuFormID and joined to the patient record. A
            // pregnancy form without a patient row counts as not found and returns null.
            String sqlselect = string.Format(@"SELECT
                                                    HO.BabaninKanGrubu,
                                                    HO.KanGrubu,
                                                    HO.BabaninKanGrubu,
                                                    HO.KonjenitalAnomaliliDoğumVarlığı,
                                                    SonAdetTarihi,
                                                    KacinciGebelik,
                                                    GebelikSonlanmaTarihi,
                                                    GebelikSonucu,
                                                    DoğumunGerçekleştiğiYer,
                                                    DoğumYöntemi,
                                                    DoğumaYardımEden,
                                                    CanlıDoğanBebekSayısı,
                                                    SezaryanEndikasyonu,
                                                    EndikasyonNedenleri,
                                                    ÖlüDoğanBebekSayısı,
                                                    GebelikSonucuFormID,
                                                    GebeBildirimFormID,
                                                    ToplamCanlıDoğumSayısı,
                                                    ToplamÖlüDoğumSayısı,
                                                    YaşayanÇocukSayısı,
                                                    ToplamDüşükSayısı,
                                                    ToplamÖlenÇocukSayısı,
                                                    INSERT_TIME,
                                                    INSERT_PC,
                                                    INSERT_USERNAME 
                                                FROM 
                                                    MUAYENE_GEBE_FORMU (NOLOCK),
                                                    HASTA_OZLUK HO (NOLOCK)
                                                WHERE 
                                                    GebelikSonucuFormID = {0} AND 
                                                    MUAYENE_GEBE_FORMU.HASTA_ID = HO.HASTA_ID ", FormID);

            DataRow dr = (new myDB().SelectRow(sqlselect));

            if (dr == null)
            {
                return null;
            }

                // Counts and codes in this record are copied as text, so a null column becomes an
                // empty string instead of being skipped.
                entGebelikSonucu.CanliDoganBebekSayisi = dr["CanlıDoğanBebekSayısı"].ToString();

                // dogumBilgileri is always created. The returned outcome therefore always has its
                // birth details object, even when those columns are null.
                entGebelikSonucu.dogumBilgileri = new DogumBilgileriGebelik();
                entGebelikSonucu.dogumBilgileri.DogumaYardimEden = new CodeSystem();
                // The birth detail codes put the same text in Code and Value. A null column gives
                // an empty string in both.
                entGebelikSonucu.dogumBilgileri.DogumaYardimEden.Code = dr["DoğumaYardımEden"].ToString();
                entGebelikSonucu.dogumBilgileri.DogumaYardimEden.Value = dr["DoğumaYardımEden"].ToString();

                entGebelikSonucu.dogumBilgileri.DogumunGerceklestigiYer = new CodeSystem();
                entGebelikSonucu.dogumBilgileri.DogumunGerceklestigiYer.Code = dr["DoğumunGerçekleştiğiYer"].ToString();
                entGebelikSonucu.dogumBilgileri.DogumunGerceklestigiYer.Value = dr["DoğumunGerçekleştiğiYer"].ToString();

                entGebelikSonucu.dogumBilgileri.DogumaYardimEden.Code = dr["DoğumaYardımEden"].ToString();
                entGebelikSonucu.dogumBilgileri.DogumaYardimEden.Value = dr["DoğumaYardımEden"].ToString();

                // The caesarean indication is sent as plain text, not as a CodeSystem.
                entGebelikSonucu.SezaryanEndikasyon = dr["SezaryanEndikasyonu"].ToString();

                // A caesarean indication of "0" is sent as an empty string.
                if (entGebelikSonucu.SezaryanEndikasyon == "0")
                {
                    entGebelikSonucu.SezaryanEndikasyon = "";
                }


                // The indication reasons use the shared split pattern. An empty column leaves
                // EndikasyonNedenleri at its default.
                if (!string.IsNullOrEmpty(dr["EndikasyonNedenleri"].ToString()))
                {
                    string[] pArray = dr["EndikasyonNedenleri"].ToString().Split(',');
                    SolriRa.Entity.CodeSystem[] EndikasyonNedenleri = new CodeSystem[pArray.Length];
                    for (int i = 0; i < pArray.Length; i++)
                    {
                        EndikasyonNedenleri[i] = new CodeSystem();
                        EndikasyonNedenleri[i].Code = pArray[i];
                        EndikasyonNedenleri[i].Value = " ";
                    }
                    entGebelikSonucu.EndikasyonNedenleri = EndikasyonNedenleri;
                }

                // The birth method keeps its stored text as it is. The method code in
                // msvsDogumBildirimDoldur, by contrast, is trimmed.
                entGebelikSonucu.dogumBilgileri.DogumYontemi = new CodeSystem();
                entGebelikSonucu.dogumBilgileri.DogumYontemi.Code = dr["DoğumYöntemi"].ToString();
                entGebelikSonucu.dogumBilgileri.DogumYontemi.Value = dr["DoğumYöntemi"].ToString();

                // Both dates are parsed from their string form, so an empty or null column throws
                // here. The general catch rethrows that as a wrapped exception.
                entGebelikSonucu.GebelikSonlanmaTarihi = Convert.ToDateTime(dr["GebelikSonlanmaTarihi"].ToString());

                // The outcome code is copied into both Code and Value. A null column gives an
                // empty code.
                entGebelikSonucu.gebelikSonucu = new CodeSystem();
                entGebelikSonucu.gebelikSonucu.Code = dr["GebelikSonucu"].ToString();
                entGebelikSonucu.gebelikSonucu.Value = dr["GebelikSonucu"].ToString();

                // The pregnancy number and the stillbirth count are sent as text, so a null column
                // gives an empty string.
                entGebelikSonucu.KacinciGebelik = dr["KacinciGebelik"].ToString();
                entGebelikSonucu.OluDoganBebekSayisi = dr["ÖlüDoğanBebekSayısı"].ToString();
                // This is the last step. If SonAdetTarihi is empty, the wrapped exception replaces
                // the whole result and no partial outcome is returned.
                entGebelikSonucu.SonAdetTarihi = Convert.ToDateTime(dr["SonAdetTarihi"].ToString());
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // SqlExceptions are wrapped with the GebelikSonucu prefix and only their message.
                string mesaj = "Msvs : GebelikSonucu ";
                string mesaj2 = "Sql Error:" + ex.Message;
                throw new Exception(mesaj + mesaj2);

            }
            catch (Exception ex)
            {
                // Date parsing failures from the two conversions above land here and are rethrown
                // with the GebelikSonucu prefix.
                string mesaj = "Msvs : GebelikSonucu";
                string mesaj2 = " Message : " + ex.Message +
                                " InnerException:" + ex.InnerException +
                                " Source: " + ex.Source;
                throw new Exception(mesaj + mesaj2);
            }

            // This line is reached only when a row was found and both dates parsed.
            return entGebelikSonucu;
        }

    }
}
