/*
 * Combines a borderless text box, a search button and an optional edit button into one field whose
 * value is the BaseEntity in SelectedValue, shown through DisplayField. A selection starts in
 * RunSelectAction, where SelectBefore can cancel or replace the SelectParameter and the typed text
 * becomes a Filtre over SearchProperty or DisplayField. Select then opens the dialog named by
 * SelectedListForm. On OK, RunAfterSelect takes the entity from the selection, lets SelectingAfter
 * cancel, assigns SelectedValue and raises SelectedAfter. SetNull goes down the same path with a
 * fresh SelectParameter, and NullText is shown whenever the value is null or IsNull.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Core.Model;

namespace CoreControls.Controls
{
    [DesignTimeVisible(true)]
    [DefaultEvent("SelectBefore")]
    [DefaultProperty("FieldName")]
    public partial class ZSelectedTextBox : zBindingControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the text box's normal ForeColor while the gray null text is shown. Color.Empty
        /// means no backup is pending, so SetNullText saves only the first color and a repeated
        /// call does not overwrite it with gray.
        /// </summary>
        private Color backupForColor = Color.Empty;

        public ZSelectedTextBox()
        {
            InitializeComponent();
            // The Temizle context-menu item clears the value through SetNull, so it takes the same
            // path as a normal selection.
            Temizle.Click += new EventHandler(Temizle_Click);
        }

        private void Temizle_Click(object sender, EventArgs e)
        {
            SetNull();
        }

        /// <summary>
        /// A value counts as null both when no entity is held and when the held entity reports
        /// IsNull.
        /// </summary>
        public override bool IsNull()
        {
            if (SelectedValue == null || SelectedValue.IsNull)
                return true;
            return false;
        }

        /// <summary>
        /// A null value shows NullText in gray. Otherwise the normal color is restored and the
        /// DisplayField property is read from the entity. With a blank DisplayField the text box
        /// keeps whatever text it already had.
        /// </summary>
        internal virtual void SetText()
        {
            if (SelectedValue == null || SelectedValue.IsNull)
            {
                Text = "";
                SetNullText();
                return;
            }
            UndoNullText();
            if (displayField != null && displayField.Trim() != "")
            {
                var displayValue = Service.GetPropertyValue(SelectedValue, displayField);
                if (displayValue != null)
                    Text = displayValue.ToString();
                else
                    Text = "";
            }
        }

        /// <summary>
        /// Fixes the height at 20 and right-aligns the buttons. At width 195 with 27-pixel buttons,
        /// SelectButton goes to x=167 and EditButton to x=140. The text box gets 195-27-3=165
        /// pixels, or 138 when editButtonVisible is true.
        /// </summary>
        protected override void ReSize()
        {
            this.Height = 20;
            SelectButton.Location = new Point(this.Width - 1 - SelectButton.Width, 1);
            // EditButton is positioned even while hidden; only the text width depends on
            // editButtonVisible.
            EditButton.Location = new Point(this.Width - 1 - SelectButton.Width - EditButton.Width, 1);
            int textWidth = this.Width - SelectButton.Width;
            if (editButtonVisible)
                textWidth -= EditButton.Width;
            textBoxControl.Location = new Point(1, 3);
            textBoxControl.Width = textWidth - 3;
            // Copies the text box's back color so the whole control looks like a single field.
            BackColor = textBoxControl.BackColor;
        }

        private string editFormName;
        [Category("Proce")]
        [Browsable(true)]
        [DefaultValue(null)]
        public string EditFormName
        {
            get { return editFormName; }
            set { editFormName = value; }
        }
        private string selectedListForm;
        [Browsable(true)]
        [DefaultValue(null)]
        [Category("Proce")]
        public string SelectedListForm
        {
            get { return selectedListForm; }
            set { selectedListForm = value; }
        }
        [DefaultValue(null)]
        public override string Text
        {
            get
            {
                return textBoxControl.Text;
            }
            set
            {
                textBoxControl.Text = value;
            }
        }
        /// <summary>
        /// Names SelectedValue as the property to bind, so the bound value is the entity rather
        /// than the displayed text.
        /// </summary>
        [Browsable(false)]
        protected override string BindPropertyName
        {
            get
            {
                return "SelectedValue";
            }
        }
        /// <summary>
        /// When set, RunAfterSelect reads this property from the dialog's selection and uses its
        /// value in place of the selection itself.
        /// </summary>
        private string getValuePropertyName;
        [DefaultValue(null)]
        [Browsable(true)]
        [Category("Proce")]
        public string GetValuePropertyName
        {
            get { return getValuePropertyName; }
            set { getValuePropertyName = value; }
        }
        /// <summary>
        /// Besides storing the flag, disables both buttons, the Temizle item and the text box.
        /// RunSelectAction also returns at once when ReadOnly is set.
        /// </summary>
        [DefaultValue(false)]
        public override bool ReadOnly
        {
            get
            {
                return base.ReadOnly;
            }
            set
            {
                base.ReadOnly = value;
                this.EditButton.Enabled = !value;
                this.SelectButton.Enabled = !value;

                Temizle.Enabled = !value;
                this.textBoxControl.Enabled = !value;
            }
        }

        /// <summary>
        /// The edit button is visible only when EditButtonVisible is true and the caller also
        /// passes true. SelectedValue passes true only for a non-null entity whose IsNull is false.
        /// </summary>
        private void ChangeEditVisibledSize(bool visible)
        {
            if (this.editButtonVisible == false)
                visible = false;

            this.EditButton.Visible = visible;
        }

        private bool editButtonVisible;
        /// <summary>
        /// Editleme butonunu gizlemek içindir.
        /// </summary>
        [Description("Editleme butonunu gizlemek içindir.")]
        [DefaultValue(false)]
        [Browsable(true)]
        [Category("Proce")]
        public bool EditButtonVisible
        {
            get { return editButtonVisible; }
            set
            {
                // Setting this to true shows the button right away, whatever the current value;
                // the next SelectedValue assignment hides it again if that value is null.
                editButtonVisible = value;
                ChangeEditVisibledSize(value);
            }
        }


        protected override System.Windows.Forms.Control MainControl
        {
            get
            {
                return textBoxControl;
            }
        }
        private SelectParameter selectParameter;
        /// <summary>
        /// Seçim paramatresi olarak karşıdaki nesneden dolaylı olarak otomatik aktarılır fakat istendiğinde set ile çevrilebilir.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SelectParameter SelectParameter
        {
            // Created lazily on read so callers never receive null. RunSelectAction and Select
            // also recreate it if a setter stored null.
            get
            {
                if (selectParameter == null)
                    selectParameter = new SelectParameter();
                return selectParameter;
            }
            set
            { selectParameter = value; }
        }

        private BaseEntity selectedValue;
        /// <summary>
        /// Binding Sourcetan otomatik olarak bu Select işlemi ile belirliyebilir. Senkronizasyon sağlanmaktadır.
        /// </summary>
        [DefaultValue(null)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(true)]
        public BaseEntity SelectedValue
        {
            get
            {
                return selectedValue;
            }
            // The order is: store the value, raise PropertyChanged only when a handler exists and
            // DataSource is set, refresh the text, then update the edit button's visibility.
            set
            {
                selectedValue = value;
                if (PropertyChanged != null)
                    if (DataSource != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("SelectedValue"));
                SetText();
                if (value == null)
                {
                    ChangeEditVisibledSize(false);

                }
                if (value != null)
                    if (!value.IsNull)
                {
                    ChangeEditVisibledSize(true);
                }
                    else
                    {
                        ChangeEditVisibledSize(false);
                    }
            }
        }

        /// <summary>
        /// Writes NullText straight to the inner text box, bypassing the Text property.
        /// </summary>
        internal void SetNullText()
        {

            if (backupForColor == Color.Empty)
                backupForColor = textBoxControl.ForeColor;
            textBoxControl.ForeColor = Color.Gray;
            textBoxControl.Text = this.NullText;
        }
        /// <summary>
        /// Restores the saved color and clears the backup, so the next SetNullText saves afresh.
        /// </summary>
        internal void UndoNullText()
        {
            if (backupForColor != Color.Empty)
                textBoxControl.ForeColor = backupForColor;
            backupForColor = Color.Empty;
        }



        private string displayField;
        [Browsable(true)]
        [DefaultValue(null)]
        [Category("Proce")]
        public string DisplayField
        {
            get { return displayField; }
            set { displayField = value; }
        }


        [Category("Proce")]
        public event EventHandler<BeforeSelectEvent> SelectBefore;
        [Category("Proce")]
        public event EventHandler<AfterSelectEvent> SelectingAfter;
        [Category("Proce")]
        public event EventHandler SelectedAfter;

        #region Select
        private void button1_Click(object sender, EventArgs e)
        {
            RunSelectAction();
        }
        /// <summary>
        /// If a SelectBefore handler returns a null SelectParameter, the existing parameter is
        /// kept; a non-null one replaces it for this and later selections.
        /// </summary>
        public void RunSelectAction()
        {
            if (this.ReadOnly)
                return;
            if (SelectBefore != null)
            {

                var eventArgs = new BeforeSelectEvent();
                SelectBefore(this, eventArgs);
                if (eventArgs.Cancel)
                {
                    return;
                }
                else
                {
                    if (eventArgs.SelectParameter != null)
                        selectParameter = eventArgs.SelectParameter;

                }
            }

            if (selectParameter == null)
            {
                selectParameter = new SelectParameter();

            }

            // SearchProperty takes priority and DisplayField is the fallback. A value of
            // "Code,Name" with text "ab" builds a Filtre on Code with FiltreTipleri.Iceren and
            // "ab", then adds Name through Veya with the same term.
            string searchProp = searchProperty;
            var tbText = this.Text;
            if (string.IsNullOrEmpty(searchProp))
                searchProp = DisplayField;
            if (!string.IsNullOrEmpty(searchProp))
            {

                string oldSelectedText;

                // Text equal to NullText, or to the current value's display text, becomes an empty
                // search term. Reopening the dialog on an existing value therefore does not filter
                // by it.
                if (selectedValue == null || selectedValue.IsNull)
                {
                    if (tbText == nullText)
                        tbText = "";
                }
                else
                {
                    var oldDisplayValue = string.IsNullOrEmpty(DisplayField) ? null : Service.GetPropertyValue(this.SelectedValue, DisplayField);
                    oldSelectedText = oldDisplayValue == null ? "" : oldDisplayValue.ToString();
                    if (oldSelectedText == tbText)
                    {
                        tbText = "";
                    }
                }
                // The Filtre is rebuilt on each run. When no search property resolves, the
                // previous Filtre stays on selectParameter.
                Filtre f = null;
                foreach (var p in searchProp.Split(','))
                {
                    if (f == null)
                        f = new Filtre(p, FiltreTipleri.Iceren, tbText);
                    else
                        f.Veya(p, FiltreTipleri.Iceren, tbText);

                }


                selectParameter.Filtre = f;

            }

            this.Select();
        }

        internal virtual void OnValueChanged()
        {

        }
        /// <summary>
        /// Throws CoreException when SelectedListForm is blank. The dialog receives
        /// selectParameter, and only a DialogResult.OK result applies the selection.
        /// </summary>
        public virtual void Select()
        {
            if (selectParameter == null)
                selectParameter = new SelectParameter();
            if (selectedListForm == null || selectedListForm.Trim() == "")
                throw new CoreException("Seçim formunu belirtmemişsiniz");
            var selectedFrm = selectedListForm;
            if (Tools.Tool.ShowFormDialog(selectedFrm, selectParameter) == System.Windows.Forms.DialogResult.OK)
            {
                RunAfterSelect();
            }

        }

        /// <summary>
        /// SelectingAfter sees the entity cast to Entity, which is null when the value is not an
        /// Entity. Setting Cancel leaves SelectedValue unchanged and skips every later step.
        /// </summary>
        protected internal void RunAfterSelect()
        {
            BaseEntity newSelectedEntity = null;
            var selectingAfterArgs = new AfterSelectEvent();

            if (getValuePropertyName != null && getValuePropertyName.Trim() != "")
            {
                // Here a direct cast is used, so a property value that is not a BaseEntity throws.
                // The else branch uses as, which yields null instead.
                newSelectedEntity = (BaseEntity)Service.GetPropertyValue(selectParameter.Selection, getValuePropertyName);
            }
            else
            {
                newSelectedEntity = selectParameter.Selection as BaseEntity;
            }
            if (SelectingAfter != null)
            {

                selectingAfterArgs.SelectedEntity = newSelectedEntity as Entity;
                SelectingAfter(this, selectingAfterArgs);
            }
            if (selectingAfterArgs.Cancel)
                return;
            // After assignment comes the OnValueChanged hook, then SelectedAfter, then the caret
            // is moved to the end of the new text.
            SelectedValue = newSelectedEntity;
            OnValueChanged();
            if (SelectedAfter != null)
                SelectedAfter(this, EventArgs.Empty);
            SetEndCurSel();
        }

        #endregion
        #region Edit
        public void Edit()
        {
        }
        private void EditButton_Click(object sender, EventArgs e)
        {
            Edit();
        }
        #endregion

        #region Null İşlemleri

        /// <summary>
        /// Clearing goes through RunAfterSelect, so SelectingAfter can cancel it and SelectedAfter
        /// fires just as for a dialog selection.
        /// </summary>
        public void SetNull()
        {
            this.selectParameter = new SelectParameter();
            this.RunAfterSelect();
        }
        #endregion



        public event PropertyChangedEventHandler PropertyChanged;

        private string nullText = "<Boş>";
        [DefaultValue(null)]
        [Browsable(true)]
        [Category("Proce")]
        /// <summary>
        /// Değer boş olduğunda görünecek metin !!
        /// </summary>
        public string NullText
        {
            get { return nullText; }
            set { nullText = value; }
        }


        private string searchProperty;
        [DefaultValue(null)]
        [Browsable(true)]
        [Category("Proce")]
        /// <summary>
        /// Seçim sırasında arama yapılacak özellik belirtilmiş ise DisplayField yerine bu kullanılır. Tembellerin özelliği olarak belirlenmiştir
        /// Kullanıldığında Display Field sadece listede görünmek için kullanılacaktır.
        /// </summary>
        public string SearchProperty
        {
            get { return searchProperty; }
            set { searchProperty = value; }
        }


        /// <summary>
        /// On leaving with an empty value, shows NullText in the current color; the gray color
        /// comes only from SetNullText.
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            if (SelectedValue == null || SelectedValue.IsNull)
            {
                if (!string.IsNullOrEmpty(nullText))
                    Text = nullText;
            }
            base.OnLeave(e);
        }

        /// <summary>
        /// Removes NullText on entry so the user types into an empty box, then moves focus to the
        /// inner text box.
        /// </summary>
        protected override void OnEnter(EventArgs e)
        {
            if (Text == this.nullText)
                Text = "";
            this.textBoxControl.Focus();
            base.OnEnter(e);
        }

        /// <summary>
        /// With text present, puts the caret after the last character and focuses the box. With
        /// empty text, only SelectionStart is reset and focus is not set.
        /// </summary>
        public void SetEndCurSel()
        {
            if (string.IsNullOrEmpty(this.Text))
            {
                this.textBoxControl.SelectionStart = 0;
                return;
            }
            int end = this.Text.Length;
            this.textBoxControl.SelectionStart = end;
            textBoxControl.Select();
            textBoxControl.Focus();
        }

        /// <summary>
        /// Returns true when the text was not edited, meaning it equals NullText or the current
        /// value's display text. Returns false for a null value with other text, or for edited
        /// text.
        /// </summary>
        internal override bool IsNextControl()
        {
            if (Text == NullText)
                return true;
            if (SelectedValue == null || SelectedValue.IsNull)
                return false;
            var displayValue = string.IsNullOrEmpty(this.DisplayField) ? null : Service.GetPropertyValue(SelectedValue, this.DisplayField);
            if (Text == (displayValue == null ? "" : displayValue.ToString()))
                return true;
            return false;
        }



        private void textBoxControl_DoubleClick(object sender, EventArgs e)
        {
            RunSelectAction();
        }

        /// <summary>
        /// The key combination matches the one set as Temizle's shortcut and clears the value.
        /// Return either passes the key on when the text is unchanged, or opens the selection
        /// filtered by the typed text and then still forwards the key.
        /// </summary>
        private void textBoxControl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.Space | Keys.Back | Keys.MButton | Keys.RButton))
            {
                SetNull();
            }
            else if (e.KeyData == Keys.Return)
            {
                if (this.IsNextControl())
                {
                    OnKeyDown(e);
                    return;
                }
                else
                {
                    RunSelectAction();
                }

            }
            OnKeyDown(e);
        }

    }
}
