/*
 * Shows the invoice lines of one tracking record in a read-only grid and opens the invoice behind
 * a row in its own dialog. InitForm binds the record's Satirlar list to the grid, so CurrentEntity
 * must be set before it runs. The two grid commands both take the selected row's Fatura and open
 * it in FaturaEditForm, one for editing and one in the INCELE state.
 */
#region

using System;
using NordeZa.Entity.Muhasebe;
using static ZaltaRio.FenromexTools;
using CoreControls.Controls;
using CoreControls.Forms;

#endregion

namespace ZaltaRio.Forms.Muhasebe.Finans
{
    public partial class FaturaTakipEditForm : DialogEditForm
    {
        public FaturaTakipEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The getter casts the base entity, so storing a non-null object of another type makes
        /// reads throw InvalidCastException.
        /// </summary>
        public FaturaTeslimTakip CurrentEntity
        {
            get { return (FaturaTeslimTakip)base.CurrentEntity; }
            set { base.CurrentEntity = value; }
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();
        }

        public override void InitForm()
        {
            base.InitForm();
            zListGridFaturaTeslimTakip.SetBingingList(CurrentEntity.Satirlar);
        }

        protected override string Caption
        {
            // The caption reads the record's account name, so a record without a CariHesap fails
            // here.
            get { return CurrentEntity.CariHesap.Adi; }
        }

        private void zListGridFaturaTeslimTakip_DuzenleCommandExecute(object sender, EventArgs e)
        {
            FaturaTeslimTakipItem fStack = zListGridFaturaTeslimTakip.Current<FaturaTeslimTakipItem>();
            // Wraps the row's invoice in a new ZEntitySource so FaturaEditForm works on that one
            // invoice.
            Araclar.ShowFormDialog(new FaturaEditForm(), null, new ZEntitySource(fStack.Fatura), State.Edit);
        }

        private void zListGridFaturaTeslimTakip_InceleCommandExecute(object sender, EventArgs e)
        {
            FaturaTeslimTakipItem fStack = zListGridFaturaTeslimTakip.Current<FaturaTeslimTakipItem>();
            Araclar.ShowFormDialog(new FaturaEditForm(), null, new ZEntitySource(fStack.Fatura), CoreControls.Forms.State.INCELE);
        }
    }
}
