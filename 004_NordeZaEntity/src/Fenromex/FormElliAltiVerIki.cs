/*
 * Holds a report header (year, month list, text fields) and its lines, and fills those lines from
 * the database. BilgileriTopla checks Yil and Aylar, reduces the month list to integers, and runs
 * five SQL queries that each return one row per service group: surgeries and births, outpatient
 * visits, day cases, discharges and deaths. It then applies each result set to every line in
 * Satirlar by resetting the line's fields and copying from the first result whose ServisGrupId
 * equals the line's Servis.ID, so groups with no result end at 0. SatirlariSifirla clears the
 * figures without querying.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using Core.Model;
using static Core.Model.Utility;
using Core.Model.Db;
using Core.Model.Exceptions;

namespace NordeZa.Entity.Fenromex
{
    [ClassSetting(false, "", true, false)]
    public class FormElliAltiVerIki : Core.Model.Entity
    {
        public string il;
        [FieldSetting(true, true)]
        public string Il { get { return il; } set { Setting().NotifyPropertyChanged("Il", value); } }

        public string ilce;
        [FieldSetting(true, true)]
        public string Ilce { get { return ilce; } set { Setting().NotifyPropertyChanged("Ilce", value); } }

        public string kurum;
        [FieldSetting(true, true)]
        public string Kurum { get { return kurum; } set { Setting().NotifyPropertyChanged("Kurum", value); } }

        /// <summary>
        /// Defaults to 0 until set. BilgileriTopla rejects 0 or below before building queries, and
        /// it concatenates the value as a number into each DATEPART(YEAR...) test.
        /// </summary>
        public int yil;
        [FieldSetting(true, false, "Yıl Bilgisini Boş Geçemezsiniz")]
        public int Yil { get { return yil; } set { Setting().NotifyPropertyChanged("Yil", value); } }

        public string donem;
        [FieldSetting(true, true)]
        public string Donem { get { return donem; } set { Setting().NotifyPropertyChanged("Donem", value); } }

        /// <summary>
        /// A comma-separated month list such as 10,11,12. BilgileriTopla passes it through
        /// GuvenliAyListesi before it reaches any SQL text.
        /// </summary>
        public string aylar;
        [FieldSetting(true, false, "Ayları Boş Geçemezsiniz Örn: 10,11,12")]
        public string Aylar { get { return aylar; } set { Setting().NotifyPropertyChanged("Aylar", value); } }

        /// <summary>
        /// Created on first access with "Form" and this as owner, then read once with Oku(false).
        /// Later accesses reuse the same list, so the getter never reloads lines.
        /// </summary>
        public EntityList<FormElliAltiVerIkiItem> satirlar;
        [FieldSetting(true, false)]
        public EntityList<FormElliAltiVerIkiItem> Satirlar { get { if (satirlar == null) { satirlar = new EntityList<FormElliAltiVerIkiItem>("Form", this); satirlar.Oku(false); }  return satirlar; }  }

        /// <summary>
        /// Zeroes the figures on every line, including yatak and ToplamGunSayisi, which
        /// BilgileriTopla leaves as they are; it runs no query.
        /// </summary>
        public void SatirlariSifirla()
        {
            foreach (FormElliAltiVerIkiItem row in Satirlar)
            {
                row.AmeliyatA = 0;
                row.AmeliyatB = 0;
                row.AmeliyatC = 0;
                row.AmeliyatD = 0;
                row.AmeliyatE = 0;
                row.DogumMudahaleli = 0;
                row.DogumNormal = 0;
                row.DogumSezeryan = 0;
                row.GBDiger = 0;
                row.GBDiyaliz = 0;
                row.GBKemoterapi = 0;
                row.GBRadyoterapi = 0;
                row.Olen = 0;
                row.yatak = 0;
                row.Poliklinik = 0;
                row.Taburcu = 0;
                row.YatakDolulukOrani = 0;
                row.YatilanGun = 0;
                row.ToplamGunSayisi = 0;
            }
        }

        /// <summary>
        /// Splits on commas, trims each part and keeps only the parts that parse as int, written
        /// back through ToString, so only integer text is concatenated into the IN lists below.
        /// Example: " 10, 11,x,012" becomes "10,11,12". Values outside 1 to 12 are kept as they
        /// are, and if no part parses the result is an empty string.
        /// </summary>
        private static string GuvenliAyListesi(string aylar)
        {
            List<string> aylarListesi = new List<string>();
            foreach (string parca in aylar.Split(','))
            {
                int ay;
                if (int.TryParse(parca.Trim(), out ay))
                    aylarListesi.Add(ay.ToString());
            }
            return string.Join(",", aylarListesi);
        }

        /// <summary>
        /// Changes only the lines held in Satirlar, and no call in this method saves them. A
        /// NullException stops it before any query runs.
        /// </summary>
        public void BilgileriTopla()
        {
            // Aylar is checked before GuvenliAyListesi runs, which also keeps a null string away
            // from its Split call.
            if (string.IsNullOrEmpty(Aylar))
                throw new NullException("Dönemleri İfade Eden Ayları Belirtmelisiniz. Ayları 1,2,3 Şeklinde Tanımlayınız.", this);
            if (Yil <= 0)
                throw new NullException("Yılı Belirtiniz.", this);

            // Every query below gets this same filtered list, together with Yil as a number.
            string aylarListesi = GuvenliAyListesi(Aylar);
            
            // Counts, per service group, surgery lines by HIZMET_ALT_TIP and births by DOGUM_TIPI
            // (N, M, S) for the given months and year, using only HASTA_FORM_ITEM rows whose
            // IPTAL_FLG is 'H'. A surgery counts for the group of the service its operator belongs
            // to (AFA.OPERATOR_ID matched to PERSONEL by SERVIS_ID), not for the service on the
            // item. Apart from C-Büyük, a line with any DOGUM_TIPI stays out of the surgery
            // columns, so a C-Büyük line with a birth type counts in both its surgery column and
            // its birth column.
            string qAmeliyat = @"SELECT
                            SG.GRUP_SERVIS_ID as ServisGrupId, 
                            SUM(CASE WHEN AHA.HIZMET_ALT_TIP = 'E-Küçük' AND ISNULL(AHA.DOGUM_TIPI,'') = '' THEN 1 ELSE 0 END) AS KucukAmeliyatSayisi,
                            SUM(CASE WHEN AHA.HIZMET_ALT_TIP = 'D-Orta' AND ISNULL(AHA.DOGUM_TIPI,'') = '' THEN 1 ELSE 0 END) AS OrtaAmeliyatSayisi,
                            SUM(CASE WHEN (AHA.HIZMET_ALT_TIP = 'C-Büyük') THEN 1 ELSE 0 END) AS BuyukAmeliyatSayisi,
                            SUM(CASE WHEN (AHA.HIZMET_ALT_TIP = 'B-Özel' ) AND ISNULL(AHA.DOGUM_TIPI,'') = '' THEN 1 ELSE 0 END) AS OzelAmeliyatSayisi,
                            SUM(CASE WHEN (AHA.HIZMET_ALT_TIP = 'A-Özellikli') AND ISNULL(AHA.DOGUM_TIPI,'') = '' THEN 1 ELSE 0 END) AS OzellikliAmeliyatSayisi,
                            SUM(CASE WHEN ISNULL(AHA.DOGUM_TIPI,'') = 'N' THEN 1 ELSE 0 END) AS NormalDogumSayisi,
                            SUM(CASE WHEN ISNULL(AHA.DOGUM_TIPI,'') = 'M' THEN 1 ELSE 0 END) AS MudahaleliDogumSayisi,
							SUM(CASE WHEN ISNULL(AHA.DOGUM_TIPI,'') = 'S' THEN 1 ELSE 0 END) AS SezeryanDogumSayisi
                            FROM
                            SERVIS S (NOLOCK) 
                            INNER JOIN SERVIS_GRUP SG (NOLOCK) ON SG.GRUP_SERVIS_ID = S.SERVIS_GRUP_ID
                            LEFT JOIN PERSONEL AMLP (NOLOCK) ON AMLP.SERVIS_ID = S.SERVIS_ID
                            INNER JOIN HASTA_FORM_ITEM HFI (NOLOCK) ON DATEPART(MONTH,HFI.TARIH) IN (" + aylarListesi + ") AND DATEPART(YEAR,HFI.TARIH) = " + Yil + @" AND HFI.IPTAL_FLG = 'H' 
                            INNER JOIN AMELIYAT_FORM_AMELIYAT AFA (NOLOCK) ON AFA.OPERATOR_ID = AMLP.PERSONEL_ID AND AFA.AML_ITEM_ID = HFI.ITEM_ID
                            INNER JOIN HIZMETLER AHA (NOLOCK) ON AHA.KOD_ID = AFA.AML_HIZMET_ID 
                            GROUP BY SG.GRUP_SERVIS_ID
                            ORDER BY 1";

            // Only groups with at least one match appear in the result; a group with no surgeries
            // or births is absent rather than zero.
            EntityList<FormElliAltiAmeliyatView> ameliyatlar = Core.Model.Service.RunCustomQuery<FormElliAltiAmeliyatView>(qAmeliyat);


            // Counts distinct forms per group that have a delivered (HIZMET_VERILDI = 1) 'Muayene'
            // item in the period, so a form with three such items counts once. The item counts for
            // the group of its own SERVIS_ID, and IPTAL_FLG != 'E' also drops items whose flag is
            // NULL. The joins exclude items with no matching HASTA row or no PERSONEL row for
            // UYGULAYAN_DOKTOR_ID.
            string qPoliklinik = @"SELECT 
                                                    ServisGrupId = SG.GRUP_SERVIS_ID,
                                                    PoliklinikSayisi = COUNT(DISTINCT HFI.FORM_ID)
                                                FROM 
                                                    SERVIS S (NOLOCK), 
                                                    HIZMETLER H (NOLOCK),
                                                    SERVIS_GRUP SG (NOLOCK),
                                                    PERSONEL P (NOLOCK),
                                                    HASTA_FORM HF (NOLOCK),
                                                    HASTA HH (NOLOCK),
                                                    HASTA_FORM_ITEM HFI (NOLOCK)
                                                WHERE
                                                    HH.HASTA_ID = HF.HASTA_ID AND 
                                                    HFI.FORM_ID = HF.FORM_ID AND
                                                    H.KOD_ID = HFI.HIZMET_ID AND
                                                    P.PERSONEL_ID = HFI.UYGULAYAN_DOKTOR_ID AND
                                                    H.HIZMET_TIP = 'Muayene' AND
                                                    SG.GRUP_SERVIS_ID = S.SERVIS_GRUP_ID AND
                                                    HFI.SERVIS_ID = S.SERVIS_ID AND                                                    
                                                    HFI.HIZMET_VERILDI = 1 AND
                                                    HFI.IPTAL_FLG != 'E' AND                                                    
                                                    DATEPART(MONTH,HFI.TARIH) IN (" + aylarListesi + @") AND
                                                    DATEPART(YEAR,HFI.TARIH) = " + Yil + @" AND                                                     
                                                    SG.GRUP_SERVIS_ID = S.SERVIS_GRUP_ID
                                                 GROUP BY SG.GRUP_SERVIS_ID
                                                 ORDER BY 1";
            
            EntityList<FormElliAltiPoliklinikView> poliklinikler = Core.Model.Service.RunCustomQuery<FormElliAltiPoliklinikView>(qPoliklinik);

           
            // Counts HASTA_FORM rows with TEDAVI_TURU 'G' per group of their SON_SERVIS_ID and
            // treats a NULL IPTAL_FLG as 0. It splits the rows into ALT_FRM_TIP equal to 10 and
            // not equal to 10, and a NULL ALT_FRM_TIP falls in neither column. Kemoterapi and
            // Radyoterapi are constant 0 in every row.
            string qGunuBirlik = @"
                                                SELECT 
                                                    ServisGrupId = SERVIS_GRUP_ID,
                                                    0 as 'Kemoterapi',
                                                    0 as 'Radyoterapi',
                                                    Diyaliz = SUM(CASE WHEN HF.ALT_FRM_TIP = 10 THEN 1 ELSE 0 END),
                                                    Diger   = SUM(CASE WHEN HF.ALT_FRM_TIP != 10 THEN 1 ELSE 0 END)
                                                FROM 
                                                    HASTA_FORM HF (NOLOCK),
                                                    SERVIS S (NOLOCK) 
                                                WHERE
                                                    ISNULL(HF.IPTAL_FLG,0) = 0 AND 
                                                    HF.SON_SERVIS_ID = S.SERVIS_ID AND 
                                                    HF.TEDAVI_TURU = 'G' AND 
                                                    DATEPART(MONTH,HF.TARIH) IN (" + aylarListesi + @") AND
                                                    DATEPART(YEAR,HF.TARIH) = " + Yil + @" 
                                                    GROUP BY SERVIS_GRUP_ID
                                                    ORDER BY SERVIS_GRUP_ID";

            EntityList<FormElliAltiGunuBirlikView> gunubirlik = Core.Model.Service.RunCustomQuery<FormElliAltiGunuBirlikView>(qGunuBirlik);
            
            // Reads final discharges (KESIN_CIKIS = 'E') with a stay of at least one day, which
            // leaves out same-day stays. The month test falls back to GETDATE() when CIKIS_TARIHI
            // is NULL, but the year test uses CIKIS_TARIHI directly, so a NULL exit date fails it
            // and the row is dropped. Every discharge lands in the Ucretli columns.
            string qTaburcu = @"SELECT 
                                                ServisGrupId = GRUP_SERVIS_ID,
                                                ServisteYatanHastaSayisi = COUNT(DISTINCT SHV.FORM_ID),
                                                UcretsizOlanHastaSayisi = 0,
                                                UcretsizTaburcuHastaSayisi = 0,
                                                UcretsizYatilanGunSayisi = 0 ,
                                                UcretliOlanHastaSayisi = 0,
                                                UcretliTaburcuHastaSayisi = COUNT(DISTINCT SHV.FORM_ID) ,
                                                UcretliYatilanGunSayisi = SUM(DATEDIFF(DAY,SHV.YATIS_TARIHI,SHV.CIKIS_TARIHI))
                                                FROM 
                                                SERVIS_YATAN_HASTALAR_VIEW SHV (NOLOCK)
                                                WHERE
                                                KESIN_CIKIS = 'E' AND
                                                DATEDIFF(DAY,SHV.YATIS_TARIHI,SHV.CIKIS_TARIHI) > 0 AND 
                                                DATEPART(MONTH,ISNULL(SHV.CIKIS_TARIHI,GETDATE())) IN (" + aylarListesi + @") AND
                                                DATEPART(YEAR,SHV.CIKIS_TARIHI) = " + Yil + @" 
                                                GROUP BY GRUP_SERVIS_ID
                                                ORDER BY 1";

            EntityList<FormElliAltiTaburcuView> taburcular = Core.Model.Service.RunCustomQuery<FormElliAltiTaburcuView>(qTaburcu);

            // For each line, YatilanGun and Taburcu are cleared, then the loop takes the first
            // result whose ServisGrupId equals row.Servis.ID; with no match both stay 0. Example:
            // a result for group 7 with 12 forms and 40 days sets a line with Servis.ID 7 to
            // Taburcu 12 and YatilanGun 40.
            foreach (FormElliAltiVerIkiItem row in Satirlar)
            {
                row.YatilanGun = 0;
                row.Taburcu = 0;
                foreach (FormElliAltiTaburcuView tb in taburcular)
                {
                    if (tb.ServisGrupId == row.Servis.ID)
                    {
                        row.YatilanGun = tb.UcretliYatilanGunSayisi + tb.UcretsizYatilanGunSayisi;
                        row.Taburcu = tb.UcretsizTaburcuHastaSayisi + tb.UcretliTaburcuHastaSayisi;
                        break;
                    }
                }
            }

            // Counts rows of OLEN_HASTA_LISTESI_VIEW per SERVIS_GRUP_ID, reusing the
            // FormElliAltiTaburcuView shape with every column but UcretliOlanHastaSayisi set to 0.
            // As in the discharge query, a NULL TARIH passes the month test but fails the year
            // test.
            string qOlen = @"SELECT 
                                                ServisGrupId = SERVIS_GRUP_ID,
                                                ServisteYatanHastaSayisi = 0,
                                                UcretsizOlanHastaSayisi = 0,
                                                UcretsizTaburcuHastaSayisi = 0,
                                                UcretsizYatilanGunSayisi = 0 ,
                                                UcretliOlanHastaSayisi = COUNT(*),
                                                UcretliTaburcuHastaSayisi = 0,
                                                UcretliYatilanGunSayisi = 0
                                          FROM OLEN_HASTA_LISTESI_VIEW
                                          WHERE
                                                DATEPART(MONTH,ISNULL(TARIH,GETDATE())) IN (" + aylarListesi + @") AND
                                                DATEPART(YEAR,TARIH) = " + Yil + @" 
                                         GROUP BY SERVIS_GRUP_ID
                                         ORDER BY SERVIS_GRUP_ID";

            EntityList<FormElliAltiTaburcuView> pl = Core.Model.Service.RunCustomQuery<FormElliAltiTaburcuView>(qOlen);
            foreach (FormElliAltiVerIkiItem row in Satirlar)
            {
                row.olen = 0;
                foreach (FormElliAltiTaburcuView att in pl)
                {
                    if (att.ServisGrupId == row.Servis.ID)
                    {
                        row.Olen = att.UcretliOlanHastaSayisi;
                        break;
                    }
                }
            }
            
            // Outpatient counts follow the same reset and first-match rule, so a group missing
            // from the result gets 0.
            foreach (FormElliAltiVerIkiItem row in Satirlar)
            {
                row.Poliklinik = 0;
                foreach (FormElliAltiPoliklinikView att in poliklinikler)
                {
                    if (att.ServisGrupId == row.Servis.ID)
                    {
                        row.Poliklinik = att.PoliklinikSayisi;
                        break;
                    }
                }
            }

            // Reset-then-match in the same way, so groups with no day-case result get 0.
            foreach (FormElliAltiVerIkiItem row in Satirlar)
            {
                row.GBDiger = 0;
                row.GBDiyaliz = 0;
                // These two end at 0 even for matched groups, since the day-case query selects
                // them as constant 0.
                row.GBKemoterapi = 0;
                row.GBRadyoterapi = 0;
                foreach (FormElliAltiGunuBirlikView gb in gunubirlik)
                {
                    if (gb.ServisGrupId == row.Servis.ID)
                    {
                        row.GBDiger = gb.Diger;
                        row.GBDiyaliz = gb.Diyaliz;
                        row.GBKemoterapi = gb.Kemoterapi;
                        row.GBRadyoterapi = gb.Radyoterapi;
                        break;
                    }
                }
            }
            
            foreach (FormElliAltiVerIkiItem row in Satirlar)
            {
                row.DogumNormal = 0;
                row.DogumMudahaleli = 0;
                row.DogumSezeryan = 0;
                row.AmeliyatA = 0;
                row.AmeliyatB = 0;
                row.AmeliyatC = 0;
                row.AmeliyatD = 0;
                row.AmeliyatE = 0;
                // Runs after the discharge, death, outpatient and day-case loops, so it reads the
                // line after those fields were updated in this call, and it is set for every line
                // whether or not a surgery result matches. The int cast drops any fraction, so
                // 3.75 becomes 3.
                row.YatakDolulukOrani = (int)row.YatakIsgalOrani;
                foreach (FormElliAltiAmeliyatView att in ameliyatlar)
                {
                    if (att.ServisGrupId == row.Servis.ID)
                    {
                        row.DogumNormal = att.NormalDogumSayisi;
                        row.DogumMudahaleli = att.MudahaleliDogumSayisi;
                        row.DogumSezeryan = att.SezeryanDogumSayisi;
                        // The letters follow the HIZMET_ALT_TIP prefixes in the query: A from
                        // A-Özellikli, B from B-Özel, C from C-Büyük, D from D-Orta, E from
                        // E-Küçük.
                        row.AmeliyatA = att.OzellikliAmeliyatSayisi;
                        row.AmeliyatB = att.OzelAmeliyatSayisi;
                        row.AmeliyatC = att.BuyukAmeliyatSayisi;
                        row.AmeliyatD = att.OrtaAmeliyatSayisi;
                        row.AmeliyatE = att.KucukAmeliyatSayisi;
                        break;
                    }
                }
            }
        }
    }
}
