using System.Windows.Forms;

namespace CoreControls.Forms
{
    /// <summary>
    /// An edit form shown as a dialog (a grid row's editor, a record's sub-editor): Kaydet accepts
    /// the edits and closes with OK; the caller keeps or saves the record. Closing any other way
    /// goes through EditForm's unsaved-changes question.
    /// </summary>
    public class DialogEditForm : EditForm
    {
        public DialogEditForm()
        {
            IsDialog = true;
        }

        protected override void Kaydet()
        {
            Validate(true);
            DialogResult = DialogResult.OK;
            if (!Modal)
                Close();
        }

        protected override bool Vazgec()
        {
            if (DialogResult == DialogResult.OK)
                return false;
            return base.Vazgec();
        }
    }
}
