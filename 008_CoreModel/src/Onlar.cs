/*
 * Value times ten gives the number each name stands for: YİRMİ is 2, so 20.
 */
namespace Core.Model
{
    public enum Onlar : int
    {
        ON = 1,
        YİRMİ = 2,
        OTUZ = 3,
        KIRK = 4,
        ELLİ = 5,
        ALTMIŞ = 6,
        YETMİŞ = 7,
        SEKSEN = 8,
        DOKSAN = 9
    }
}
