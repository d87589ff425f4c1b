/*
 * Edit form for a CariHesap record. The designer part binds each text box and picker to
 * zEntitySourceGenel by field name, and this part fills the list each picker offers, reading it
 * through Service just before the selection screen opens. InitForm binds the contract grid to the
 * entity's Sozlesmeler collection.
 */
using System;
using System.Windows.Forms;
using CoreControls.Forms;
using CoreControls.Controls;
using NordeZa.Entity.Fenromex;
using NordeZa.Entity.Muhasebe;
using CoreControls.Controls.Grid;
using Core.Model;
using static Core.Model.Utility;


namespace ZaltaRio.Forms.Fenromex
{
    public partial class AnlasmaliKurumEditForm : EditForm
    {
        public AnlasmaliKurumEditForm()
        {
            InitializeComponent();
        }

        public new CariHesap CurrentEntity
        {
            set { base.CurrentEntity = value; }
            // Casting through object lets this compile whatever the base property's type is; a
            // stored entity that is not a CariHesap throws InvalidCastException here.
            get { return (CariHesap)(object)base.CurrentEntity; }
        }


        override protected String Caption
        {
            get
            {
                // Reads Adi from the current entity, so a caption is only available once an entity
                // is set.
                return CurrentEntity.Adi;
            }
        }


        #region Events


        public override void InitForm()
        {
            base.InitForm();            
            zEditGridSozlesmeler.SetBingingList<SozlesmeKurumMap>(CurrentEntity.Sozlesmeler);            
        }

        
        #endregion Events

        #region zSelectedTextBox Events


        private void zSelectedTextBoxAnaKurumu_SelectBefore(object sender, BeforeSelectEvent e)
        {
            // The collection is read again each time the picker opens, with no filter.
            e.SelectParameter.DefaultList = Service.ReadCollection<AnlasmaliAnaKurum>();
        }


        private void zSelectedTextBoxKurumTipi_SelectBefore(object sender, BeforeSelectEvent e)
        {
            e.SelectParameter.DefaultList = Service.ReadCollection<AnlasmaliKurumTip>();
        }

        private void zSelectedTextBoxIl_SelectBefore(object sender, BeforeSelectEvent e)
        {
            e.SelectParameter.DefaultList = Service.ReadCollection<Il>();
        }

        private void zSelectedTextBoxFaturaDizayn_SelectBefore(object sender, BeforeSelectEvent e)
        {
            e.SelectParameter.DefaultList = Service.ReadCollection<FaturaDizayn>();
        }

        #endregion

        #region grid Events


        private void zEditGridSozlesmeler_SelectBefore(object sender, BeforeSelectEvent e)
        {
            // Only contracts whose Iptal field equals "H" are offered for the grid's contract
            // column.
            Filtre filtre = new Filtre("Iptal", FiltreTipleri.Esit, "H");
            e.SelectParameter.DefaultList = Service.ReadCollection<Sozlesme>(filtre);
        }

        #endregion grid Events

        private void zSelectedTextBoxSkrsOdemeSekli_SelectBefore(object sender, BeforeSelectEvent e)
        {
           
        }

    }


    
}
