using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Enums
{
    /// <summary>
    /// Stored code is the enum number as text.
    /// </summary>
    public enum İşGöremezlikAnalıkRaporTipi
    {
        [DBValue("1")]
        Doğum_Öncesi = 1,

        [DBValue("2")]
        Doğum_Sonrası = 2
    }
}
