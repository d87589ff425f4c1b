using Fenromex.DBLayer.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Fenromex.Hastane.Enums
{
    /// <summary>
    /// Göz muayenesi
    /// </summary>
    public enum DiabetGozMuayenesi
    {
        /// <summary>
        /// Normal
        /// </summary>
        [DBValue("1")]
        Normal = 1,
        /// <summary>
        /// Nonproliferatif RP
        /// </summary>
        [DBValue("2")]
        Nonproliferatif_RP = 2,
        /// <summary>
        /// Proliferatif RP
        /// </summary>
        [DBValue("3")]
        Proliferatif_RP = 3,
        /// <summary>
        /// Maküla dönemi
        /// </summary>
        [DBValue("4")]
        Maküla_Dönemi = 4,
        /// <summary>
        /// Katarakt
        /// </summary>
        [DBValue("5")]
        Katarakt = 5,
        /// <summary>
        /// Glokom
        /// </summary>
        [DBValue("6")]
        Glokom = 6,
        /// <summary>
        /// Bilinmiyor
        /// </summary>
        [DBValue("7")]
        Bilinmiyor = 7,
    }
}
