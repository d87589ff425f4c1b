/*
 * Reads one communicable-disease record for a form from the database and maps it into a
 * BulasiciHastalikKessinVaka or a BulasiciHastalikOlasiVaka entity built from CodeSystem codes,
 * address entries and a travel entry. Both public methods follow the same path. They select the
 * MSVS_BULASICI_HASTALIK row by FORM_ID, fall back once to the form linked through
 * HASTA_FORM.BAGLI_FORM_ID, and then copy the columns into the entity. They differ only in the
 * entity type and in the table that resolves diagnosis-criteria IDs. The private GuvenliIdListesi
 * helper reduces the stored comma-separated criteria IDs to integers before they are placed in an
 * IN clause. The methods use only locals and a fresh myDB per query, so nothing carries over
 * between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using SolriRa.Entity;
using SolriRa.DbLayer;

namespace SolriRa.Library
{
    public static partial class SolriRaMsvs
    {
        /// <summary>
        /// Builds a BulasiciHastalikKessinVaka for FormID. It returns null in two cases: neither
        /// the form nor its linked form has a MSVS_BULASICI_HASTALIK row, or the criteria lookup
        /// yields no table. Every exception inside, including a NULL or empty
        /// KlinikBelirtilerininBasladigiTarih that makes Convert.ToDateTime throw FormatException,
        /// is rethrown as a plain Exception carrying only message text. Callers must therefore
        /// handle both a null result and an exception.
        /// </summary>
        public static BulasiciHastalikKessinVaka msvsBulasiciHastalikKessinVaka(int FormID)
        {
            // The entity is created before any query, but the caller receives it only when every
            // mapping step below completes; the early null returns discard it.
            BulasiciHastalikKessinVaka obj = new BulasiciHastalikKessinVaka();
            // Reused for each query in turn: the main select, the link lookup, the linked select
            // and the criteria select.
            String sql = string.Empty;            
            DataRow row;
            try
            {
                // The three LEFT JOINs on SkrsAdres replace stored address IDs with their KODU
                // values. When an ID has no match the column comes back as DBNull, and its
                // ToString later gives an empty string rather than an error. Only the workplace
                // join (A3) also supplies SEVIYE; the home address level comes straight from
                // MBH.SkrsAdresSeviye.
                sql = string.Format(@"SELECT
                                                MBH.FORM_ID,
                                                MBH.TESHIS_ID,
                                                MBH.ID,
                                                MBH.KesinOlasi,
                                                MBH.SkrsAdresTipi,
                                                MBH.SkrsAdresSeviye,
                                                SkrsAdresKodu = A1.KODU,
                                                MBH.AcikAdres,
                                                MBH.KlinikBelirtilerininBasladigiTarih,
                                                KlinikBelirtilerininBasladigiYerKodu = A2.KODU,
                                                MBH.BaslaBirVakaIleEmpidemiyolojikBaglanti,
                                                MBH.TaniKriterleri_ary,
                                                MBH.SeyehatTarihi,
                                                MBH.SeyahatOykusu,
                                                MBH.SeyahatOykusuTip,
                                                MBH.EkHastaliklar_ary,
                                                MBH.EgitimKurumunaDevamEtmeDurumu,
                                                SkrsIsYeriAdresKodu = A3.KODU, 
                                                SkrsIsYeriAdresSeviye = A3.SEVIYE,
                                                MBH.CalismaDurumu,
                                                MBH.IlkTaniTarihi,
                                                MBH.CinselPartner
                                           FROM MSVS_BULASICI_HASTALIK MBH (NOLOCK) 
                                                    LEFT OUTER JOIN SkrsAdres A1
                                                    ON A1.ID = MBH.SkrsAdresKodu
                                                    LEFT OUTER JOIN SkrsAdres  A2
                                                    ON A2.ID = MBH.KlinikBelirtilerininBasladigiYerKodu
                                                    LEFT OUTER JOIN SkrsAdres  A3
                                                    ON A3.ID = MBH.SkrsIsYeriAdresKodu
                                           WHERE MBH.FORM_ID ={0} ", FormID);
                // A null row is treated as no record for this form, which triggers the linked-form
                // fallback.
                row = new myDB().SelectRow(sql);
                if (row == null)
                {

                    // The ISNULL(...,0) > 0 filter means a form with no link, or a link of 0,
                    // returns no row, so the method returns null. Only one hop is followed: if the
                    // linked form also lacks a record, its own link is never tried.
                    sql = string.Format(@"SELECT HF.BAGLI_FORM_ID  FROM 
                                                    HASTA_FORM HF (NOLOCK)
                                        WHERE HF.FORM_ID = {0} AND ISNULL(HF.BAGLI_FORM_ID,0) > 0", FormID);
                    row = new myDB().SelectRow(sql);
                    if (row == null)
                        return null;

                  // This conversion cannot meet DBNull, because the query above only returns rows
                  // whose BAGLI_FORM_ID is positive.
                  int iBagliFormID=Convert.ToInt32(row["BAGLI_FORM_ID"]);

                    // Same column list as the first query, with only the FORM_ID value changed.
                    // Every column name read from row below must exist in both queries, and in the
                    // matching pair in the other method.
                    sql = string.Format(@"SELECT
                                                MBH.FORM_ID,
                                                MBH.TESHIS_ID,
                                                MBH.ID,
                                                MBH.KesinOlasi,
                                                MBH.SkrsAdresTipi,
                                                MBH.SkrsAdresSeviye,
                                                SkrsAdresKodu = A1.KODU,
                                                MBH.AcikAdres,
                                                MBH.KlinikBelirtilerininBasladigiTarih,
                                                KlinikBelirtilerininBasladigiYerKodu = A2.KODU,
                                                MBH.BaslaBirVakaIleEmpidemiyolojikBaglanti,
                                                MBH.TaniKriterleri_ary,
                                                MBH.SeyehatTarihi,
                                                MBH.SeyahatOykusu,
                                                MBH.SeyahatOykusuTip,
                                                MBH.EkHastaliklar_ary,
                                                MBH.EgitimKurumunaDevamEtmeDurumu,
                                                SkrsIsYeriAdresKodu = A3.KODU, 
                                                SkrsIsYeriAdresSeviye = A3.SEVIYE,
                                                MBH.CalismaDurumu,
                                                MBH.IlkTaniTarihi,
                                                MBH.CinselPartner
                                           FROM MSVS_BULASICI_HASTALIK MBH (NOLOCK) 
                                                    LEFT OUTER JOIN SkrsAdres A1
                                                    ON A1.ID = MBH.SkrsAdresKodu
                                                    LEFT OUTER JOIN SkrsAdres  A2
                                                    ON A2.ID = MBH.KlinikBelirtilerininBasladigiYerKodu
                                                    LEFT OUTER JOIN SkrsAdres  A3
                                                    ON A3.ID = MBH.SkrsIsYeriAdresKodu
                                           WHERE MBH.FORM_ID ={0} ", iBagliFormID);
                    row = new myDB().SelectRow(sql);
                    if (row == null)
                        return null;
                }

                // Adds a second, workplace address only when CalismaDurumu is exactly "1" and the
                // A3 code is neither empty nor "0". Example: CalismaDurumu "1" with
                // SkrsIsYeriAdresKodu "1234" gives 2. CalismaDurumu "1" with an unmatched A3 join
                // gives DBNull, then "", then 1. The comparison uses the untrimmed string, unlike
                // the trimmed Code values below.
                int nCount = 1;
                if (row["CalismaDurumu"].ToString() == "1" 
                          && (!String.IsNullOrEmpty(row["SkrsIsYeriAdresKodu"].ToString()))
                          &&  row["SkrsIsYeriAdresKodu"].ToString() != "0")
                    nCount = 2;

                 // The array length is fixed here, and only the nCount == 2 block fills index 1.
                 // Both places must use the same condition, or entry 1 would stay null or index
                 // past the end.
                 AdresBilgileri[] AdresArr = new AdresBilgileri[nCount]; 
                 
                // 1.Entry Adres Bilgileri
                AdresArr[0] = new AdresBilgileri();
                var AdresTipi = new CodeSystem();                                
                // Entry 0 is the home address: its type, code and level all come from the row's
                // own SkrsAdres columns.
                AdresTipi.Code = row["SkrsAdresTipi"].ToString().Trim();
                AdresTipi.Value = " ";
                AdresArr[0].AdresTipi = AdresTipi;
                AdresArr[0].AcikAdres = row["AcikAdres"].ToString();

                var AdresKodu = new CodeSystem();
                // This is the KODU from the A1 join, not the ID stored in MSVS_BULASICI_HASTALIK;
                // it is empty when the join found nothing.
                AdresKodu.Code = row["SkrsAdresKodu"].ToString().Trim();
                AdresKodu.Value = " ";
                AdresArr[0].AdresKodu = AdresKodu;

                var AdresKoduSeviyesi = new CodeSystem();

                AdresKoduSeviyesi.Code = row["SkrsAdresSeviye"].ToString().Trim();
                AdresKoduSeviyesi.Value = " ";
                AdresArr[0].AdresKoduSeviyesi = AdresKoduSeviyesi;



                // AdresTipi is replaced by a new CodeSystem holding the same trimmed
                // SkrsAdresTipi, so entry 0 ends with the same type code.
                AdresTipi = new CodeSystem();
                AdresTipi.Code = row["SkrsAdresTipi"].ToString().Trim();
                AdresTipi.Value = " ";
                AdresArr[0].AdresTipi = AdresTipi;



                if (nCount == 2)
                {
                                        

                    // Entry 1 is the workplace address. Its type is the fixed code "3", and its
                    // code and level come from the A3 join. The selected columns have no separate
                    // workplace open-address text, so AcikAdres repeats the home text.
                    AdresArr[1] = new AdresBilgileri();

                    AdresTipi = new CodeSystem();
                    AdresTipi.Code = "3";
                    AdresTipi.Value = " ";
                    AdresArr[1].AdresTipi = AdresTipi;
                    AdresArr[1].AcikAdres = row["AcikAdres"].ToString();

                    AdresKodu = new CodeSystem();
                    AdresKodu.Code = row["SkrsIsYeriAdresKodu"].ToString().Trim();
                    AdresKodu.Value = " ";
                    AdresArr[1].AdresKodu = AdresKodu;

                    AdresKoduSeviyesi = new CodeSystem();

                    AdresKoduSeviyesi.Code = row["SkrsIsYeriAdresSeviye"].ToString().Trim();
                    AdresKoduSeviyesi.Value = " ";
                    AdresArr[1].AdresKoduSeviyesi = AdresKoduSeviyesi;



                    AdresTipi = new CodeSystem();
                    AdresTipi.Code = "3";
                    AdresTipi.Value = " ";
                    AdresArr[1].AdresTipi = AdresTipi;

                }
                
                



                // One or two address entries, in home-then-workplace order.
                obj.adresBilgileri = AdresArr;
                

                var BaskaBirVakaIleEpidemiyolojikBaglanti = new CodeSystem();
                // The row indexer uses the table's column spelling
                // (BaslaBirVaka...Empidemiyolojik), which differs from the entity property's name;
                // renaming either side must keep this read matching the query's column list.
                BaskaBirVakaIleEpidemiyolojikBaglanti.Code = row["BaslaBirVakaIleEmpidemiyolojikBaglanti"].ToString().Trim();
                BaskaBirVakaIleEpidemiyolojikBaglanti.Value = " ";
                obj.BaskaBirVakaIleEpidemiyolojikBaglanti = BaskaBirVakaIleEpidemiyolojikBaglanti;
                if (!String.IsNullOrEmpty(row["EkHastaliklar_ary"].ToString()))
                {
                    // Split only on commas, with no trimming or parsing, and each piece becomes a
                    // Code as-is without a lookup table. Example: "12,15" gives two codes, while
                    // "12,,15" gives three with an empty middle code. A NULL or empty column
                    // leaves BirlikteGorulenEkHastaliklar unset rather than an empty array.
                    String[] arrEkH = row["EkHastaliklar_ary"].ToString().Split(',');
                    CodeSystem[] arrEKHastalik = new CodeSystem[arrEkH.Length];

                    for (int x = 0; x < arrEkH.Length; x++)
                    {
                        arrEKHastalik[x] = new CodeSystem();
                        arrEKHastalik[x].Code = arrEkH[x];
                        arrEKHastalik[x].Value = " ";

                    }
                    obj.BirlikteGorulenEkHastaliklar = arrEKHastalik;
                }

                if (!String.IsNullOrEmpty(row["TaniKriterleri_ary"].ToString()))
                {
                    // The stored IDs are filtered by GuvenliIdListesi and resolved against
                    // SkrsKesinVakaTaniKriterleri, so the output codes are the KODU values of the
                    // matched rows. Example: "4,9,x" becomes IN (4,9) and yields up to two codes.
                    // IDs with no row are dropped, repeated IDs collapse to one row, and the order
                    // is whatever the query returns, since it has no ORDER BY.
                    sql = "SELECT * FROM SkrsKesinVakaTaniKriterleri where ID IN (" + GuvenliIdListesi(row["TaniKriterleri_ary"].ToString()) + ") ";

                    DataTable dtTani = new myDB().SelectTbl(sql);
                    // A null table ends the whole method with null, throwing away the addresses
                    // already mapped, instead of skipping the criteria.
                    if (dtTani == null)
                        return null;

                    // Can be 0 when no ID matched; the property then receives an empty array, not
                    // null.
                    int tanikriter = dtTani.Rows.Count;
                    CodeSystem[] TaniKriterleri = new CodeSystem[tanikriter];

                    for (int x = 0; x < tanikriter; x++)
                    {
                        TaniKriterleri[x] = new CodeSystem();
                        TaniKriterleri[x].Code = dtTani.Rows[x]["KODU"].ToString().Trim();
                        TaniKriterleri[x].Value = " ";

                    }
                    obj.TaniKriterleriKessinVaka = TaniKriterleri;

                }

                // Objeye Ataması yapılıyor


                var CalismaDurumu = new CodeSystem();
                // Here the code is trimmed, whereas the nCount test above compared the raw value
                // against "1".
                CalismaDurumu.Code = row["CalismaDurumu"].ToString().Trim();
                CalismaDurumu.Value = " ";
                obj.CalismaDurumu = CalismaDurumu;

                // Cinsel Partner Bilgisi
                var CinselPartnerBilgisi = new CodeSystem();
                // Copied as a trimmed code; a NULL column gives an empty Code, not an unset
                // property.
                CinselPartnerBilgisi.Code = row["CinselPartner"].ToString().Trim();
                CinselPartnerBilgisi.Value = " ";
                obj.CinselPartnerBilgisi = CinselPartnerBilgisi;



                // Eğitim Kurumuna devam ediyor muTipi
                var EgitimKurumunaDevamEtmeDurumu = new CodeSystem();
                EgitimKurumunaDevamEtmeDurumu.Code = row["EgitimKurumunaDevamEtmeDurumu"].ToString().Trim();
                EgitimKurumunaDevamEtmeDurumu.Value = " ";
                obj.EgitimKurumunaDevamEtmeDurumu = EgitimKurumunaDevamEtmeDurumu;


                // Eğer ilk tanı tarihi dolu ise
                if (!String.IsNullOrEmpty(row["IlkTaniTarihi"].ToString()))
                    obj.IlkTaniTarihi = Convert.ToDateTime(row["IlkTaniTarihi"].ToString());

                // Klinik Belirtilerin başladığı tarih
                obj.KlinikBelirtilerinBasladigiTarih = Convert.ToDateTime(row["KlinikBelirtilerininBasladigiTarih"].ToString());


                // Klinik Belirtilerin başladığı yerin Kodu
                var KlinikBelirtilerininBasladigiYerKodu = new CodeSystem();
                // Like the address code, this is the KODU resolved through the A2 join; an
                // unmatched stored ID leaves the Code empty.
                KlinikBelirtilerininBasladigiYerKodu.Code = row["KlinikBelirtilerininBasladigiYerKodu"].ToString().Trim();
                KlinikBelirtilerininBasladigiYerKodu.Value = " ";
                obj.KlinikBelirtilerinBasladigiYerKodu = KlinikBelirtilerininBasladigiYerKodu;

                // Exactly one travel entry is always produced, even when both travel columns are
                // empty, so consumers never see a null or empty seyahatBilgileri on a successful
                // call.
                SeyehatBilgileri[] SeyehatBilgi = new SeyehatBilgileri[1];
                SeyehatBilgi[0] = new SeyehatBilgileri();

                var SeyehatOykusu = new CodeSystem();
                SeyehatOykusu.Code = row["SeyahatOykusu"].ToString().Trim();
                SeyehatOykusu.Value = " ";
                SeyehatBilgi[0].SeyehatOykusu = SeyehatOykusu;
                // A NULL travel date leaves the travel date unset.
                if (!String.IsNullOrEmpty(row["SeyehatTarihi"].ToString()))
                    SeyehatBilgi[0].SeyehatTarihi = Convert.ToDateTime(row["SeyehatTarihi"].ToString());
                // Assigned last, so any earlier exception leaves the entity without travel data,
                // but the caller never receives that entity anyway.
                obj.seyahatBilgileri = SeyehatBilgi;

            }
            catch (SqlException sex)
            {
                // SqlException must be caught before the general Exception clause, or the compiler
                // rejects the unreachable clause. The new Exception holds only message text, not
                // the caught exception as its InnerException.
                String Error = "Msvs : BulasiciHastalikKessinVaka "; 
                String Message = "Sql Error:" + sex.Message;
                throw new Exception(Error + Message);
            }
            catch (Exception ex)
            {
                String Error = "Msvs : BulasiciHastalikKessinVaka";
                // Concatenating ex.InnerException calls its ToString, embedding the inner type,
                // message and stack text; a null inner adds nothing. The null returns inside the
                // try are not exceptions and bypass both clauses.
                String Message = " Message : " + ex.Message + " InnerException:" + ex.InnerException + " Source: " + ex.Source;
                throw new Exception(Error + Message);
            }

            // Reached only when the record was found and every column converted without throwing.
            return obj;

        }

        /// <summary>
        /// Builds a BulasiciHastalikOlasiVaka for FormID by the same steps as
        /// msvsBulasiciHastalikKessinVaka: main select, one-hop linked-form fallback, address, code
        /// and travel mapping. It follows the same null-return and exception-wrapping rules. Only
        /// the criteria table and the error prefix differ; a change to the shared mapping must be
        /// made in both methods.
        /// </summary>
        public static BulasiciHastalikOlasiVaka msvsBulasiciHastalikOlasiVaka(int FormID)
        {

            BulasiciHastalikOlasiVaka obj = new BulasiciHastalikOlasiVaka();
            String sql = string.Empty;
            DataRow row;
            try
            {
                // Identical column list and joins to the other method's queries; the reads below
                // depend on these aliases.
                sql = string.Format(@"SELECT
                                                MBH.FORM_ID,
                                                MBH.TESHIS_ID,
                                                MBH.ID,
                                                MBH.KesinOlasi,
                                                MBH.SkrsAdresTipi,
                                                MBH.SkrsAdresSeviye,
                                                SkrsAdresKodu = A1.KODU,
                                                MBH.AcikAdres,
                                                MBH.KlinikBelirtilerininBasladigiTarih,
                                                KlinikBelirtilerininBasladigiYerKodu = A2.KODU,
                                                MBH.BaslaBirVakaIleEmpidemiyolojikBaglanti,
                                                MBH.TaniKriterleri_ary,
                                                MBH.SeyehatTarihi,
                                                MBH.SeyahatOykusu,
                                                MBH.SeyahatOykusuTip,
                                                MBH.EkHastaliklar_ary,
                                                MBH.EgitimKurumunaDevamEtmeDurumu,
                                                SkrsIsYeriAdresKodu = A3.KODU,
                                                SkrsIsYeriAdresSeviye = A3.SEVIYE,
                                                MBH.CalismaDurumu,
                                                MBH.IlkTaniTarihi,
                                                MBH.CinselPartner
                                           FROM MSVS_BULASICI_HASTALIK MBH (NOLOCK) 
                                                    LEFT OUTER JOIN SkrsAdres A1
                                                    ON A1.ID = MBH.SkrsAdresKodu
                                                    LEFT OUTER JOIN SkrsAdres  A2
                                                    ON A2.ID = MBH.KlinikBelirtilerininBasladigiYerKodu
                                                    LEFT OUTER JOIN SkrsAdres  A3
                                                    ON A3.ID = MBH.SkrsIsYeriAdresKodu
                                           WHERE MBH.FORM_ID ={0} ", FormID);
                row = new myDB().SelectRow(sql);
                if (row == null)
                {

                    // Same single-hop fallback: no positive BAGLI_FORM_ID means a null result.
                    sql = string.Format(@"SELECT HF.BAGLI_FORM_ID  FROM 
                                                    HASTA_FORM HF (NOLOCK)
                                        WHERE HF.FORM_ID = {0} AND ISNULL(HF.BAGLI_FORM_ID,0) > 0", FormID);
                    row = new myDB().SelectRow(sql);
                    if (row == null)
                        return null;

                    // Safe from DBNull because the filter above keeps only positive links.
                    int iBagliFormID = Convert.ToInt32(row["BAGLI_FORM_ID"]);

                    sql = string.Format(@"SELECT
                                                MBH.FORM_ID,
                                                MBH.TESHIS_ID,
                                                MBH.ID,
                                                MBH.KesinOlasi,
                                                MBH.SkrsAdresTipi,
                                                MBH.SkrsAdresSeviye,
                                                SkrsAdresKodu = A1.KODU,
                                                MBH.AcikAdres,
                                                MBH.KlinikBelirtilerininBasladigiTarih,
                                                KlinikBelirtilerininBasladigiYerKodu = A2.KODU,
                                                MBH.BaslaBirVakaIleEmpidemiyolojikBaglanti,
                                                MBH.TaniKriterleri_ary,
                                                MBH.SeyehatTarihi,
                                                MBH.SeyahatOykusu,
                                                MBH.SeyahatOykusuTip,
                                                MBH.EkHastaliklar_ary,
                                                MBH.EgitimKurumunaDevamEtmeDurumu,
                                                SkrsIsYeriAdresKodu = A3.KODU,
                                                SkrsIsYeriAdresSeviye = A3.SEVIYE,
                                                MBH.CalismaDurumu,
                                                MBH.IlkTaniTarihi,
                                                MBH.CinselPartner
                                           FROM MSVS_BULASICI_HASTALIK MBH (NOLOCK) 
                                                    LEFT OUTER JOIN SkrsAdres A1
                                                    ON A1.ID = MBH.SkrsAdresKodu
                                                    LEFT OUTER JOIN SkrsAdres  A2
                                                    ON A2.ID = MBH.KlinikBelirtilerininBasladigiYerKodu
                                                    LEFT OUTER JOIN SkrsAdres  A3
                                                    ON A3.ID = MBH.SkrsIsYeriAdresKodu
                                           WHERE MBH.FORM_ID ={0} ", iBagliFormID);
                    row = new myDB().SelectRow(sql);
                    if (row == null)
                        return null;
                }

                // Same rule as in the other method: a second address only for CalismaDurumu "1"
                // with a non-empty, non-"0" workplace code.
                int nCount = 1;
                if (row["CalismaDurumu"].ToString() == "1"
                          && (!String.IsNullOrEmpty(row["SkrsIsYeriAdresKodu"].ToString()))
                          && row["SkrsIsYeriAdresKodu"].ToString() != "0")
                    nCount = 2;

                // Length must agree with the nCount == 2 block below, which alone fills index 1.
                AdresBilgileri[] AdresArr = new AdresBilgileri[nCount];

                // 1.Entry Adres Bilgileri
                AdresArr[0] = new AdresBilgileri();
                var AdresTipi = new CodeSystem();
                AdresTipi.Code = row["SkrsAdresTipi"].ToString().Trim();
                AdresTipi.Value = " ";
                AdresArr[0].AdresTipi = AdresTipi;
                AdresArr[0].AcikAdres = row["AcikAdres"].ToString();

                var AdresKodu = new CodeSystem();
                // KODU from the A1 join, empty when the stored address ID has no SkrsAdres row.
                AdresKodu.Code = row["SkrsAdresKodu"].ToString().Trim();
                AdresKodu.Value = " ";
                AdresArr[0].AdresKodu = AdresKodu;

                var AdresKoduSeviyesi = new CodeSystem();
                AdresKoduSeviyesi.Code = row["SkrsAdresSeviye"].ToString().Trim();
                AdresKoduSeviyesi.Value = " ";
                AdresArr[0].AdresKoduSeviyesi = AdresKoduSeviyesi;

                AdresTipi = new CodeSystem();
                AdresTipi.Code = row["SkrsAdresTipi"].ToString().Trim();
                AdresTipi.Value = " ";
                AdresArr[0].AdresTipi = AdresTipi;

                if (nCount == 2)
                {

                    // Workplace entry: fixed type "3", the same AcikAdres text as the home entry,
                    // and code and level from the A3 join.
                    AdresArr[1] = new AdresBilgileri();

                    AdresTipi = new CodeSystem();
                    AdresTipi.Code = "3";
                    AdresTipi.Value = " ";
                    AdresArr[1].AdresTipi = AdresTipi;
                    AdresArr[1].AcikAdres = row["AcikAdres"].ToString();

                    AdresKodu = new CodeSystem();
                    AdresKodu.Code = row["SkrsIsYeriAdresKodu"].ToString().Trim();
                    AdresKodu.Value = " ";
                    AdresArr[1].AdresKodu = AdresKodu;

                    AdresKoduSeviyesi = new CodeSystem();

                    AdresKoduSeviyesi.Code = row["SkrsIsYeriAdresSeviye"].ToString().Trim();
                    AdresKoduSeviyesi.Value = " ";
                    AdresArr[1].AdresKoduSeviyesi = AdresKoduSeviyesi;



                    AdresTipi = new CodeSystem();
                    AdresTipi.Code = "3";
                    AdresTipi.Value = " ";
                    AdresArr[1].AdresTipi = AdresTipi;

                }






                obj.adresBilgileri = AdresArr;


                var BaskaBirVakaIleEpidemiyolojikBaglanti = new CodeSystem();
                BaskaBirVakaIleEpidemiyolojikBaglanti.Code = row["BaslaBirVakaIleEmpidemiyolojikBaglanti"].ToString().Trim();
                BaskaBirVakaIleEpidemiyolojikBaglanti.Value = " ";
                obj.BaskaBirVakaIleEpidemiyolojikBaglanti = BaskaBirVakaIleEpidemiyolojikBaglanti;
                if (!String.IsNullOrEmpty(row["EkHastaliklar_ary"].ToString()))
                {
                    // Codes are taken verbatim from the split pieces; empty pieces become empty
                    // codes.
                    String[] arrEkH = row["EkHastaliklar_ary"].ToString().Split(',');
                    CodeSystem[] arrEKHastalik = new CodeSystem[arrEkH.Length];

                    for (int x = 0; x < arrEkH.Length; x++)
                    {
                        arrEKHastalik[x] = new CodeSystem();
                        arrEKHastalik[x].Code = arrEkH[x];
                        arrEKHastalik[x].Value = " ";

                    }
                    obj.BirlikteGorulenEkHastaliklar = arrEKHastalik;
                }

                if (!String.IsNullOrEmpty(row["TaniKriterleri_ary"].ToString()))
                {
                    // The only query that differs from the other method: IDs are resolved against
                    // SkrsOlasiVakaTaniKriterleri, still passing through GuvenliIdListesi first,
                    // so an all-invalid list becomes IN (0).
                    sql = "SELECT * FROM SkrsOlasiVakaTaniKriterleri where ID IN (" + GuvenliIdListesi(row["TaniKriterleri_ary"].ToString()) + ") ";

                    DataTable dtTani = new myDB().SelectTbl(sql);
                    // As in the other method, a null table returns null for the whole call.
                    if (dtTani == null)
                        return null;

                    int tanikriter = dtTani.Rows.Count;
                    CodeSystem[] TaniKriterleri = new CodeSystem[tanikriter];

                    for (int x = 0; x < tanikriter; x++)
                    {
                        TaniKriterleri[x] = new CodeSystem();
                        TaniKriterleri[x].Code = dtTani.Rows[x]["KODU"].ToString().Trim();
                        TaniKriterleri[x].Value = " ";

                    }
                    // The resolved codes are stored in the entity's TaniKriterleriKessinVaka
                    // property; their count equals the matched rows, which may be 0.
                    obj.TaniKriterleriKessinVaka = TaniKriterleri;

                }

                // Objeye Ataması yapılıyor

                var CalismaDurumu = new CodeSystem();
                CalismaDurumu.Code = row["CalismaDurumu"].ToString().Trim();
                CalismaDurumu.Value = " ";
                obj.CalismaDurumu = CalismaDurumu;

                // Cinsel Partner Bilgisi
                var CinselPartnerBilgisi = new CodeSystem();
                CinselPartnerBilgisi.Code = row["CinselPartner"].ToString().Trim();
                CinselPartnerBilgisi.Value = " ";
                obj.CinselPartnerBilgisi = CinselPartnerBilgisi;



                // Eğitim Kurumuna devam ediyor muTipi
                var EgitimKurumunaDevamEtmeDurumu = new CodeSystem();
                EgitimKurumunaDevamEtmeDurumu.Code = row["EgitimKurumunaDevamEtmeDurumu"].ToString().Trim();
                EgitimKurumunaDevamEtmeDurumu.Value = " ";
                obj.EgitimKurumunaDevamEtmeDurumu = EgitimKurumunaDevamEtmeDurumu;


                // Eğer ilk tanı tarihi dolu ise
                if (!String.IsNullOrEmpty(row["IlkTaniTarihi"].ToString()))
                    obj.IlkTaniTarihi = Convert.ToDateTime(row["IlkTaniTarihi"].ToString());

                // Klinik Belirtilerin başladığı tarih
                obj.KlinikBelirtilerinBasladigiTarih = Convert.ToDateTime(row["KlinikBelirtilerininBasladigiTarih"].ToString());


                // Klinik Belirtilerin başladığı yerin Kodu
                var KlinikBelirtilerininBasladigiYerKodu = new CodeSystem();
                // Resolved through the A2 join like the other method's value.
                KlinikBelirtilerininBasladigiYerKodu.Code = row["KlinikBelirtilerininBasladigiYerKodu"].ToString().Trim();
                KlinikBelirtilerininBasladigiYerKodu.Value = " ";
                obj.KlinikBelirtilerinBasladigiYerKodu = KlinikBelirtilerininBasladigiYerKodu;

                // Always a single travel entry; its date stays unset when SeyehatTarihi is NULL.
                SeyehatBilgileri[] SeyehatBilgi = new SeyehatBilgileri[1];
                SeyehatBilgi[0] = new SeyehatBilgileri();

                var SeyehatOykusu = new CodeSystem();
                SeyehatOykusu.Code = row["SeyahatOykusu"].ToString().Trim();
                SeyehatOykusu.Value = " ";
                SeyehatBilgi[0].SeyehatOykusu = SeyehatOykusu;
                if (!String.IsNullOrEmpty(row["SeyehatTarihi"].ToString()))
                    SeyehatBilgi[0].SeyehatTarihi = Convert.ToDateTime(row["SeyehatTarihi"].ToString());
                obj.seyahatBilgileri = SeyehatBilgi;

            }
            catch (SqlException sex)
            {
                // Same wrapping as the other method, with this method's name in the prefix so
                // callers can tell which mapping failed.
                String Error = "Msvs : BulasiciHastalikOlasiVaka ";
                String Message = "Sql Error:" + sex.Message;
                throw new Exception(Error + Message);
            }
            catch (Exception ex)
            {
                String Error = "Msvs : BulasiciHastalikOlasiVaka";
                // Carries the inner exception's text and the source, but not the caught exception
                // object itself.
                String Message = " Message : " + ex.Message + " InnerException:" + ex.InnerException + " Source: " + ex.Source;
                throw new Exception(Error + Message);
            }

            return obj;

        }

        /// <summary>
        /// Rebuilds a comma-separated ID list for an IN clause, keeping only the pieces
        /// int.TryParse accepts, so only integer text reaches the SQL.
        /// </summary>
        private static String GuvenliIdListesi(String deger)
        {
            List<String> idler = new List<String>();
            foreach (String parca in deger.Split(','))
            {
                int id;
                // TryParse allows surrounding whitespace and a sign. Example: "12, 7,abc,-3" keeps
                // 12, 7 and -3 and drops "abc", giving "12,7,-3".
                if (int.TryParse(parca, out id))
                    idler.Add(id.ToString());
            }
            // An empty result becomes "0", so the caller's IN (...) stays valid SQL. The lookup
            // then returns rows only if a criteria table has an ID of 0.
            return idler.Count > 0 ? String.Join(",", idler.ToArray()) : "0";
        }


    }
}
