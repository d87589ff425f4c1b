/*
 * Edits a FormElliAlti record: header fields and a grid bound to its Satirlar rows, with one row
 * per service group. "Bilgileri Topla" checks the record's Aylar and Yili, turns them into integer
 * text and runs three grouped SQL queries (operations and births, outpatient visits, inpatient
 * stays). It then copies each result into the row whose ServisGrup.ID matches the result's
 * ServisGrupId. "Sıfırla" resets the rows through the entity and redraws the grid. "Yazdır"
 * numbers the rows and opens the FormElliAlti.rdlc report over the record and its rows. The
 * command handlers only run once AfterInitialize has attached them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Core.Model;
using Core.Model.Exceptions;
using static Core.Model.Utility;
using CoreControls.Controls;
using CoreControls.Controls.Comm;
using CoreControls.Controls.Grid;
using CoreControls.Forms;
using CoreControls.Forms.ReportViewer;
using NordeZa.Entity.Fenromex;
using ZaltaRio.Forms.Fenromex;
using static NordeZa.Entity.Bellek;


namespace ZaltaRio.Forms.Fenromex
{
    public partial class FormElliAltiEditForm : EditForm
    {
        public FormElliAltiEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hides the base property with a typed view of the same object; the getter's cast throws
        /// InvalidCastException if the base holds another entity type.
        /// </summary>
        public new FormElliAlti CurrentEntity
        {
            get { return (FormElliAlti)base.CurrentEntity; }
            set { base.CurrentEntity = value; }
        }

        protected override string Caption
        {
            get
            {
                // The caption is the record's Donem text.
                return CurrentEntity.Donem;
            }
        }

        public override void InitForm()
        {
            base.InitForm();
            // Binds the grid to the entity's own Satirlar list, so grid edits and the handlers
            // below work on the same row objects.
            zEditGrid1.SetBingingList<FormElliAltiItem>(CurrentEntity.Satirlar);
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();

            // Each call adds one more subscription, so calling AfterInitialize twice would run
            // every command twice per click.
            zCommandYazdir.Execute += zCommandYazdir_Execute;
            zCommandBilgileriTopla.Execute += zCommandBilgileriTopla_Execute;
            zCommandSifirla.Execute += zCommandSifirla_Execute;
        }

        void zCommandSifirla_Execute(object sender, EventArgs e)
        {
            CurrentEntity.SatirlariSifirla();
            // The reset happens in the entity, so the grid is refreshed by hand to show the new
            // values.
            this.zEditGrid1.Refresh();
        }

        /// <summary>
        /// Splits on commas and parses each trimmed piece as an int, then rejoins the parsed values
        /// in invariant form. For example " 2, 03 ,4" gives "2,3,4". An empty piece, as in "2,,3"
        /// or a trailing comma, fails the parse and throws. The result is pasted into the SQL IN
        /// lists, so only text rebuilt from parsed ints reaches the queries.
        /// </summary>
        private static string AylariDogrula(string aylar)
        {
            List<string> aylarListesi = new List<string>();
            foreach (string ay in aylar.Split(','))
            {
                int ayDegeri;
                if (!int.TryParse(ay.Trim(), out ayDegeri))
                {
                    throw new NullException("Dönemleri İfade Eden Ayları Belirtmelisiniz. Ayları 2,3,4 Şeklinde Tanımlayınız.");
                }
                aylarListesi.Add(ayDegeri.ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
            return string.Join(",", aylarListesi.ToArray());
        }

        /// <summary>
        /// Trims and parses the year, then returns it in invariant form; "2 019" or an all-space
        /// string throws here even though it passed the null-or-empty check.
        /// </summary>
        private static string YiliDogrula(string yili)
        {
            int yilDegeri;
            if (!int.TryParse(yili.Trim(), out yilDegeri))
            {
                throw new NullException("Yılı Belirtiniz.");
            }
            return yilDegeri.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        void zCommandBilgileriTopla_Execute(object sender, EventArgs e)
        {
            // Null or empty values are rejected first with the same messages the validators use;
            // whitespace-only values reach the validators and fail there.
            if (string.IsNullOrEmpty(CurrentEntity.Aylar))
            {
                throw new NullException("Dönemleri İfade Eden Ayları Belirtmelisiniz. Ayları 2,3,4 Şeklinde Tanımlayınız.");
            }
            if (string.IsNullOrEmpty(CurrentEntity.Yili))
            {
                throw new NullException("Yılı Belirtiniz.");
            }
            string aylar = AylariDogrula(CurrentEntity.Aylar);
            string yili = YiliDogrula(CurrentEntity.Yili);
            // Counts operations per service group from the operation records whose operator is
            // staff of a service in that group. The item date must fall in the chosen months and
            // year. A service record is counted as a small, medium or large operation by its
            // HIZMET_ALT_TIP only when DOGUM_TIPI is empty or null. DOGUM_TIPI 'N' counts as a
            // normal birth and 'M' as an assisted birth.
            string query = @"SELECT
                            SG.GRUP_SERVIS_ID as ServisGrupId, 
                            SUM(CASE WHEN AHA.HIZMET_ALT_TIP = 'Küçük' AND ISNULL(AHA.DOGUM_TIPI,'') = '' THEN 1 ELSE 0 END) AS KucukAmeliyatSayisi,
                            SUM(CASE WHEN AHA.HIZMET_ALT_TIP = 'Orta' AND ISNULL(AHA.DOGUM_TIPI,'') = '' THEN 1 ELSE 0 END) AS OrtaAmeliyatSayisi,
                            SUM(CASE WHEN (AHA.HIZMET_ALT_TIP = 'Büyük' /*or AHA.HIZMET_ALT_TIP = 'Özel' or AHA.HIZMET_ALT_TIP = 'Özellikli'*/) AND ISNULL(AHA.DOGUM_TIPI,'') = '' THEN 1 ELSE 0 END) AS BuyukAmeliyatSayisi,
                            SUM(CASE WHEN ISNULL(AHA.DOGUM_TIPI,'') = 'N' THEN 1 ELSE 0 END) AS NormalDogumSayisi,
                            SUM(CASE WHEN ISNULL(AHA.DOGUM_TIPI,'') = 'M' THEN 1 ELSE 0 END) AS MudahaleliDogumSayisi
                            FROM
                            SERVIS S (NOLOCK) 
                            INNER JOIN SERVIS_GRUP SG (NOLOCK) ON SG.GRUP_SERVIS_ID = S.SERVIS_GRUP_ID
                            LEFT JOIN PERSONEL AMLP (NOLOCK) ON AMLP.SERVIS_ID = S.SERVIS_ID
                            INNER JOIN HASTA_FORM_ITEM HFI (NOLOCK) ON DATEPART(MONTH,HFI.TARIH) IN ("
                                                                                                + aylar + @") AND DATEPART(YEAR,HFI.TARIH) = "
                                                                                                + yili + @"
                            INNER JOIN AMELIYAT_FORM_AMELIYAT AFA (NOLOCK) ON AFA.OPERATOR_ID = AMLP.PERSONEL_ID AND AFA.AML_ITEM_ID = HFI.ITEM_ID
                            INNER JOIN HIZMETLER AHA (NOLOCK) ON AHA.KOD_ID = AFA.AML_HIZMET_ID 
                            GROUP BY SG.GRUP_SERVIS_ID
                            ORDER BY 1";
            // Runs the SQL text as given and maps each result row onto FormElliAltiAmeliyatView by
            // column alias, so the aliases must match that type's property names.
            EntityList<FormElliAltiAmeliyatView> listAmeliyat = Core.Model.Service.RunCustomQuery<FormElliAltiAmeliyatView>(query);
            // Counts distinct FORM_IDs per service group for items with FRM_TIP 1 and IPTAL_FLG
            // other than 'E'. The item must be in the chosen months and year, and its HIZMET_ID
            // must be a service whose HIZMET_TIP is 'Muayene'.
            query = @"SELECT 
                                                SG.GRUP_SERVIS_ID as ServisGrupId,
                                                COUNT(DISTINCT HFI.FORM_ID) AS PoliklinikSayisi
                                                FROM 
                                                SERVIS S (NOLOCK) 
                                                INNER JOIN SERVIS_GRUP SG (NOLOCK) ON SG.GRUP_SERVIS_ID = S.SERVIS_GRUP_ID
                                                INNER JOIN HASTA_FORM_ITEM HFI (NOLOCK) ON 
                                                HFI.FRM_TIP = 1 AND 
                                                HFI.SERVIS_ID = S.SERVIS_ID AND
                                                DATEPART(MONTH,HFI.TARIH) IN (" + aylar + @") AND
                                                DATEPART(YEAR,HFI.TARIH) = " + yili + @" AND 
                                                HFI.IPTAL_FLG != 'E' AND 
                                                HFI.HIZMET_ID IN (SELECT HH.KOD_ID FROM HIZMETLER HH (NOLOCK) WHERE HH.HIZMET_TIP = 'Muayene')
                                                GROUP BY SG.GRUP_SERVIS_ID
                                                ORDER BY 1";
            EntityList<FormElliAltiPoliklinikView> listPoliklinik = Core.Model.Service.RunCustomQuery<FormElliAltiPoliklinikView>(query);
            // Exit reason EX = 'E' counts as a death, and 'H' or null counts as a discharge. A
            // stay is free when KURUM_ID is 0 and the patient's net (tutar minus indirim) is 0 or
            // below. It is paid when patient net plus institution net is above 0. A same-day stay
            // counts as 1 day, so 1st to 1st gives 1 and 1st to 4th gives 3. The group's current
            // inpatients are counted in a subquery, so they do not repeat the discharged stays.
            query = @"SELECT 
                                                    SG.GRUP_SERVIS_ID as ServisGrupId,
                                                    (SELECT COUNT(DISTINCT SH2.FORM_ID) FROM SERVIS_HASTA SH2 (NOLOCK)
                                                    INNER JOIN SERVIS S2 (NOLOCK) ON S2.SERVIS_ID = SH2.SERVIS_ID
                                                    WHERE S2.SERVIS_GRUP_ID = SG.GRUP_SERVIS_ID AND SH2.CIKIS_TARIHI IS NULL AND
                                                    DATEPART(MONTH,SH2.YATIS_TARIHI) IN (" + aylar + @") AND
                                                    DATEPART(YEAR,SH2.YATIS_TARIHI) = " + yili + @") AS ServisteYatanHastaSayisi,
                                                    SUM(CASE WHEN ISNULL(C.EX,'H') = 'E'  AND  HF.KURUM_ID = 0 AND (HF.HASTA_TUTAR - HF.HASTA_INDIRIM) <= 0
                                                    THEN 1 ELSE 0 END) AS UcretsizOlanHastaSayisi,
                                                    SUM(CASE WHEN ISNULL(C.EX,'H') = 'H'  AND  HF.KURUM_ID = 0 AND (HF.HASTA_TUTAR - HF.HASTA_INDIRIM) <= 0
                                                    THEN 1 ELSE 0 END) AS UcretsizTaburcuHastaSayisi,
                                                    SUM(CASE WHEN HF.KURUM_ID = 0 AND (HF.HASTA_TUTAR - HF.HASTA_INDIRIM) <= 0
                                                    THEN 
                                                    (CASE WHEN DATEDIFF(DAY,SH.YATIS_TARIHI,SH.CIKIS_TARIHI) = 0 THEN 1 ELSE DATEDIFF(DAY,SH.YATIS_TARIHI,SH.CIKIS_TARIHI) END)
                                                     ELSE 0 END) AS UcretsizYatilanGunSayisi,
                                                    SUM(CASE WHEN ISNULL(C.EX,'H') = 'E' AND ((HF.HASTA_TUTAR - HF.HASTA_INDIRIM) + (HF.KURUM_TUTAR - HF.KURUM_INDIRIM)) > 0
                                                    THEN 1 ELSE 0 END) AS UcretliOlanHastaSayisi,
                                                    SUM(CASE WHEN ISNULL(C.EX,'H') = 'H' AND ((HF.HASTA_TUTAR - HF.HASTA_INDIRIM) + (HF.KURUM_TUTAR - HF.KURUM_INDIRIM)) > 0
                                                    THEN 1 ELSE 0 END) AS UcretliTaburcuHastaSayisi,
                                                    SUM(CASE WHEN ((HF.HASTA_TUTAR - HF.HASTA_INDIRIM) + (HF.KURUM_TUTAR - HF.KURUM_INDIRIM)) > 0
                                                    THEN 
                                                    (CASE WHEN DATEDIFF(DAY,SH.YATIS_TARIHI,SH.CIKIS_TARIHI) = 0 THEN 1 ELSE DATEDIFF(DAY,SH.YATIS_TARIHI,SH.CIKIS_TARIHI) END)
                                                     ELSE 0 END) AS UcretliYatilanGunSayisi
                                                    FROM 
                                                    SERVIS S (NOLOCK) 
                                                    INNER JOIN PERSONEL P (NOLOCK) ON P.SERVIS_ID = S.SERVIS_ID 
                                                    INNER JOIN SERVIS_HASTA SH (NOLOCK) ON SH.HASTANIN_DOKTOR_ID = P.PERSONEL_ID AND
                                                    DATEPART(MONTH,SH.YATIS_TARIHI) IN (" + aylar + @") AND
                                                    DATEPART(YEAR,SH.YATIS_TARIHI) = " + yili + @" AND CIKIS_TARIHI IS NOT NULL
                                                    INNER JOIN HASTA_FORM_TOPLAM_VIEW HF (NOLOCK) ON HF.FORM_ID = SH.FORM_ID 
                                                    INNER JOIN CIKIS_NEDENLERI C (NOLOCK) ON C.CIKIS_ID = SH.CIKIS_NEDENI_ID
                                                    INNER JOIN SERVIS_GRUP SG (NOLOCK) ON SG.GRUP_SERVIS_ID = S.SERVIS_GRUP_ID
                                                    GROUP BY SG.GRUP_SERVIS_ID
                                                    ORDER BY 1";
            // Only stays with a set CIKIS_TARIHI and a YATIS_TARIHI in the chosen months and year
            // reach the sums. The group is reached through the patient's doctor's service.
            EntityList<FormElliAltiTaburcuView> listTaburcu = Core.Model.Service.RunCustomQuery<FormElliAltiTaburcuView>(query);

            // For each row, the first result with the same group id wins and the scan stops. A row
            // with no matching result keeps its earlier value, so fields not returned by a query
            // are not zeroed here. Every row needs a ServisGrup, since reading .ID on a null one
            // throws.
            foreach (FormElliAltiItem satir in CurrentEntity.Satirlar)
            {
                foreach (FormElliAltiPoliklinikView item in listPoliklinik)
                {
                    if (item.ServisGrupId == satir.ServisGrup.ID)
                    {
                        satir.PoliklinikSayisi = item.PoliklinikSayisi;
                        break;
                    }
                }
            }

            // Same first-match rule as above, applied to the five operation and birth counts.
            foreach (FormElliAltiItem satir in CurrentEntity.Satirlar)
            {
                foreach (FormElliAltiAmeliyatView item in listAmeliyat)
                {
                    if (item.ServisGrupId == satir.ServisGrup.ID)
                    {
                        satir.NormalDogumSayisi = item.NormalDogumSayisi;
                        satir.MudahaleliDogumSayisi = item.MudahaleliDogumSayisi;
                        satir.KucukAmeliyatSayisi = item.KucukAmeliyatSayisi;
                        satir.OrtaAmeliyatSayisi = item.OrtaAmeliyatSayisi;
                        satir.BuyukAmeliyatSayisi = item.BuyukAmeliyatSayisi;
                        break;
                    }
                }
            }

            // Same first-match rule, applied to the six paid and free stay counts from the third
            // query.
            foreach (FormElliAltiItem satir in CurrentEntity.Satirlar)
            {
                foreach (FormElliAltiTaburcuView item in listTaburcu)
                {
                    if (item.ServisGrupId == satir.ServisGrup.ID)
                    {
                        satir.UcretisizTaburcuSayisi = item.UcretsizTaburcuHastaSayisi;
                        satir.UcretsizOlenSayisi = item.UcretsizOlanHastaSayisi;
                        satir.UcretsizYatilanGunSayisi = item.UcretsizYatilanGunSayisi;
                        satir.UcretliTaburcuSayisi = item.UcretliTaburcuHastaSayisi;
                        satir.UcretliOlenSayisi = item.UcretliOlanHastaSayisi;
                        satir.UcretliYatilanGunSayisi = item.UcretliYatilanGunSayisi;
                        // Reads the row's ToplamTaburcuSayisi and ToplamOlumSayisi only after the
                        // six counts above have been written to the row.
                        satir.YatanHastaSayisi = satir.ToplamTaburcuSayisi + satir.ToplamOlumSayisi;
                        break;
                    }
                }
            }
        }

        void zCommandYazdir_Execute(object sender, EventArgs e)
        {
            // Sira is rewritten 1..n in the current list order on every print, so a reordered list
            // prints with new numbers.
            int sayac = 1;
            foreach (FormElliAltiItem item in CurrentEntity.Satirlar)
            {
                item.Sira = sayac;
                sayac++;
            }

            ZReportViewer form = new ZReportViewer();
            // The two binding sources pair by position with the two data set names, record first
            // and rows second; the report file is looked up under Parametre.RaporlamaDosyaYolu.
            form.SetReportParameters(Parametre.RaporlamaDosyaYolu + "FormElliAlti.rdlc", new BindingSource[] { 
                new BindingSource(){DataSource = CurrentEntity}, new BindingSource(){DataSource = CurrentEntity.Satirlar}}, new string[] { "NordeZa_Entity_Fenromex_FormElliAlti", "NordeZa_Entity_Fenromex_FormElliAltiItem" });
            // Modal, so the handler returns only after the viewer is closed.
            form.ShowDialog();
        }


        private void zEditGrid1_SelectBefore(object sender, BeforeSelectEvent e)
        {
            if (sender.Equals(ServisGrupClm))
            {
                // Only the service group column gets a default list, filled with ServisGrup
                // records read just before the picker opens; other columns' selections are left as
                // they were.
                e.SelectParameter.DefaultList = Core.Model.Utility.Service.ReadCollection<ServisGrup>(false, false);
            }
        }
    }
}
