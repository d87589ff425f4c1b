/*
 * Builds a report of invoice lines whose account mapping cannot be resolved. When the start
 * command runs, it checks every sales invoice item and then every purchase invoice item. Each
 * NullException becomes a summary row holding the exception's Source and a description of the
 * line, and the collected rows are bound to the grid.
 */
using System;
using System.Windows.Forms;
using CoreControls.Controls;
using CoreControls.Forms;
using Core.Model;
using static Core.Model.Utility;
using NordeZa.Entity.Muhasebe;
using Core.Model.Exceptions;

namespace ZaltaRio.Forms.Muhasebe
{
    public partial class EsikEslestirmeOzetiListForm : ListForm
    {
        public EsikEslestirmeOzetiListForm()
        {
            InitializeComponent();
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();
            // The designer hides the standard add, edit, copy, refresh, print and delete commands,
            // so this start command is the one action the form adds.
            this.zCommandBaslat.Execute += new EventHandler(zCommandBaslat_Execute);
        }

        void zCommandBaslat_Execute(object sender, EventArgs e)
        {
            EntityList<FaturaItem> items = Core.Model.Utility.Service.ReadCollection<FaturaItem>(true, false);
            // Collects findings from both passes; it starts empty, so a run with no failing lines
            // binds an empty grid.
            EntityList<EksikEslestirmOzeti> ozetler = new EntityList<EksikEslestirmOzeti>();
            foreach (FaturaItem item in items)
            {
                try
                {
                    // The returned account plan is discarded; only a NullException is caught, and
                    // any other exception ends the run before the grid is bound.
                    item.GetHesapPlani();
                }
                catch (NullException ex)
                {
                    EksikEslestirmOzeti ozet = Core.Model.Service.CreateEntity<EksikEslestirmOzeti>(false);
                    ozet.Hata = ex.Source;
                    ozet.Bilgi = "Satış Faturasında :" + item.Hizmet + " Uyg.Dr.:" + item.UygulayanDoktor.TamAdi + " İst.Dr.:" + item.IsteyenDoktor.TamAdi;
                    ozetler.Add(ozet);
                }
            }
            {
                EntityList<AlisFaturaItem> items1 = Core.Model.Utility.Service.ReadCollection<AlisFaturaItem>(true, false);
                foreach (AlisFaturaItem item in items1)
                {
                    try
                    {
                        // Purchase lines are checked through their service, not through the item
                        // itself.
                        item.Hizmet.AlisHesapPlaniBul();
                    }
                    catch (NullException ex)
                    {
                        EksikEslestirmOzeti ozet = Core.Model.Service.CreateEntity<EksikEslestirmOzeti>(false);
                        ozet.Hata = ex.Source;
                        ozet.Bilgi = "Alış Faturasında :" + item.Hizmet;
                        ozetler.Add(ozet);
                    }
                }
                // Binding happens once, after both passes, so rows from sales lines come before
                // rows from purchase lines.
                this.zGrid.SetBingingList(ozetler);
            }
        }
    }
}
