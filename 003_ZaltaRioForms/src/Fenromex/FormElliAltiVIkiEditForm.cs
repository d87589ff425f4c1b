/*
 * Binds the entity's row collection to the grid when the form initializes, then attaches three
 * commands once initialization ends. The reset and collect commands each call an entity method and
 * refresh the grid so the changed rows appear. Printing first numbers the rows, then opens a
 * report fed with the entity and its rows. The grid's select hook supplies the choice list for the
 * service column.
 */
using System;
using System.Windows.Forms;
using NordeZa.Entity.Fenromex;
using static Core.Model.Utility;
using CoreControls.Forms;
using CoreControls.Forms.ReportViewer;
using CoreControls.Controls.Grid;
using static NordeZa.Entity.Bellek;
using Core.Model;



namespace ZaltaRio.Forms.Fenromex
{
    public partial class FormElliAltiVIkiEditForm : CoreControls.Forms.EditForm
    {
        public FormElliAltiVIkiEditForm()
        {
            InitializeComponent();
        }
        public new FormElliAltiVerIki CurrentEntity
        {
            // A plain cast, so a base entity of any other type throws an InvalidCastException
            // here.
            get { return (FormElliAltiVerIki)base.CurrentEntity; }
            set { base.CurrentEntity = value; }
        }

        protected override string Caption
        {
            get { return CurrentEntity.Donem; }
        }

        public override void InitForm()
        {
            base.InitForm();
            // CurrentEntity must already be set, since its rows are read here.
            zEditGrid1.SetBingingList<FormElliAltiVerIkiItem>(CurrentEntity.Satirlar);
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();
            // If AfterInitialize ran twice, each handler would run twice per command.
            zCommandYazdir.Execute += new EventHandler(zCommandYazdir_Execute);
            zCommandBilgileriTopla.Execute += new EventHandler(zCommandBilgileriTopla_Execute);
            zCommandSifirla.Execute += new EventHandler(zCommandSifirla_Execute);
        }

        void zCommandSifirla_Execute(object sender, EventArgs e)
        {
            CurrentEntity.SatirlariSifirla();
            // Redraws the grid so values changed inside the entity become visible.
            zEditGrid1.Refresh();
        }

        void zCommandBilgileriTopla_Execute(object sender, EventArgs e)
        {
            CurrentEntity.BilgileriTopla();
            zEditGrid1.Refresh();
        }

        void zCommandYazdir_Execute(object sender, EventArgs e)
        {

            // Numbers rows in list order, so three rows get Sira 1, 2 and 3 before the report
            // reads them.
            int sira = 1;
            foreach (var item in CurrentEntity.Satirlar)
            {
                item.Sira = sira;
                sira++;
            }
            ZReportViewer rp = new ZReportViewer();
            // The dataset names pair with the binding sources by position. The file name is
            // appended directly, so the path value must end with its separator.
            rp.SetReportParameters(Parametre.RaporlamaDosyaYolu + "FormElliAltiVerIki.rdlc", new BindingSource[]{
                new BindingSource(){DataSource = CurrentEntity},
                new BindingSource(){DataSource = CurrentEntity.Satirlar},
            }, new string[] { "NordeZa_Entity_Fenromex_FormElliAltiVerIki", "NordeZa_Entity_Fenromex_FormElliAltiVerIkiItem" });
            rp.ShowDialog();


        }


        void zEditGrid1_SelectBefore(object sender, CoreControls.Controls.BeforeSelectEvent e)
        {
            // Only the service column gets a default list; other columns keep their own behaviour.
            if (sender.Equals(ServisGrupClm))
            {
                e.SelectParameter.DefaultList = Service.ReadCollection<ServisGrup>();
            }
        }

        private void zButton1_Load(object sender, EventArgs e)
        {

        }


    }
}
