/*
 * Lists company cheque payment slips by due date, opens them for creation or editing, and prints
 * either the listed cheques or a per-bank, per-month total of cheque amounts. The search command
 * builds a filter from whichever radio button or date range is chosen, loads the matching slips
 * into the shared list field, sorts them and binds them to the grid. The text kept in the bilgi
 * field by that search goes to the printed report as its description. The monthly distribution
 * skips the grid entirely and runs its own SQL straight into a report viewer.
 */
using System;
using System.Windows.Forms;
using CoreControls.Controls;
using static Core.Model.Utility;
using NordeZa;
using NordeZa.Entity.Muhasebe;
using static ZaltaRio.FenromexTools;
using Core.Model.Db;
using NordeZa.Entity.Muhasebe.Raporlama;
using NordeZa.Entity;
using static NordeZa.Entity.Bellek;
using CoreControls.Forms.ReportViewer;
using Core.Model;

namespace ZaltaRio.Forms.Muhasebe.Finans
{
    public partial class CekTakipListForm : CoreControls.Forms.ListForm
    {
        /// <summary>
        /// Holds the result of the last search; Listele returns this same instance, so it is an
        /// empty list until a search has run.
        /// </summary>
        private EntityList<TediyeFisi> list = new EntityList<TediyeFisi>();
        /// <summary>
        /// Description of the last grid search, passed to the report by Yazdir; the monthly
        /// distribution keeps its own local copy and leaves this field unchanged.
        /// </summary>
        private string bilgi= "";
        public CekTakipListForm()
        {
            InitializeComponent();
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();
            // Handlers are attached after the base initialization; the commands themselves are
            // created and placed in the command bars by InitializeComponent.
            zCommandAra.Execute += new EventHandler(zCommandAra_Execute);
            zCommandFirmayaOdeme.Execute += new EventHandler(zCommandFirmayaOdeme_Execute);
            zCommandPersoneleOdeme.Execute += new EventHandler(zCommandPersoneleOdeme_Execute);
        }

        void zCommandPersoneleOdeme_Execute(object sender, EventArgs e)
        {

            // Creates a new slip already marked as a company cheque payment, which is the same
            // payment type the search filters on, so a saved slip can show up in later searches.
            TediyeFisi tediye = Core.Model.Service.CreateEntity<TediyeFisi>(false);
            tediye.OdemeTipi = MuhasebeTediyeFisiOdemeTipi.Firma_Çeki;
            // Uses the personnel slip form in cheque-only mode for the new slip.
            MPersonelTediyeFisiEditForm frm = new MPersonelTediyeFisiEditForm();
            frm.SadeceCekGirisi = true;
            Araclar.ShowFormDialog(frm, this, new ZEntitySource(tediye), CoreControls.Forms.State.Yield);
        }

        void zCommandFirmayaOdeme_Execute(object sender, EventArgs e)
        {

            TediyeFisi tediye = Core.Model.Service.CreateEntity<TediyeFisi>(false);
            tediye.OdemeTipi = MuhasebeTediyeFisiOdemeTipi.Firma_Çeki;
            // Same flow as the personnel handler, but opens the company slip form.
            MFirmaTediyeFisiEditForm frm = new MFirmaTediyeFisiEditForm();
            frm.SadeceCekGirisi = true;
            Araclar.ShowFormDialog(frm, this, new ZEntitySource(tediye), CoreControls.Forms.State.Yield);
        }

        public override string EntityFullName
        {
            // Names the entity type this list form works with.
            get { return "NordeZa.Entity.Muhasebe.TediyeFisi"; }
        }

        public override Core.Model.IEntityList Listele()
        {
            return list;
        }

