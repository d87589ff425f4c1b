namespace CoreControls.Controls
{
    /// <summary>
    /// A control of the form layer: it can be made read-only, marked as required, and is prepared
    /// by its BaseForm when the form is first shown.
    /// </summary>
    public interface IBaseControl
    {
        bool ReadOnly { get; set; }
        bool Zorunlu { get; set; }
        void PrepariedControl();
    }
}
