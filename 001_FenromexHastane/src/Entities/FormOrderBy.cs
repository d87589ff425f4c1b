namespace Fenromex.Hastane.Entities
{
    /// <summary>
    /// No explicit values are given, so Tarih is 0, GssTakipNo is 1 and FormId is 2.
    /// </summary>
    public enum FormOrderBy
    {
        Tarih,
        GssTakipNo,
        FormId
    }
}
