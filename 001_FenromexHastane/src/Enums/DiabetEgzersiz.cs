using Fenromex.DBLayer.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Fenromex.Hastane.Enums
{
    /// <summary>
    /// Egzersiz
    /// </summary>
    public enum DiabetEgzersiz
    {
        /// <summary>
        /// Egzersiz önerilmiş Ve Düzenli Egzersiz yapıyor
        /// </summary>
        [DBValue("1")]
        Egzersiz_Önerilmiş_ve_Düzenli_Egzersiz_Yapıyor = 1,
        /// <summary>
        /// Egzersiz önerilmiş Ve Düzensiz Egzersiz yapıyor
        /// </summary>
        [DBValue("2")]
        Egzersiz_Önerilmiş_ve_Düzensiz_Egzersiz_Yapıyor = 2,
        /// <summary>
        /// Egzersiz önerilmiş Ve Egzersiz yapmıyor
        /// </summary>
        [DBValue("3")]
        Egzersiz_Önerilmiş_ve_Egzersiz_Yapmıyor = 3,
        /// <summary>
        /// Egzersiz için uygun bir hasta değil
        /// </summary>
        [DBValue("4")]
        Egzersiz_Önerilmiş_ve_Egzersiz_için_uygun_bir_hasta_değil = 4,
        /// <summary>
        /// Bilinmiyor
        /// </summary>
        [DBValue("5")]
        Egzersiz_Önerilmiş_ve_Bilinmiyor = 5,
        /// <summary>
        /// Egzersiz Önerilmemiş
        /// </summary>
        [DBValue("6")]
        Egzersiz_Önerilmemiş = 6,
        /// <summary>
        /// Bilinmiyor
        /// </summary>
        [DBValue("7")]
        Bilinmiyor = 7,
    }
}
