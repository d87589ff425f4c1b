/*
 * Four actions as plain integers 1–4, with no DBValue attributes.
 */
namespace Fenromex.Hastane.Servisler
{
    public enum TarifeIslemTip
    {
        YeniKayit = 1,
        KurumPayiYenile = 2,
        HastaPayiYenile = 3,
        Kurum2PayiYenile = 4
    }
}
