/*
 * Central UI helper whose constructor routes unhandled UI-thread exceptions and Service's question
 * and alert events into modal message boxes, and extracts shell32 icons on Windows. The other
 * methods open forms, either modally or as MainForm pages, bind edit forms to a ZEntitySource, and
 * create forms from a type name through reflection. The menu helpers turn ZCommand lists and
 * ZKomutlar into context menu and toolbar items, recursing into sub-commands. Error reporting goes
 * through the static HataMesajiVer and ShowException, which need no instance. Tools.Tool holds the
 * single shared instance.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Threading;

using System.Reflection;
using Core.Model;
using CoreControls.Controls.Comm;
using CoreControls.Forms;
using CoreControls.Forms.MessageForms;
using System.Runtime.InteropServices;
using CoreControls.Controls.MenuItem;
using System.Collections.Generic;
using Core.Model.Exceptions;

namespace CoreControls
{
    public class Tool
    {
        /// <summary>
        /// Handles for up to 250 large icons from shell32.dll, filled by the constructor on Windows
        /// NT platforms; slots that extraction does not fill stay IntPtr.Zero.
        /// </summary>
        protected internal IntPtr[] largeIcon;
        protected internal IntPtr[] smallIcon;
        /// <summary>
        /// Each construction subscribes these three handlers again, so a second Tool would make
        /// every unhandled exception, question or alert go through its handler once per instance.
        /// </summary>
        public Tool()
        {
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            Service.Soru += new EventHandler<Core.Model.Events.QuestionEvent>(Service_Soru);
            Service.Uyari += new EventHandler<Core.Model.Events.AlertEvent>(Service_Uyari);
            // ExtractIconEx writes into these arrays, so they are sized to the 250 icons requested
            // below.
            largeIcon = new IntPtr[250];
            smallIcon = new IntPtr[250];
            // shell32.dll exists only on Windows; elsewhere the icon arrays stay empty.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                ExtractIconEx("shell32.dll", 0, largeIcon, smallIcon, 250);
        }

        /// <summary>
        /// Copies nIcons icons, starting at iconIndex in libName, into both arrays; the constructor
        /// ignores the returned count.
        /// </summary>
        [DllImport("Shell32.dll", EntryPoint = "ExtractIconEx")]
        private static extern int ExtractIconEx(string libName, int iconIndex, IntPtr[] largeIcon, IntPtr[] smallIcon, int nIcons);

        /// <summary>
        /// Maps key codes to the text they produce and stays empty until HarfleriAyarla fills it; 5
        /// is only the initial capacity, and the dictionary grows to hold all 29 entries.
        /// </summary>
        public Dictionary<int, string> harfler = new Dictionary<int, string>(5);

        /// <summary>
        /// Sends any exception left unhandled on a Windows Forms UI thread to HataMesajiVer, in
        /// place of the default crash dialog.
        /// </summary>
        private void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            HataMesajiVer(e.Exception);
        }


        public static void HataMesajiVer(Exception exception)
        {
            // A NullException that carries an entity marks it as not validated, and its session's
            // open transaction is rolled back before the box appears, so no uncommitted change
            // stays pending.
            if (exception is NullException)
            {
                NullException nullEx = (NullException)exception;
                if (nullEx.Entity != null)
                {
                    nullEx.Entity.validated = false;
                    if (nullEx.Entity.Setting().CurrentSession != null)
                    {
                        // RollBack runs only when a current session exists and its command holds a
                        // transaction.
                        if (nullEx.Entity.Setting().CurrentSession.Command.Transaction != null)
                            nullEx.Entity.Setting().CurrentSession.RollBack();
                    }
                }
                // The box shows the exception's Source property as its text, not its Message.
                using (ZMessageBox zMessageBox = new ZMessageBox())
                    zMessageBox.Show(((Exception)nullEx).Source, "Fenromex HBYS Copyright ©", CoreControls.ZMessageBox.CYButtons.OK, CoreControls.ZMessageBox.CYIcon.Error);
            }
            else
            {
                // Any other exception first clears the Service's temporary transactions; a
                // non-null one is then shown modally in PublicExceptionForm, while a null one only
                // clears them.
                Service.TemporyTransectionsClear();
                if (exception != null)
                {
                    PublicExceptionForm frm = new PublicExceptionForm(exception);
                    frm.ShowDialog();
                }
                else if (exception is ErrorException)
                {
                    throw exception;
                }
            }
        }

        /// <summary>
        /// Shows each alert raised by Service as a modal OK box with a warning icon; the box is
        /// disposed once it closes.
        /// </summary>
        void Service_Uyari(object sender, Core.Model.Events.AlertEvent e)
        {
            using (ZMessageBox zMessageBox = new ZMessageBox())
                zMessageBox.Show(e.Mesaj, "Fenromex HBYS Copyright ©", CoreControls.ZMessageBox.CYButtons.OK, CoreControls.ZMessageBox.CYIcon.Warning);
        }

        /// <summary>
        /// The box offers Yes and No; Devam becomes true only when the user answers Yes.
        /// </summary>
        void Service_Soru(object sender, Core.Model.Events.QuestionEvent e)
        {
            // The answer is written back into e, so the code that raised Soru can read Devam once
            // the handlers return.
            DialogResult res;
            using (ZMessageBox zMessageBox = new ZMessageBox())
                res = zMessageBox.Show(e.Mesaj, "Fenromex HBYS Copyright ©", CoreControls.ZMessageBox.CYButtons.YesNo, CoreControls.ZMessageBox.CYIcon.Question);
            if (res == DialogResult.Yes)
                e.Devam = true;
            else
                e.Devam = false;
        }

        #region ---> FormHandling
        /// <summary>
        /// InputBox ile kullanıcıdan değer alır.
        /// </summary>
        /// <param name="captionText"> set text of inputbox</param>
        /// <param name="inputType"> set the type of inputbox</param>
        /// <param name="value"> return from inputbox</param>
        /// <returns></returns>
        public DialogResult InputBoxShow(string captionText, InputType inputType, ref Object value)
        {
            // value goes in as the box's starting value and is overwritten with ib.Value on every
            // close, Cancel included, so callers must check the returned DialogResult before using
            // it.
            InputBox ib = new InputBox(captionText, inputType);
            ib.Value = value;
            DialogResult dr = ib.ShowDialog();
            value = ib.Value;
            return dr;
        }

        /// <summary>
        /// ShowFormDialog dialog olarak gösterir.
        /// </summary>
        /// <param name="showForm"></param>
        public DialogResult ShowFormDialog(ListForm showForm)
        {
            // Every ShowFormDialog overload sets IsDialog before calling ShowDialog, which blocks
            // until the form closes and returns its result.
            showForm.IsDialog = true;
            return showForm.ShowDialog();
        }

        public DialogResult ShowFormDialog(BaseForm showForm)
        {
            showForm.IsDialog = true;
            return showForm.ShowDialog();
        }

        public DialogResult ShowFormDialog(SelectForm selectForm, SelectParameter parameter)
        {
            selectForm.Parameter = parameter;
            selectForm.IsDialog = true;
            return selectForm.ShowDialog();
        }

        public DialogResult ShowFormDialog(string showFormName, SelectParameter parameter)
        {
            // Null, empty or whitespace-only names are rejected before any reflection runs.
            if (showFormName == null || showFormName.Trim() == "")
                throw new CoreException("Form İsmini Boş Geçemezsiniz!");

            BaseForm selectForm = CreateForm<BaseForm>(showFormName);

            // A SelectForm takes the parameter directly; any other form is cast to ListForm and
            // switched to its select style, so a form that is neither throws InvalidCastException.
            if (selectForm is SelectForm)
                ((SelectForm)selectForm).Parameter = parameter;
            else
            {
                ((ListForm)selectForm).SelectParameters = parameter;
                ((ListForm)selectForm).ListFormStyle = ListFormStyle.SelectForm;
            }
            selectForm.IsDialog = true;
            return selectForm.ShowDialog();
        }

        public DialogResult ShowFormDialog(ListForm listForm, SelectParameter parameter)
        {
            // Does the same as the ListForm branch of the string overload, for a list form that is
            // already built.
            listForm.SelectParameters = parameter;
            listForm.ListFormStyle = ListFormStyle.SelectForm;
            listForm.IsDialog = true;
            return listForm.ShowDialog();
        }

        /// <summary>
        /// ShowFormDialog dialog olarak gösterir. editform için az kullanılacak
        /// </summary>
        /// <param name="showForm"></param>
        /// <param name="listForm"></param>
        /// <param name="entitySource"></param>
        /// <param name="state"></param>
        public DialogResult ShowFormDialog(EditForm showForm, ListForm listForm, Controls.ZEntitySource entitySource, State state)
        {
            showForm.FormState = state;
            // The edit form's general source is bound to the caller's source and moved to the same
            // position, so the form opens on the record that is current there; entitySource must
            // not be null.
            showForm.zEntitySourceGenel.DataSource = entitySource;
            showForm.zEntitySourceGenel.Position = entitySource.Position;
            showForm.IsDialog = true;
            // Tag is set only when a list form is given; otherwise it keeps its previous value.
            if (listForm != null)
                showForm.Tag = listForm;
            return showForm.ShowDialog();
        }

        public DialogResult ShowFormDialog(EditForm showForm, State state)
        {
            // Nothing is rebound here, so the edit form works with whatever its zEntitySourceGenel
            // already holds.
            showForm.FormState = state;
            showForm.IsDialog = true;
            return showForm.ShowDialog();
        }
        /// <summary>
        /// Ana forma gidecek formu çalıştırır
        /// </summary>
        /// <param name="showForm"> gösterilecek ListForm</param>
        /// <param name="mainForm"> geçerli MainForm</param>
        /// <param name="parameter"> gönderilecek parametre</param>
        public void ShowForm(ListForm showForm, MainForm mainForm, SelectParameter parameter)
        {
            // Only hands the form to MainForm.AddPage; nothing waits and no dialog result comes
            // back.
            mainForm.AddPage(showForm);
        }

        /// <summary>
        /// DetailForm Showlar
        /// </summary>
        /// <param name="showForm"> gösterilecek DetailForm</param>
        /// <param name="mainForm"> geçerli ListForm</param>
        /// <param name="entitySource"> çalışacak kaynak</param>
        /// <param name="state"></param>
        public void ShowForm(EditForm showForm, ListForm mainForm, Controls.ZEntitySource entitySource, State state)
        {            
            if (showForm == null)
                throw new CoreException("Base Formdaki EditForm Property sini override etmelisiniz. EditForm Belirtilmemiş.");

            // The edit form is bound, tagged with its list form and given its state before any
            // display.
            showForm.zEntitySourceGenel.DataSource = entitySource;
            showForm.zEntitySourceGenel.Position = entitySource.Position;
            showForm.Tag = mainForm;
            showForm.FormState = state;

            // It is added as a page only when the list form sits inside a MainForm; otherwise this
            // method prepares it but never shows it.
            if (mainForm.ParentForm != null && mainForm.ParentForm is MainForm)
            {
                ((MainForm)mainForm.ParentForm).AddPage(showForm);
            }
        }
        /// <summary>
        /// Edit Formu MainForm ile ilgili hiçbirşey yapmadan gösterir.
        /// </summary>
        /// <param name="showForm"></param>
        /// <param name="entitySource"></param>
        /// <param name="state"></param>
        public void ShowForm(EditForm showForm, Controls.ZEntitySource entitySource, State state)
        {
            if (showForm == null)
                throw new CoreException("Base Formdaki EditForm Property sini override etmelisiniz. EditForm Belirtilmemiş.");

            showForm.FormState = state;
            showForm.IsDialog = true;
            showForm.zEntitySourceGenel.DataSource = entitySource;
            showForm.zEntitySourceGenel.Position = entitySource.Position;
            // Show returns at once, and this overload leaves Tag and any MainForm untouched.
            showForm.Show();
        }
        public void ShowForm(BaseForm form, MainForm mainForm)
        {
            mainForm.AddPage(form);
        }

        private void FormLocation(BaseForm form)
        {
            if (form.UseCustomSize)
            {
                int screenWidth, screenHeight, x, y;
                System.Drawing.Rectangle r = Screen.PrimaryScreen.WorkingArea;
                screenWidth = r.Width;
                screenHeight = Screen.PrimaryScreen.WorkingArea.Height;
                // Centres the form in the primary screen's working area using integer division: a
                // 1920×1040 area and an 800×600 form give x = 960 − 400 = 560 and y = 520 − 300 =
                // 220; a form larger than the area gets negative coordinates.
                x = screenWidth / 2 - form.Width / 2;
                y = screenHeight / 2 - form.Height / 2;
                form.Location = new System.Drawing.Point(x, y);
            }
        }

        public void ShowForm(BaseForm form)
        {
            form.Show();
        }

        /// <summary>
        /// SelectFormu çalıştırır
        /// </summary>
        /// <param name="showForm"> SelectForm</param>
        /// <param name="parameter"> gönderilecek parametre</param>
        public void ShowForm(SelectForm showForm, SelectParameter parameter)
        {
            if (showForm == null)
                throw new CoreException("Base Formdaki SelectForm Property sini override etmelisiniz. EditForm Belirtilmemiş.");
            showForm.Parameter = parameter;
            // Show returns immediately, so the caller cannot read a result from the select form
            // here.
            showForm.Show();
        }

        public void ShowForm(string showFormName, SelectParameter parameter)
        {
            if (showFormName == null || showFormName.Trim() == "")
                throw new CoreException("Base Formdaki SelectForm Property sini override etmelisiniz. EditForm Belirtilmemiş.");
            // The name goes through CreateForm, so it must name a SelectForm type, or the cast
            // there throws.
            SelectForm showForm = CreateForm<SelectForm>(showFormName);
            showForm.Parameter = parameter;
            showForm.Show();
        }

        public FormType CreateForm<FormType>(string formName) where FormType : Form
        {
            // Service.GetAssembly picks the assembly for the name, then Assembly.CreateInstance
            // calls the type's parameterless constructor.
            Assembly assembly = Service.GetAssembly(formName);
            // formName must be the full type name: for an unknown type CreateInstance returns null
            // and the next line throws NullReferenceException, and a type that is not a FormType
            // throws InvalidCastException.
            FormType newForm = (FormType)assembly.CreateInstance(formName);
            newForm.StartPosition = FormStartPosition.CenterScreen;
            return newForm;
        }
        #endregion

        public Service Service
        {
            // Exposes the shared Core.Model.Utility.Service through each Tool instance.
            get { return Core.Model.Utility.Service; }
        }

        public void InstallToolMenu(ZKomutlar komutlar, ToolStrip toolStrip)
        {
            // A null komutlar leaves the strip unchanged; otherwise the new items are added after
            // any that the strip already has.
            if (komutlar == null)
                return;

            foreach (IZToolBarItem item in komutlar.CreateToolBarItems())
            {
                toolStrip.Items.Add(item.ToolStripItem);
            }
        }


        private void item_Click(object sender, System.EventArgs e)
        {
            (sender as ToolStripSplitButton).ShowDropDown();
        }

        /// <summary>
        /// Liste slavesının sağtık menüsünü ayarlar.
        /// </summary>
        public ContextMenuStrip InstallMenu(List<ZCommand> commands, Control control, ContextMenuStrip menu)
        {
            // When no menu is passed a new one is made; otherwise the commands are added after the
            // given menu's existing items.
            if (menu == null)
                menu = new ContextMenuStrip();

            InstallKomutlar(commands, menu.Items);
            // A null control only skips the binding, and the menu is still returned to the caller.
            if (control != null)
                control.ContextMenuStrip = menu;
            return menu;
        }

        /// <summary>
        /// These three helpers differ only in their buttons and icon; each disposes its box and
        /// returns the button the user chose.
        /// </summary>
        public DialogResult ShowMessage(string message)
        {
            DialogResult dr;
            using (ZMessageBox zMessageBox = new ZMessageBox())
                dr = zMessageBox.Show(message, "Fenromex HBYS Copyright ©", CoreControls.ZMessageBox.CYButtons.OK, CoreControls.ZMessageBox.CYIcon.Information);
            return dr;
        }

        public DialogResult ShowMessageSoru(string message)
        {
            DialogResult dr;
            using (ZMessageBox zMessageBox = new ZMessageBox())
                dr = zMessageBox.Show(message, "Fenromex HBYS Copyright ©", CoreControls.ZMessageBox.CYButtons.YesNo, CoreControls.ZMessageBox.CYIcon.Question);
            return dr;
        }

        public DialogResult ShowMessageSoruWithCancel(string message)
        {
            DialogResult dr;
            using (ZMessageBox zMessageBox = new ZMessageBox())
                dr = zMessageBox.Show(message, "Fenromex HBYS Copyright ©", CoreControls.ZMessageBox.CYButtons.YesNoCancel, CoreControls.ZMessageBox.CYIcon.Question);
            return dr;
        }


        #region ---> MenuBinding

        /// <summary>
        /// Recursive: a command whose CreateContextMenuItem returns null, or whose ShowMenu is
        /// false, is skipped along with all of its sub-commands; otherwise an optional separator
        /// comes first, then the item, then its Komutlar nested in the item's drop-down.
        /// </summary>
        public void InstallKomutlar(List<ZCommand> komutlar, ToolStripItemCollection menus)
        {
            // A null or empty list adds nothing, which also ends the recursion.
            if (komutlar != null && komutlar.Count > 0)
            {
                ZToolStripMenuItem item;
                foreach (ZCommand zKomut in komutlar)
                {
                    item = zKomut.CreateContextMenuItem();
                    if (item != null)
                        if (zKomut.ShowMenu)
                        {
                            if (zKomut.BeforeSeparator)
                                menus.Add(new ToolStripSeparator());
                            menus.Add(item);
                            if (zKomut.Komutlar.Count > 0)
                                InstallKomutlar(zKomut.Komutlar, item.DropDownItems);
                        }
                }
            }
        }
        #endregion

        /// <summary>
        /// Çeşitli klavyeden karakterlerle view ekranına karakter getirmek için kullanılan metod.
        /// klavyedeki numpad numaralarını ayarlamak için kullanılır.
        /// </summary>
        public void HarfleriAyarla()
        {
            // Dictionary.Add throws ArgumentException on a repeated key, so a second call on the
            // same Tool fails at this first key; call it once per instance.
            harfler.Add(186, "Ş");
            harfler.Add(222, "İ");
            harfler.Add(221, "Ü");
            harfler.Add(220, "Ç");
            harfler.Add(191, "Ö");
            harfler.Add(190, ".");
            harfler.Add(219, "Ğ");
            harfler.Add(188, ",");
            // Keys 96 to 105 and keys 48 to 57 both map to the digits 0 to 9, so either range
            // gives the same digit; key 32 maps to a space.
            harfler.Add(96, "0");
            harfler.Add(97, "1");
            harfler.Add(98, "2");
            harfler.Add(99, "3");
            harfler.Add(100, "4");
            harfler.Add(101, "5");
            harfler.Add(102, "6");
            harfler.Add(103, "7");
            harfler.Add(104, "8");
            harfler.Add(105, "9");
            harfler.Add(48, "0");
            harfler.Add(49, "1");
            harfler.Add(50, "2");
            harfler.Add(51, "3");
            harfler.Add(52, "4");
            harfler.Add(53, "5");
            harfler.Add(54, "6");
            harfler.Add(55, "7");
            harfler.Add(56, "8");
            harfler.Add(57, "9");
            harfler.Add(32, " ");
        }

        public static void ShowException(System.Exception ex, Form frm)
        {
            //Microsoft.ExceptionMessageBox.dll dosyaları ile güzel bir hata formu gözükür.
            string exMsgBoxDLL = System.IO.Path.Combine(Application.StartupPath, "Microsoft.ExceptionMessageBox.dll");
            // LoadFile needs the DLL beside the executable; where it is absent the program's own
            // exception window shows the error.
            if (!System.IO.File.Exists(exMsgBoxDLL))
            {
                // The fallback form is shown modally with frm as its owner and disposed when it
                // closes.
                using (PublicExceptionForm form = new PublicExceptionForm(ex))
                    form.ShowDialog(frm);
                return;
            }
            // LoadFile takes the absolute path built above; because the assembly is loaded at run
            // time, its type is created by name and reached only through reflection.
            Assembly exMsgBoxAssembly = Assembly.LoadFile(exMsgBoxDLL);
            object exMsgBoxInstance = exMsgBoxAssembly.CreateInstance("Microsoft.SqlServer.MessageBox.ExceptionMessageBox");
            // The exception and its inner exception are set by property name through
            // Service.SetPropertyValue.
            Service.SetPropertyValue(exMsgBoxInstance, "Message", ex);
            Service.SetPropertyValue(exMsgBoxInstance, "InnerException", ex.InnerException);
            System.Reflection.MethodInfo[] methodInfos = exMsgBoxInstance.GetType().GetMethods();
            System.Reflection.MethodInfo methodInfo = (System.Reflection.MethodInfo)methodInfos.GetValue(60);// Show((Control)null);
            // The chosen method is invoked on the instance with frm as its only argument.
            methodInfo.Invoke(exMsgBoxInstance, new object[] { frm });
        }
    }
}
