using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>The main form's menu as a user clicks it, and what its list forms show.</summary>
    [Collection("ZaltaRio")]
    public class MainMenuTests
    {
        static ToolStripMenuItem Item(ToolStripItemCollection items, string text)
        {
            foreach (ToolStripMenuItem item in items.OfType<ToolStripMenuItem>())
            {
                if (item.Text == text) return item;
                ToolStripMenuItem inner = Item(item.DropDownItems, text);
                if (inner != null) return inner;
            }
            return null;
        }

        // The chart of accounts opened from the menu shows each account's code, name and parent
        // account (a path through a reference) in its grid.
        [Fact]
        public void HesapPlani_MenudenAcilirHesaplarGriddeGorunur()
        {
            ZaltaRio.MainMdiForm ana = ZaltaRioTests.Giris();
            Item(ana.MenuBar.Items, "Muhasebe Hesap Planı").PerformClick();
            Form form = ana.MdiChildren.Last(f => f.GetType().FullName == "ZaltaRio.Forms.Muhasebe.HesapPlaniListForm");
            DataGridView grid = (DataGridView)form.Controls.Find("DataGridViewControl", true)[0];
            // The list is read as the form comes up.
            DataGridViewRow satir = null;
            for (int i = 0; i < 100 && satir == null; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
                satir = grid.Rows.Cast<DataGridViewRow>().SingleOrDefault(r => "391.20".Equals(r.Cells["KoduClm"].FormattedValue));
            }
            Assert.True(satir != null, grid.Rows.Count + " rows, none with the code 391.20");
            Assert.Equal("Hesaplanan KDV %20", satir.Cells["AdiClm"].FormattedValue);
            Assert.Equal("Hesaplanan KDV", satir.Cells["AnaHesapClm"].FormattedValue);
            form.Close();
        }

        // A menu form's commands leave the main form's toolbar when the form is closed.
        [Fact]
        public void MenuFormu_KapanincaAraCubugundanKomutlariKalkar()
        {
            ZaltaRio.MainMdiForm ana = ZaltaRioTests.Giris();
            Item(ana.MenuBar.Items, "Muhasebe Hesap Planı").PerformClick();
            Form form = ana.MdiChildren.Last(f => f.GetType().FullName == "ZaltaRio.Forms.Muhasebe.HesapPlaniListForm");
            ToolStrip arac = (ToolStrip)ana.Controls.Find("toolStrip", false)[0];
            var komutlari = arac.Items.Cast<ToolStripItem>().ToList();
            Assert.NotEmpty(komutlari);
            form.Close();
            Application.DoEvents();
            Assert.DoesNotContain(arac.Items.Cast<ToolStripItem>(), komutlari.Contains);
        }
    }
}
