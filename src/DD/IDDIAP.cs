/*
 * Defines the in-app purchase contract: item IDs are registered as consumable, non-consumable or
 * subscription; buying, restoring and purchase lookup take IDDIAPCallback delegates, while product
 * names and prices come back as strings.
 */
namespace DD
{
    public enum DDIAPItemType
    {
        ConsumableItem,
        NonConsumableItem,
        SubscriptionItem,
    }

    //内购
    public interface IDDIAP
    {
        void RegComsumable可消耗(string aItemID);
        void RegNonComsumable不可消耗(string aItemID);
        void RegSubscription订阅(string aItemID);
        void RegFindBoughtDelay(IDDIAPCallback.OnBought aOnBought);
        void RestoreImmediately(IDDIAPCallback.OnRestore aOnRestore);
        void Buy(string aItemID, IDDIAPCallback.OnBuy aOnBuy);
        bool HasProductInfo();
        string GetProductName(string aItemID);
        string GetProductPrice(string aItemID);
        void Init();
    }
}
