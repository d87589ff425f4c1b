/*
 * Command component placed on a BaseForm or a ZBaseControl that runs its Execute handlers on
 * demand and builds its own menu and toolbar items. Its permission comes from a PFormKomut record
 * found in the parent form's permission list by command name and control name, and that permission
 * gates Visible, ReadOnly and item creation. Until YetkiSetEt runs, Visible and ReadOnly just
 * store their values; afterwards each assignment checks the permission first. State and appearance
 * changes are announced through ChangedState, and on an EditForm a permitted command also follows
 * the form's state changes.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing.Design;
using CoreControls.Forms;
using CoreControls.Controls.MenuItem;
using System.Drawing;
using Core.Model;
using Core.Model.Permission;

namespace CoreControls.Controls.Comm
{

    [DesignTimeVisible(false)]
    public class ZCommand : Component
    {
        string name;

        /// <summary>
        /// The first read without a value takes the designer site's name and keeps it; setting the
        /// name also renames the site so the two stay the same.
        /// </summary>
        public string Name
        {
            get
            {
                if (name == null && Site != null)
                    name = Site.Name;

                return name;
            }
            set
            {
                name = value;
                if (Site != null)
                    Site.Name = value;
            }
        }

        BaseForm parentForm;
        [Browsable(false)]
        public BaseForm ParentForm
        {
            // At run time a missing form is taken from the parent control's ParentForm and kept; a
            // form that is not a BaseForm gives null.
            get
            {
                if (parentForm == null && parentControl != null && !DesignMode)
                    parentForm = parentControl.ParentForm as BaseForm;

                return parentForm;
            }
            // Assigning a form also registers the command in that form's komutlar list; the
            // Contains check stops a repeated assignment from adding it twice.
            set
            {
                parentForm = value;
                if (value != null && parentForm.komutlar.Contains(this) == false)
                    parentForm.komutlar.Add(this);
            }
        }
        ZBaseControl parentControl;
        [DefaultValueAttribute(null)]
        [Browsable(false)]
        public ZBaseControl ParentControl
        {
            get { return parentControl; }
            // Registration goes through the ParentForm getter, so the form can be derived from the
            // new control.
            set
            {
                parentControl = value;
                if (value != null)
                    if (ParentForm != null && ParentForm.komutlar.Contains(this) == false)
                        ParentForm.komutlar.Add(this);
            }
        }

        Keys shortcutKey;
        [DefaultValueAttribute(Keys.None)]
        [CategoryAttribute("Fenlaria")]
        [DescriptionAttribute("Kısayol Tuşudur")]
        [BrowsableAttribute(true)]
        public Keys ShortcutKey
        {
            get { return shortcutKey; }
            set { shortcutKey = value; }
        }
        /// <summary>
        /// Child commands; the designer serializes the list's contents, and a non-empty list makes
        /// CreateToolbarMenuItem return a splitter instead of a plain button.
        /// </summary>
        List<ZCommand> komutlar = new List<ZCommand>(20);
        [CategoryAttribute("Fenlaria")]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
        [BrowsableAttribute(true)]
        public List<ZCommand> Komutlar
        {
            get { return komutlar; }
        }

        EventHandler execute;
        [CategoryAttribute("Fenlaria")]
        [DescriptionAttribute("Komut çalıştığında çalışacak evet")]
        [BrowsableAttribute(true)]
        public event EventHandler Execute
        {
            // Handlers are combined without a lock: the current delegate is read, a combined copy
            // is built, and CompareExchange stores it only if the field still holds what was read;
            // if another thread changed it in between, the loop retries.
            add
            {
                EventHandler uniqueEvent;
                EventHandler eventToCompare;

                do
                {
                    eventToCompare = execute;
                    uniqueEvent = (EventHandler)Delegate.Combine(eventToCompare, value);
                }
                while (Interlocked.CompareExchange(ref execute, uniqueEvent, eventToCompare) != eventToCompare);
            }
            // Removal uses the same retry loop, with Delegate.Remove building the new delegate.
            remove
            {
                EventHandler uniqueEvent;
                EventHandler eventToCompare;

                do
                {
                    eventToCompare = execute;
                    uniqueEvent = (EventHandler)Delegate.Remove(eventToCompare, value);
                }
                while (Interlocked.CompareExchange(ref execute, uniqueEvent, eventToCompare) != eventToCompare);
            }
        }

        /// <summary>
        /// The parent form is validated before the ReadOnly and Visible checks, so Validate(true)
        /// is called even when the command then does nothing. Without ShowSplash, handler errors
        /// reach the caller; with it, Bsl handles them.
        /// </summary>
        public void Exec()
        {
            if (ParentForm != null)
                ParentForm.Validate(true);
            if (ReadOnly || Visible==false)
                return;
            if (ShowSplash)
            {
                // ReadOnly stays true until Bsl's finally block, which blocks a second Exec while
                // the run is active.
                ReadOnly = true;
                waitForm = new WaitForm();
                waitForm.Show(ParentForm);
                // With ShowSplash the wait window is painted first; the Execute handlers fill the
                // form's controls, so they run on the UI thread while it is shown.
                waitForm.Refresh();
                Bsl();
            }
            else
            {
                try
                {
                    if (execute != null)
                        execute(this, EventArgs.Empty);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Opened by Exec and closed by Bsl in its finally block.
        /// </summary>
        WaitForm waitForm;

        /// <summary>
        /// Errors from the run with the wait window are not passed to the caller. FormatException is dropped
        /// silently and any other error is shown through Tool.HataMesajiVer.
        /// </summary>
        private void Bsl()
        {
            try
            {

                if (execute != null)
                    execute(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                if (ex is FormatException == false)
                    Tool.HataMesajiVer(ex);
            }
            finally
            {

                // Runs even when a handler throws, so the command becomes usable again and the
                // wait window is not left open.
                ReadOnly = false;
                waitForm.Close();
            }
        }

        bool showSplash;
        [DefaultValueAttribute(false)]
        [CategoryAttribute("Fenlaria")]
        [BrowsableAttribute(true)]
        public bool ShowSplash
        {
            get { return showSplash; }
            set { showSplash = value; }
        }

        bool visible = true;
        [DefaultValueAttribute(true)]
        [CategoryAttribute("Fenlaria")]
        [BrowsableAttribute(true)]
        public bool Visible
        {
            get { return visible; }
            set
            {

                // Before YetkiSetEt the value is stored as given. Afterwards a denied permission
                // forces the command hidden and raises no ChangedState; for example, on an
                // EditForm in Update state whose record has Degistir = Hayır, setting Visible =
                // true leaves it false.
                if (isEndInit == false)
                {
                    visible = value;
                    ChangeState();
                    return;
                }

                if (!(bool)Yetki)
                {
                    visible = false;
                    return;
                }
                visible = value;
                ChangeState();
            }
        }
        /// <summary>
        /// Raised only through ChangeState, which skips it in the designer.
        /// </summary>
        public event EventHandler ChangedState;

        private void ChangeState()
        {
            if (ChangedState != null && !DesignMode)
                ChangedState.Invoke(this, EventArgs.Empty);
        }

        object yetki;
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public object Yetki
        {
            // Once a value was assigned it is returned as is; otherwise YetkiOku recomputes the
            // permission on each read, so it follows the current form state.
            get
            {
				if (yetki != null)
					return yetki;
				return YetkiOku();
            }
            // The value must be a bool or the cast throws; it is cached and then passed through
            // the Visible and ReadOnly setters, whose own rules apply.
            set
            {
				yetki = (bool)value; 
				Visible = (bool)yetki;
				ReadOnly = !(bool)yetki; 
            }
        }

        /// <summary>
        /// Allowed in the designer and when no record applies; a record marked inactive denies. On
        /// an EditForm the Ekle, Degistir or Incele flag decides for Insert, Update or View, and
        /// any other state or a parent that is not an EditForm is denied.
        /// </summary>
        private bool YetkiOku()
        {
            if (DesignMode)
                return true;

            // PFormKomut stays null while no parent form is known, so a command with no form and
            // no assigned record is allowed.
            if (PFormKomut == null || PFormKomut.IsNull)
                return true;


            if (PFormKomut.Aktif == EvetHayirFlg.Hayır)
                return false;
            if (parentForm is EditForm)
            {
                switch (((EditForm)parentForm).FormState)
                {
                    case CoreControls.Forms.State.Insert:
                        if (PFormKomut.Ekle == EvetHayirFlg.Evet)
                            return true;
                        else
                            return false;
                    case CoreControls.Forms.State.Update:
                        if (PFormKomut.Degistir == EvetHayirFlg.Evet)
                            return true;
                        else
                            return false;
                    case CoreControls.Forms.State.View:
                        if (PFormKomut.Incele == EvetHayirFlg.Evet)
                            return true;
                        else
                            return false;
                    default:
                        break;
                }

            }

            return false;
        }

        /// <summary>
        /// Set by YetkiSetEt; while false, Visible and ReadOnly skip the permission check.
        /// </summary>
        bool isEndInit;

        bool readOnly;
        [CategoryAttribute("Fenlaria")]
        [BrowsableAttribute(true)]
        [DefaultValueAttribute(false)]
        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                // After YetkiSetEt, a denied permission stores false and raises no ChangedState;
                // otherwise the value is stored and announced.
                if (isEndInit == false)
                {
                    readOnly = value;
                    ChangeState();
                    return;
                }
				if (!(bool)Yetki)
				{
					readOnly = false;
					return;
				}
                readOnly = value;
                ChangeState();
            }
        }

        bool beforeSeparator;
        [CategoryAttribute("Fenlaria")]
        [BrowsableAttribute(true)]
        [DefaultValueAttribute(false)]
        public bool BeforeSeparator
        {
            get { return beforeSeparator; }
            set { beforeSeparator = value; }
        }
        bool showMenu = true;
        [BrowsableAttribute(true)]
        [CategoryAttribute("Fenlaria")]
        [DefaultValueAttribute(true)]
        public bool ShowMenu
        {
            get { return showMenu; }
            // Appearance changes are announced through ChangeState just like the state properties.
            set { showMenu = value; ChangeState(); }
        }

        ToolStripItemDisplayStyle showToolBar = ToolStripItemDisplayStyle.ImageAndText;
        [CategoryAttribute("Fenlaria")]
        [BrowsableAttribute(true)]
        [DefaultValueAttribute(ToolStripItemDisplayStyle.ImageAndText)]
        public ToolStripItemDisplayStyle ShowToolBar
        {
            get { return showToolBar; }
            set { showToolBar = value; ChangeState(); }
        }

        Image iconImage;
        [CategoryAttribute("Fenlaria")]
        [BrowsableAttribute(true)]
        [DefaultValueAttribute(null)]
        public Image IconImage
        {
            get { return iconImage; }
            set { iconImage = value; ChangeState(); }
        }

        string text;
        public string Text
        {
            get { return text; }
            set { text = value; ChangeState(); }
        }


        /// <summary>
        /// Returns null when menus are off or the permission is denied; the item's name and tooltip
        /// both come from Text and its shortcut from ShortcutKey.
        /// </summary>
        public ZToolStripMenuItem CreateContextMenuItem()
        {
            if (!showMenu)
                return null;
			if (!(bool)Yetki) return null;
            return new ZToolStripMenuItem()
            {
                Name = text,
                Command = this,
                ShowShortcutKeys = true,
                ShortcutKeys = ShortcutKey,
                ToolTipText = text
            };
        }
        /// <summary>
        /// Returns null when the toolbar display is None or the permission is denied; a command
        /// with child commands gets a ZToolBarSpliter, any other a ZToolBarButton.
        /// </summary>
        public IZToolBarItem CreateToolbarMenuItem()
        {
            IZToolBarItem ctxMenu = null;
            if (showToolBar == ToolStripItemDisplayStyle.None)
                return ctxMenu;
            if (!(bool)Yetki)
                return ctxMenu;
            if (Komutlar.Count <= 0)
                ctxMenu = new ZToolBarButton(this);
            else
                ctxMenu = new ZToolBarSpliter(this);

            return ctxMenu;
        }

        PFormKomut pFormKomut;
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public PFormKomut PFormKomut
        {
            // At run time, once a parent form exists, the form's permission list is searched for
            // CommandName equal to Name and ControlName equal to the parent control's name, or
            // null for a command placed directly on a form. More than one match throws
            // CoreException, exactly one is cached, and none creates a new record filled with the
            // command's names and Text, also cached, so later reads skip the search.
            get
            {

                if (pFormKomut == null && !DesignMode && ParentForm != null)
                {
                    Filtre filtre = new Filtre("CommandName", FiltreTipleri.Esit, Name);
                        string controlName=null;
                    if(parentControl!=null)
                        controlName=parentControl.Name;
                         
                    filtre.Ve("ControlName", FiltreTipleri.Esit, controlName);
                    IEntityList pFormKomuts = ParentForm.Yetki.Komutlar.Ara(filtre);
                    if (pFormKomuts.Count > 1)
                        throw new CoreException(Name + " İsimli Komut İçin Birden Fazla Yetki Bulundu.\nLütfen Bilgi İşleme Haber Veriniz.");
                    if (pFormKomuts.Count == 1)
                    {
                        pFormKomut = (PFormKomut)pFormKomuts[0];
                    }
                    else
                    {
                        pFormKomut = Service.CreateEntity<PFormKomut>(false);
                        pFormKomut.CommandName = Name;
                        pFormKomut.ControlName = controlName;
                        pFormKomut.Aciklama = Text;
                    }
                }
                return pFormKomut;
            }
            set
            {
                pFormKomut = value;
            }
        }


        public override ISite Site
        {
            get
            {
                return base.Site;
            }
            // In a designer the root component decides the parent: a BaseForm root becomes
            // ParentForm with no control, a ZBaseControl root becomes ParentControl with
            // ParentForm cleared, and any other root only clears ParentForm.
            set
            {
                base.Site = value;
                if (value == null)
                    return;

                IDesignerHost dh = (IDesignerHost)value.GetService(typeof(IDesignerHost));

                if (dh != null)
                {
                    IComponent c = dh.RootComponent;
                    if (c is BaseForm)
                    {
                        this.ParentForm = (BaseForm)c;
                        this.ParentControl = null;
                        return;
                    }
                    if (c is ZBaseControl)
                        this.ParentControl = (ZBaseControl)c;
                    this.ParentForm = null;
                }
            }
        }

        /// <summary>
        /// Read only by the form-state handler; when false, form state changes leave the command
        /// alone.
        /// </summary>
        bool yetkilendirmeYapilacak = true;
        [DefaultValue(true)]
        [CategoryAttribute("Fenlaria")]
        public bool YetkilendirmeYapilacak
        {
            get
            {
                return yetkilendirmeYapilacak;
            }
            set
            {
                yetkilendirmeYapilacak = value;
            }
        }

        /// <summary>
        /// Switches Visible and ReadOnly to permission-checked mode and re-applies their stored
        /// values through the setters, so a denied command is hidden at this point. In the designer
        /// the check stays off, and a permitted command on an EditForm then subscribes to the
        /// form's state changes.
        /// </summary>
        public void YetkiSetEt()
        {
            isEndInit = false;
            if (DesignMode)
                return;
            isEndInit = true;
            // Read once here, so the subscription below depends on the permission at this moment.
            object value = Yetki;

            ReadOnly = readOnly;
            Visible = visible;


            if ((bool)value == true && ParentForm != null && ParentForm is EditForm)
            {
                ((EditForm)ParentForm).ChangeFormState += new EventHandler<CoreControls.Forms.ChangeFormState>(ZCommand_ChangeFormState);
            }
        }

        /// <summary>
        /// True only while the command is hidden by a denied permission, so an allowed state later
        /// restores it without undoing a hide that was set in other ways.
        /// </summary>
        bool yetkiGizledi;
        /// <summary>
        /// Switching to View makes the command read-only and any other state makes it editable.
        /// This is skipped when YetkilendirmeYapilacak is off. A denied permission hides the command
        /// until an allowed state shows it again.
        /// </summary>
        void ZCommand_ChangeFormState(object sender, CoreControls.Forms.ChangeFormState e)
        {
            if (!yetkilendirmeYapilacak)
                return;
            // Fields are written directly, bypassing the setters' permission rules, and a single
            // ChangedState covers both changes.
            if (!(bool)Yetki)
            {
                if (visible)
                {
                    yetkiGizledi = true;
                    visible = false;
                }
                readOnly = true;
                ChangeState();
                return;
            }
            // Visibility is restored before the ReadOnly assignment below raises ChangedState, so
            // that one event carries both changes.
            if (yetkiGizledi)
            {
                yetkiGizledi = false;
                visible = true;
            }

            if (e.FormState == CoreControls.Forms.State.View)
            {
                ReadOnly = true;
                return;
            }
            ReadOnly = false;
                
        }
        /// <summary>
        /// Free slot for caller data; nothing in the command reads it.
        /// </summary>
        object tag;

        [BrowsableAttribute(false)]
        public object Tag
        {
            get { return tag; }
            set { tag = value; }
        }
    }
}
