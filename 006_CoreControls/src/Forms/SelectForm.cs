/*
 * Provides a base dialog that binds a list of entities to zEntitySource and returns the user's
 * choice through a SelectParameter. AfterInitialize picks the list (Parameter.DefaultList first,
 * otherwise the overridable Liste), binds it, turns off adding new rows and attaches the OK and
 * cancel handlers. OK runs SelectAction, which in single-select mode stores the current row and
 * closes with DialogResult.OK; cancel clears any selections and closes. FormSizeStyle resizes the
 * window from a fixed 1022 by 642 base size.
 */
using System;
using System.Windows.Forms;

using Core.Model;
using Core.Model.Db;
using CoreControls.Controls;
using CoreControls.Controls.Comm;
using System.ComponentModel;
using System.Drawing;
namespace CoreControls.Forms
{
    public class SelectForm : BaseForm
    {
        private SelectParameter parameter;
        public ZEntitySource zEntitySource;
        public ZCommand okCommand;
        public ZCommand cancelCommand;
        private IEntityList liste;
        private System.ComponentModel.IContainer components;
        private SelectFormSize formSizeStyle;
        private Size size = new Size(1022, 642);

        public SelectForm()
            : base()
        {
            InitializeComponent();
        }

        #region Properties

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual SelectParameter Parameter
        {
            get
            {
                if (parameter == null)
                    parameter = new SelectParameter();

                return parameter;
            }
            set { parameter = value; }
        }

        #endregion

        /// <summary>
        /// In multi-select mode, Selections is left as it is. In single-select mode it is replaced
        /// with a one-item list, and only when there is a current row.
        /// </summary>
        public virtual void SelectAction()
        {

            if (!Parameter.MultiSelect)
            {
                if (zEntitySource.Current != null)
                {
                    Parameter.Selections = new EntityList<BaseEntity>(1);
                    Parameter.Selections.Add(zEntitySource.Current);
                }
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        [Browsable(false)]
        public virtual IEntityList Liste
        {
            get { return liste; }
        }

        [Browsable(false)]
        public virtual EditForm EditForm
        {
            get { return null; }
        }

        public override void AfterInitialize()
        {
            if (this.DesignMode)
                return;

            #region Listeyi Parametreden Al

            IEntityList omegaEntityList = null;
            // Reads the field rather than the Parameter property, so no SelectParameter is created
            // here when none was assigned.
            if (parameter != null && parameter.DefaultList != null)
            {
                omegaEntityList = parameter.DefaultList;
            }
            else if (Liste != null)
            {
                omegaEntityList = Liste;
            }

            liste = omegaEntityList;

            // The list is bound before base.AfterInitialize runs, and AllowNew is turned off only
            // afterwards.
            zEntitySource.DataSource = liste;

            #endregion

            base.AfterInitialize();

            zEntitySource.AllowNew = false;

            okCommand.Execute += new EventHandler(okCommand_Execute);
            cancelCommand.Execute += new EventHandler(cancelCommand_Execute);
        }

        private void cancelCommand_Execute(object sender, EventArgs e)
        {
            // Selections is cleared only if it exists. DialogResult is not set here.
            if (Parameter.Selections != null)
                Parameter.Selections.Clear();


            Close();
        }

        private void okCommand_Execute(object sender, EventArgs e)
        {
            SelectAction();
        }

        [Category("Zenit")]
        public SelectFormSize FormSizeStyle
        {
            get { return formSizeStyle; }
            set
            {
                formSizeStyle = value;

                // Height always stays 642, and widths use integer division: Large gives 1022,
                // Yarısı 511, Üçteİkisi 1022/3 = 340 times 2 = 680, and DörtteBiri 1022/5 = 204
                // times 2 = 408. Any other value leaves the size unchanged.
                if (value == SelectFormSize.Large)
                    this.Size = size; //Large
                else if (value == SelectFormSize.Yarısı)
                    this.Size = new Size(size.Width / 2, size.Height);
                else if (value == SelectFormSize.Üçteİkisi)
                    this.Size = new Size((size.Width / 3) * 2, size.Height);

                else if (value == SelectFormSize.DörtteBiri)
                    this.Size = new Size((size.Width / 5) * 2, size.Height);
            }
        }


        #region Kapatma

        /// Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectForm));
            this.zEntitySource = new CoreControls.Controls.ZEntitySource(this.components);
            this.okCommand = new CoreControls.Controls.Comm.ZCommand();
            this.cancelCommand = new CoreControls.Controls.Comm.ZCommand();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            this.SuspendLayout();
            // 
            // zKomutlarGenel
            // 
            this.zKomutlarGenel.Komutlar.Add(this.okCommand);
            this.zKomutlarGenel.Komutlar.Add(this.cancelCommand);
            // 
            // okCommand
            // 
            this.okCommand.Name = "okCommand";
            this.okCommand.ParentForm = this;
            this.okCommand.ShortcutKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
            this.okCommand.Tag = null;
            this.okCommand.Text = null;
            this.okCommand.YetkilendirmeYapilacak = false;
            // 
            // cancelCommand
            // 
            this.cancelCommand.Name = "cancelCommand";
            this.cancelCommand.ParentForm = this;
            this.cancelCommand.ShortcutKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.cancelCommand.Tag = null;
            this.cancelCommand.Text = null;
            this.cancelCommand.YetkilendirmeYapilacak = false;
            // 
            // AcceptCommand
            // 
            this.AcceptCommand = this.okCommand;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelCommand = this.cancelCommand;
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SelectForm";
            this.Text = "Select Form";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
