using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CoreControls.Controls.Grid;
using CoreControls.Forms;
using NordeZa.Entity.Muhasebe;
using Xunit;
using static Tests.VoucherInvoiceJobsTests;

namespace Tests
{
    /// <summary>A voucher's line typed into its grid's cells.</summary>
    [Collection("ZaltaRio")]
    public class VoucherEntryTests
    {
        // The first line of a new voucher typed into its cells, keys handed on as Mono does: key-down,
        // its character and key-up to the control with the focus. The account code keeps the key that
        // began the edit and its pick makes the line, Tab passes the account's read-only name on to the
        // text, the text and the amount keep all their keys, and validating the form, as saving does,
        // takes what is typed (an amount of 1000 or more too, shown with its thousands separator).
        [Fact]
        public void MuhasebeFisi_SatirHucrelerineYazilanTuslarKalir()
        {
            ListForm liste;
            var duzenle = FisEkle(out liste);
            var grid = Alan<ZEditGrid>(duzenle, "zEditGridMuhasebeFisleri");
            var dgv = grid.DataGridViewControl;
            dgv.Focus();
            dgv.CurrentCell = dgv.Rows[dgv.NewRowIndex].Cells["HesapPlaniClm"];
            Yaz(dgv, "120");
            Assert.Equal("120", dgv.EditingControl.Text);
            ((SelectTextEditingControl)dgv.EditingControl).SelectedValue =
                Core.Model.Utility.Service.ReadEntity<HesapPlani>(new Core.Model.Filtre("Kodu", Core.Model.FiltreTipleri.Esit, "120 02"), true);
            Assert.True(dgv.EndEdit());
            var satir = Assert.Single(duzenle.CurrentEntity.Satirlar.Cast<MuhasebeFisiSatiri>());
            Assert.Equal("120 02", satir.HesapPlani.Kodu);
            dgv.Focus();
            Yaz(dgv, "\t");
            Assert.Equal("AciklamaClm", dgv.CurrentCell.OwningColumn.Name);
            Yaz(dgv, "deneme");
            dgv.Focus();
            dgv.CurrentCell = dgv.Rows[0].Cells["BorcTutariClm"];
            Yaz(dgv, "1200");
            Assert.True(duzenle.Validate(true));
            Assert.Equal("Deneme", satir.Aciklama);
            Assert.Equal(1200m, satir.BorcTutari);
            // Enter moves onto the new-row line; a click within that line adds no second line, and
            // Kaydet with that line current takes the line begun there out, not the one before it,
            // as the grid validated does, and saves the voucher with its line.
            Yaz(dgv, "\r");
            dgv.CurrentCell = dgv.Rows[1].Cells["HesapPlaniClm"];
            Assert.Equal(2, grid.DataSource.Count);
            ZaltaRioTests.Calistir(duzenle, "Kaydet");
            Assert.Same(satir, Assert.Single(duzenle.CurrentEntity.Satirlar.Cast<MuhasebeFisiSatiri>()));
            Assert.False(duzenle.CurrentEntity.IsNull);
            // The same cell of the new-row line clicked again begins a line there, as the first click did.
            Tikla(dgv, dgv.GetCellDisplayRectangle(dgv.CurrentCell.ColumnIndex, dgv.NewRowIndex, false));
            Assert.Equal(2, grid.DataSource.Count);
            // An account code typed there and not picked, then Tab: the line stays, and the text is current.
            Yaz(dgv, "100");
            dgv.Focus();
            Yaz(dgv, "\t");
            Assert.Equal("AciklamaClm", dgv.CurrentCell.OwningColumn.Name);
            Assert.Equal(2, grid.DataSource.Count);
            Yanitla(null, () => duzenle.Close(), DialogResult.No);
            liste.Close();
        }

        // An amount typed first into the new-row line's amount cell keeps its first digit: 1200 shows
        // as 1.200,00 and reaches the line.
        [Fact]
        public void MuhasebeFisi_YeniSatiraYazilanTutarinIlkRakamiKalir()
        {
            ListForm liste;
            var duzenle = FisEkle(out liste);
            var grid = Alan<ZEditGrid>(duzenle, "zEditGridMuhasebeFisleri");
            var dgv = grid.DataGridViewControl;
            dgv.Focus();
            dgv.CurrentCell = dgv.Rows[dgv.NewRowIndex].Cells["BorcTutariClm"];
            Yaz(dgv, "1200");
            Assert.Equal("1.200,00", dgv.EditingControl.Text);
            Assert.True(duzenle.Validate(true));
            Assert.Equal(1200m, Assert.Single(duzenle.CurrentEntity.Satirlar.Cast<MuhasebeFisiSatiri>()).BorcTutari);
            Yanitla(null, () => duzenle.Close(), DialogResult.No);
            liste.Close();
        }

        static readonly MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>A click on the box (at the given area of it, a grid's cell), as Mono's message loop hands it
        /// on, the loop then run on.</summary>
        internal static void Tikla(Control kutu, System.Drawing.Rectangle alan = default(System.Drawing.Rectangle))
        {
            foreach (int mesaj in new[] { 0x0201, 0x0202 }) // WM_LBUTTONDOWN, WM_LBUTTONUP
                wndProc.Invoke(kutu, new object[] { Message.Create(kutu.Handle, mesaj, (IntPtr)(mesaj == 0x0201 ? 1 : 0), (IntPtr)((alan.Y + 5) << 16 | (alan.X + 5))) });
            Application.DoEvents();
        }

        internal static void Yaz(Control grid, string tuslar)
        {
            foreach (char c in tuslar)
            {
                Control odak = CoreControlsTests.Controls<Control>(grid).FirstOrDefault(k => k.Focused) ?? grid;
                foreach (int mesaj in new[] { 0x0100, 0x0102, 0x0101 }) // WM_KEYDOWN, WM_CHAR, WM_KEYUP
                {
                    var m = Message.Create(odak.Handle, mesaj, (IntPtr)(mesaj == 0x0102 ? c : char.ToUpperInvariant(c)), IntPtr.Zero);
                    if (!odak.PreProcessMessage(ref m))
                        wndProc.Invoke(odak, new object[] { m });
                }
                Application.DoEvents();
            }
        }
    }
}
