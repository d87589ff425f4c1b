/*
 * Five kinds coded by letter, from Kendisi as "K" to Eşi as "E".
 */
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Enums
{
    public enum YakinlikKodu
    {
        [DBValue("K")]
        Kendisi = 1,

        [DBValue("B")]
        Babası = 2,
        [DBValue("A")]
        Annesi = 3,

        [DBValue("C")]
        Çocuğu = 4,

        [DBValue("E")]
        Eşi = 5,
        /// <summary>
        /// Default shares value 1 with Kendisi and has no DBValue, so converting 1 to a name may
        /// return either member.
        /// </summary>
        Default = 1
    }
}