        public override void Degistir(CoreControls.Forms.EditForm editForm, CoreControls.Forms.State state)
        {
            // Picks the edit form from the slip type of the grid's current row; a type not covered
            // by the cases below opens nothing.
            TediyeFisi fis = zGrid.Current<TediyeFisi>();
            switch (fis.TediyeFisTipi)
            {
                case MuhasebeTediyeFisiTipi.Firma:
                    MFirmaTediyeFisiEditForm frmFirma = new MFirmaTediyeFisiEditForm();
                    frmFirma.SadeceCekGirisi = true;
                    Araclar.ShowFormDialog(frmFirma, this, new ZEntitySource(fis), state);
                    break;
                case MuhasebeTediyeFisiTipi.Personel:
                    MPersonelTediyeFisiEditForm frmPersonel = new MPersonelTediyeFisiEditForm();
                    frmPersonel.SadeceCekGirisi = true;
                    Araclar.ShowFormDialog(frmPersonel, this, new ZEntitySource(fis), state);
                    break;
                case MuhasebeTediyeFisiTipi.Diğer:
                    // Slips of the other type open in their own form with no cheque-only setting.
                    Araclar.ShowFormDialog(new MDigerTediyeFisiEditForm(), this, new ZEntitySource(fis), state);
                    break;                   
            }
        }

        void zCommandAra_Execute(object sender, EventArgs e)
        {
            // The monthly distribution is a separate report and returns before any grid filter is
            // built.
            if (zRadioButtonAylikVadeler.Checked)
            {
                AylikDagilimGoster();
                return;
            }

            Filtre filtre = new Filtre("OdemeTipi", FiltreTipleri.Esit, MuhasebeTediyeFisiOdemeTipi.Firma_Çeki);
            if (zRadioButton1AydanAz.Checked)
            {
                // Moves back to the first day of the current month: if today is the 17th, Day is
                // 17, so AddDays(1 - 17) subtracts 16 days.
                DateTime dt1 = Core.Model.Service.CurrentDateTime.Date.AddDays((double)(1- Core.Model.Service.CurrentDateTime.Date.Day));
                DateTime dt2 = dt1.AddMonths(1);
                filtre.Ve("VadeTarihi", FiltreTipleri.BuyukEsit, dt1);
                // The upper bound is exclusive, so this range covers every day of the current
                // month, including cheques already due earlier this month.
                filtre.Ve("VadeTarihi", FiltreTipleri.Kucuk, dt2);
                bilgi = zRadioButton1AydanAz.Text;
            }
            else if (zRadioButton2AydanAz.Checked)
            {
                DateTime dt1 = Core.Model.Service.CurrentDateTime.Date.AddDays((double)(1 - Core.Model.Service.CurrentDateTime.Date.Day));
                // Two months from the first of this month, so the range spans the current and the
                // next calendar month.
                DateTime dt2 = dt1.AddMonths(2);
                filtre.Ve("VadeTarihi", FiltreTipleri.BuyukEsit, dt1);
                filtre.Ve("VadeTarihi", FiltreTipleri.Kucuk, dt2);
                bilgi = zRadioButton2AydanAz.Text;
            }
            else if (zRadioButton3AydanAz.Checked)
            {
                DateTime dt1 = Core.Model.Service.CurrentDateTime.Date.AddDays((double)(1 - Core.Model.Service.CurrentDateTime.Date.Day));
                DateTime dt2 = dt1.AddMonths(2);
                // Only a lower bound is applied here: due dates on or after the first day of the
                // month two months ahead, with no upper limit.
                filtre.Ve("VadeTarihi", FiltreTipleri.BuyukEsit, dt2);
                bilgi = zRadioButton3AydanAz.Text;
            }
            else
            {
                bilgi = "";
                // A date box counts as filled only when its value is above DateTime.MinValue; with
                // neither box filled, only the payment type filter is applied.
                if (zDateTimeGroupBox1.Tarih1 > DateTime.MinValue)
                {
                    filtre.Ve("VadeTarihi", FiltreTipleri.BuyukEsit, zDateTimeGroupBox1.Tarih1);
                    bilgi += " VadeTarihi >= " + zDateTimeGroupBox1.Tarih1.ToShortDateString();
                }

                if (zDateTimeGroupBox1.Tarih2 > DateTime.MinValue)
                {
                    filtre.Ve("VadeTarihi", FiltreTipleri.KucukEsit, zDateTimeGroupBox1.Tarih2);
                    bilgi += "- VadeTarihi <= " + zDateTimeGroupBox1.Tarih2.ToShortDateString();
                }
            }
            // Replaces the list field, so Listele and Yazdir afterwards work from this result.
            list = Core.Model.Utility.Service.ReadCollection<TediyeFisi>(filtre, true, false);
            // Orders the result by due date, earliest first, before it is bound to the grid.
            Siralama <TediyeFisi> siralama = new Siralama<TediyeFisi>(Core.Model.SortOrder.KucuktenBuyuge, "VadeTarihi");
            list.Sirala<TediyeFisi>(siralama);
            zGrid.SetBingingList<TediyeFisi>(list);
        }

