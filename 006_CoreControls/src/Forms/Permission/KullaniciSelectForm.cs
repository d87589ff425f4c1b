/*
 * Fills the user selection grid with the caller's DefaultList when one is given, otherwise with
 * PKullanici records read from the service.
 */
using System.Windows.Forms;
using Core.Model.Permission;
namespace CoreControls.Forms.Permission {
    public partial class KullaniciSelectForm : SelectFormForGrid {
        public KullaniciSelectForm() {
            InitializeComponent();
        }

        /// <summary>
        /// The data source is set before base initialization runs.
        /// </summary>
        public override void BeforeInitialize() {
            if (Parameter != null && Parameter.DefaultList != null)
                zEntitySource.DataSource = Parameter.DefaultList;
            else
                zEntitySource.DataSource = Core.Model.Utility.Service.ReadCollection<PKullanici>(false, false);
            base.BeforeInitialize();
        }
    }
}
