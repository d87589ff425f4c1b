using Fenromex.DBLayer.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Fenromex.Hastane.Enums
{
    /// <summary>
    /// EKG
    /// </summary>
    public enum DiabetEkg
    {
        /// <summary>
        /// Normal
        /// </summary>
        [DBValue("1")]
        Normal = 1,
        /// <summary>
        /// Patolojik
        /// </summary>
        [DBValue("2")]
        Patolojik = 2,
        /// <summary>
        /// Bilinmiyor
        /// </summary>
        [DBValue("3")]
        Bilinmiyor = 3,
    }
}
