/*
 * List form for user groups that loads PKulGrubu records.
 */
using System.Windows.Forms;
using Core.Model.Permission;
using static CoreControls.Tools;
using Core.Model;
namespace CoreControls.Forms.Permission {
    public partial class UserGroupListForm : ListForm {
        public UserGroupListForm() {
            InitializeComponent();
        }

        public override IEntityList Listele() {
            return Core.Model.Utility.Service.ReadCollection<PKulGrubu>(false,true);
        }

        /// <summary>
        /// Each access creates a new form by the name held on the parent MainForm. The cast throws
        /// if ParentForm is a different form type.
        /// </summary>
        public override EditForm EditForm {
            get {
                UserGroupEditForm uge = Tool.CreateForm<UserGroupEditForm>(((MainForm)ParentForm).UserGroupEditFormName);
                return uge;
            }
        }

        public override string EntityFullName {
            get {
                return "Core.Model.Permission.PKulGrubu";
            }
        }
    }
}
