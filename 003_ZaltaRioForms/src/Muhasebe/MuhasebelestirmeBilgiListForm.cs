/*
 * Shows a list of result rows that it never loads itself: the designer hides the list commands and
 * turns IsLoadList off, and AfterInitialize binds the grid to SelectParameters.DefaultList, so
 * rows appear only when the caller supplies that list.
 */
using static Core.Model.Utility;
using CoreControls.Controls.Grid;
using CoreControls.Forms;
using System.Windows.Forms;


namespace ZaltaRio.Forms.Muhasebe
{
    public partial class MuhasebelestirmeBilgiListForm : ListForm
    {
        /// <summary>
        /// MuhasebelestirmeBilgiListForm
        /// </summary>
        public MuhasebelestirmeBilgiListForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// AfterInitialize
        /// </summary>
        public override void AfterInitialize()
        {
            base.AfterInitialize();

            // datasource = default list
            ((BindingSource)zGrid.DataSource).DataSource = SelectParameters.DefaultList;
        }
    }
}
