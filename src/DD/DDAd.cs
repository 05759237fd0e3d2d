// No ad network is here: DDAd only keeps whether a banner shows and at which edge.
namespace DD
{
    public class DDAd : IDDAdBanner
    {
        public static readonly DDAd sInstance = new DDAd();
        public bool pBannerShown { get; private set; }
        public bool pBannerAtBottom { get; private set; }

        public void BannerAdShow(bool aBottom = true)
        {
            pBannerShown = true;
            pBannerAtBottom = aBottom;
        }

        public void BannerAdDestroy()
        {
            pBannerShown = false;
        }
    }
}
