namespace Core.Model
{
    /// <summary>
    /// Flg seçimi ekranda rahat list box ile seçim yapmamız lazım.
    /// Flg lerde D kullanmayalım Int şeklinde kullanalım.
    /// FLg ler için yazdığımız özel combo
    /// </summary>
    public enum EvetHayirFlg : int
    {
        /// <summary>
        /// Stored as an int, so 0 and 1 can be saved and bound in selection lists.
        /// </summary>
        Hayır = 0,
        Evet = 1
    }
}
