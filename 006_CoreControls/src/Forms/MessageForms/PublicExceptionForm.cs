/*
 * Builds a dialog for an exception with three parts. A fixed-height label on top shows the
 * message. A read-only scrolling box fills the rest with the exception's full ToString text, which
 * includes the type, inner exceptions and stack trace. An OK button sits at the bottom.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CoreControls.Forms.MessageForms
{
    /// <summary>Shows an unexpected error: its message, and its full text (with inner errors and stack) below.</summary>
    public class PublicExceptionForm : Form
    {
        public PublicExceptionForm(Exception exception)
        {
            Text = "Fenromex HBYS Copyright ©";
            Size = new Size(640, 420);
            StartPosition = FormStartPosition.CenterScreen;
            TextBox detay = new TextBox();
            detay.Multiline = true;
            detay.ReadOnly = true;
            detay.ScrollBars = ScrollBars.Both;
            detay.Dock = DockStyle.Fill;
            detay.Text = exception.ToString();
            Label mesaj = new Label();
            mesaj.Text = exception.Message;
            mesaj.Dock = DockStyle.Top;
            mesaj.Height = 48;
            mesaj.Padding = new Padding(6);
            Button tamam = new Button();
            tamam.Text = "Tamam";
            tamam.Dock = DockStyle.Bottom;
            tamam.DialogResult = DialogResult.OK;
            // The Fill box is added first so that it is docked last. WinForms docks from the end
            // of the collection backwards, so the button and the label take their edges before the
            // box fills what is left.
            Controls.Add(detay);
            Controls.Add(mesaj);
            Controls.Add(tamam);
            // Enter presses Tamam, and its DialogResult closes a form shown with ShowDialog and
            // returns OK.
            AcceptButton = tamam;
        }
    }
}
