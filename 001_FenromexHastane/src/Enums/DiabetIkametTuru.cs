using Fenromex.DBLayer.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Fenromex.Hastane.Enums
{
    /// <summary>
    /// İkamet Türü
    /// </summary>
    public enum DiabetIkametTuru
    {
        /// <summary>
        /// İl Merkezi
        /// </summary>
        [DBValue("1")]
        İl_Merkezi = 1,
        /// <summary>
        /// İlçe Merkezi
        /// </summary>
        [DBValue("2")]
        İlçe_Merkezi = 2,
        /// <summary>
        /// Belde
        /// </summary>
        [DBValue("3")]
        Belde = 3,
        /// <summary>
        /// Köy
        /// </summary>
        [DBValue("4")]
        Köy = 4,
        /// <summary>
        /// Mezra
        /// </summary>
        [DBValue("5")]
        Mezra = 5,
        /// <summary>
        /// Diğer
        /// </summary>
        [DBValue("6")]
        Diğer = 6

    }
}
