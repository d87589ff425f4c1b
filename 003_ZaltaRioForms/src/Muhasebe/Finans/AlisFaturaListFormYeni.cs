/*
 * Lists purchase invoices and turns selected ones into accounting entries. The search command
 * builds one Filtre from the side-panel inputs, reads the matching invoices into the shared
 * `liste` field, optionally narrows them by due date in memory, and binds them to the grid.
 * `Listele` hands that same field back to the base list form. The other commands act on the grid's
 * selected rows: they either set a new due-day count on each row, or book the rows as one voucher
 * or as separate vouchers and show the result. Handlers are attached in `AfterInitialize`, and the
 * inherited add and delete paths are disabled.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Core.Model;
using Core.Model.Exceptions;
using CoreControls.Forms;
using CoreControls.Forms.ReportViewer;
using NordeZa.Entity;
using static NordeZa.Entity.Bellek;
using NordeZa.Entity.Muhasebe;
using CoreControls;

namespace ZaltaRio.Forms.Muhasebe.Finans
{
    public partial class AlisFaturaListFormYeni : ListFormExpando
    {
        public AlisFaturaListFormYeni()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Holds the last search result. It stays null until the search command has run at least
        /// once, and `Listele` returns it as is.
        /// </summary>
        AlisFaturaMuhasebelestirmeList<AlisFatura> liste;

        /// <summary>
        /// Blank invoice entity created in BeforeInitialize and registered with
        /// zEntitySearchSource.
        /// </summary>
        AlisFatura fatura;
        public override Core.Model.IEntityList Listele()
        {
            return liste;
        }

        public override string EntityFullName
        {
            get { return "NordeZa.Entity.Muhasebe.AlisFatura"; }
        }

        public override EditForm EditForm
        {
            get
            {
                return new AlisFaturaEditForm();
            }
        }

        /// <summary>
        /// Hides the inherited add, edit, copy-add and delete commands, then attaches this form's
        /// handlers after the base setup has run.
        /// </summary>
        public override void AfterInitialize()
        {
            base.AfterInitialize();
            ZCommandDegistir.Visible = false;
            ZCommandEkle.Visible = false;
            zCommandKopyalaEkle.Visible = false;
            ZCommandSil.Visible = false;

            zCommandAyriFis.Execute += new EventHandler(zCommandAyriFis_Execute);
            zCommandTekFisOlustur.Execute += new EventHandler(zCommandTekFisOlustur_Execute);
            zCommandAra.Execute += new EventHandler(zCommandAra_Execute);
            zCommandTopluVadeDegistir.Execute += new EventHandler(zCommandTopluVadeDegistir_Execute);
        }

        /// <summary>
        /// Asks for a day count, prefilled with "0", and stops if the dialog returns No. Otherwise
        /// every selected invoice gets that value and is updated in its own DbSession. For example,
        /// entering 45 with three rows selected issues three separate updates with VadeGun = 45.
        /// </summary>
        void zCommandTopluVadeDegistir_Execute(object sender, EventArgs e)
        {
            EntityList<AlisFatura> secililer = zGrid.Currents<AlisFatura>();
            object vadeGun = "0";
            if (FenromexTools.Araclar.InputBoxShow("Seçili Faturaların Vade Gün Süresini Belirtiniz.", InputType.Number, ref vadeGun) == System.Windows.Forms.DialogResult.No)
                return;
            foreach (AlisFatura item in secililer)
            {
                using (DbSession session = new DbSession())
                {
                    item.VadeGun = int.Parse(vadeGun.ToString());
                    item.Setting().Update(session);
                }
            }
        }

        public override void BeforeInitialize()
        {
            // The entity is added to the search source before base.BeforeInitialize, so it is
            // already there when base initialisation runs.
            fatura = Service.CreateEntity<AlisFatura>(false);
            zEntitySearchSource.Add(fatura);
            base.BeforeInitialize();
        }

        /// <summary>
        /// Runs Validate(true) first. Each filled input then adds one "and" condition to the
        /// filter. A DateTime.MinValue bound, an empty picker, empty text or a number of 0 adds
        /// nothing. For example, with the checkbox ticked, a range from 1 to 31 March and a firm
        /// picked, the filter is MuhasebeFlg != "E" and Tarih &gt;= 1 March and Tarih &lt;= 31
        /// March and Firma = the picked firm.
        /// </summary>
        void zCommandAra_Execute(object sender, EventArgs e)
        {
            Validate(true);
            Filtre filter = new Filtre("FisTipi", FiltreTipleri.Esit, "FA");
            if (zCheckBoxMuhasebelesmisleriGizle.Checked)
                filter = new Filtre("MuhasebeFlg", FiltreTipleri.EsitDegil, "E");
            if (zDateTimeGroupBox1.Tarih1 > DateTime.MinValue)
            {
                if (filter != null)
                    filter.Ve("Tarih", FiltreTipleri.BuyukEsit, zDateTimeGroupBox1.Tarih1);
                else
                    filter = new Filtre("Tarih", FiltreTipleri.BuyukEsit, zDateTimeGroupBox1.Tarih1);
            }
            if (zDateTimeGroupBox1.Tarih2 > DateTime.MinValue)
            {
                if (filter != null)
                    filter.Ve("Tarih", FiltreTipleri.KucukEsit, zDateTimeGroupBox1.Tarih2);
                else
                    filter = new Filtre("Tarih", FiltreTipleri.KucukEsit, zDateTimeGroupBox1.Tarih2);
            }
            if (!zSelectedTextBoxFirma.IsNull())
            {
                if (filter != null)
                    filter.Ve("Firma", FiltreTipleri.Esit, zSelectedTextBoxFirma.SelectedValue);
                else
                    filter = new Filtre("Firma", FiltreTipleri.Esit, zSelectedTextBoxFirma.SelectedValue);
            }
            if (!zSelectedTextBoxDepo.IsNull())
            {
                if (filter != null)
                    filter.Ve("Depo", FiltreTipleri.Esit, zSelectedTextBoxDepo.SelectedValue);
                else
                    filter = new Filtre("Depo", FiltreTipleri.Esit, zSelectedTextBoxDepo.SelectedValue);
            }
            if (!string.IsNullOrEmpty(zTextBoxFaturaNo.Text))
            {
                if (filter != null)
                    filter.Ve("FaturaNo", FiltreTipleri.Esit, zTextBoxFaturaNo.Text);
                else
                    filter = new Filtre("FaturaNo", FiltreTipleri.Esit, zTextBoxFaturaNo.Text);
            }
            if (int.Parse(zCurrencyTextBox1.NumericValue.ToString()) > 0)
            {
                if (filter != null)
                    filter.Ve("ID", FiltreTipleri.Esit, zCurrencyTextBox1.NumericValue);
                else
                    filter = new Filtre("ID", FiltreTipleri.Esit, zCurrencyTextBox1.NumericValue);
            }

            if (!zSelectedTextBoxCariHesapGrubu.IsNull())
            {
                if (filter != null)
                    filter.Ve("CariHesap.Grup", FiltreTipleri.Esit, zSelectedTextBoxCariHesapGrubu.SelectedValue);
                else
                    filter = new Filtre("CariHesap.Grup", FiltreTipleri.Esit, zSelectedTextBoxCariHesapGrubu.SelectedValue);
            }

            // Only the filter argument is supplied. Every other read option is passed as null or
            // false.
            liste = Core.Model.Utility.Service.ReadCollection<AlisFaturaMuhasebelestirmeList<AlisFatura>, AlisFatura>(null, null, null, null, null, false, false, null, null, null, filter);
            
            // The due-date range is not part of the query. It is applied afterwards to the loaded
            // list with Filtrele, using both bounds of the group box.
            if (!zDateTimeGroupBoxVadeTarihi.IsNull)
            {
                Filtre filter1 = new Filtre("VadeTarihi", FiltreTipleri.BuyukEsit, zDateTimeGroupBoxVadeTarihi.Tarih1);
                filter1.Ve("VadeTarihi", FiltreTipleri.KucukEsit, zDateTimeGroupBoxVadeTarihi.Tarih2);
                liste.Filtrele(filter1);
            }

            // Rebinds the grid to the new list, which also replaces what Listele returns from now
            // on.
            zGrid.SetBingingList(liste);
        }

        /// <summary>
        /// Copies the selected rows into a new list and throws NullException if nothing is
        /// selected. It books them all as a single voucher and shows the returned entries in a
        /// modal dialog.
        /// </summary>
        void zCommandTekFisOlustur_Execute(object sender, EventArgs e)
        {

            AlisFaturaMuhasebelestirmeList<AlisFatura> xFatura = new AlisFaturaMuhasebelestirmeList<AlisFatura>();
            foreach (AlisFatura item in zGrid.Currents<AlisFatura>())
            {
                xFatura.Add(item);
            }
            if (xFatura.Count == 0) throw new NullException("Lütfen Seçim Yapınız");
            var list = xFatura.TekFisOlarakMuhasebelestir();
            FenromexTools.Araclar.ShowFormDialog(new MuhasebelestirmeBilgiListForm { SelectParameters = new SelectParameter { DefaultList = list }, ListFormStyle = ListFormStyle.Dialog });
        }

        /// <summary>
        /// Same selection rule as the single-voucher command, but it books one voucher per invoice
        /// and opens the result with ShowForm instead of ShowFormDialog.
        /// </summary>
        void zCommandAyriFis_Execute(object sender, EventArgs e)
        {
            AlisFaturaMuhasebelestirmeList<AlisFatura> xFatura = new AlisFaturaMuhasebelestirmeList<AlisFatura>();
            foreach (AlisFatura item in zGrid.Currents<AlisFatura>())
            {
                xFatura.Add(item);
            }
            if (xFatura.Count == 0) throw new NullException("Lütfen Seçim Yapınız");
            var list = xFatura.AyriFisOlarakMuhasebelestir();
            FenromexTools.Araclar.ShowForm(new MuhasebelestirmeBilgiListForm { SelectParameters = new SelectParameter { DefaultList = list }, ListFormStyle = ListFormStyle.Dialog });
        }

        /// <summary>
        /// Sil and Ekle throw so that the inherited delete and add actions cannot run from this
        /// screen.
        /// </summary>
        public override void Sil()
        {
            throw new NullException("Bu Ekrandan Silme İşlemini Gerçekleştiremezsiniz.");
        }
        public override void Ekle()
        {
            throw new NullException("Bu Ekrandan Ekleme İşlemini Gerçekleştiremezsiniz.");
        }

        /// <summary>
        /// Paints rows whose invoice has MuhasebeFlg "E" in GreenYellow. Rows without an AlisFatura
        /// value keep their default colour.
        /// </summary>
        private void zGrid_RowPrePaint(object sender, DataGridViewRowPaintEventArgs e)
        {
            var fatura = e.GetValue<AlisFatura>();

            if (fatura != null)
            {
                if (fatura.MuhasebeFlg == "E")
                    e.SatirZeminRengi = Color.GreenYellow;
            }
        }

        /// <summary>
        /// Prints whatever the grid is currently bound to, using AlisFaturaDokum.rdlc from the
        /// configured report folder. The dataset name must match the one inside that report. Bilgi
        /// is always passed empty.
        /// </summary>
        public override void Yazdir()
        {
            string bilgi = "";
            ZReportViewer viewer = new ZReportViewer();
            viewer.SetReportParameters(NordeZa.Entity.Bellek.Parametre.RaporlamaDosyaYolu + @"AlisFaturaDokum.rdlc",
                new[] { zGrid.DataSource },
                new[] { "NordeZa_Entity_Muhasebe_AlisFatura" },
                new[] {
                    new RaporParametresi("HastaneAdi", NordeZa.Entity.Bellek.Parametre.HastaneAdi),
                    new RaporParametresi("Kullanici", Core.Model.Utility.Service.AktifKullanici.UserName),
                    new RaporParametresi("Bilgi", bilgi) });
            viewer.ShowDialog();
        }

        /// <summary>
        /// Each time before the depot picker opens, it is given a freshly read list of every Depo
        /// record.
        /// </summary>
        private void zSelectedTextBoxDepo_SelectBefore(object sender, CoreControls.Controls.BeforeSelectEvent e)
        {
            e.SelectParameter.DefaultList = Core.Model.Utility.Service.ReadCollection<NordeZa.Entity.Stoklar.Depo>(false, false);
        }

    }
}
