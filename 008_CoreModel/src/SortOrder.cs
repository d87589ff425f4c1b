/*
 * Bos is 0, the value an unset field takes, and the two directions are 1 and 2.
 */
namespace Core.Model
{
    public enum SortOrder
    { 
        Bos=0,
        KucuktenBuyuge=1,
        BuyuktenKucuge=2
    }

}
