/*
 * Loads every SaticiFirma record into an editable grid whose ID and Adı columns are read-only. Any
 * change reported by the list enables Save, and Kaydet writes the list back. A command runs
 * automatic account-plan creation for the selected row. AfterInitialize loads liste and wires both
 * handlers, so it must run before Kaydet or the command.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using static Core.Model.Utility;
using NordeZa.Entity.Muhasebe;
using CoreControls.Forms;
using Core.Model;

namespace ZaltaRio.Forms.Muhasebe
{
    //Bu form CoreControls.Forms.EditForm tipinden kalıtılmıştır
    public partial class SaticiFirmaEditForm : EditForm
    {
        EntityList<SaticiFirma> liste;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public SaticiFirmaEditForm()
        {
            InitializeComponent();
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();
            liste = Utility.Service.ReadCollection<SaticiFirma>(false, true);
            zEditGrid1.SetBingingList<SaticiFirma>(liste);
            liste.DataChangeState += new EventHandler(liste_DataChangeState);
            // Adding and deleting rows are both turned off, so liste changes only through edits to
            // existing rows.
            zEditGrid1.DataSource.AllowNew = false;
            zEditGrid1.DataGridViewControl.AllowUserToDeleteRows = false;
            zCommandHesapOlustur.Execute += new EventHandler(zCommandHesapOlustur_Execute);
        }

        private void zCommandHesapOlustur_Execute(object sender, EventArgs e)
        {
            SaticiFirma ac = zEditGrid1.Current<SaticiFirma>();
            ac.HesapPlanlariniOtomatikOlustur();
        }


        void liste_DataChangeState(object sender, EventArgs e)
        {
            // Save stays disabled until liste reports its first change.
            Save.ReadOnly = false;
        }

        protected override void Kaydet()
        {
            liste.Update((DbSession)null);
            // Save is disabled again after writing, until the next change event.
            Save.ReadOnly = true;
        }
    }
}
