namespace SolriRa.Entity
{
    /// <summary>
    /// The values every message's envelope and document header carry. SolriRaMsvs.HeaderDoldur fills
    /// the facility's credentials and codes from SolriRaParametre, SolriRaMsvs.msvsMuayeneDoldur the
    /// physician, and the MsvsGonderim methods the protocol number before each message is built.
    /// </summary>
    public static class Header
    {
        public static string SolriRaKullaniciAdi = "";
        public static string SolriRaSifre = "";
        public static string KurumKod = "";
        public static string KurumAd = "";
        public static string HekimKimlikNo = "";
        public static string ProtokolNo = "";
        /// <summary>
        /// The sender device id of the HL7 envelope and the firmaKodu of the SYS packages.
        /// </summary>
        public static string SenderKod = "";
    }
}
