using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Core.Model;
using Core.Model.Db;
using Core.Model.Exceptions;
using CoreControls.Controls.Comm;
using CoreControls.Controls.Grid;
using CoreControls.Forms;
using NordeZa.Entity.Muhasebe;
using Xunit;
using static Tests.HostFinanceJobsTests;
using Hizmet = NordeZa.Entity.Fenromex.Hizmet;

namespace Tests
{
    /// <summary>
    /// The nine definition grids of Muhasebe > Tanımlamalar, opened by their menu items and
    /// saved by their Save command, against the database (rows of db/54-definitions-seed.sql).
    /// </summary>
    [Collection("ZaltaRio")]
    public class DefinitionJobsTests
    {
        /// <summary>Opens a grid as a click on its menu item does.</summary>
        static EditForm Menu(string oge)
        {
            var ana = ZaltaRioTests.Giris();
            ana.MenuBar.Items.OfType<ToolStripMenuItem>().First(i => i.Text == "Muhasebe")
                .DropDownItems.OfType<ToolStripMenuItem>().First(i => i.Text == "Tanımlamalar")
                .DropDownItems.OfType<ToolStripMenuItem>().First(i => i.Text == oge).PerformClick();
            Application.DoEvents();
            return (EditForm)ana.MdiChildren.Last();
        }

