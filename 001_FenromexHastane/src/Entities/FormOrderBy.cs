namespace Fenromex.Hastane.Entities
{
    /// <summary>
    /// No explicit values are given, so Tarih is 0 and GssTakipNo is 1.
    /// </summary>
    public enum FormOrderBy
    {
        Tarih,
        GssTakipNo
    }
}
