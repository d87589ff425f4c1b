/*
 * Seven members numbered 1 to 7, with Pazartesi first and Pazar last.
 */
namespace Core.Model
{
    public enum Gun : int
    {
        Pazartesi = 1,
        Salı = 2,
        Çarşamba = 3,
        Perşembe = 4,
        Cuma = 5,
        Cumartesi = 6,
        Pazar = 7
    }
}
