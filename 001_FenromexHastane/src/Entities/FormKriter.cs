using System;

namespace Fenromex.Hastane.Entities
{
    /// <summary>
    /// Combinable form filter criteria. Each member is its own bit, from 0x1 up to 0x1000.
    /// </summary>
    [Flags]
    public enum FormKriter
    {
        TedaviTuruAyaktan = 0x1,
        TedaviTuruGunubirlik = 0x2,
        TedaviTuruYatan = 0x4,
        TedaviTuruGunubirlikveYatan = 0x8,
        GSSTakipNoAlmış = 0x10,
        GSSBasvuruNoAynı = 0x20,
        HasNormalMuayene = 0x40,
        SgkFaturali = 0x80,
        SgkFaturaSiz = 0x100,
        PaketVar = 0x200,
        PaketYok = 0x400,
        FormTarihiAynıGün = 0x800,
        AyniBranstan = 0x1000
    }
}
