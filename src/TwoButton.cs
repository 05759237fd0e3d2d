/*
 * Forwards UI button actions to show or remove the banner ad through the shared ad instance.
 */
using UnityEngine;
using DG.Tweening;//第三方动画的接口
using UnityEngine.UI;
using DD;

public class TwoButton : MonoBehaviour
{
    public void ShowBanner()
    {
        DDAd.sInstance.BannerAdShow();
    }

    public void DestroyBanner()
    {
        DDAd.sInstance.BannerAdDestroy();
    }

}
