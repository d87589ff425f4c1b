/*
 * Date entry control: a masked text box holds the date as text, and a calendar button opens a
 * MonthCalendar in a borderless modal form placed just below the control. Value parses the box's
 * text and writes it back in the Bicim pattern, which the data binding also uses for DateTime
 * values, so the box and the binding show the same shape. While the calendar form is open, a timer
 * watches the mouse and closes the form on a press outside it. A picked date, Enter or Escape also
 * close it, and only an OK result copies the selection into Value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Core.Model;

namespace CoreControls.Controls
{
    [DesignTimeVisibleAttribute(true)]
    
    public class ZDateTimeBox : zBindingControl
    {
        /// <summary>
        /// Started when the calendar opens and stopped when its form is disposed; each tick runs
        /// timer_Tick against tempForm.
        /// </summary>
        System.Windows.Forms.Timer timer;
        DateTimeFormat tarihFormati;
        DateTime dateValue;
        bool bugun;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MaskedTextBox TextBoxControl;
        private System.Windows.Forms.Button button1;

        public ZDateTimeBox()
            : base()
        {
            InitializeComponent();
            timer = new System.Windows.Forms.Timer();
            timer.Tick += new EventHandler(timer_Tick);
            // The bound date is shown as Value writes it, day and month in two digits.
            BindFormated += delegate(object sender, ConvertEventArgs e) { if (e.Value is DateTime) e.Value = ((DateTime)e.Value).ToString(Bicim); };
        }

        /// <summary>
        /// Day and month take two digits each, as the mask's places do (Mono's Turkish pattern
        /// writes 1.03.2025 where Windows writes 01.03.2025).
        /// </summary>
        static string Bicim
        {
            // Each run of d or M in the culture's short date pattern becomes two of that letter,
            // then a time part is appended. For example, d.MM.yyyy gives dd.MM.yyyy HH:mm:ss, and
            // M/d/yyyy gives MM/dd/yyyy HH:mm:ss.
            get { return System.Text.RegularExpressions.Regex.Replace(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern, "d+|M+", m => m.Value.Substring(0, 1) + m.Value.Substring(0, 1)) + " HH:mm:ss"; }
        }

        /// <summary>
        /// The binding shows its first value before BindFormated is joined to it (Mono's Turkish
        /// pattern then wrote an empty date 1.01.0001, which the mask made 10-10-001): it is read again.
        /// </summary>
        public override void BindField()
        {
            base.BindField();
            // The re-read runs only when a binding exists; it pushes the source value through
            // BindFormated again, so the first text shown also gets the two-digit form.
            if (DataBindings.Count > 0)
                DataBindings[0].ReadValue();
        }

        protected override void ReSize() 
        {
            // Fixed height, with a width that just fits the text box and the button side by side;
            // the back color matches the box so the strip around it blends in.
            this.Height = 19;
            this.Width = TextBoxControl.Width + button1.Width + 1;
            TextBoxControl.Location = new Point(1, 2);
            button1.Location = new Point(TextBoxControl.Width, 1);
            this.BackColor = TextBoxControl.BackColor;
        }

        public override bool IsNull()
        {
            // Empty or unparsable text reads as DateTime.MinValue through Value, so both count as
            // null here.
            if (this.Value <= DateTime.MinValue)
                return true;
            return false;
        }
        protected override System.Windows.Forms.Control MainControl
        {
            get { return TextBoxControl; }
        }

        protected override string MainControlBindPropertyName
        {
            get { return "Text"; }
        }

        [DefaultValue(false)]
        [Category("Fenlaria")]
        public override bool ReadOnly
        {
            get
            {
                return base.ReadOnly;
            }
            set
            {
                // Besides setting the base flag, disabling the text box and the button blocks both
                // typing and the calendar.
                base.ReadOnly = value;
                TextBoxControl.Enabled = !value;
                button1.Enabled = !value;
            }
        }
        [Browsable(true)]
        [Category("Fenlaria")]        
        public DateTimeFormat TarihFormati
        {
            get { return tarihFormati; }
            // The mask is rebuilt at once on each set.
            set { tarihFormati = value; SetFormat(); }
        }

        [Browsable(false)]
        [Category("Fenlaria")]
        [DefaultValue(null)]
        public override string Text
        {
            get { return TextBoxControl.Text; }
            // null clears the box, as .NET's MaskedTextBox takes it (Mono's throws).
            set { TextBoxControl.Text = value ?? ""; }
        }

        [Browsable(false)]
        [Category("Fenlaria")]
        public DateTime Value
        {
            get
            {
                // The whole box text is parsed with the current culture on every read, and any
                // parse failure, including an empty box, gives MinValue.
                try
                {
                    dateValue = DateTime.Parse(TextBoxControl.Text);
                    
                }
                catch
                {
                    dateValue = DateTime.MinValue;
                }
                
                return dateValue;
            }
            set
            {
                // MinValue stands for the empty date: it clears the box instead of writing year 1,
                // so a round trip through Value keeps an empty box empty.
                if (value == DateTime.MinValue)
                    TextBoxControl.Text = "";
                else
                    TextBoxControl.Text = value.ToString(Bicim);
            }
        }

        [Category("Fenlaria")]
        [Browsable(false)]
        protected override string BindPropertyName
        {
            get
            {
                return "Text";
            }
        }
        [Browsable(true)]
        [DefaultValue(false)]
        [Category("Fenlaria")]
        public bool Bugun
        {
            get
            {
                return bugun;
            }
            set
            {
                bugun = value;
                // Only at design time does the flag change the shown value, either to
                // Service.CurrentDateTime or to an empty box; at run time the flag is only stored.
                if (this.DesignMode)
                {
                    if (value)
                        Value = Service.CurrentDateTime;
                    else
                    {
                        Value = DateTime.MinValue;
                        TextBoxControl.Text = "";

                    }
                }
            }
        }
        void SetFormat()
        {
            // Any other DateTimeFormat value leaves the mask as it was.
            if (tarihFormati == DateTimeFormat.TarihSaat)
                TextBoxControl.Mask = "##-##-#### ##:##";
            else if (tarihFormati == DateTimeFormat.Saat)
                TextBoxControl.Mask = "##:##";
            else if (tarihFormati == DateTimeFormat.Tarih)
                TextBoxControl.Mask = "##-##-####";
            
        }
        private void TextBoxControl_TextChanged(object sender, EventArgs e)
        {
            // Relays the inner box's text changes as this control's own TextChanged.
            this.OnTextChanged(e);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            using (System.Windows.Forms.MonthCalendar calender = new System.Windows.Forms.MonthCalendar())
            {
                // An empty or unparsable box opens the calendar on Service.CurrentDateTime;
                // otherwise it opens on the current value, with that single day selected.
                if (Value == DateTime.MinValue)
                {
                    calender.SelectionEnd = Service.CurrentDateTime;
                    calender.SelectionStart = Service.CurrentDateTime;
                }
                else
                {
                    calender.SelectionEnd = Value;
                    calender.SelectionStart = Value;
                }
                calender.DateSelected += new System.Windows.Forms.DateRangeEventHandler(calender_DateSelected);

                using (System.Windows.Forms.Form calenderForm = new System.Windows.Forms.Form())
                {
                    calenderForm.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
                    calenderForm.KeyUp += new System.Windows.Forms.KeyEventHandler(frm_KeyUp);
                    calenderForm.FormBorderStyle = FormBorderStyle.None;
                    // The timer starts before ShowDialog blocks, so its ticks run during the modal
                    // loop and can close the form.
                    timer.Start();
                    calenderForm.Controls.Add(calender);
                    calender.Location = new Point(0, 0);
                    calender.KeyUp += new System.Windows.Forms.KeyEventHandler(calender_KeyUp);
                    calender.Show();
                    calenderForm.Size = new Size(calender.Width - 14, calender.Height);
                    // Parent.PointToScreen of the control's Location gives its top-left corner on
                    // screen, and the form is placed right under the control's bottom edge.
                    Point pos = this.Parent.PointToScreen(this.Location);
                    calenderForm.Location = new Point(pos.X, pos.Y + this.Height);
                    calenderForm.Disposed += new EventHandler(frm_Disposed);
                    // Kept so timer_Tick can test the mouse position against this form's bounds.
                    tempForm = calenderForm;
                    
                    // Only an OK result copies SelectionEnd into Value; Escape or a press outside
                    // the form leaves the value as it was.
                    if (calenderForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        this.Value = calender.SelectionEnd;
                }
            }
        }

        void frm_Disposed(object sender, EventArgs e)
        {
            timer.Stop();            
        }
        void timer_Tick(object sender, EventArgs e)
        {
            // Closes the form only when exactly the left or exactly the right button is down and
            // the pointer lies outside the form, with the edges counted as inside. For a form at
            // 100,200 sized 200 by 150, a press at 300,350 keeps it open and one at 301,350 closes
            // it.
            if(Control.MouseButtons == MouseButtons.Left || Control.MouseButtons == MouseButtons.Right)
                if (tempForm != null)
                    if (!(Control.MousePosition.X >= tempForm.Location.X && Control.MousePosition.X <= tempForm.Location.X+tempForm.Width &&
                        Control.MousePosition.Y >= tempForm.Location.Y && Control.MousePosition.Y <= tempForm.Location.Y + tempForm.Height))
                    	tempForm.Close();
        }
        System.Windows.Forms.Form tempForm;
        private void calender_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The calendar's parent is the popup form, so Escape closes it with Cancel and Enter
            // with OK; frm_KeyUp does the same when the form itself receives the key.
            System.Windows.Forms.Form frm = (System.Windows.Forms.Form)(((System.Windows.Forms.MonthCalendar)sender).Parent);
            if (e.KeyData == System.Windows.Forms.Keys.Escape)
            {
                frm.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                frm.Close();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Return)
            {
                frm.DialogResult = System.Windows.Forms.DialogResult.OK;
                frm.Close();
            }
        }

        private void frm_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            System.Windows.Forms.Form frm = (System.Windows.Forms.Form)sender;
            if (e.KeyData == System.Windows.Forms.Keys.Escape)
            {
                frm.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                frm.Close();
            }
            else if (e.KeyData == System.Windows.Forms.Keys.Return)
            {
                frm.DialogResult = System.Windows.Forms.DialogResult.OK;
                frm.Close();
            }
        }
        void calender_DateSelected(object sender, System.Windows.Forms.DateRangeEventArgs e)
        {
            // Picking a date closes the popup with OK, so the picked date is taken into Value.
            System.Windows.Forms.Form frm = (System.Windows.Forms.Form)(((System.Windows.Forms.MonthCalendar)sender).Parent);
            frm.DialogResult = System.Windows.Forms.DialogResult.OK;
            frm.Close();
        }
        

        private void TextBoxControl_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // A Down arrow with no modifiers opens the calendar; ShowDialog blocks here, so the
            // key reaches this control's KeyDown handlers only after the popup closes.
            if (e.KeyData == System.Windows.Forms.Keys.Down)
                button1_Click(this.button1, EventArgs.Empty);
            OnKeyDown(e);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the masked box and the flat calendar button, and wires the box's KeyDown and
        /// TextChanged and the button's Click to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.TextBoxControl = new System.Windows.Forms.MaskedTextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // TextBoxControl
            // 
            this.TextBoxControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBoxControl.Location = new System.Drawing.Point(3, 4);
            this.TextBoxControl.Name = "TextBoxControl";
            this.TextBoxControl.Size = new System.Drawing.Size(96, 13);
            this.TextBoxControl.TabIndex = 0;
            this.TextBoxControl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBoxControl_KeyDown);
            this.TextBoxControl.TextChanged += new System.EventHandler(this.TextBoxControl_TextChanged);
            // 
            // button1
            // 
            this.button1.BackgroundImage = ResimKutuphanesi.calendar;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(102, 1);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(19, 17);
            this.button1.TabIndex = 1;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // ZDateTimeBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.TextBoxControl);
            this.Name = "ZDateTimeBox";
            this.Size = new System.Drawing.Size(122, 20);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
