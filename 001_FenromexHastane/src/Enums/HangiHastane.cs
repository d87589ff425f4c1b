namespace Fenromex.Hastane.Enums
{
    /// <summary>
    /// Carries no DBValue, so it is handled only by its int value. The number 5 is not used.
    /// 9 to 14 are the hospitals 002's own branches name.
    /// </summary>
    public enum HangiHastane
    {
        ÖzelAllaRaHastanesi = 1,
        ÖzelKızıltepeİpekyoluHastanesi = 2,
        ÖzelAntepRenvaTroHastanesi = 3,
        ÖzelMideZaHastanesi = 4,
        ÖzelTelbeRoHastanesi = 6,
        ÖzelKaramanElreLio = 7,
        Diğer = 8,
        Brasalix = 9,
        CyneNia = 10,
        DRAVERIA = 11,
        FenneTia = 12,
        Minevik = 13,
        VelbeMex = 14
    }
}
