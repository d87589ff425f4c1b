namespace CoreControls.Forms
{
    /// <summary>Width of a SelectForm against its full size (see SelectForm.FormSizeStyle).</summary>
    public enum SelectFormSize
    {
        Large,
        Yarısı,
        Üçteİkisi,
        DörtteBiri,
        BiglySize = Large
    }
}
