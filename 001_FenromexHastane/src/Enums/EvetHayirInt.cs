using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Enums
{
    public enum EvetHayirInt
    {
        /// <summary>
        /// Not set: 0 is written as NULL.
        /// </summary>
        Null = 0,
        /// <summary>
        /// Same names as EvetHayir but stored as digits: Hayir is "0" and Evet is "1". Default is
        /// an alias of Hayir.
        /// </summary>
        [DBValue("0")]
        Hayir = 1,
        [DBValue("1")]
        Evet = 2,
        Default=Hayir
    }
}
