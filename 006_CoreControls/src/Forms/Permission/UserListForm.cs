/*
 * List form for users that loads PKullanici records and edits them in UserCreate.
 */
using System.Windows.Forms;
using Core.Model.Permission;
using static CoreControls.Tools;
using Core.Model;
namespace CoreControls.Forms.Permission {
    public partial class UserListForm : ListForm {
        public UserListForm() {
            InitializeComponent();
        }
        public override IEntityList Listele() {
            return Core.Model.Utility.Service.ReadCollection<PKullanici>(false,true);
        }
        /// <summary>
        /// Each access returns a new UserCreate instance.
        /// </summary>
        public override EditForm EditForm {
            get {
                return new UserCreate();
            }
        }
        public override string EntityFullName {
            get {
                return "Core.Model.Permission.PKullanici";
            }
        }
    }
}
