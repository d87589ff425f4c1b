/*
 * An editable group box that moves between View, Insert and Update states, edits the entity held
 * at index 0 of its DataSource, and on save pushes it into ParentDataSource. Ekle and Duzenle
 * commands switch to Insert and Update. Save and Cancel commands, also reachable through the two
 * buttons, return to View, and the State setter toggles the inherited ReadOnly so child controls
 * follow. Moving the parent's position reloads the edited source from the parent's current item,
 * and a change of the edited source cancels any open edit. Command handlers are attached in
 * InitLayout, not in the constructor.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CoreControls.Controls.Comm;
using Core.Model;
using System.Drawing;
namespace CoreControls.Controls
{
    [DesignTimeVisible(true)]
    public class ZGroupEditForm : ZGroupBox, ISupportInitialize
    {
        private IContainer components;
        internal ZKomutlar zKomutlar;
        private ZCommand SaveCommand;
        private ZCommand CancelCommand;
        public ZButton SaveButton;
        public ZButton CancelButton;
        private ZCommand Ekle;
        private ZCommand Duzenle;

        public ZGroupEditForm()
        {
            InitializeComponent();
        }

        protected override void InitLayout()
        {
            base.InitLayout();
            Ekle.Execute += new EventHandler(Ekle_Execute);
            Duzenle.Execute += new EventHandler(Duzenle_Execute);
            SaveCommand.Execute += new EventHandler(SaveCommand_Execute);
            CancelCommand.Execute += new EventHandler(CancelCommand_Execute);
        }

        /// <summary>
        /// Undoes pending changes on the current entity through GeriAl, then leaves the source
        /// holding a single null item until a parent position change or a new insert supplies an
        /// entity.
        /// </summary>
        void CancelCommand_Execute(object sender, EventArgs e)
        {
            if (dataSource != null)
            {
                BaseEntity empty = null;
                if (dataSource[0] != null)
                    ((BaseEntity)dataSource[0]).Setting().GeriAl();
                dataSource.Clear();
                dataSource.Add(empty);
            }
            this.State = EntityState.View;
            Ekle.ReadOnly = false;
        }

        void SaveCommand_Execute(object sender, EventArgs e)
        {
            // Without a parent source nothing is stored and State stays as it was; only Ekle is
            // re-enabled.
            if (parentDataSource != null)
            {
                if (state == EntityState.Insert)
                {
                    parentDataSource.Add(dataSource[0]);
                }
                else if (state == EntityState.Update)
                {
                    ((BaseEntity)dataSource[0]).Setting().Update();
                }
                this.State = EntityState.View;
            }
            Ekle.ReadOnly = false;
        }

        void Duzenle_Execute(object sender, EventArgs e)
        {
            this.State = EntityState.Update;
        }

        /// <summary>
        /// Ekle is disabled until Save or Cancel runs; setting State to Insert creates the new entity.
        /// </summary>
        void Ekle_Execute(object sender, EventArgs e)
        {
            Ekle.ReadOnly = true;
            this.State = EntityState.Insert;
        }

        ZEntitySource dataSource;

        [Category("Proce")]
        [Browsable(true)]
        public ZEntitySource DataSource
        {
            get
            {
                return dataSource;
            }
            set
            {
                dataSource = value;

                if (value != null)
                {
                    value.DataSourceChanged += new EventHandler(value_DataSourceChanged);
                }

                // At design time only, the source is copied onto the nested binding controls.
                if (this.DesignMode)
                {
                    SetDatasourceAllControls(this);
                }
            }
        }

        void value_DataSourceChanged(object sender, EventArgs e)
        {
            // Any open Insert or Update is abandoned through the Cancel command, which also rolls
            // back changes and returns to View.
            if (State != EntityState.View)
                CancelCommand.Exec();
        }

        ZEntitySource parentDataSource;

        [Browsable(true)]
        [Category("Proce")]
        public ZEntitySource ParentDataSource
        {
            get { return parentDataSource; }
            set
            {
                parentDataSource = value;
                parentDataSource.PositionChanged += new EventHandler(parentDataSource_PositionChanged);
            }
        }

        void parentDataSource_PositionChanged(object sender, EventArgs e)
        {
            // An empty parent selection leaves the edited source and Duzenle untouched.
            if (dataSource != null && parentDataSource.Current != null)
            {
                this.dataSource.DataSource = parentDataSource.Current;
                Duzenle.ReadOnly = false;
            }
        }

        EntityState state = EntityState.View;

        [Category("Proce")]
        [Browsable(true)]
        public EntityState State
        {
            get
            {
                return state;
            }
            set
            {
                state = value;

                // View locks every IBaseControl in the box, while Insert and Update unlock them.
                // Insert first asks the source for a fresh entity, and Update keeps the current
                // one.
                if (state == EntityState.View)
                {
                    ReadOnly = true;
                }
                else
                {
                    if (state == EntityState.Insert)
                    {
                        if (dataSource != null)
                        {
                            dataSource.NewEntity();
                        }
                    }
                    ReadOnly = false;
                }
            }
        }

        /// <summary>
        /// Covers the control itself and its direct children, but descends only through children
        /// that are binding controls with children of their own, so binding controls inside a plain
        /// panel are not reached.
        /// </summary>
        void SetDatasourceAllControls(Control control)
        {
            if (control is zBindingControl)
            {
                ((zBindingControl)control).DataSource = dataSource;
            }

            foreach (Control c in control.Controls)
            {
                if (c is zBindingControl)
                {
                    ((c as zBindingControl)).DataSource = dataSource;

                    if (c.Controls.Count > 0)
                    {
                        SetDatasourceAllControls(c);
                    }
                }
            }
        }


        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // Pins Save to the bottom-right corner and Cancel to its left, 5 pixels apart; at the
            // designer size 447×164 with 57×23 buttons, Save lands at (385, 136) and Cancel at
            // (323, 136).
            int margin = 5;
            SaveButton.Location = new Point(this.Width - SaveButton.Width - margin, this.Height - SaveButton.Height - margin);
            CancelButton.Location = new Point(this.Width - SaveButton.Width - (margin * 2) - CancelButton.Width, this.Height - CancelButton.Height - margin);
        }

        #region ISupportInitialize Members

        public void BeginInit()
        {
        }

        /// <summary>
        /// Runs at run time only: creates the initial entity, then disables Duzenle when the parent
        /// list is empty, or disables both Ekle and Duzenle when there is no parent to save into.
        /// </summary>
        public void EndInit()
        {
            if (DesignMode)
                return;

            if (dataSource != null)
            {
                dataSource.NewEntity();

                if (parentDataSource != null)
                {
                    if (parentDataSource.Count == 0)
                    {
                        Duzenle.ReadOnly = true;
                        return;
                    }
                }
                else
                {
                    Ekle.ReadOnly = true;
                    Duzenle.ReadOnly = true;
                }


            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.zKomutlar = new CoreControls.Controls.Comm.ZKomutlar(this.components);
            this.SaveCommand = new CoreControls.Controls.Comm.ZCommand();
            this.CancelCommand = new CoreControls.Controls.Comm.ZCommand();
            this.CancelButton = new CoreControls.Controls.ZButton();
            this.SaveButton = new CoreControls.Controls.ZButton();
            this.Ekle = new CoreControls.Controls.Comm.ZCommand();
            this.Duzenle = new CoreControls.Controls.Comm.ZCommand();
            this.SuspendLayout();
            // 
            // zKomutlar
            // 
            this.zKomutlar.Komutlar.Add(this.Ekle);
            this.zKomutlar.Komutlar.Add(this.Duzenle);
            this.zKomutlar.Komutlar.Add(this.SaveCommand);
            this.zKomutlar.Komutlar.Add(this.CancelCommand);
            // 
            // SaveCommand
            // 
            this.SaveCommand.ShowMenu = false;
            this.SaveCommand.ShowToolBar = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.SaveCommand.Text = "Kaydet";
            // 
            // CancelCommand
            // 
            this.CancelCommand.ShowMenu = false;
            this.CancelCommand.ShowToolBar = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.CancelCommand.Text = "Vazgeç";
            // 
            // CancelButton
            // 
            this.CancelButton.Command = this.CancelCommand;
            this.CancelButton.Location = new System.Drawing.Point(0, 0);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(57, 23);
            this.CancelButton.TabIndex = 1;
            this.CancelButton.Text = "Vazgeç";
            // 
            // SaveButton
            // 
            this.SaveButton.Command = this.SaveCommand;
            this.SaveButton.Location = new System.Drawing.Point(0, 0);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(57, 23);
            this.SaveButton.TabIndex = 0;
            // 
            // Ekle
            // 
            this.Ekle.ShowToolBar = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.Ekle.Text = "Ekle";
            // 
            // Duzenle
            // 
            this.Duzenle.ShowToolBar = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.Duzenle.Text = "Düzenle";
            // 
            // ZGroupEditForm
            // 
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.CancelButton);
            this.Name = "GroupEditForm";
            this.Size = new System.Drawing.Size(447, 164);
            this.ResumeLayout(false);
        }
    }
}
