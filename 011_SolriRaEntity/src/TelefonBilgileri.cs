namespace SolriRa.Entity
{
    /// <summary>
    /// A phone entry that both section builders read. TelefonTipi is dereferenced there without a
    /// null check.
    /// </summary>
    public class TelefonBilgileri
    {
        /// <summary>
        /// Telefon Tipi (Zorunlu)
        /// </summary>
        public CodeSystem TelefonTipi
        { get; set; }

        /// <summary>
        /// Telefon Numarası (Zorunlu)
        /// </summary>
        public string TelefonNo
        { get; set; }
    }
}
