/*
 * Edit form for a PKullanici user; its fields are bound in the designer.
 */
using System.Windows.Forms;
using Core.Model.Exceptions;
using Core.Model.Permission;
namespace CoreControls.Forms.Permission {
    public partial class UserCreate : EditForm {
        public UserCreate() {
            InitializeComponent();
        }
        public new PKullanici CurrentEntity {
            get { return (PKullanici)base.CurrentEntity; }
            set { base.CurrentEntity = value; }
        }

        /// <summary>
        /// Needs a non-null entity, because the caption is the user's UserName.
        /// </summary>
        protected override string Caption {
            get {
                return this.CurrentEntity.UserName;
            }
        }
    }
}
