/*
 * Implements a user control that wraps an inner TextBox holding a decimal amount. Key handlers
 * filter and rewrite typed input, and the TextChanged handler re-parses the text, updates the
 * internal and bound values, and reformats it. The number of decimal places depends on focus: one
 * scale is used while the control is focused and another after focus leaves. Every write to Text
 * reaches the inner box and fires its TextChanged again, so handlers set ib_NoChangeEvent around
 * their own writes to stop re-entry. NumericValue is the bindable value, and it raises
 * NumericValueChanged whenever it changes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Globalization;
using static CoreControls.Tools;
	
namespace CoreControls.Controls
{
	#region Snippet
	/***********************************************
	 * Numeric TextBox Class
	 * ---------------------------------------------
	 * TextBox Class using Regular Expressions for
	 * input verification. 
	 **********************************************/
	#endregion Snippet
	/// <summary>
	/// <c>ZCurrencyTextBox</c> is a TextBox class using Regular Expressions for 
	/// input verification.
	/// </summary>
	/// <remarks>
	/// Instead of using the standard TextBox, we derived a class that verifies
	/// its input on the fly. This means, that no illegal character (such as letters
	/// or underlines) is allowed to be entered. Any illegal key that has been
	/// pressed is nor forwarded to the parent Form and will therefore not appear
	/// in the TextBox.
	/// </remarks>
	[DesignTimeVisible(true)]
	public class ZCurrencyTextBox : zBindingControl
	{	
		/// <summary>
		/// Decimal last parsed from the text by TextChanged or LostFocus. GotFocus rebuilds the
		/// displayed text from this value.
		/// </summary>
		private decimal idec_InternalValue;
		/// <summary>
		/// Backing value for NumericValue.
		/// </summary>
		private decimal idec_NumericValue;
		/// <summary>
		/// Number of decimal places shown while the control is focused. Zero means whole numbers
		/// only.
		/// </summary>
		private int ii_ScaleOnFocus = 0;
		/// <summary>
		/// Number of decimal places shown after focus leaves.
		/// </summary>
		private int ii_ScaleOnLostFocus = 2;
		/// <summary>
		/// Total digit positions. The integer part is limited to precision minus the active scale.
		/// </summary>
		private int ii_Precision = 20;
		/// <summary>
		/// Re-entry guard. While it is true, textBoxControl_TextChanged returns at once.
		/// </summary>
		private bool ib_NoChangeEvent = false;
        private bool ib_AllowNegative = true;
        private bool ib_ZeroNotValid = false;

		#region Properties

		[Category("Contoso Parasal Ayar"), Browsable(false)]
		public bool ZeroIsValid
		{
			get{ return ib_ZeroNotValid;}
			set{ ib_ZeroNotValid = value;}
		}
		[Category("Contoso Parasal Ayar")]
		public int NumericPrecision
		{
			get{return ii_Precision;}
			set
			{
				// A rejected value shows a message and leaves the old precision in place.
				if(value < 0)
				{
					Tool.ShowMessage("Negatif Değer Kullanamazsınız!");
					return;
				}
				// The focus scale is pulled down to the new precision. This goes through the
				// NumericScaleOnFocus setter, which also resets the text.
				if(value < NumericScaleOnFocus)
				{
					NumericScaleOnFocus = value;
				}
				ii_Precision = value;
			}
		}

		[Category("Contoso Parasal Ayar"),RefreshProperties(RefreshProperties.All), DefaultValue(0)
			,Browsable(false)]
		public int NumericScaleOnFocus
		{
			get{return ii_ScaleOnFocus;}
			set
			{
				if(value < 0)
				{
                    Tool.ShowMessage("Scale cannot be negative!");
					return;
				}
				// The check uses the current precision, so the scale must be strictly smaller than
				// it.
				if(value >= this.NumericPrecision)
				{
                    Tool.ShowMessage("Scale cannot be larger than precission!");
					return;
				}
				ii_ScaleOnFocus = value;
				if(ii_ScaleOnFocus > 0)
				{
					// Resets the text to a zero with the scale's decimal places, for example
					// "0.00" for scale 2 with "." as the separator.
					Text = "0" + DecimalSeperator + new string(Convert.ToChar("0"),ii_ScaleOnFocus);
				}
				else
				{
					Text = "0";
				}
			}
		}

		[Category("Contoso Parasal Ayar"),RefreshProperties(RefreshProperties.All)]
		public int NumericScaleOnLostFocus
		{
			get{return ii_ScaleOnLostFocus;}
			set
			{
				if(value < 0)
				{
                    Tool.ShowMessage("Scale cannot be negative!");
					return;
				}
				if(value >= this.NumericPrecision)
				{
                    Tool.ShowMessage("Scale cannot be larger than precesion!");
					return;
				}
				ii_ScaleOnLostFocus = value;
				// Also copies the value into the focus scale, so after this setter both scales are
				// equal. Set this property before NumericScaleOnFocus when the two should differ.
				NumericScaleOnFocus = value;
			}
		}

		/// <summary>
		/// Returns the decimal seperator character according to the <c>CurrentInfo</c> Property of the 
		/// <see cref="System.Globalization.NumberFormatInfo"/> class.
		/// </summary>
		private string DecimalSeperator
		{
			get{return NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;}
		}
		/// <summary>
		/// Returns the number group seperator character according to the <c>CurrentInfo</c> Property of the 
		/// <see cref="System.Globalization.NumberFormatInfo"/> class.
		/// </summary>
		private string GroupSeperator
		{
			get{return NumberFormatInfo.CurrentInfo.NumberGroupSeparator;}
		}
		/// <summary>
		/// Sets or returns if the number sign is allowed using the '-' key
		/// </summary>
		[Category("Contoso Parasal Ayar")]
		public bool AllowNegative
		{
			get{return ib_AllowNegative;}
			set{ib_AllowNegative = value;}
		}
		/// <summary>
		/// Sets or returns the numeric value of the control
		/// </summary>
		[Bindable(true), Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
			,Category("Contoso Parasal Ayar")]
		public object NumericValue
		{
			get{return idec_NumericValue;}
			set
			{
				// Only DBNull or a boxed int 0 takes this branch, and it raises
				// NumericValueChanged even if the value was already zero. A boxed decimal 0 is
				// compared in the branch below instead.
				if (value.Equals(DBNull.Value) || value.Equals(0))
				{
					Text = Convert.ToString(0);
					idec_NumericValue = Convert.ToDecimal(0);
					OnNumericValueChanged(new EventArgs());
					return;
				}
				// Uses the incoming object's Equals, so only a decimal equal to the stored value
				// skips the update. An int or double always reassigns and raises the event.
				if(!value.Equals(idec_NumericValue))
				{
					Text = Convert.ToString(value);
					idec_NumericValue = Convert.ToDecimal(value);
					OnNumericValueChanged(new EventArgs());
				}
			}
		}

		/// <summary>
		/// Occurs when the numeric value changes
		/// </summary>
		public event EventHandler NumericValueChanged;

		#endregion Properties

		#region Constructors

		// constructor

		public ZCurrencyTextBox()
		{
			// required initialization of variables
			InitializeComponent();

			// event handling for input validation
			textBoxControl.LostFocus+=new EventHandler(textBoxControl_LostFocus);
			// The focus handlers are wired here; the key and text handlers are wired in
			// InitializeComponent.
			textBoxControl.GotFocus +=new EventHandler(textBoxControl_GotFocus);
		}

		#endregion Constructors

		#region Methods

		#region Methods - Non-Public

		private void textBoxControl_GotFocus(object sender, EventArgs e)
		{
			ib_NoChangeEvent = true;
			// Rebuilds the text from the last parsed value. FormatNumber then applies the focus
			// scale, because the inner box is focused at this point.
			Text = Convert.ToString(idec_InternalValue);
			if(ii_ScaleOnFocus != 0)
			{
				Text = FormatNumber();
			}
			else
			{
				if (Text.IndexOf('-') < 0)
				{
					Text = FormatNumber();
				}
				else
				{
					if(Text == "-")
					{
						Text =  "";
					}
					else
					{
						Text = FormatNumber();
					}
				}
			}
			ib_NoChangeEvent = false;
		}

		private void textBoxControl_LostFocus(object sender, EventArgs e)
		{
			ib_NoChangeEvent = true;
			// Empty text is replaced with "0" before Convert.ToDecimal, which would otherwise fail
			// on it.
			if((Text == null) || (Text.Trim() == ""))
			{
				Text = "0";
			}
			idec_InternalValue = Convert.ToDecimal(Text);
			if(ii_ScaleOnLostFocus != 0)
			{
				// The box is no longer focused, so FormatNumber uses the lost-focus scale. For
				// example, with precision 20 and scale 2, "1234.5" becomes "1,234.50" under a
				// culture that uses "," and ".".
				this.Text = FormatNumber();
			}
			else
			{
				if (Text.IndexOf('-') < 0)
				{
					Text = FormatNumber();
				}
				else
				{
					if(Text == "-")
					{
						Text = "";
					}
					else
					{
						Text = FormatNumber();
					}
				}
			}
			ib_NoChangeEvent = false;
		}

		private void textBoxControl_TextChanged(object sender, EventArgs e)
		{
			int cursorpos = 0;
			bool cursorstartpos = false;
			if(ib_NoChangeEvent||textBoxControl.SelectionStart == -1)
			{
				return;
			}
			ib_NoChangeEvent = true;
			if(string.Empty.Equals(Text.Trim()))
			{
				Text = "0";
			}
			// Drops a leading group separator left behind when the first digit is deleted, for
			// example ",234" becomes "234".
			if(Text.Substring(0,1) == GroupSeperator)
			{
				Text = Text.Substring(1);
			}
			if(ii_ScaleOnFocus!=0)
			{
				// With a nonzero focus scale, a caret sitting exactly on the decimal separator is
				// remembered as such, so it can be put back on the separator after reformatting.
				// Otherwise the raw character index is kept, and it is not adjusted when
				// reformatting adds or removes group separators.
				if(textBoxControl.SelectionStart == Text.IndexOf(DecimalSeperator))
				{
					cursorstartpos = true;
				}
				else
				{
					cursorpos = textBoxControl.SelectionStart;
				}
			}
			else
			{
				cursorpos = textBoxControl.SelectionStart;
			}
			// The current culture parses the text. The KeyPress filter keeps the input to digits,
			// the sign and the decimal separator; text that still does not parse becomes "0".
			decimal parsedValue;
			// Text that does not parse under the current culture falls back to "0", so the
			// Convert.ToDecimal calls below succeed.
			if(!decimal.TryParse(Text, out parsedValue))
			{
				Text = "0";
			}
			idec_InternalValue = Convert.ToDecimal(Text);
			// The guard is already set, so the Text write inside the NumericValue setter does not
			// re-enter this handler. The setter raises NumericValueChanged only when the value
			// differs.
			NumericValue = Convert.ToDecimal(Text);
			
			// FormatNumber chooses its scale from the same Focused check, so this branch mirrors
			// the focus handlers.
			if(textBoxControl.Focused)
			{
				if(ii_ScaleOnFocus!=0)
				{
					Text = FormatNumber();
				}
				else
				{
					if (Text.IndexOf('-') < 0)
					{
						Text = FormatNumber();
					}
					else
					{
						if(Text.Equals('-'))
						{
							Text =  "";
						}
						else
						{
							Text = FormatNumber();
						}
					}
				}
			}
			else
			{
				if(ii_ScaleOnLostFocus != 0)
				{
					Text = FormatNumber();
				}
				else
				{

					if (Text.IndexOf('-') < 0)
					{
						Text = FormatNumber();
					}
					else
					{
						if(Text.Equals('-'))
						{
							Text =  "";
						}
						else
						{
							Text = FormatNumber();
						}
					}
				}
			}
			if(ii_ScaleOnFocus != 0)
			{
				if(cursorstartpos)
				{
					textBoxControl.SelectionStart = Text.IndexOf(DecimalSeperator);
				}
				else
				{
					textBoxControl.SelectionStart = cursorpos;
				}
			}
			else
			{
				textBoxControl.SelectionStart = cursorpos;
			}
			ib_NoChangeEvent = false;
			// The control's own TextChanged is raised only for edits that got past the guard, not
			// for the text rewrites done by the focus handlers.
			this.OnTextChanged(e);
		}

		/// <summary>
		/// Handles the Delete key of the inner TextBox.
		/// </summary>
		/// <param name="e">
		/// An <see cref="KeyEventArgs"/> that contains the event data.
		/// </param>
		private void textBoxControl_KeyDown(object sender, KeyEventArgs e)
		{
			// Subscribers see every key before the Delete handling below.
			OnKeyDown(e);
			bool curStartPos = false;
			if(ii_ScaleOnFocus != 0)
			{
				curStartPos = textBoxControl.SelectionStart == Text.IndexOf(DecimalSeperator);
			}
			switch(e.KeyCode)
			{
				case Keys.Delete:
				{
					// With a nonzero focus scale, Delete on the decimal separator moves the caret
					// past it instead of removing it.
					if(curStartPos)
					{
						textBoxControl.SelectionStart = Text.IndexOf(DecimalSeperator)+1;
						e.Handled = true;
					}
					else
					{
						if (Text.IndexOf('-') < 0)
						{
							// Deleting the whole selected text leaves "0" with the caret after it.
							if (textBoxControl.SelectionLength == Text.Length)
							{
								Text = "0";
								textBoxControl.SelectionStart = 1;
								e.Handled = true;
							}
						}
						else
						{
							if (textBoxControl.SelectionLength == Text.Length)
							{
								Text = "0";
								textBoxControl.SelectionStart = 1;
								e.Handled = true;
							}
							else
							{
								double selectedValue;
								// For negative text, deleting a selection whose number equals the
								// absolute value resets to "0". For example, with "-12" and "12"
								// selected, the text becomes "0" rather than a lone "-".
								if (textBoxControl.SelectionLength > 0 && textBoxControl.SelectedText != "-" && double.TryParse(textBoxControl.SelectedText, out selectedValue) && selectedValue == Math.Abs(Convert.ToDouble(Text)))
								{
									Text = "0";
									textBoxControl.SelectionStart = 1;
									e.Handled = true;
								}
							}
						}
					}
					break;
				}
			}
		}

		/// <summary>
		/// Verifies the input of the inner TextBox.
		/// </summary>
		/// <remarks>
		/// This method verifies the input. Accepted is:
		/// (a) Back:  Delete last character
		/// (b) +:	   Toggles the sign by (*(1)), if allowed
		/// (c) -:	   Toggles the sign by (*(-1)), if allowed
		/// (d) ,/.:   Adds a comma to the text, if allowed
		/// (e) 0-9:   Adds the character to the text
		/// </remarks>
		private void textBoxControl_KeyPress(object sender, KeyPressEventArgs e)
		{
			bool curstartpos = false;
			bool ret = false;
			int curpos = 0;
            ret = true;
			// The sign key is always handled, so "-" itself is never inserted. When negatives are
			// not allowed, '-' falls through to the allowed-character check below and is dropped
			// there.
			if (e.KeyChar.Equals('-') && AllowNegative)
			{
				if (Text.IndexOf('-') < 0)
				{
					curpos = textBoxControl.SelectionStart;
					// Zero gets no sign. The caret moves one to the right so it stays after the
					// same digit.
					if (Convert.ToDecimal(Text) != Convert.ToDecimal(0))
					{
						Text = "-"+Text;
						textBoxControl.SelectionStart = curpos + 1;
					}
					e.Handled = true;
					return;
				}
				else
				{
					int sl = textBoxControl.SelectionLength;
					if (sl == 0)
					{
						curpos = textBoxControl.SelectionStart;
						// A second '-' with no selection negates the value, which removes the
						// sign, and the caret moves back one place.
						Text = Convert.ToString(Convert.ToDecimal(Text)*-1);
						textBoxControl.SelectionStart = Math.Max(curpos - 1, 0);
						e.Handled = true;
					}
					else
					{
						if (textBoxControl.SelectionLength == textBoxControl.TextLength)
						{
							// With the whole text selected, '-' replaces it with "-0".
							Text =  "-0";
						}
						e.Handled = true;
					}
					e.Handled = true;
					return;
				}
			}
			else if (e.KeyChar.Equals('+'))
			{
				// '+' only does something on negative text, flipping it back to positive. It is
				// never inserted.
				if (Text.IndexOf('-') >= 0)
				{
					int sl = textBoxControl.SelectionLength;
					if (sl == 0)
					{
						curpos = textBoxControl.SelectionStart;
						Text = Convert.ToString(Convert.ToDecimal(Text)*-1);
						textBoxControl.SelectionStart = Math.Max(curpos - 1, 0);
						e.Handled = true;
					}
					else
					{
						if (textBoxControl.TextLength == textBoxControl.SelectionLength)
						{
							Text = "0";
							e.Handled = true;
						}
					}
				}
				e.Handled = true;
				return;
			}
			else if (e.KeyChar == 8)
			{
				if (ii_ScaleOnFocus != 0)
				{
					// Backspace right after the decimal separator moves the caret before it
					// instead of deleting it. The event is handled, so no character is removed.
					curstartpos = textBoxControl.SelectionStart == Text.IndexOf(DecimalSeperator) + 1;
				}
				if(curstartpos)
				{
					textBoxControl.SelectionStart = Text.IndexOf(DecimalSeperator);
					e.Handled = true;
				}
				// Backspace over the whole text leaves "0". In all other cases Backspace is left
				// unhandled and the text box deletes normally.
				if (textBoxControl.SelectionLength == Text.Length)
				{
					Text = "0";
					textBoxControl.SelectionStart = 1;
					e.Handled = true;
				}
				if (e.KeyChar.Equals(null))
				{
					e.Handled = true;	
				}
				return;
			}
			// Every other key must be a digit or the current culture's decimal separator; letters
			// and any remaining signs are dropped.
			string allowedCharacter = "1234567890" + DecimalSeperator;
			if (allowedCharacter.IndexOf(e.KeyChar) < 0)
			{
				e.Handled = true;
				return;
			}
			if (ii_ScaleOnFocus != 0)
			{
				// True when the caret is at or before the decimal separator, that is, in the
				// integer part.
				curstartpos = textBoxControl.SelectionStart < Text.IndexOf(DecimalSeperator) + 1;
			}
			// The separator key is never inserted. In the integer part it only jumps the caret
			// into the fraction. With a focus scale of 0 it does nothing, so only whole numbers
			// can be typed.
			if (e.KeyChar.ToString() == DecimalSeperator)
			{
				if(curstartpos)
				{
					textBoxControl.SelectionStart = Text.IndexOf(DecimalSeperator) + 1;
					textBoxControl.SelectionLength = 0;
				}
				e.Handled = true;
				return;
			}
			if(ii_ScaleOnFocus != 0)
			{
				// A digit typed at the very end is rejected, because the fraction has a fixed
				// width.
				if (textBoxControl.SelectionStart == Text.Length) 
				{
					e.Handled = true;
					return;
				}
				else
				{
					if (Text.IndexOf('-') < 0)
					{
						// The integer part, including any group separators, must stay shorter than
						// precision minus scale, with one extra position for a sign. For example,
						// precision 20 and scale 2 allow 18 characters before the separator.
						ret = (Text.Substring(0,Text.IndexOf(DecimalSeperator)).Length < (ii_Precision - ii_ScaleOnFocus));
					}
					else
					{
						ret = (Text.Substring(0,Text.IndexOf(DecimalSeperator)).Length < (ii_Precision - ii_ScaleOnFocus) + 1);
					}
				}
			}
			else
			{
				if (Text.IndexOf('-') < 0)
				{
					// Without a scale, the whole text length is limited by precision, plus one for
					// a sign.
					ret = (Text.Length < ii_Precision);
				}
				else
				{
					ret = (Text.Length < ii_Precision + 1);
				}
			}
			if(ii_ScaleOnFocus != 0)
			{
				// These checks override the length limit: typing after the leading placeholder
				// zero, or over a selection, is always allowed, since neither lengthens the
				// number.
				if(Text.Substring(0,1) == "0"&&textBoxControl.SelectionStart != 0)
				{
					ret = true;
				}
				if(textBoxControl.SelectionLength > 0)
				{
					ret = true;
				}
			}
			else
			{
				if(Text.Substring(0,1) == "0")
				{
					if(textBoxControl.SelectionStart == Text.Length||textBoxControl.SelectionLength == 1)
					{
						ret = true;	
					}
				}
				if(textBoxControl.SelectionLength > 0)
				{
					ret = true;
				}
			}
            if (ii_ScaleOnFocus != 0)
            {
				 // With a scale, only digits typed in the integer part can be rejected. Fraction
				 // digits are inserted, and FormatNumber then rounds the fraction back to the
				 // scale.
				 if (curstartpos && !ret)
                {
                    e.Handled = true;
                    return;
                }
            }
			else if (!ret)
            {
                e.Handled = true;
            }
		}

		#endregion Methods - Non-Public

		#region Methods - Public

		/// <summary>
		/// <c>OnNumericValueChanged</c> raises the <see cref="NumericValueChanged"/> event.
		/// </summary>
		/// <param name="e">
		/// An <see cref="EventArgs"/> that contains the event data.
		/// </param>
		protected void OnNumericValueChanged(EventArgs e)
		{
			if (NumericValueChanged != null)
			{
				NumericValueChanged(this,e);
			}
		}
        
		/// <summary>
		/// FormatNumber
		/// </summary>
		protected string FormatNumber()
		{
			// Builds a custom .NET format string. The integer part has precision minus scale
			// positions, with '0' in the rightmost position and '#' in the others, and a ','
			// inserted every three positions. This is followed by '.' and one '0' per decimal
			// place. In such formats ',' and '.' stand for the culture's group and decimal
			// separators. For example, precision 20 and scale 2 give "###,…,##0.00".
			StringBuilder sb = new StringBuilder();
			int count = 1;
			long mod = 0;
			// The focus state at call time decides which scale applies.
			if(textBoxControl.Focused)
			{
				for(; count <= (ii_Precision - ii_ScaleOnFocus);++count)
				{
					if(count == 1)
					{
						sb.Insert(0,'0');
					}
					else
					{
						sb.Insert(0,'#');
					}
                    Math.DivRem(count, 3, out mod);
					if(mod == 0 && (count + 1) <= (ii_Precision - ii_ScaleOnFocus))
					{
						sb.Insert(0,',');
					}
				}
				count = 1;
				if(ii_ScaleOnFocus > 0)
				{
					for(sb.Append("."); count <= ii_ScaleOnFocus; ++count)
					{
						sb.Append('0');
					}
				}
			}
			else
			{
				for(; count <= (ii_Precision - ii_ScaleOnLostFocus); ++count)
				{
					if(count == 1)
					{
						sb.Insert(0,'0');
					}
					else
					{
						sb.Insert(0,'#');
					}
                    Math.DivRem(count, 3, out mod);
					if(mod == 0 && (count + 1) <= (ii_Precision - ii_ScaleOnLostFocus))
					{
						sb.Insert(0,',');
					}
				}
				count = 1;
				if(ii_ScaleOnLostFocus > 0)
				{
					for(sb.Append("."); count <= ii_ScaleOnLostFocus; ++count)
					{
						sb.Append('0');
					}
				}
			}
			// The current text is parsed with the current culture and rendered through the built
			// pattern.
			return Convert.ToDecimal(Text).ToString(sb.ToString());
		}

		#endregion Methods - Public

		#endregion Methods

        public override Boolean IsNull()
        {
            // Zero and negative amounts both count as null; for example, -5 makes IsNull return
            // true.
            if ((decimal)this.NumericValue > 0)
                return false;
            else return true;
        }

        protected override System.Windows.Forms.Control MainControl
        {
            get { return this.textBoxControl; }
        }

        protected override string MainControlBindPropertyName
        {
            get { return "Text"; }
        }
		/// <summary>
		/// Text forwards to the inner box, so each assignment in this class fires
		/// textBoxControl_TextChanged.
		/// </summary>
		public override string Text
		{
			get 
			{
				return textBoxControl.Text;
			}
			set
			{
				textBoxControl.Text=value;
			}
		}

        [Category("Contoso"), Browsable(true)]
        public override ZEntitySource DataSource
        {
            get { return base.DataSource; }
            set { base.DataSource = value; }
        }

        /// <summary>
        /// Names NumericValue as the bind property, while MainControlBindPropertyName names the
        /// inner box's Text property.
        /// </summary>
        protected override string BindPropertyName
        {
            get { return "NumericValue"; }
        }

        [DefaultValue(false)]
        public override bool ReadOnly
        {
            get {return base.ReadOnly;}
            set
            {
                base.ReadOnly = value;
                // ReadOnly disables the inner box entirely, which also stops it from taking focus
                // and key input.
                textBoxControl.Enabled = !value;
            }
        }

		public void SetSelectedCursor()
		{
			this.textBoxControl.SelectionLength=0;
			// Places the caret after the first character with nothing selected, for example just
			// after the "0" of "0.00".
			this.textBoxControl.Select(1,0);
            
		}

		private void textBoxControl_KeyUp(object sender, KeyEventArgs e)
		{
			base.OnKeyUp(e);
		}
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#region Component Designer generated code
		private System.Windows.Forms.TextBox textBoxControl;
		private System.ComponentModel.Container components = null;
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.textBoxControl = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// textBoxControl
			// 
			this.textBoxControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBoxControl.Location = new System.Drawing.Point(3, 4);
			this.textBoxControl.Name = "textBoxControl";
			this.textBoxControl.Size = new System.Drawing.Size(144, 13);
			this.textBoxControl.TabIndex = 0;
			this.textBoxControl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxControl.TextChanged += new System.EventHandler(this.textBoxControl_TextChanged);
			this.textBoxControl.KeyDown+=new KeyEventHandler(textBoxControl_KeyDown);
			this.textBoxControl.KeyUp+=new KeyEventHandler(textBoxControl_KeyUp);
			this.textBoxControl.KeyPress+=new KeyPressEventHandler(textBoxControl_KeyPress);

			// 
			// ZCurrencyTextBox
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.textBoxControl);
			this.Name = "ZCurrencyTextBox";
			this.Size = new System.Drawing.Size(150, 19);
			this.ResumeLayout(false);
			this.PerformLayout();
			
		}
		#endregion Component Designer generated code

		protected override void ReSize()
		{
			// Fixes the height at 19 and insets the inner box by 1 pixel on each side. The control
			// takes the inner box's back color so the margin matches it.
			this.Height=19;
			textBoxControl.Location = new System.Drawing.Point(1, 3);
			textBoxControl.Size = new System.Drawing.Size(this.Width-2,textBoxControl.Height);
			this.BackColor = this.textBoxControl.BackColor;
		}
	}
}
