/*
 * Declares delegate types for bought, restore and buy results.
 */
namespace DD
{
    //内购回调
    public interface IDDIAPCallback
    {
        delegate void OnBought(string aItemID);
        delegate void OnRestore(bool aSuccess);
        delegate void OnBuy(string aItemID, bool aSuccess);
    }
}
