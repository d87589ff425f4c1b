/*
 * A modal prompt that asks for one value of the kind given by InputType and returns it through
 * Value. The constructor sets the caption. OnShown builds a Text, Currency or DateTime editor and
 * prefills it from Value, so a caller may set Value as the default before showing. OK copies the
 * editor's content into Value and closes with OK. Cancel leaves Value unchanged.
 */
using System;
using System.Windows.Forms;
 
using System.ComponentModel;
using CoreControls.Controls;
using System.Drawing;

namespace CoreControls.Forms
{
    public class InputBox:Form
    {
        String captionText;
        InputType inputType;
        /// <summary>
        /// The editor built in OnShown for the chosen input type. It stays null until then, and it
        /// stays null for types that have no editor.
        /// </summary>
        Controls.zBindingControl control;
        Object pbjectValue;
        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Button buttonCancel;
        private Button buttonOk;
        private ZLabel zLabelCaption;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.zLabelCaption = new CoreControls.Controls.ZLabel();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Image = global::CoreControls.ResimKutuphanesi.cancel;
            this.buttonCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCancel.Location = new System.Drawing.Point(335, 62);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(87, 23);
            this.buttonCancel.TabIndex = 0;
            this.buttonCancel.Text = "&Vazgeç";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOk
            // 
            this.buttonOk.Image = global::CoreControls.ResimKutuphanesi.apply;
            this.buttonOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonOk.Location = new System.Drawing.Point(450, 62);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(83, 23);
            this.buttonOk.TabIndex = 1;
            this.buttonOk.Text = "&Tamam";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // zLabelCaption
            // 
            this.zLabelCaption.Location = new System.Drawing.Point(13, 13);
            this.zLabelCaption.Name = "zLabelCaption";
            this.zLabelCaption.Size = new System.Drawing.Size(35, 13);
            this.zLabelCaption.TabIndex = 2;
            this.zLabelCaption.Text = "Başlık";
            // 
            // InputBox
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(537, 97);
            this.Controls.Add(this.zLabelCaption);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "InputBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fenromex Yazılım";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public InputBox(String captionText, InputType inputType)
        {
            InitializeComponent();
            this.captionText = captionText;
            this.inputType = inputType;
            zLabelCaption.Text = captionText;
        }

        protected override void OnShown(EventArgs e)
        {

            // Text converts any Value with Convert.ToString, and a null Value gives an empty
            // string. Currency and DateTime unbox their Value, so a default must be a boxed
            // decimal or DateTime, or the cast throws.
            switch (inputType)
            {
                case InputType.Text:
                    control = new ZTextBox();
                    ((ZTextBox)control).Text = Convert.ToString(Value);
                    break;
                case InputType.Currency:
                    control = new ZCurrencyTextBox();
                    if (Value != null)
                        ((ZCurrencyTextBox)control).NumericValue = (Decimal)Value;
                    break;
                case InputType.DateTime:
                    control = new ZDateTimeBox();
                    if (Value != null)
                        ((ZDateTimeBox)control).Value = (DateTime)Value;
                    break;
                // Numeric and unknown types get no editor, and this return also skips
                // base.OnShown, so the Shown event is not raised for them.
                case InputType.Numeric:
                    return;
                default:
                    return;
            }

            // Places the editor below the caption label, spanning almost the full client width of
            // 537.
            control.Size = new Size(509, 20);
            control.Location = new Point(16, 30);
            this.Controls.Add(control);


            base.OnShown(e);

        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // For Numeric and unknown types this returns without closing, so OK does nothing and
            // only Cancel can close the dialog.
            switch (inputType)
            {
                case InputType.Text:
                    Value = ((ZTextBox)control).Text;
                    break;
                case InputType.Currency:
                    Value = ((ZCurrencyTextBox)control).NumericValue;
                    break;
                case InputType.DateTime:
                    Value = ((ZDateTimeBox)control).Value;
                    break;
                case InputType.Numeric:
                    return;
                default:
                    return;
            }
            DialogResult = DialogResult.OK;
            Close();

        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Value keeps whatever it held before, including any default the caller set.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Carries the default in and the result out: a string for Text, a boxed decimal for
        /// Currency and a DateTime for DateTime.
        /// </summary>
        public Object Value
        {
            get { return pbjectValue; }
            set { pbjectValue = value; }
        }

        #endregion
    }

    
}
