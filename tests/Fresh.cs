using System.Globalization;
using DD;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The engine is static: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from a freshly loaded title scene, cleared PlayerPrefs, a 1080x1920 screen
// with no notch and no banner, an English device, and no level loaded yet.
public class Fresh
{
    public Fresh()
    {
        SceneManager.LoadScene("title");
        PlayerPrefs.DeleteAll();
        Screen.width = 1080;
        Screen.height = 1920;
        Screen.safeArea = new Rect(0f, 0f, 1080f, 1920f);
        DDAd.sInstance.BannerAdDestroy();
        DontDestroyReal.Instance.isFirst = true;
        CultureInfo.CurrentUICulture = new CultureInfo("en-US");
    }
}
