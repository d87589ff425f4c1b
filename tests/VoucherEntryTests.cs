using System.Linq;
using System.Windows.Forms;
using CoreControls.Controls.Grid;
using CoreControls.Forms;
using NordeZa.Entity.Muhasebe;
using Xunit;
using static Tests.VoucherInvoiceJobsTests;
using static Tests.ZaltaRioTests;

namespace Tests
{
    /// <summary>M9: a voucher's line typed into its grid's cells.</summary>
    [Collection("ZaltaRio")]
    public class VoucherEntryTests
    {
        // The first line of a new voucher: its account picked in the new line's account cell.
        [Fact]
        public void MuhasebeFisi_IlkSatirinHesabiHucredeGirilir()
        {
            var liste = Ac<ListForm>("ZaltaRio.Forms.Muhasebe.MuhasebeFisiListForm");
            liste.Ekle();
            Application.DoEvents();
            var duzenle = Application.OpenForms.OfType<ZaltaRio.Forms.Muhasebe.MuhasebeFisiEditForm>().Last();
            var dgv = Alan<ZEditGrid>(duzenle, "zEditGridMuhasebeFisleri").DataGridViewControl;
            dgv.CurrentCell = dgv.Rows[dgv.NewRowIndex].Cells["HesapPlaniClm"];
            Assert.True(dgv.BeginEdit(true));
            ((SelectTextEditingControl)dgv.EditingControl).SelectedValue =
                Core.Model.Utility.Service.ReadEntity<HesapPlani>(new Core.Model.Filtre("Kodu", Core.Model.FiltreTipleri.Esit, "120 02"), true);
            Assert.True(dgv.EndEdit());
            var satir = Assert.Single(duzenle.CurrentEntity.Satirlar.Cast<MuhasebeFisiSatiri>());
            Assert.Equal("120 02", satir.HesapPlani.Kodu);
            Yanitla(null, () => duzenle.Close(), DialogResult.No);
            liste.Close();
        }
    }
}
