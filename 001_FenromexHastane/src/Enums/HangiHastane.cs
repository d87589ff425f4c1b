namespace Fenromex.Hastane.Enums
{
    /// <summary>
    /// Carries no DBValue, so it is handled only by its int value. The number 5 is not used.
    /// </summary>
    public enum HangiHastane
    {
        ÖzelAllaRaHastanesi = 1,
        ÖzelKızıltepeİpekyoluHastanesi = 2,
        ÖzelAntepRenvaTroHastanesi = 3,
        ÖzelMideZaHastanesi = 4,
        ÖzelTelbeRoHastanesi = 6,
        ÖzelKaramanElreLio = 7,
        Diğer = 8
    }
}
