/*
 * Declares ad contracts for banners, interstitial pages and rewarded ads; page and reward ads
 * report readiness and take an optional bool callback.
 */
namespace DD
{
    //横幅广告
    public interface IDDAdBanner
    {
        void BannerAdShow(bool aBottom = true);
        void BannerAdDestroy();
    }

    //插页广告
    public interface IDDAdPage
    {
        bool PageAdIsReady();
        void __不要直接调用PageAdShowNow立刻无条件显示(System.Action<bool> aBonusAction = null);
    }

    //激励广告
    public interface IDDAdReward
    {
        bool RewardAdIsReady();
        void RewardAdShow(System.Action<bool> aBonusAction = null);
    }
}
