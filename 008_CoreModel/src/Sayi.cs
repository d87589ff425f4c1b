/*
 * Each value equals the number its name spells, so (int)Sayi.KIRK is 40 and (int)Sayi.BİN is 1000.
 */
namespace Core.Model
{
    public enum Sayi : int
    {
        BİR=1,
        İKİ=2,
        ÜÇ=3,
        DÖRT=4,
        BEŞ=5,
        ALTI=6,
        YEDİ=7,
        SEKİZ=8,
        DOKUZ=9,
        ON=10,
        YİRMİ=20,
        OTUZ=30,
        KIRK=40,
        ELLİ=50,
        ALTMIŞ=60,
        YETMİŞ=70,
        SEKSEN=80,
        DOKSAN=90,
        YÜZ=100,
        BİN=1000
    }
}