        static ZEditGrid Grid(EditForm form, string ad = "zEditGrid1")
        {
            return (ZEditGrid)form.GetType().GetField(ad, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>The grid's row that matches, as the grid shows it.</summary>
        static T Satir<T>(EditForm form, Func<T, bool> hangisi, string grid = "zEditGrid1")
        {
            return Grid(form, grid).DataSource.List.Cast<T>().Single(hangisi);
        }

        /// <summary>A new row as the user starts one: the current cell moves onto the grid's new-row line.</summary>
        static T YeniSatir<T>(EditForm form, string grid = "zEditGrid1")
        {
            DataGridView dgv = Grid(form, grid).DataGridViewControl;
            dgv.CurrentCell = dgv.Rows[dgv.NewRowIndex].Cells[dgv.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index];
            return (T)Grid(form, grid).DataSource.Current;
        }

        /// <summary>The Save command of the toolbar, which the grid's change turned on.</summary>
        static ZCommand SaveKomutu(EditForm form)
        {
            return (ZCommand)typeof(EditForm).GetField("Save", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>Text typed into a column's search box, as the user types it.</summary>
        static void Ara(EditForm form, string kolon, string metin, string grid = "zEditGrid1")
        {
            Control arama = ((IBaseColumn)Grid(form, grid).DataGridViewControl.Columns[kolon]).SearchControl;
            VoucherEntryTests.Tikla(arama);
            VoucherEntryTests.Yaz(arama, metin);
        }

        static void Kaydet(EditForm form)
        {
            ZCommand kaydet = SaveKomutu(form);
            Assert.False(kaydet.ReadOnly);
            kaydet.Exec();
            Assert.True(kaydet.ReadOnly);
        }

        static HesapPlani Hesap(string kodu)
        {
            return Utility.Service.ReadEntity<HesapPlani>(new Filtre("Kodu", FiltreTipleri.Esit, kodu));
        }

        /// <summary>Of the two accounts, the one the row does not hold yet (the test runs again on the same rows).</summary>
        static HesapPlani Diger(HesapPlani mevcut, HesapPlani a, HesapPlani b)
        {
            return mevcut.ID == a.ID ? b : a;
        }

        /// <summary>Changes a row of a grid, saves, and opens the grid again from the menu.</summary>
        static EditForm Degistir<T>(string oge, Func<T, bool> hangisi, Action<T> degistir)
        {
            EditForm form = Menu(oge);
            degistir(Satir(form, hangisi));
            Kaydet(form);
            form.Close();
            return Menu(oge);
        }

        // Each of the nine grids takes a change (the group grid and the staff's group-account
        // grid a new row), saves it with the toolbar's Save, and shows it when opened anew; the service
        // types' Adı search box narrows their rows, and the group-account grid's group search box (a
        // picker column) to the rows that show the group typed.
        [Fact]
        public void Tanimlamalar_DegisiklikSaklanirYenidenAcinincaGorunur()
        {
            EditForm f = Menu("Hizmet Türü Üst Grupları");
            // Two cells of the new-row line clicked in turn begin one row there (the list makes its rows
            // itself); its Adı clicked twice opens the editor, and the grid left for its search box with
            // nothing typed takes that row back; the same cell clicked after Kaydet's validation begins one.
            var view = Grid(f).DataGridViewControl;
            int satirlar = view.Rows.Count;
            foreach (int sutun in new[] { 1, 0, 1, 1 })
                VoucherEntryTests.Tikla(view, view.GetCellDisplayRectangle(sutun, view.NewRowIndex, false));
            VoucherEntryTests.Tikla(((IBaseColumn)view.Columns[1]).SearchControl);
            Assert.Equal(satirlar, view.Rows.Count);
            Assert.True(f.Validate(true));
            VoucherEntryTests.Tikla(view, view.GetCellDisplayRectangle(1, view.NewRowIndex, false));
            HesapPlani satis = Hesap("600.01"), gider = Hesap("770"), kasa = Hesap("100.01"), kart = Hesap("108.01"), kurum = Hesap("120.01");
            string grup = "Radyoloji " + DateTime.Now.Ticks % 100000;
            var yeni = YeniSatir<HizmetTuruUstGrubu>(f);
            yeni.Adi = grup;
            yeni.HesapPlani = satis;
            yeni.AlisHesapPlani = gider;
            Kaydet(f);
            f.Close();
            f = Menu("Hizmet Türü Üst Grupları");
            var grubu = Satir<HizmetTuruUstGrubu>(f, g => g.Adi == grup);
            Assert.Equal(satis.ID, grubu.HesapPlani.ID);
            f.Close();

            HesapPlani hp = null;
            f = Degistir<HizmetTuru>("Hizmet Türleri", t => t.Adi == "Biyokimya", t => t.AlisHesapPlani = hp = Diger(t.AlisHesapPlani, gider, kasa));
            Assert.Equal(hp.ID, Satir<HizmetTuru>(f, t => t.Adi == "Biyokimya").AlisHesapPlani.ID);
            Ara(f, "AdiClm", "biyo");
            Assert.Equal("Biyokimya", Grid(f).DataSource.List.Cast<HizmetTuru>().Single().Adi);
            f.Close();

            f = Degistir<Hizmet>("Hizmetler", h => h.Adi == "Glukoz", h => h.HesapPlani = hp = Diger(h.HesapPlani, satis, kart));
            Assert.Equal(hp.ID, Satir<Hizmet>(f, h => h.Adi == "Glukoz").HesapPlani.ID);
            f.Close();

            f = Degistir<CariHesap>("Cari Hesaplar", c => c.Adi == "Örnek Sigorta", c => c.HesapPlani = hp = Diger(c.HesapPlani, kurum, kart));
            Assert.Equal(hp.ID, Satir<CariHesap>(f, c => c.Adi == "Örnek Sigorta").HesapPlani.ID);
            f.Close();

            f = Degistir<VezneKasa>("Vezne Kasaları", k => k.Adi == "Poliklinik Veznesi", k => k.HesapPlani = hp = Diger(k.HesapPlani, kasa, kart));
            Assert.Equal(hp.ID, Satir<VezneKasa>(f, k => k.Adi == "Poliklinik Veznesi").HesapPlani.ID);
            f.Close();

            f = Degistir<PosCihazi>("Pos Cihazları", p => p.Adi == "Vezne POS", p => p.KasaHesapPlani = hp = Diger(p.KasaHesapPlani, kart, kasa));
            Assert.Equal(hp.ID, Satir<PosCihazi>(f, p => p.Adi == "Vezne POS").KasaHesapPlani.ID);
            f.Close();

            string tip = null;
            f = Degistir<TediyeTipi>("Tediye Tipleri", t => t.Adi == "Kırtasiye Gideri", t => t.TutarTipi = tip = t.TutarTipi == "A" ? "B" : "A");
            Assert.Equal(tip, Satir<TediyeTipi>(f, t => t.Adi == "Kırtasiye Gideri").TutarTipi);
            f.Close();

            f = Degistir<TediyeFisi>("Tediye Fişleri", t => t.Aciklama == "Kırtasiye alımı", t => t.HesapPlani = hp = Diger(t.HesapPlani, gider, kasa));
            Assert.Equal(hp.ID, Satir<TediyeFisi>(f, t => t.Aciklama == "Kırtasiye alımı").HesapPlani.ID);
            f.Close();

            // Staff: the earnings account on the staff row, and a new row in its group-account grid.
            f = Menu("Personeller");
            var personel = Satir<Personel>(f, p => p.Adi == "AYŞE" && p.Soyadi == "YILMAZ");
            Grid(f).DataSource.Position = Grid(f).DataSource.IndexOf(personel);
            personel.HakedisHesabi = hp = Diger(personel.HakedisHesabi, Hesap("335"), Hesap("195"));
            var eslesme = YeniSatir<PersHizTuruUstGrpHesPlani>(f, "zEditGridHizmetTuruUstGrubu");
            eslesme.HizmetTuruUstGrubu = grubu;
            eslesme.HesapPlani = gider;
            Kaydet(f);
            f.Close();
            f = Menu("Personeller");
            personel = Satir<Personel>(f, p => p.Adi == "AYŞE" && p.Soyadi == "YILMAZ");
            Assert.Equal(hp.ID, personel.HakedisHesabi.ID);
            Assert.Contains(personel.HizmetTuruUstGrubuHesapPlanlari.Cast<PersHizTuruUstGrpHesPlani>(), e => e.HizmetTuruUstGrubu.Adi == grup && e.HesapPlani.ID == gider.ID);
            Grid(f).DataSource.Position = Grid(f).DataSource.IndexOf(personel);
            Ara(f, "HizmetTuruUstGrubuClm", grup, "zEditGridHizmetTuruUstGrubu");
            var gosterilen = Grid(f, "zEditGridHizmetTuruUstGrubu").DataSource.List.Cast<PersHizTuruUstGrpHesPlani>();
            Assert.Contains(gosterilen, e => e.HizmetTuruUstGrubu.Adi == grup);
            Assert.All(gosterilen, e => Assert.Contains(grup, e.HizmetTuruUstGrubu.Adi));
            f.Close();
        }

        // A new group row, begun by an editor opened on the new-row line and then another of its cells,
        // its two accounts picked as the user picks them, through the Seç button of the cell being
        // edited, and left for the new-row line: it stays, its name is typed, and the row is saved; its
        // name typed into the Adı search box narrows the rows to it.
        [Fact]
        public void UstGrup_YeniSatirinHesaplariHucredenSecilir()
        {
            EditForm f = Menu("Hizmet Türü Üst Grupları");
            DataGridView dgv = Grid(f).DataGridViewControl;
            int satir = dgv.NewRowIndex;
            string grup = "Nükleer Tıp " + DateTime.Now.Ticks % 100000;
            dgv.Focus();
            dgv.CurrentCell = dgv.Rows[satir].Cells["AdiClm"];
            Assert.True(dgv.BeginEdit(true));
            dgv.CurrentCell = dgv.Rows[satir].Cells["HesapPlaniClm"];
            foreach (var hucre in new[] { "HesapPlaniClm", "AlisHesapPlaniClm" })
            {
                dgv.Focus();
                dgv.CurrentCell = dgv.Rows[satir].Cells[hucre];
                Assert.True(dgv.BeginEdit(true));
                Dialoglarla(() => CoreControlsTests.Controls<Button>(dgv.EditingControl).Single(b => b.Name == "SelectButton").PerformClick(),
                    Sec<HesapPlani>(h => h.Kodu == (hucre == "HesapPlaniClm" ? "600.01" : "770")));
            }
            dgv.CurrentCell = dgv.Rows[dgv.NewRowIndex].Cells["AdiClm"];
            dgv.Focus();
            dgv.CurrentCell = dgv.Rows[satir].Cells["AdiClm"];
            VoucherEntryTests.Yaz(dgv, grup);
            Kaydet(f);
            f.Close();
            f = Menu("Hizmet Türü Üst Grupları");
            var grubu = Satir<HizmetTuruUstGrubu>(f, g => g.Adi == grup);
            Assert.Equal("600.01", grubu.HesapPlani.Kodu);
            Assert.Equal("770", grubu.AlisHesapPlani.Kodu);
            Control arama = ((IBaseColumn)Grid(f).DataGridViewControl.Columns["AdiClm"]).SearchControl;
            VoucherEntryTests.Tikla(arama);
            VoucherEntryTests.Yaz(arama, grup);
            Assert.Same(grubu, Grid(f).DataSource.List.Cast<HizmetTuruUstGrubu>().Single());
            f.Close();
        }

        // The new-row line clicked, then a search typed into the Adı box and cleared: the row begun
        // there, nothing typed, is taken back as the list is swapped; none stands, and Kaydet stores none.
        [Fact]
        public void UstGrup_AramaYeniSatirBirakmaz()
        {
            EditForm f = Menu("Hizmet Türü Üst Grupları");
            var view = Grid(f).DataGridViewControl;
            VoucherEntryTests.Tikla(view, view.GetCellDisplayRectangle(1, view.NewRowIndex, false));
            Ara(f, "AdiClm", "La\b\b");
            Assert.DoesNotContain(Grid(f).DataSource.List.Cast<HizmetTuruUstGrubu>(), g => g.ID == 0);
            int kayitli = Utility.Service.ReadCollection<HizmetTuruUstGrubu>(false, false).Count;
            SaveKomutu(f).Exec();
            Assert.Equal(kayitli, Utility.Service.ReadCollection<HizmetTuruUstGrubu>(false, false).Count);
            f.Close();
        }

        // A key typed into an account cell that isn't being edited begins its edit (Mono's grid also
        // asks the cell about the key's character and key-up); the cell's next edit, as F2 begins it,
        // shows its account again, not that key.
        [Fact]
        public void UstGrup_HucreyeYazilanTusSonrakiDuzenlemedeKalmaz()
        {
            EditForm f = Menu("Hizmet Türü Üst Grupları");
            DataGridView dgv = Grid(f).DataGridViewControl;
            dgv.Focus();
            dgv.CurrentCell = dgv.Rows[0].Cells["HesapPlaniClm"];
            VoucherEntryTests.Yaz(dgv, "6");
            Assert.Equal("6", dgv.EditingControl.Text);
            dgv.CancelEdit();
            dgv.EndEdit();
            Assert.True(dgv.BeginEdit(true));
            Assert.Equal(dgv.CurrentCell.FormattedValue, dgv.EditingControl.Text);
            dgv.CancelEdit();
            f.Close();
        }

        // A new group row whose required name is left empty is refused on Save; nothing is
        // stored and Save stays on for another try.
        [Fact]
        public void UstGrup_AdsizSatirReddedilir()
        {
            EditForm f = Menu("Hizmet Türü Üst Grupları");
            int once = Utility.Service.ReadCollection<HizmetTuruUstGrubu>(false, false).Count;
            var yeni = YeniSatir<HizmetTuruUstGrubu>(f);
            yeni.HesapPlani = Hesap("600.01");
            yeni.AlisHesapPlani = Hesap("770");
            var ex = Assert.Throws<NullException>(() => Kaydet(f));
            Assert.Equal("Adını Boş Geçemezsiniz", ex.Source);
            Assert.False(SaveKomutu(f).ReadOnly);
            Assert.Equal(once, Utility.Service.ReadCollection<HizmetTuruUstGrubu>(false, false).Count);
            f.Close();
        }

        // An account that has sub-accounts is refused (the rule of every definition that names an
        // account): nothing is written and Save stays on.
        [Fact]
        public void HizmetTuru_AltHesabiOlanHesapReddedilir()
        {
            EditForm f = Menu("Hizmet Türleri");
            var tur = Satir<HizmetTuru>(f, t => t.Adi == "Biyokimya");
            long kayitli = tur.HesapPlani.ID;
            tur.HesapPlani = Hesap("600");
            try
            {
                var ex = Assert.Throws<NullException>(() => Kaydet(f));
                Assert.Contains("Alt Hesaplat Mevcuttur", ex.Source);
                Assert.False(SaveKomutu(f).ReadOnly);
                Assert.Equal(kayitli, Convert.ToInt64(Service.RunCustomQueryScalar("SELECT HesapPlani_ID FROM HIZMET_TURU WHERE ADI = @adi", new DataParameterCollection("adi", "Biyokimya"))));
            }
            finally
            {
                // The service types are cached: the refused account stays in the shared entity until undone.
                tur.Setting().GeriAl();
                f.Close();
            }
        }

        // A posted payment voucher takes no change in the grid: nothing turns Save on, and the
        // grid opened again shows the stored account.
        [Fact]
        public void TediyeFisi_MuhasebelesmisDegistirilemez()
        {
            EditForm f = Menu("Tediye Fişleri");
            var fis = Satir<TediyeFisi>(f, t => t.Aciklama == "Temizlik malzemesi");
            var ex = Assert.Throws<NullException>(() => fis.HesapPlani = Hesap("100.01"));
            Assert.Contains("Muhasebeleşmiş", ex.Source);
            Assert.True(SaveKomutu(f).ReadOnly);
            f.Close();
            f = Menu("Tediye Fişleri");
            Assert.Equal("770", Satir<TediyeFisi>(f, t => t.Aciklama == "Temizlik malzemesi").HesapPlani.Kodu);
            f.Close();
        }
    }
}
