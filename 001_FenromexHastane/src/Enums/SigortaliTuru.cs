using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Enums
{
    /// <summary>
    /// Çalışan is stored as "H", not "C".
    /// </summary>
    public enum Sigortalituru
    {
        [DBValue("H")]
        Çalışan = 1,
        [DBValue("E")]
        Emekli = 2
    }
}
