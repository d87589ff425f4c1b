/*
 * Transaction modes numbered 0 to 3, with VarolaniDevamEttir as the zero value.
 */
namespace Core.Model
{
    public enum TransectionStili
    {
        VarolaniDevamEttir = 0,
        YeniOlustur = 1,
        TransectionKullanma = 2,
        OkurkenTabloyuKitle = 3
    }
}
