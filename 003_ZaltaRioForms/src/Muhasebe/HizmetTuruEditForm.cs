/*
 * Loads every HizmetTuru through Service into the editing grid, allows Save only after the list
 * reports a change, and writes the list back on save. Rows can be edited but not added or deleted,
 * and the group column's picker gets its choices at selection time.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Core.Model;
using static Core.Model.Utility;
using Core;
using CoreControls.Controls;
using CoreControls.Controls.Grid;
using NordeZa;
using NordeZa.Entity.Muhasebe;

namespace ZaltaRio.Forms.Muhasebe
{
    public partial class HizmetTuruEditForm : CoreControls.Forms.EditForm
    { 
        private EntityList<HizmetTuru> liste;
        
        public HizmetTuruEditForm()
        {
            InitializeComponent();
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();
            liste = Service.ReadCollection<HizmetTuru>(false, true);
            zEditGrid1.SetBingingList(liste);
            // Hooked after binding, so any grid edit re-enables Save.
            liste.DataChangeState += new EventHandler(liste_DataChangeState);
            zEditGrid1.DataSource.AllowNew = false;
            zEditGrid1.DataGridViewControl.AllowUserToDeleteRows = false;
        }

        void liste_DataChangeState(object sender, EventArgs e)
        {
            Save.ReadOnly = false;
        }

        protected override void Kaydet()
        {
            liste.Update(null);
            // Save stays locked until the next DataChangeState event.
            Save.ReadOnly = true;
        }

        private void zEditGrid1_SelectBefore(object sender, CoreControls.Controls.BeforeSelectEvent e)
        {
            // Only the group column gets a supplied list; the other lookup columns keep their
            // configured list forms.
            if (sender.Equals(HizmetTuruGrubuClm))
            {
                e.SelectParameter.DefaultList = Service.ReadCollection<HizmetTuruUstGrubu>(false, true);
            }
        }
    }
}
