using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Core.Model;
using Core.Model.Permission;
using CoreControls.Controls;
using CoreControls.Controls.Comm;
using CoreControls.Controls.Grid;

namespace CoreControls.Forms
{
    /// <summary>
    /// Base of every form. It holds the form's commands (komutlar, the general and the special
    /// command sets), the group's rights on this form (Yetki), and runs the form's start-up when it
    /// is first shown: BeforeInitialize, each control's PrepariedControl, each command's rights,
    /// then AfterInitialize.
    /// </summary>
    public class BaseForm : Form
    {
        public List<ZCommand> komutlar = new List<ZCommand>();
        public ZKomutlar zKomutlarGenel;
        public ZKomutlar zKomutlarOzel;
        ZCommand acceptCommand;
        ZCommand cancelCommand;
        bool isDialog;
        bool useCustomSize;
        bool initialized;
        PGrupForm yetki;

        public BaseForm()
        {
            zKomutlarGenel = new ZKomutlar();
            zKomutlarGenel.Name = "zKomutlarGenel";
            zKomutlarOzel = new ZKomutlar();
            zKomutlarOzel.Name = "zKomutlarOzel";
            KeyPreview = true;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Tool Tool
        {
            get { return Tools.Tool; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Service Service
        {
            get { return Utility.Service; }
        }

        [DefaultValue(null)]
        [Category("Fenlaria")]
        public ZCommand AcceptCommand
        {
            get { return acceptCommand; }
            set { acceptCommand = value; }
        }

        [DefaultValue(null)]
        [Category("Fenlaria")]
        public ZCommand CancelCommand
        {
            get { return cancelCommand; }
            set { cancelCommand = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsDialog
        {
            get { return isDialog; }
            set { isDialog = value; }
        }

        /// <summary>The form keeps its own size and is centred on the screen instead of filling the main window.</summary>
        [DefaultValue(false)]
        [Category("Fenlaria")]
        public bool UseCustomSize
        {
            get { return useCustomSize; }
            set { useCustomSize = value; }
        }

        /// <summary>The caption the form shows (an edit form puts it on when it shows its record).</summary>
        protected virtual string CustomText
        {
            get { return null; }
        }

        /// <summary>
        /// The active user group's rights on this form, read once. With no record yet, an unsaved
        /// one for this form (whose command list is empty, so every command is allowed).
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PGrupForm Yetki
        {
            get
            {
                if (yetki == null)
                {
                    PKulGrubu grup = Service.AktifKullaniciGrubu;
                    if (grup != null && !grup.IsNull)
                    {
                        Filtre filtre = new Filtre("KulGrubu", FiltreTipleri.Esit, grup);
                        filtre.Ve("FormFullName", FiltreTipleri.Esit, GetType().FullName);
                        IEntityList list = Service.ReadCollection<PGrupForm>(filtre);
                        if (list.Count > 0)
                            yetki = (PGrupForm)list[0];
                    }
                    if (yetki == null)
                    {
                        yetki = Service.CreateEntity<PGrupForm>(false);
                        yetki.FormFullName = GetType().FullName;
                        if (grup != null)
                            yetki.KulGrubu = grup;
                    }
                    yetki.Form = this;
                }
                return yetki;
            }
            set { yetki = value; }
        }

        /// <summary>
        /// Writes what was typed into the box that has the focus to its entity, as Windows' Validate
        /// does; Mono's validates only a control that loses the focus, so there its bindings are written,
        /// a grid's cell being edited is ended and an edit grid cancels what is pending, as it does validated.
        /// </summary>
        public new bool Validate(bool checkAutoValidate)
        {
            bool sonuc = base.Validate(checkAutoValidate);
            if (sonuc && Type.GetType("Mono.Runtime") != null)
            {
                List<Control> zincir = new List<Control>();
                for (Control c = ActiveControl; c != null; c = c is ContainerControl ? ((ContainerControl)c).ActiveControl : null)
                    zincir.Insert(0, c);
                // Mono's active control is the box inside a bound control: the bound control is written too.
                for (Control c = zincir.Count > 0 ? zincir[zincir.Count - 1].Parent : null; c != null && c != this; c = c.Parent)
                    zincir.Add(c);
                for (Control c = zincir.Count > 0 ? zincir[0] : null; c != null; c = c.Parent)
                    if (c is DataGridView)
                        ((DataGridView)c).EndEdit();
                    else if (c is ZEditGrid)
                        ((ZEditGrid)c).DataGridViewControl.CancelEdit(); // as its OnValidated on Windows
                foreach (Control c in zincir)
                    foreach (Binding b in c.DataBindings)
                        b.WriteValue();
            }
            return sonuc;
        }

        /// <summary>
        /// Mono forgets its focus window with the window that held it (a cell's editor disposed as its
        /// grid is left, a message box closed) while the form stays active, and gives a box clicked
        /// then the focus only while the form holds it: no box took a key again. The form's active
        /// control takes the focus back, as on Windows.
        /// </summary>
        internal static void OdagiGeriVer(Form form)
        {
            if (form != null && form.ActiveMdiChild != null)
                form = form.ActiveMdiChild;
            Control kutu = form;
            while (kutu is ContainerControl && ((ContainerControl)kutu).ActiveControl != null)
                kutu = ((ContainerControl)kutu).ActiveControl;
            if (kutu != form && !form.ContainsFocus)
                kutu.Focus();
        }

        bool kapaniyor;

        /// <summary>Mono validates every box of a closing form; Windows, as here, the one with the focus.</summary>
        public override bool ValidateChildren()
        {
            return kapaniyor ? Validate(true) : base.ValidateChildren();
        }

        protected override void WndProc(ref Message m)
        {
            kapaniyor = m.Msg == 0x0010 && Type.GetType("Mono.Runtime") != null; // WM_CLOSE
            try { base.WndProc(ref m); }
            finally { kapaniyor = false; }
        }

        public virtual void BeforeInitialize()
        {
        }

        public virtual void AfterInitialize()
        {
        }

        /// <summary>Brings a form that shows a sub panel back to its main panel.</summary>
        public virtual void AsilPaneleGeriDon()
        {
        }

        protected override void OnShown(EventArgs e)
        {
            if (!initialized && !DesignMode)
            {
                initialized = true;
                BeforeInitialize();
                PrepareControls(Controls);
                foreach (ZCommand komut in komutlar.ToArray())
                    komut.YetkiSetEt();
                AfterInitialize();
            }
            base.OnShown(e);
        }

        static void PrepareControls(Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                if (control is IBaseControl)
                    ((IBaseControl)control).PrepariedControl();
                PrepareControls(control.Controls);
            }
        }

        /// <summary>Escape runs CancelCommand; a command's ShortcutKey runs that command.</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape && cancelCommand != null)
                return Calistir(cancelCommand);
            if (keyData != Keys.None)
            {
                foreach (ZCommand komut in komutlar)
                {
                    if (komut.ShortcutKey == keyData)
                        return Calistir(komut);
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>A command run by its button's mnemonic (Alt+K) reports a refusal as Calistir does.</summary>
        protected override bool ProcessMnemonic(char charCode)
        {
            try { return base.ProcessMnemonic(charCode); }
            catch (Exception ex) when (Type.GetType("Mono.Runtime") != null) { Application.OnThreadException(ex); return true; }
        }

        /// <summary>
        /// A command run by its key reports a refusal as its button does (Application.ThreadException,
        /// Tool's message): Mono's message loop runs a key's ProcessCmdKey where nothing catches it,
        /// and the program ended (Ctrl+S on a card with a required field empty).
        /// </summary>
        static bool Calistir(ZCommand komut)
        {
            try { komut.Exec(); }
            catch (Exception ex) when (Type.GetType("Mono.Runtime") != null) { Application.OnThreadException(ex); }
            return true;
        }

        protected override void OnLoad(EventArgs e)
        {
            if (useCustomSize && !DesignMode)
                StartPosition = FormStartPosition.CenterScreen;
            base.OnLoad(e);
        }
    }
}
