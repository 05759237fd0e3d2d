using UnityEngine;

namespace DD
{
    public static class DDPositionAt
    {
        /// <summary>
        /// The world point at fractions aX, aY of the screen through Camera.main; with aConsider, of
        /// the safe area less the strip of a banner that DDAd shows (50 dp high).
        /// </summary>
        public static Vector3 getPositionAtDivice100考虑刘海广告条(float aX, float aY, bool aConsider)
        {
            Rect tArea = new Rect(0f, 0f, Screen.width, Screen.height);
            if (aConsider)
            {
                tArea = Screen.safeArea;
                if (DDAd.sInstance.pBannerShown)
                {
                    float tBanner = 50f * Screen.dpi / 160f;
                    tArea.height -= tBanner;
                    if (DDAd.sInstance.pBannerAtBottom) tArea.y += tBanner;
                }
            }
            return Camera.main.ScreenToWorldPoint(new Vector3(tArea.x + tArea.width * aX, tArea.y + tArea.height * aY, 0f));
        }
    }
}
