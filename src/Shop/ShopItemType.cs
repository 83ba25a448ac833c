/*
 * Shop item kinds: NewUser is zero and the default, Hint is one.
 */
namespace Shop
{
    public enum ShopItemType
    {
        NewUser=0,
        Hint,
    }
}
