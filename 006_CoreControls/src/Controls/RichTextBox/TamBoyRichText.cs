/*
 * A dialog form that shows a rich text box filling the window above OK and cancel command buttons.
 * The constructor loads the given text and formatting flag, and the public text field carries the
 * edited text back to the caller once the dialog closes.
 */
using System;
using System.Windows.Forms;

using CoreControls.Forms;
using Core.Model;
using CoreControls.Controls;
using static CoreControls.Tools;


namespace CoreControls.Controls.RichTextBox
{
    public partial class TamBoyRichText : BaseForm
    {
        public string text = "";

        public TamBoyRichText(string text,bool formatli)
            : base()
        {
            InitializeComponent();
            this.zRichTextBox1.FormatliYazi = formatli;
            this.zRichTextBox1.Text = text;
            // Reads the value back from the control, so that after a cancel the field still holds
            // the starting content as the box stored it.
            this.text = this.zRichTextBox1.Text;
            this.zCommandTamam.Execute += new EventHandler(zCommandTamam_Execute);
            this.zCommandVazgec.Execute += new EventHandler(zCommandVazgec_Execute);


        }

        void zCommandVazgec_Execute(object sender, EventArgs e)
        {
           Close();
           DialogResult = DialogResult.Cancel;
           
        }

        void zCommandTamam_Execute(object sender, EventArgs e)
        {
            // Copied before closing, so a caller that sees OK reads the edited text from this
            // field.
            this.text = zRichTextBox1.Text;
            Close();
            DialogResult = DialogResult.OK;
        }
    }
}
