/*
 * Edit form for a VezneKasa record. The designer binds its name, ParaTeslimAlir, currency and
 * account-plan fields to the shared entity source, and this part only types the entity and
 * supplies the window caption.
 */
using CoreControls.Forms;
using static Core.Model.Utility;
using NordeZa.Entity.Muhasebe;
using CoreControls.Controls;
using CoreControls.Controls.Grid;
using Microsoft.Reporting.WinForms;
using CoreControls.Forms.ReportViewer;
using Core.Model;
using CoreControls.Controls.Comm;
using static NordeZa.Entity.Bellek;

namespace ZaltaRio.Forms.Muhasebe.Tanimlama.Kasa
{
    public partial class KasaEditForm : EditForm
    {
        public KasaEditForm()
        {
            InitializeComponent();
        }

        public VezneKasa CurrentEntity
        {
            // Hard cast, so an entity of any other type throws InvalidCastException.
            get { return (VezneKasa)base.CurrentEntity; }
            set { base.CurrentEntity = value; }
        }

        protected override string Caption
        {
            get
            {
                // A null CurrentEntity throws here.
                return CurrentEntity.Adi;
            }
        }

    }
}
