/*
 * Twelve members numbered 1 to 12 in calendar order, so a month number casts straight to its
 * member.
 */
namespace Core.Model
{
    public enum Ay : int
    {
        Ocak = 1,
        Şubat = 2,
        Mart = 3,
        Nisan = 4,
        Mayıs = 5,
        Haziran = 6,
        Temmuz = 7,
        Ağustos = 8,
        Eylül = 9,
        Ekim = 10,
        Kasım = 11,
        Aralık = 12
    }
}
