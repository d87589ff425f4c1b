/*
 * Combinable form flags, one bit each from 0x1 to 0x100; the bits differ from FormKriter, e.g.
 * HasNormalMuayene is 0x20 here but 0x40 there.
 */
using System;

namespace Fenromex.Hastane.BO
{
    [Flags]
    public enum HastaFormFlag
    {
        TedaviTuruAyaktan = 0x1,
        TedaviTuruGunubirlik = 0x2,
        TedaviTuruYatan = 0x4,
        TedaviTuruGunubirlikveYatan = 0x8,

        GSSTakipNoAlmış = 0x10,
        HasNormalMuayene = 0x20,
        SgkFaturali = 0x40,
        SgkFaturaSiz = 0x80,
        HasAcilMuayene = 0x100
    }
}
