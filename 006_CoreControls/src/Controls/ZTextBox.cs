/*
 * Text field that wraps a borderless MaskedTextBox inside a zBindingControl and names "Text" as
 * the bound property of both itself and the inner box. Text, Mask, PasswordChar and ReadOnly pass
 * through to the inner box. KeyDown and TextChanged events from the inner box are raised again on
 * the wrapper. Pressing F6 opens a description picker whose choice replaces the text. ReSize fixes
 * the height at 19 and fits the inner box inside a one-pixel margin.
 */
using System.Windows.Forms;
using System.ComponentModel;
using Core.Model;
using CoreControls.Forms;
using static CoreControls.Tools;
using System;

namespace CoreControls.Controls
{
    [DesignTimeVisible(true)]
    public class ZTextBox : zBindingControl
    {
        #region Fields (2)
        
        private MaskedTextBox textBoxControl;

        /// <summary>
        /// Holds the last value assigned through Text; typing in the inner box doesn't update it,
        /// and SetEndCurSel uses it.
        /// </summary>
        private string text;

        #endregion Fields

		#region Constructors (1) 

		public ZTextBox() : base()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
			BackColor=System.Drawing.Color.White;
		}

        #endregion Constructors

        #region Properties (6)

        [DefaultValue(""), Browsable(true), Category("Proce")]
        public string Mask
        {
            get { return textBoxControl.Mask; }
            set { textBoxControl.Mask = value; }
        }

        protected override Control MainControl
        {
            get
            {
                return textBoxControl;
            }
        }

        protected override string MainControlBindPropertyName
        {
            get
            {
                return "Text";                
            }
        }

        /// <summary>
        /// Hides Control.Text: the getter reads the live inner box, while the setter also stores
        /// the value in the text field.
        /// </summary>
        [DefaultValue(null), Browsable(true), Category("Proce")]
        public new string Text
        {
            get { return textBoxControl.Text; }
            set
            {
                textBoxControl.Text = value;
                this.text = value;
            }
        }

        protected override string BindPropertyName
        {
            get
            {
                return "Text";
            }
        }

        [DefaultValue('\0'), Category("Proce"), Browsable(true)]
        public char PasswordChar
        {
            get { return textBoxControl.PasswordChar; }
            set { textBoxControl.PasswordChar = value; }
        }

        [DefaultValue(false), Category("Proce")]
        public override bool ReadOnly
        {
            get
            {
                return base.ReadOnly;                
            }
            set
            {
                base.ReadOnly = value;
                // Disabling the inner box is what stops typing; the base flag alone doesn't.
                textBoxControl.Enabled = !value;
            }
        }

        #endregion Properties

        #region Methods (5)

        // Public Methods (1) 

        public void SetCursorEndPosition()
        {
            this.textBoxControl.SelectionStart = this.textBoxControl.Text.Length;
        }

        /// <summary>
        /// Uses the stored text, not the live text. For example, if Text was set to "abc" and the
        /// user then typed "def", the caret goes to 3, not 6.
        /// </summary>
        public void SetEndCurSel()
        {
			if (string.IsNullOrEmpty(text))
			{
				textBoxControl.SelectionStart = 0;
				return;
			}
            int c = text.Length;
			textBoxControl.SelectionStart = c; 
        }
        // Protected Methods (2) 

        protected override void ReSize()
        {
            // With Width 150, the inner box becomes 148 wide and sits at (1,2) inside the fixed
            // 19-pixel height.
            this.Height = 19;
            this.textBoxControl.Size = new System.Drawing.Size(Width - 2, textBoxControl.Height);
            this.textBoxControl.Location = new System.Drawing.Point(1, 2);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }        // Private Methods (2) 

        private void textBoxControl_KeyDown(object sender, KeyEventArgs e)
        {
            // The chosen description is assigned through Text, so the stored text is updated too.
            if (e.KeyData == Keys.F6)
            {
                SelectParameter param = new SelectParameter();
                if (Tool.ShowFormDialog(new DescriptionSelectForm(), param) == DialogResult.OK)
                {
                    Text = (param.Selection as UserDescription).Description;
                }
            }

            // Every key, including F6, is then raised to the wrapper's KeyDown handlers.
            this.OnKeyDown(e);
        }

        private void textBoxControl_TextChanged(object sender, EventArgs e)
        {
            this.OnTextChanged(e);
        }
        #endregion Methods

		#region Component Designer generated code 
		
		private System.ComponentModel.IContainer components;
		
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
			this.textBoxControl.TextChanged += new System.EventHandler(this.textBoxControl_TextChanged);
			// 
			// ZTextBox
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this.textBoxControl);
			this.Name = "ZTextBox";
			this.Size = new System.Drawing.Size(150, 19);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion


        /// <summary>
        /// Null and empty inner text both count as null.
        /// </summary>
        public override bool IsNull()
        {
            return string.IsNullOrEmpty(Text);
        }
	}
}
