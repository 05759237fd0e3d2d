/*
 * Exposes settings and purchases as properties that read or write PlayerPrefs on each access, with
 * no cache, under keys made by nameof, so renaming a property changes its key and leaves saved
 * values behind. A missing int key reads as 0.
 */
using UnityEngine;

/// <summary>
/// Player settings and purchases, each kept in PlayerPrefs under its own name.
/// </summary>
public class GamePref
{
    public static readonly GamePref sInstance = new GamePref();

    public string RecordSubscriptionDay记录订阅日期 => PlayerPrefs.GetString(nameof(RecordSubscriptionDay记录订阅日期));
    public int RecordSubscriptionNum记录订阅天数 => PlayerPrefs.GetInt(nameof(RecordSubscriptionNum记录订阅天数));
    // MusicBtnOn 0 is sound on, 1 sound off.
    public int MusicBtnOn => PlayerPrefs.GetInt(nameof(MusicBtnOn));
    public int ColorIndex => PlayerPrefs.GetInt(nameof(ColorIndex));

    /// <summary>
    /// The setters write only to PlayerPrefs; Unity puts them on disk on PlayerPrefs.Save or on
    /// quit.
    /// </summary>
    public int IsBuyAllRole是否购买所有人物
    {
        get => PlayerPrefs.GetInt(nameof(IsBuyAllRole是否购买所有人物));
        set => PlayerPrefs.SetInt(nameof(IsBuyAllRole是否购买所有人物), value);
    }

    public int IsSubscription是否有订阅保护罩
    {
        get => PlayerPrefs.GetInt(nameof(IsSubscription是否有订阅保护罩));
        set => PlayerPrefs.SetInt(nameof(IsSubscription是否有订阅保护罩), value);
    }

    public int CurrentGuanQia当前关卡
    {
        get => PlayerPrefs.GetInt(nameof(CurrentGuanQia当前关卡));
        set => PlayerPrefs.SetInt(nameof(CurrentGuanQia当前关卡), value);
    }
}
