using System;
using System.Linq;
using System.Windows.Forms;

namespace CoreControls
{
    /// <summary>
    /// The program's message box: a message, a caption, the buttons to offer and an icon; Show
    /// returns the button pressed.
    /// </summary>
    public class ZMessageBox : IDisposable
    {
        public enum CYButtons { OK, YesNo, YesNoCancel }

        public enum CYIcon { Error, Warning, Question, Information }

        public DialogResult Show(string message, string caption, CYButtons buttons, CYIcon icon)
        {
            MessageBoxButtons b = buttons == CYButtons.YesNo ? MessageBoxButtons.YesNo
                : buttons == CYButtons.YesNoCancel ? MessageBoxButtons.YesNoCancel : MessageBoxButtons.OK;
            MessageBoxIcon i = icon == CYIcon.Error ? MessageBoxIcon.Error
                : icon == CYIcon.Warning ? MessageBoxIcon.Warning
                : icon == CYIcon.Question ? MessageBoxIcon.Question : MessageBoxIcon.Information;
            Form form = Form.ActiveForm ?? Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.ContainsFocus);
            DialogResult sonuc = MessageBox.Show(message, caption, b, i);
            if (Type.GetType("Mono.Runtime") != null)
                Forms.BaseForm.OdagiGeriVer(form); // Mono's focus window went with the box
            return sonuc;
        }

        public void Dispose()
        {
        }
    }
}
