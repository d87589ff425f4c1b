/*
 * Eighteen digit positions numbered 1 to 18, so a value equals a digit count: a four-digit number
 * maps to BİN.
 */
namespace Core.Model
{
    public enum Basamak : int
    {
        BİR = 1,
        ON = 2,
        YÜZ = 3,
        BİN = 4,
        ONBİN = 5,
        YÜZBİN = 6,
        MİLYON = 7,
        ONMİLYON = 8,
        YÜZMİLYON = 9,
        MİLYAR = 10,
        ONMİLYAR = 11,
        YÜZMİLYAR = 12,
        TRİLYON = 13,
        ONTRİLYON = 14,
        YÜZTRİLYON = 15,
        KATRİLYON = 16,
        ONKATRİLYON = 17,
        YÜZKATRİLYON = 18
    }
}
