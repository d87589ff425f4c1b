/*
 * Whole-number input box made of a borderless MaskedTextBox inside a zBindingControl frame. The
 * data source binds to NumericValue, and BindField binds the inner box's Text to NumericValue, so
 * values pass from the source to NumericValue to the inner box and back. Reading Text turns an
 * empty box into "0", and NumericValue parses that text on every read. Key handlers let only
 * digits, Backspace and Return through, and they turn a box about to be emptied into "0".
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace CoreControls.Controls
{
    [DesignTimeVisible(true)]
    public class ZNumericTextBox : zBindingControl
    {
        private IContainer components;

        private MaskedTextBox textBoxControl;

        private int numericValue;
        private string text;

        public ZNumericTextBox()
        {
            this.InitializeComponent();
            this.BackColor = Color.White;
            this.textBoxControl.TextAlign = HorizontalAlignment.Right;
        }

        /// <summary>
        /// Zero and negative values both count as null, and so does empty text, which Text reads as
        /// "0".
        /// </summary>
        public override bool IsNull()
        {
            if (this.NumericValue > 0)
            {
                return false;
            }
            return true;
        }
        public void SetSelectedCursor()
        {
            textBoxControl.SelectionLength = 0;
            // Puts the caret after the first character with nothing selected; for example, in "5"
            // it lands after the 5.
            textBoxControl.Select(1, 0);
        }
        protected override void ReSize()
        {
            // The height is fixed at 19 whatever the designer sets. The inner box gets a one-pixel
            // margin on each side, inside the painted border.
            this.Height = 19;
            this.textBoxControl.Size = new Size(Width - 2, textBoxControl.Height);
            this.textBoxControl.Location = new Point(1, 2);
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            // Selecting all text on entry lets the first keystroke replace the current value.
            textBoxControl.SelectionStart = 0;
            textBoxControl.SelectionLength = textBoxControl.Text.Length;
        }

        protected override Control MainControl
        {
            get
            {
                return textBoxControl;
            }
        }

        /// <summary>
        /// Because this is non-empty, BindField binds the inner box's Text to this control's
        /// NumericValue.
        /// </summary>
        protected override string MainControlBindPropertyName
        {
            get
            {
                return "Text";
            }
        }

        [Browsable(true)]
        [DefaultValue(0)]
        [Category("Norvik")]
        public int NumericValue
        {
            // Reading parses the current text. Text set in code that is not a whole number makes
            // int.Parse throw; a whole number outside int range reads as the nearest int limit.
            get
            {
                try
                {
                    numericValue = int.Parse(Text);
                }
                catch (OverflowException)
                {
                    numericValue = Text.TrimStart().StartsWith("-") ? int.MinValue : int.MaxValue;
                }
                return numericValue;
            }
            set
            {
                numericValue = value;
                // Setting writes through Text, so the inner box shows the value at once; for
                // example, 42 becomes "42".
                Text = value.ToString();
            }
        }
        [Browsable(false)]
        [DefaultValue(null)]
        [Category("Norvik")]
        public string Text
        {
            // The field keeps the last text set in code, which SetEndCurSel measures. Typing does
            // not update it.
            set
            {
                this.textBoxControl.Text = value;
                this.text = value;
            }
            get
            {
                // Reading an empty box writes "0" back into it. This raises the inner TextChanged
                // and so this control's TextChanged.
                if (String.IsNullOrEmpty(textBoxControl.Text))
                {
                    textBoxControl.Text = "0";
                }
                return textBoxControl.Text;
            }
        }

        protected override string BindPropertyName
        {
            get
            {
                return "NumericValue";
            }
        }

        private void textBoxControl_TextChanged(object sender, EventArgs e)
        {
            // Forwarding lets handlers on this control hear edits made inside the inner box.
            this.OnTextChanged(e);
        }
        [Category("Norvik")]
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
                // Disabling the inner box stops editing. The base ReadOnly also makes
                // zBindingControl's key navigation return early.
                textBoxControl.Enabled = !value;
            }
        }

        public void SetCursorEndPosition()
        {
            textBoxControl.SelectionStart = textBoxControl.Text.Length;
        }

        public void SetEndCurSel()
        {
            // Uses the text last set in code, not what the user typed. When none is set, the caret
            // goes to the start.
            if (String.IsNullOrEmpty(text))
            {
                textBoxControl.SelectionStart = 0;
                return;
            }
            int i = text.Length;
            textBoxControl.SelectionStart = i;
        }


        private void textBoxControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (e.KeyChar)
            {
                case (char)Keys.Back:
                    break;
                case (char)Keys.Return:
                    break;
                case '0': break;
                case '1': break;
                case '2': break;
                case '3': break;
                case '4': break;
                case '5': break;
                case '6': break;
                case '7': break;
                case '8': break;
                case '9': break;
                // Any other character, including minus, decimal separators and letters, is marked
                // handled and not inserted.
                default: e.Handled = true; break;
            }
           
        }

        private void textBoxControl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Delete || e.KeyData == Keys.Back)
            {
                // Deleting the last character would empty the box, so it is set to "0" instead and
                // the key is swallowed. Example: "7" plus Backspace gives "0".
                if (Text.Length <= 1)
                {
                    Text="0";
                    e.Handled = true;
                }
            }
            // Keys pressed in the inner box reach zBindingControl's OnKeyDown this way, so Down,
            // Return and Up navigation works from here.
            base.OnKeyDown(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.textBoxControl = new System.Windows.Forms.MaskedTextBox();
            this.SuspendLayout();
            // 
            // textBoxControl
            // 
            this.textBoxControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxControl.Location = new System.Drawing.Point(0, 3);
            this.textBoxControl.Name = "textBoxControl";
            this.textBoxControl.Size = new System.Drawing.Size(150, 13);
            this.textBoxControl.TabIndex = 0;
            this.textBoxControl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxControl_KeyDown);
            this.textBoxControl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxControl_KeyPress);
            this.textBoxControl.TextChanged += new System.EventHandler(this.textBoxControl_TextChanged);
            // 
            // ZNumericTextBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.textBoxControl);
            this.Name = "ZNumericTextBox";
            this.Size = new System.Drawing.Size(150, 19);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
