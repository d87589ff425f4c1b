/*
 * Three modes whose DBValue strings are upper-case words with no separators; for example,
 * Rapor_Gitsin maps to "RAPORGITSIN".
 */
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Enums
{
    public enum MedulaRaporGonderimSekli
    {
        [DBValue("SONUCGITSIN")]
        Sonuc_Gitsin = 1,

        [DBValue("RAPORGITSIN")]
        Rapor_Gitsin = 2,

        [DBValue("RAPORGITMESIN")]
        Rapor_Hiç_Gitmesin = 3
    }
}
