/*
 * Checks the title scene's animation script: each test sets PlayerPrefs, culture or screen size,
 * builds the title through Title() and advances engine time before reading positions, scales and
 * flags. Title() gives a first entry or, by loading main and then title again, a later one; LineY
 * gives the expected world y of a title line.
 */
using System;
using System.Globalization;
using DD;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class TitleTests : Fresh
{
    // A later entry comes after the level scene "main" has loaded.
    static TittleAnimation Title(bool aFirst = true)
    {
        // Passing through main first makes this a later entry, which skips the letter drop.
        if (!aFirst)
        {
            SceneManager.LoadScene("main");
            SceneManager.LoadScene("title");
        }
        return Scenes.BuildTitle();
    }

    static float LineY(float aY)
    {
        // Only y is used; x is 0.1 and the flag true for every line checked.
        return DDPositionAt.getPositionAtDivice100考虑刘海广告条(0.1f, aY, true).y;
    }

    [Fact]
    public void FirstEntryDropsTheLettersScalesTheButtonsAndBouncesTheBall()
    {
        var tTitle = Title();
        Engine.Run(2f);
        Assert.True(tTitle.tittleNewGo.activeSelf);
        // Children 4 and 5 of the English title end on the 0.85 and 0.725 lines.
        Assert.Equal(LineY(0.85f), tTitle.tittleNewGo.transform.GetChild(4).position.y, 3);
        Assert.Equal(LineY(0.725f), tTitle.tittleNewGo.transform.GetChild(5).position.y, 3);
        foreach (var tButton in new[] { tTitle.musicGo, tTitle.roleGo, tTitle.shakeBtn, tTitle.deleteFile }) Assert.Equal(1f, tButton.transform.localScale.x, 3);
        // Item2 is the largest scale seen over 1.2 s, so the start text must grow past 1.05.
        Assert.True(Scenes.Range(() => tTitle.taptoStartGo.transform.localScale.x, 1.2f).Item2 > 1.05f);
        Assert.Equal((0f, 50f), Scenes.Range(() => tTitle.xiaoqiuNew.transform.localPosition.y, 1f));
    }

    [Fact]
    public void ChineseDeviceTakesTheChineseTitleAndStartButtonAndTheBallStays()
    {
        // Set before Title() so the build reads zh-CN.
        CultureInfo.CurrentUICulture = new CultureInfo("zh-CN");
        var tTitle = Title();
        Engine.Run(2f);
        Assert.True(tTitle.CNTitle_JMR.activeSelf && tTitle.CN_StartGo_JMR.activeSelf);
        Assert.False(tTitle.tittleNewGo.activeSelf);
        Assert.Equal(LineY(0.85f), tTitle.CNTitle_JMR.transform.GetChild(1).position.y, 3);
        // The third child sits 0.45 below the 0.725 line, and the ball's y stays at 50.
        Assert.Equal(LineY(0.725f) - 0.45f, tTitle.CNTitle_JMR.transform.GetChild(2).position.y, 3);
        Assert.Equal((50f, 50f), Scenes.Range(() => tTitle.xiaoqiuNew.transform.localPosition.y, 1f));
    }

    [Fact]
    public void LaterEntryScalesTheButtonsInAtOnceWithoutTheDrop()
    {
        var tTitle = Title(false);
        // After only 0.4 s the buttons are at full scale, while the letters and the start text
        // have not moved or grown.
        Engine.Run(0.4f);
        Assert.Equal(1f, tTitle.musicGo.transform.localScale.x, 3);
        Assert.Equal(1f, tTitle.shakeBtn.transform.localScale.x, 3);
        Assert.Equal(0f, tTitle.tittleNewGo.transform.GetChild(0).position.y);
        Assert.Equal(0f, tTitle.taptoStartGo.transform.localScale.x);
    }

    [Theory]
    [InlineData(10, 0)]
    [InlineData(2, 1)]
    public void SubscriptionPerksResetOnlyPastTheRecordedDays(int aDaysAgo, int aPerk)
    {
        // With 5 recorded days, a date 10 days back resets both perks to 0, while 2 days back
        // leaves them at 1.
        PlayerPrefs.SetString("RecordSubscriptionDay记录订阅日期", DateTime.Now.AddDays(-aDaysAgo).ToString("o"));
        PlayerPrefs.SetInt("RecordSubscriptionNum记录订阅天数", 5);
        GamePref.sInstance.IsBuyAllRole是否购买所有人物 = 1;
        GamePref.sInstance.IsSubscription是否有订阅保护罩 = 1;
        Title();
        Engine.Run(Engine.frameTime);
        Assert.Equal(aPerk, GamePref.sInstance.IsBuyAllRole是否购买所有人物);
        Assert.Equal(aPerk, GamePref.sInstance.IsSubscription是否有订阅保护罩);
    }

    [Theory]
    [InlineData(1, true)]
    [InlineData(0, true)]
    [InlineData(1, false)]
    [InlineData(0, false)]
    public void SoundOffShowsTheMusicIconAndMutesThePool(int aMusicBtnOn, bool aFirst)
    {
        // The pool is first set the opposite way, so the checks show the title itself sets both
        // pool flags to !tOff; MusicBtnOn 1 means sound off.
        bool tOff = aMusicBtnOn == 1;
        PlayerPrefs.SetInt("MusicBtnOn", aMusicBtnOn);
        DDPool.SetAudioEnabled(tOff);
        DDPool.SetMusicEnabled(tOff);
        var tTitle = Title(aFirst);
        Engine.Run(2f);
        // Child 0 of the music button is active just when sound is off, on first and later entries
        // alike.
        Assert.Equal(tOff, tTitle.musicGo.transform.GetChild(0).gameObject.activeSelf);
        Assert.Equal(!tOff, DDPool.pAudioEnabled);
        Assert.Equal(!tOff, DDPool.pMusicEnabled);
    }

    [Theory]
    [InlineData(1200, 1800, 853.33f, 1028f)]
    [InlineData(1080, 2340, 720f, 1252.92f)]
    public void ScrollViewGrowsWithTheScreensAspect(int aWidth, int aHeight, float aViewWidth, float aViewHeight)
    {
        // 1200x1800 gives an 853.33 by 1028 view, and the taller 1080x2340 a 720 by 1252.92 view.
        Screen.width = aWidth;
        Screen.height = aHeight;
        var tTitle = Title();
        Engine.Run(Engine.frameTime);
        var tSize = tTitle.scrollView.GetComponent<RectTransform>().sizeDelta;
        Assert.Equal(aViewWidth, tSize.x, 1);
        Assert.Equal(aViewHeight, tSize.y, 1);
    }

    [Fact]
    public void OptionButtonStopsTheLoopsAndTheBallFliesUpAndGoes()
    {
        var tTitle = Title();
        Engine.Run(2f);
        var tBall = tTitle.xiaoqiuNew;
        tTitle.CloseAllAnimationBallUp();
        Engine.Run(0.26f);
        // The ball passes local y 200 within 0.26 s and is destroyed by 0.56 s.
        Assert.True(tBall.transform.localPosition.y > 200f);
        Engine.Run(0.3f);
        Assert.True(tBall == null);
        Engine.Run(0.6f);
        var (tLow, tHigh) = Scenes.Range(() => tTitle.taptoStartGo.transform.localScale.x, 1.5f);
        // Equal low and high mean the start text has stopped pulsing.
        Assert.Equal(tLow, tHigh);
        Assert.Equal(1f, tTitle.tittleNewGo.transform.GetChild(7).localScale.y, 3);
    }

    [Fact]
    public void LevelInputStoresTheLevelAndLoadsMainButUnreadableTextLoadsNothing()
    {
        var tTitle = Title();
        tTitle.inputGQ.text = "abc";
        // Unparsable text throws out of InputGQBtn before any scene loads.
        Assert.Throws<FormatException>(() => tTitle.InputGQBtn());
        Assert.Equal("title", SceneManager.GetActiveScene().name);
        tTitle.inputGQ.text = "12";
        tTitle.InputGQBtn();
        Assert.Equal(12, GamePref.sInstance.CurrentGuanQia当前关卡);
        Assert.Equal("main", SceneManager.GetActiveScene().name);
        Assert.False(DontDestroyReal.Instance.isFirst);
    }

    // A 150 px banner at the bottom, a notch leaving 1800 px: the top line is at 0.85 of what is left.
    [Theory]
    [InlineData(false, true, 3.6171875f)]
    [InlineData(true, false, 2.96875f)]
    [InlineData(true, true, 3.0859375f)]
    public void BannerFromTwoButtonAndTheNotchAreLeftOutOfTheTitlePositions(bool aNotch, bool aBanner, float aY)
    {
        var tTitle = Title();
        // Set after Title() but before time runs. Child 0 ends at y 3.6171875 with the banner
        // alone, 2.96875 with the notch alone and 3.0859375 with both.
        if (aNotch) Screen.safeArea = new Rect(0f, 0f, 1080f, 1800f);
        if (aBanner) GameObject.Find("TwoButton").SendMessage("ShowBanner");
        Engine.Run(2f);
        Assert.Equal(aY, tTitle.tittleNewGo.transform.GetChild(0).position.y, 3);
        // DestroyBanner, sent by message like ShowBanner, clears pBannerShown.
        GameObject.Find("TwoButton").SendMessage("DestroyBanner");
        Assert.False(DDAd.sInstance.pBannerShown);
    }
}
