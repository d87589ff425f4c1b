namespace CoreControls
{
    /// <summary>
    /// How a ListForm behaves: Base opens the edit form of a row; SelectForm returns the picked row
    /// to its caller. The other names are the ones the forms of 003 use for the same two styles,
    /// and Dialog for a list shown as a dialog.
    /// </summary>
    public enum ListFormStyle
    {
        Base,
        SelectForm,
        Dialog,
        Normal = Base,
        Selection = SelectForm,
        Select = SelectForm,
        Secim = SelectForm,
        SelectList = SelectForm,
        SelectMulti = SelectForm,
        SelectableWindow = SelectForm,
        DuzenleVeSec = SelectForm,
        DialogSelect = SelectForm
    }

    /// <summary>The editor that an InputBox shows (a Number is typed as text: its callers parse
    /// what comes back; the box shows nothing for Numeric).</summary>
    public enum InputType
    {
        Text,
        Currency,
        DateTime,
        Numeric,
        TextBox = Text,
        Date = DateTime,
        Number = Text
    }
}