        public override void Yazdir()
        {
            ZReportViewer frm = new ZReportViewer();

            // Prints whatever the grid currently shows, with the description left by the last
            // search.
            frm.SetReportParameters(
                        NordeZa.Entity.Bellek.Parametre.RaporlamaDosyaYolu + "CekOdemePlani.rdlc",
                        new BindingSource[] { zGrid.DataSource },
                        new string[] { "NordeZa_Entity_Muhasebe_TediyeFisi" },
                        new RaporParametresi("HastaneAdi", NordeZa.Entity.Bellek.Parametre.HastaneAdi),
                        new RaporParametresi("Kullanici", Core.Model.Utility.Service.AktifKullanici.UserName),
                        new RaporParametresi("Bilgi", bilgi));

            frm.ShowDialog();
        }

        private void AylikDagilimGoster()
        {


            // Both the WHERE text and its parameters are built in step, so each placeholder added
            // to sqlWhere has a matching value in parameters.
            DataParameterCollection parameters = new DataParameterCollection();
            string bilgi = "";
            string sqlWhere = "";

            // Each date box adds its bound only when set; the conditions are joined with "and"
            // when both are present.
            if (zDateTimeGroupBox1.Tarih1 > DateTime.MinValue)
            {
                sqlWhere += "VADE_TARIHI >= @pVade1";
                parameters.Add("pVade1", zDateTimeGroupBox1.Tarih1);
                bilgi += zDateTimeGroupBox1.Tarih1.ToShortDateString()+" <= VadeTarihi ";
            }

            if (zDateTimeGroupBox1.Tarih2 > DateTime.MinValue)
            {
                if (!string.IsNullOrEmpty(sqlWhere))
                    sqlWhere += " and ";

                sqlWhere += "VADE_TARIHI <= @pVade2";
                parameters.Add("pVade2", zDateTimeGroupBox1.Tarih2);
                
                if(string.IsNullOrEmpty(bilgi))
                    bilgi += " >= " + zDateTimeGroupBox1.Tarih2.ToShortDateString();
                else
                    bilgi += "Vade Tarihi >= " + zDateTimeGroupBox1.Tarih2.ToShortDateString();
            }
            
            // With neither date box set, the distribution and its description fall back to cheques
            // due from the current moment.
            if (string.IsNullOrEmpty(sqlWhere))
            {
                sqlWhere += "VADE_TARIHI >= @pVade";
                parameters.Add("pVade", Core.Model.Service.CurrentDateTime);
                bilgi = "Vade Tarihi >= " + Core.Model.Service.CurrentDateTime.ToShortDateString();
            }

            // One row per bank and year: each month column sums NAKIT_TUTAR for cheques due in
            // that month, and Toplam sums them all. Rows with ISLEM_TIPI 3 are kept, and a null
            // IPTAL_FLG is treated as 'H', so only rows flagged 'E' are dropped. The date
            // conditions built above are appended after the fixed conditions.
            string sql = @"SELECT DATEPART(YEAR,VADE_TARIHI) as Yil,B.Adi,
                                SUM(CASE WHEN DATEPART(MONTH,VADE_TARIHI) = 1 THEN NAKIT_TUTAR ELSE 0 END) AS 'Ocak',
                                SUM(CASE WHEN DATEPART(MONTH,VADE_TARIHI) = 2 THEN NAKIT_TUTAR ELSE 0 END) AS 'Subat',
                                SUM(CASE WHEN DATEPART(MONTH,VADE_TARIHI) = 3 THEN NAKIT_TUTAR ELSE 0 END) AS 'Mart',
                                SUM(CASE WHEN DATEPART(MONTH,VADE_TARIHI) = 4 THEN NAKIT_TUTAR ELSE 0 END) AS 'Nisan',
                                SUM(CASE WHEN DATEPART(MONTH,VADE_TARIHI) = 5 THEN NAKIT_TUTAR ELSE 0 END) AS 'Mayis',
                                SUM(CASE WHEN DATEPART(MONTH,VADE_TARIHI) = 6 THEN NAKIT_TUTAR ELSE 0 END) AS 'Haziran',
                                SUM(CASE WHEN DATEPART(MONTH,VADE_TARIHI) = 7 THEN NAKIT_TUTAR ELSE 0 END) AS 'Temmuz',
                                SUM(CASE WHEN DATEPART(MONTH,VADE_TARIHI) = 8 THEN NAKIT_TUTAR ELSE 0 END) AS 'Agustos',
                                SUM(CASE WHEN DATEPART(MONTH,VADE_TARIHI) = 9 THEN NAKIT_TUTAR ELSE 0 END) AS 'Eylul',
                                SUM(CASE WHEN DATEPART(MONTH,VADE_TARIHI) = 10 THEN NAKIT_TUTAR ELSE 0 END) AS 'Ekim',
                                SUM(CASE WHEN DATEPART(MONTH,VADE_TARIHI) = 11 THEN NAKIT_TUTAR ELSE 0 END) AS 'Kasim',
                                SUM(CASE WHEN DATEPART(MONTH,VADE_TARIHI) = 12 THEN NAKIT_TUTAR ELSE 0 END) AS 'Aralik',
                                SUM(NAKIT_TUTAR) AS 'Toplam'
                                 FROM 
                                HIZLI_TEDIYE_FISI INNER JOIN BANKA B ON B.ID = BANKA_ID
                                WHERE 
                                ISLEM_TIPI = 3 AND
                                ISNULL(IPTAL_FLG,'H') != 'E' AND " + sqlWhere + @"
                                GROUP BY B.Adi,DATEPART(YEAR,VADE_TARIHI)
                                ORDER BY B.Adi";
            // The query result is mapped onto CekAylikDagilim entries through the column aliases
            // given in the SELECT.
            EntityList<CekAylikDagilim> dagilimList = Core.Model.Service.RunCustomQuery<CekAylikDagilim>(sql, parameters);

            BindingSource BindSource = new BindingSource();
            BindSource.DataSource = dagilimList;




            ZReportViewer frm = new ZReportViewer();
            // The dataset name is the entity's full type name with dots turned into underscores,
            // the same form as the fixed name used in Yazdir.
            frm.SetReportParameters(
                        NordeZa.Entity.Bellek.Parametre.RaporlamaDosyaYolu + "CekAylikDagilim.rdlc",
                        new BindingSource[] { BindSource },
                        new string[] { typeof(CekAylikDagilim).FullName.Replace('.', '_') },
                        new RaporParametresi("HastaneAdi", NordeZa.Entity.Bellek.Parametre.HastaneAdi),
                        new RaporParametresi("Kullanici", Core.Model.Utility.Service.AktifKullanici.UserName),
                        new RaporParametresi("Bilgi", bilgi));

            frm.ShowDialog();
        }
    }
}
