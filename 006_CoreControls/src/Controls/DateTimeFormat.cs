namespace CoreControls.Controls
{
    /// <summary>
    /// What a ZDateTimeBox (and its grid column) edits: the date, the date with hour and minute, or
    /// the time. The other names are the ones the forms of 003 use for the same three formats.
    /// </summary>
    public enum DateTimeFormat
    {
        Tarih,
        TarihSaat,
        Saat,

        Date = Tarih, ShortDate = Tarih, Short_Date = Tarih, Short = Tarih, ddMMyyyy = Tarih,
        KisaTarih = Tarih, kisa_tarih = Tarih, NormalTarih = Tarih, Normal = Tarih, TARIH = Tarih,
        DATE = Tarih, DateOnly = Tarih, Only_Date = Tarih, DATE_WITHOUT_TIME = Tarih, GunAyYil = Tarih,
        GunAy = Tarih, TariheGoreArama = Tarih, BasTarihSonTarih = Tarih,

        DateTime = TarihSaat, Date_Time = TarihSaat, DateWithTime = TarihSaat, DateTimeMinute = TarihSaat,
        TARIH_SAAT = TarihSaat, ZamanliFormat = TarihSaat, GunAyYilSaatDakika = TarihSaat,
        YYYY_MM_DD_HOURS = TarihSaat
    }
}
