/*
 * A TreeView subclass that implements IBaseControl. ReadOnly works as the inverse of Enabled and
 * appears in the designer under the Proce category with a default of false.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace CoreControls.Controls
{
    [System.ComponentModel.DesignTimeVisible(true)]
    public class ZTreeView : TreeView,IBaseControl
    {
        private IContainer components;
        public ZTreeView()
        {

        }

        [DefaultValue(false)]
        [Category("Proce")]
        [Browsable(true)]
        public bool ReadOnly
        {
            get { return !this.Enabled; }
            set { this.Enabled = !value; }
        }
        /// <summary>
        /// This property is hidden from the property grid and from designer serialization, so
        /// generated form code never sets it, and reads always return false.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public bool Zorunlu
        {
            get
            {
                return false;
            }
            set
            {
                
            }
        }

        public void PrepariedControl(){}

        protected override void Dispose(bool disposing)
        {
            // The components container is released only on explicit disposal and only when one has
            // been assigned, before the TreeView base cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
