/*
 * Edits one entity at a time from zEntitySourceGenel, with Save, Save & Close, Undo, Close, Back,
 * Next and Info commands. OnShown calls InitForm, which takes the source's current item as
 * CurrentEntity, hooks its change events and keeps Save, Save & Close and Undo disabled until the
 * entity reports a change. AfterInitialize reads FormState to decide which command handlers to
 * attach, so the state has to be set before it runs. Back, Next and closing all pass through
 * Vazgec, which may save, revert or stop the step, and Kaydet writes the entity through a
 * DbSession.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using static CoreControls.Tools;
using CoreControls.Controls;
using CoreControls.Controls.Comm;
using Core.Model;


namespace CoreControls.Forms
{
    public partial class EditForm : BaseForm
    {

        /// <summary>
        /// Backing field of CurrentEntity; InitForm replaces it with the source's current item, so
        /// a value set beforehand survives only when the source is empty, in which case it is added
        /// to the source first.
        /// </summary>
        private BaseEntity currentEntity = null;
        /// <summary>
        /// Read in AfterInitialize: when true, a dialog gets no tool strip of commands.
        /// </summary>
        bool hideToolBar = false;
        /// <summary>
        /// Filled by OnControlAdded, which sees only controls added to this form's own Controls
        /// collection, not those nested in containers.
        /// </summary>
        List<zBindingControl> bindingControls = new List<zBindingControl>();

        public EditForm()
        {
            InitializeComponent();
            // Starts as Ignore; OnClosing turns anything but OK into Cancel, so Ignore is seen
            // only while the form is open.
            this.DialogResult = DialogResult.Ignore;

        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual BaseEntity CurrentEntity
        {
            get
            {
                return currentEntity;
            }
            set
            {
                currentEntity = value;
            }
        }

        EditFormExpando parentExpandoForm;

        /// <summary>The explorer-bar form that shows this form as its sub panel (EditFormExpando.SubPanelEkle).</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public EditFormExpando ParentExpandoForm
        {
            get { return parentExpandoForm; }
            set { parentExpandoForm = value; }
        }

        /// <summary>
        /// Collects zBindingControl children so OnShown can bind them and the state handlers can
        /// toggle their ReadOnly.
        /// </summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is zBindingControl)
            {
                bindingControls.Add((zBindingControl)e.Control);
            }
        }



        /// <summary>
        /// Put in parentheses after the title by CustomText for records that are not new; the base
        /// returns empty, which gives a title such as "Edit Form ()".
        /// </summary>
        protected virtual string Caption
        {
            get
            {
                return "";
            }
        }

        [Browsable(true)]
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Category("Fenlaria")]
        public bool HideToolBar
        {
            get { return hideToolBar; }
            set { hideToolBar = value; }
        }

        string orijinalText = "";

        /// <summary>
        /// orijinalText caches the first non-empty Text, so later calls build on the plain title
        /// rather than on one already suffixed: with Text "Stock" and Caption "A1" it returns
        /// "Stock (A1)" each time, or "Stock (Yeni)" in Insert state.
        /// </summary>
        protected override string CustomText
        {
            get
            {
                if (string.IsNullOrEmpty(orijinalText))
                {
                    orijinalText = this.Text;
                }
                string a = "";
                if (FormState != State.Insert)
                {
                    a = orijinalText + " (" + Caption + ")";
                }
                else
                {
                    a = orijinalText + " (Yeni)";

                }
                return a;
            }
        }
        /// <summary>
        /// Defaults to View; setting it raises ChangeFormState, but the form's own handler is
        /// attached only in AfterInitialize, so a state set earlier does not change the controls'
        /// ReadOnly.
        /// </summary>
        State formState = State.View;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public State FormState
        {
            get { return formState; }
            set
            {
                formState = value;
                if (ChangeFormState != null)
                {
                    ChangeFormState(this, new ChangeFormState(this, formState));
                }
            }
        }
        protected override void OnShown(EventArgs e)
        {
            // InitForm runs before the controls bind, so CurrentEntity and the command states are
            // in place when BindField is called.
            this.InitForm();
            foreach (zBindingControl zbind in bindingControls)
            {
                zbind.BindField();
            }
            BaseEntity verilen = CurrentEntity;
            base.OnShown(e);
            // A form that takes its record in BeforeInitialize (the parameter form) is set up with it.
            if (CurrentEntity != verilen)
                this.InitForm();

            // Back is disabled on the first record and Next on the last; with a single record
            // Position 0 equals Count - 1, so both are disabled.
            if (zEntitySourceGenel.Position == 0)
            {
                zCommandGeri.ReadOnly = true;
            }
            if (this.zEntitySourceGenel.Position == zEntitySourceGenel.Count - 1)
            {
                zCommandIleri.ReadOnly = true;
            }


        }

        /// <summary>
        /// form var olan bilgiler kullanılarak ilklenilir
        /// </summary>
        public virtual void InitForm()
        {
            // Save, Save & Close and Undo start disabled and are enabled only by the entity's
            // DataChangeState event, or at once when the entity is already Changed.
            // A record handed over through CurrentEntity alone (FenromexTools.AnketFormuGoster) is the form's record.
            if (zEntitySourceGenel.Count == 0 && CurrentEntity != null)
                zEntitySourceGenel.Add(CurrentEntity);
            // A current item that is not a BaseEntity gives null, and then the change hooks below
            // are skipped.
            this.CurrentEntity = zEntitySourceGenel.Current as BaseEntity;
            Save.ReadOnly = true;
            zCommandSaveClose.ReadOnly = true;
            Undo.ReadOnly = true;
            if (this.CurrentEntity != null)
            {
                CurrentEntity.Setting().DataChangeState += new EventHandler(CurrentEntity_DataChangeState);
                // Mono's bindings do not follow the current item's PropertyChanged: the controls of a
                // property the code sets are read again (so they do not write the old value back).
                CurrentEntity.PropertyChanged += delegate(object sender, PropertyChangedEventArgs e)
                {
                    foreach (zBindingControl zbind in bindingControls)
                        if (zbind.FieldName == e.PropertyName)
                            foreach (Binding binding in zbind.DataBindings)
                                binding.ReadValue();
                };
                if (CurrentEntity.Setting().ChangeState == ChangeState.Changed)
                {
                    CurrentEntity_DataChangeState(this.CurrentEntity, EventArgs.Empty);
                }
            }
            // The title is replaced only when CustomText is non-blank; the base CustomText always
            // contains the parenthesised part, so it is never blank.
            if (CustomText != null && CustomText.Trim() != "")
            {
                this.Text = CustomText;
            }
        }
        [Browsable(false)]
        public event EventHandler<ChangeFormState> ChangeFormState;

        /// <summary>
        /// Only enables; InitForm, Kaydet and GeriAl do the disabling.
        /// </summary>
        void CurrentEntity_DataChangeState(object sender, EventArgs e)
        {
            Save.ReadOnly = false;
            zCommandSaveClose.ReadOnly = false;
            Undo.ReadOnly = false;
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();
            // In View state the save commands are hidden and disabled, and their Execute handlers
            // are never attached, so they do nothing even if shown later.
            if (FormState == State.View)
            {
                Save.Visible = false;
                zCommandSaveClose.Visible = false;
                Save.ReadOnly = true;
                Undo.Visible = false;
                zCommandSaveClose.ReadOnly = true;

                Undo.ReadOnly = true;
                Cancel.ReadOnly = false;
                Cancel.Visible = true;
                zCommandIleri.ReadOnly = false;
                zCommandIleri.Visible = true;
                zCommandGeri.ReadOnly = false;
                zCommandGeri.Visible = true;
            }
            else
            {
                Save.Execute += new EventHandler(Save_Execute);
                Undo.Execute += new EventHandler(Undo_Execute);
                zCommandSaveClose.Execute += new EventHandler(zCommandSaveClose_Execute);
            }
            Cancel.Execute += new EventHandler(Cancel_Execute);

            zCommandBilgi.Execute += new EventHandler(zCommandBilgi_Execute);
            this.ChangeFormState += new EventHandler<ChangeFormState>(EditForm_ChangeFormState);
            // A dialog gets its own tool strip docked at the top, filled from both command groups;
            // a non-dialog form gets none here.
            if (IsDialog && hideToolBar == false)
            {
                ToolStrip ts = new ToolStrip();
                ts.Dock = DockStyle.Top;
                Controls.Add(ts);
                ts.Items.Clear();
                Tool.InstallToolMenu(this.zKomutlarGenel, ts);
                Tool.InstallToolMenu(this.zKomutlarOzel, ts);
                ts.Show();

            }
            // In Insert state Undo is hidden, and Back and Next stay disabled with no handler
            // attached; in every other state Back and Next are wired.
            if (FormState == State.Insert)
            {
                Undo.Visible = false;
                zCommandGeri.ReadOnly = true;
                zCommandIleri.ReadOnly = true;
            }
            else
            {
                zCommandGeri.Execute += new EventHandler(zCommandGeri_Execute);
                zCommandIleri.Execute += new EventHandler(zCommandIleri_Execute);
            }
        }

        /// <summary>
        /// Shows the entity's details in a view-only dialog over a new ZEntitySource holding only
        /// this entity; a CurrentEntity that is not an Entity does nothing.
        /// </summary>
        void zCommandBilgi_Execute(object sender, EventArgs e)
        {
            Entity entity = this.CurrentEntity as Entity;
            if (entity != null)
            {
                EntityInfoForm frm = new EntityInfoForm();
                Tool.ShowFormDialog(frm, null, new ZEntitySource(entity), State.View);
            }
        }
        private void zCommandIleri_Execute(object sender, EventArgs e)
        {
            // Validate(true) first lets the focused control push its pending edit, so Vazgec sees
            // the entity's latest ChangeState.
            this.Validate(true);
            if (!Vazgec() == true)// vazgeçilmediğinde...
            {
                // At the last record nothing moves, but Vazgec has already run and may have saved
                // or reverted the record.
                if (this.zEntitySourceGenel.Position < zEntitySourceGenel.Count - 1)
                {
                    this.CurrentEntity.Setting().DataChangeState += new EventHandler(CurrentEntity_DataChangeState); ;
                    zEntitySourceGenel.MoveNext();
                    // InitForm takes the new current item, disables Save, Save & Close and Undo
                    // again and hooks the new entity.
                    this.InitForm();
                    // Example: with 3 records, moving from position 1 to 2 reaches Count - 1, so
                    // Next is disabled; Back is always enabled again after a forward move.
                    if (this.zEntitySourceGenel.Position == zEntitySourceGenel.Count - 1)
                    {
                        zCommandIleri.ReadOnly = true;
                    }
                    else
                    {
                        zCommandIleri.ReadOnly = false;
                    }
                    zCommandGeri.ReadOnly = false;
                }
            }

        }

        /// <summary>
        /// Mirror of the Next handler: moving from position 1 to 0 disables Back, and Next is
        /// enabled again.
        /// </summary>
        private void zCommandGeri_Execute(object sender, EventArgs e)
        {
            this.Validate(true);
            if (!Vazgec() == true)// vazgeçilmediğinde...
            {
                if (this.zEntitySourceGenel.Position > 0)
                {
                    this.CurrentEntity.Setting().DataChangeState += new EventHandler(CurrentEntity_DataChangeState);


                    zEntitySourceGenel.MovePrevious();
                    this.InitForm();
                    if (this.zEntitySourceGenel.Position == 0)
                    {
                        zCommandGeri.ReadOnly = true;
                    }
                    else
                    {
                        zCommandGeri.ReadOnly = false;
                    }
                    zCommandIleri.ReadOnly = false;
                }
            }
        }
        private void zCommandSaveClose_Execute(object sender, EventArgs e)
        {
            Kaydet();
            // Saved and closed: a dialog answers OK to its caller (FenromexTools.AnketFormuGoster).
            this.DialogResult = DialogResult.OK;
            // Close still runs OnClosing, so Vazgec is called once more before the form goes; the
            // OK set above is kept there.
            this.Close();
        }


        /// <summary>
        /// Called when FormState is set: View locks every bound control, and any other state
        /// unlocks them.
        /// </summary>
        void EditForm_ChangeFormState(object sender, ChangeFormState e)
        {
            if (e.FormState == State.View)
            {
                AllBindingControlChangeReadOnlyState(true);
            }
            else
            {
                AllBindingControlChangeReadOnlyState(false);
            }
        }

        /// <summary>
        /// The value applies only to the bound controls; every command in komutlar is set read-only
        /// whatever the value, and then Cancel alone is enabled again.
        /// </summary>
        private void AllBindingControlChangeReadOnlyState(bool value)
        {
            foreach (zBindingControl zctrl in bindingControls)
            {
                zctrl.ReadOnly = value;
            }
            foreach (ZCommand zcomm in komutlar)
            {
                zcomm.ReadOnly = true;
            }
            Cancel.ReadOnly = false;
        }

        void Undo_Execute(object sender, EventArgs e)
        {
            GeriAl();
        }
        void Cancel_Execute(object sender, EventArgs e)
        {
            // Close goes through OnClosing, so unsaved changes are dealt with there.
            Close();
        }

        void Save_Execute(object sender, EventArgs e)
        {
            Kaydet();
        }
        /// <summary>
        /// Kaydetme işlemi burada yapılır.
        /// </summary>
        protected virtual void Kaydet()
        {
            // Validates first so the latest edit reaches the entity before it is written.
            this.Validate(true);
            // IsNull is captured before Update, and this earlier value decides below whether the
            // record is added to the ListForm.
            bool isNull = CurrentEntity.IsNull;
            // The session is disposed right after the single Update call.
            using (Core.Model.DbSession dbSession = new Core.Model.DbSession(false, 123456))
            {
                CurrentEntity.Setting().Update(dbSession);
            }
            // A record is appended to the ListForm held in Tag only in Insert state and only if it
            // was null before the save.
            if (Tag is ListForm)
            {
                if (FormState == State.Insert && CurrentEntity != null)
                {
                    if (isNull == true)
                    {
                        ((ListForm)(Tag)).ListeyeEkle(CurrentEntity);
                    }
                }
            }
            // Disabled until the next DataChangeState; if Update throws, these lines are skipped
            // and the commands stay enabled.
            Save.ReadOnly = true;
            zCommandSaveClose.ReadOnly = true;
            Undo.ReadOnly = true;
        }
        protected virtual void GeriAl()
        {
            // Any answer other than No goes on to revert the entity and disable the save commands.
            if (Tool.ShowMessageSoru("Form daki Tüm Bilgiler En Son Kayıt Edildiği Haline Geri Getirilecektir." +
                "\nDevam Etmek İstiyormusunuz?") == DialogResult.No)
            {
                return;
            }
            if (CurrentEntity != null)
            {
                CurrentEntity.Setting().GeriAl();
            }

            Save.ReadOnly = true;
            zCommandSaveClose.ReadOnly = true;
            Undo.ReadOnly = true;
        }

        /// <summary>
        /// Returns true only when the user cancels the save prompt; callers treat true as "stay on
        /// this record". In View state it always reverts the entity's unsaved data without asking.
        /// </summary>
        protected virtual bool Vazgec()
        {
            // Outside View state the user is asked only when the entity is Changed: Cancel returns
            // true, Yes saves, and No reverts unless the entity IsNull; all answers but Cancel end
            // in returning false.
            if (FormState != State.View)
            {
                // A ChangeState of Changed is treated here as "has unsaved changes", the same
                // condition InitForm uses to enable Save and Undo at once.
                if (CurrentEntity != null && CurrentEntity.Setting().ChangeState == ChangeState.Changed)
                {
                    DialogResult result = Tool.ShowMessageSoruWithCancel(this.GetType().Name + "\nEkranda Kayıt Edilecek Bilgiler Var." +
                        "Kaydetmek İstermisiniz?");
                    if (result == DialogResult.Cancel)
                    {
                        return true;
                    }
                    else if (result == DialogResult.Yes)
                    {
                        // If Kaydet throws, the exception leaves Vazgec, so the move or close does
                        // not take place.
                        Kaydet();
                    }
                    else if (result == DialogResult.No)
                    {
                        // her türlü geri aldırılır....
                        if (CurrentEntity != null)
                        {
                            if (!CurrentEntity.IsNull)
                            {
                                CurrentEntity.Setting().GeriAl();
                            }
                        }
                    }
                }

            }
            else
            {

                // In View state nothing is asked: a non-null entity that is not IsNull is
                // reverted, and the method returns false.
                if (CurrentEntity != null)
                {
                    if (!CurrentEntity.IsNull)
                    {
                        CurrentEntity.Setting().GeriAl();
                    }
                }
            }
            return false;
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Vazgec decides: true cancels the close. base.OnClosing is reached only for a
            // cancelled close, because a close that goes ahead returns before it.
            e.Cancel = Vazgec();
            if (!e.Cancel)
            {
                // A DialogResult of OK set by earlier code is kept, so the caller still sees a success
                // after Save & Close; any other close answers Cancel. Set here, not in Vazgec, as a
                // modal form closes once its DialogResult is set, and Back and Next call Vazgec too.
                if (this.DialogResult != DialogResult.OK)
                {
                    this.DialogResult = DialogResult.Cancel;
                }
                return;
            }
            base.OnClosing(e);
        }




        private void EditForm_Click(object sender, EventArgs e)
        {
            // Clicking the form's empty area validates the focused control, which pushes its
            // pending edit through its binding.
            Validate(true);
        }
    }
}
