/*
 * Lists Hasta records matched to criteria typed into four search boxes. Pressing the Ara command
 * builds a filter joined with AND, reads the matches from the service, stores them in the hastalar
 * field and rebinds the grid. Listele returns whatever the last search stored.
 */
using System;
using System.Windows.Forms;
using Core.Model.Exceptions;
using CoreControls.Controls;
using CoreControls.Forms;
using Core.Model;
using NordeZa.Entity.Fenromex;
using ZaltaRio.Forms.GenelSecim;
using Core.Model.Cache;

namespace ZaltaRio.Forms
{
    public partial class HastaListForm : ListForm
    {
        /// <summary>
        /// Starts empty rather than null, so Listele returns an empty list before any search has
        /// run.
        /// </summary>
        EntityList<Hasta> hastalar = new EntityList<Hasta>();

        public HastaListForm()
        {
            InitializeComponent();
        }

        public override string EntityFullName
        {
            get { return "NordeZa.Entity.Fenromex.Hasta"; }
        }

        public override IEntityList Listele()
        {
            return hastalar;
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();
            zTextBoxAdi.Focus();
            // The handler is attached here rather than in the constructor, after
            // base.AfterInitialize has run.
            zCommandGoster.Execute += new EventHandler(zCommandGoster_Execute);
        }

        void zCommandGoster_Execute(object sender, EventArgs e)
        {

            // Blank text boxes and numeric values of zero or below count as empty. If all four are
            // empty, the search is refused with a NullException and nothing is read.
            if (String.IsNullOrEmpty(zTextBoxAdi.Text) && String.IsNullOrEmpty(zTextBoxSoyadi.Text)
                && zNumericTextBoxHastaNo.NumericValue <= 0 && zNumericTextBoxTcNo.NumericValue <= 0)
                throw new NullException("Lütfen Arama Kriterlerinden Birini Belirtiniz.");

            // The first criterion present becomes the root filter, and each later one is added to
            // it with Ve. For example, Adi "Ah" with Hasta No 12 gives Adi containing "Ah" AND
            // HASTA_ID equal to "12".
            Filtre filtre = null;

            if (!String.IsNullOrEmpty(zTextBoxAdi.Text))
            {
                Filtre enson = new Filtre("Adi", FiltreTipleri.Iceren, zTextBoxAdi.Text);
                filtre=enson;
            }

            if (!String.IsNullOrEmpty(zTextBoxSoyadi.Text))
            {
                Filtre enson = new Filtre("Soyadi", FiltreTipleri.Iceren, zTextBoxSoyadi.Text);
                if (filtre == null)
                {
                    filtre = enson;

                }
                else
                {
                    filtre.Ve(enson);
                }

            }

            if (zNumericTextBoxHastaNo.NumericValue > 0)
            {
                // The number is matched through its ToString text, unlike the TC field below,
                // which uses the box text.
                Filtre enson = new Filtre("HASTA_ID", FiltreTipleri.Esit, zNumericTextBoxHastaNo.NumericValue.ToString());
                if (filtre == null)
                {
                    filtre = enson;

                }
                else
                {
                    filtre.Ve(enson);
                }

            }

            // A national ID has eleven digits, past int's range, so it is matched as the text typed.
            if (zNumericTextBoxTcNo.NumericValue > 0)
            {
                Filtre enson = new Filtre("TCKimlikNo", FiltreTipleri.Esit, zNumericTextBoxTcNo.Text);
                if (filtre == null)
                {
                    filtre = enson;

                }
                else
                {
                    filtre.Ve(enson);
                }

            }


            // Replacing the field means later Listele calls return this result. The grid is then
            // rebound to the new list.
            hastalar = Utility.Service.ReadCollection<Hasta>(filtre, false, true);
            zGrid.SetBingingList(hastalar);
        }
    }
}
