/*
 * Lists records of the entity named by EntityFullName and searches them on demand. AfterInitialize
 * hooks the search command, which both zButton1 and F3 run; the handler builds a contains-filter
 * from the Kodu and Adi boxes and binds the read result to zGrid.
 */
using System;
using System.Windows.Forms;
using NordeZa.Entity.Fenromex;
using Core.Model;
using static Core.Model.Utility;

namespace ZaltaRio.Forms
{
    public partial class TaniListForm : CoreControls.Forms.ListForm
    {
        public TaniListForm()
        {
            InitializeComponent();
        }

        public override string EntityFullName
        {
            get { return "NordeZa.Entity.Fenromex.Tani"; }
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();
            zCommandAra.Execute += zCommandAra_Execute;
            zGrid.IsSearcherGrid = false;
        }

        private void zCommandAra_Execute(object sender, EventArgs e)
        {
            // If both boxes are empty, filtre stays null and is passed to ReadCollection as null.
            Filtre filtre = null;
            if (!string.IsNullOrEmpty(zTextBoxKodu.Text))
                filtre = new Filtre("Kodu", FiltreTipleri.Iceren, zTextBoxKodu.Text);
            if (!string.IsNullOrEmpty(zTextBoxAdi.Text))
            {
                // Adi alone starts the filter; with Kodu "A1" and Adi "x", Ve joins "Adi contains
                // x" onto "Kodu contains A1".
                if (filtre == null)
                    filtre = new Filtre("Adi", FiltreTipleri.Iceren, zTextBoxAdi.Text);
                else
                    filtre.Ve("Adi", FiltreTipleri.Iceren, zTextBoxAdi.Text);
            }

            var list = Service.ReadCollection<Tani>(filtre, false, false, null);

            zGrid.SetBingingList(list);
        }
    }
}
