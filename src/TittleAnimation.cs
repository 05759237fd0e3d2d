/*
 * Runs the title screen. Start resets the two purchase flags when the saved subscription has
 * outlived its day count, picks the Chinese or other-language title, ball and start button, and
 * sizes the scroll view to the screen. On a first visit animTime drops the title letters in one by
 * one, pops in four buttons, applies the music setting, then pulses the start button and, outside
 * Chinese, bounces the ball on the middle letter forever; later visits pop the buttons at once.
 * CloseAllAnimationBallUp stops those loops and sends the ball away; InputGQBtn loads the main
 * scene at a typed level.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using DD;

public class TittleAnimation : MonoBehaviour
{
    public GameObject musicGo;
    public GameObject roleGo;
    public GameObject taptoStartGo;
    /// <summary>
    /// Ball that bounces on the title; both language branches in Start set it to xiaoqiuNew.
    /// </summary>
    GameObject xiaoqiu;
    public GameObject xiaoqiuOld;
    public GameObject xiaoqiuNew;
    public GameObject scrollView;
    public GameObject appBtn;
    public GameObject pinglunBtn;
    public GameObject shakeBtn;
    public GameObject deleteFile;
    public GameObject tittleOldGo;
    public GameObject tittleNewGo;
    GameObject tGo;//当前title
    public List<GameObject> tittleGo = new List<GameObject>();//title.
    float ay;
    float ay1;
    float ayi;
    float screenScale;
    float screenHeight;
    /// <summary>
    /// Child index of the title letter the ball lands on; both branches set 7, and only the
    /// non-Chinese paths use it.
    /// </summary>
    int midIndex = 5;

    public InputField inputGQ;
    public GameObject inputGQBtn;

    public GameObject CNTitle_JMR;
    public GameObject CN_StartGo_JMR;
    GameObject startBtn;
    void Start()
    {
        //判断订阅是否在有效期内
        if (GamePref.sInstance.RecordSubscriptionDay记录订阅日期 != string.Empty)
        {
            // Whole days since the stored date are compared with the recorded count; e.g. stored
            // 10 days ago with a count of 7 gives 10 > 7, so both flags drop to 0. DateTime.Parse
            // throws if the stored text is not a date.
            var tToday = System.DateTime.Now;
            var tSubDay = System.DateTime.Parse(GamePref.sInstance.RecordSubscriptionDay记录订阅日期);
            if ((tToday - tSubDay).Days > GamePref.sInstance.RecordSubscriptionNum记录订阅天数)
            {
                GamePref.sInstance.IsBuyAllRole是否购买所有人物 = 0;
                GamePref.sInstance.IsSubscription是否有订阅保护罩 = 0;
            }
        }
        //标题
        ay = DDPositionAt.getPositionAtDivice100考虑刘海广告条(0.1f, 0.85f, true).y;
        ay1 = DDPositionAt.getPositionAtDivice100考虑刘海广告条(0.1f, 0.725f, true).y;
        ayi = DDPositionAt.getPositionAtDivice100考虑刘海广告条(0.1f, 0.835f, true).y;

        // Old-title defaults; both branches below turn the old title off again and replace the
        // title, index, ball and start button.
        tittleOldGo.gameObject.SetActive(true);
        tGo = tittleOldGo;
        midIndex = 5;
        xiaoqiu = xiaoqiuOld;
        taptoStartGo.SetActive(true);
        startBtn = taptoStartGo;
        if (DDLang.IsCN_OR_TW())
        {
            tittleOldGo.gameObject.SetActive(false);
            tittleNewGo.gameObject.SetActive(false);
            CNTitle_JMR.SetActive(true);//显示
            tGo = CNTitle_JMR;
            midIndex = 7;
            xiaoqiu = xiaoqiuNew;
            if (DontDestroyReal.Instance.isFirst)
            {
                CN_StartGo_JMR.SetActive(true);
            }
            startBtn = CN_StartGo_JMR;
        }
        else
        {
            tittleOldGo.gameObject.SetActive(false);
            CNTitle_JMR.SetActive(false);
            tittleNewGo.gameObject.SetActive(true);
            tGo = tittleNewGo;
            midIndex = 7;
            xiaoqiu = xiaoqiuNew;
            startBtn = taptoStartGo;
        }
        if (DontDestroyReal.Instance.isFirst)//第一次进来
        {
            StartCoroutine(animTime());
        }
        else
        {
            // Later visits get the button pop and music setting at once, without the letter drop
            // or ball bounce.
            deleteFile.transform.DOScale(Vector3.one, 0.3f).SetEase(Ease.OutBack);
            musicGo.transform.DOScale(Vector3.one, 0.3f).SetEase(Ease.OutBack);
            // MusicBtnOn of 1 shows child 0 of the music button and turns audio and music off; any
            // other value turns both on.
            if (GamePref.sInstance.MusicBtnOn == 1)
            {
                musicGo.transform.GetChild(0).gameObject.SetActive(true);
                DD.DDPool.SetAudioEnabled(false);
                DD.DDPool.SetMusicEnabled(false);
            }
            else
            {
                DD.DDPool.SetAudioEnabled(true);
                DD.DDPool.SetMusicEnabled(true);
            }
            roleGo.transform.DOScale(Vector3.one, 0.3f).SetEase(Ease.OutBack);
            shakeBtn.transform.DOScale(Vector3.one, 0.3f).SetEase(Ease.OutBack);
        }

        // Aspect compared with 9:16; e.g. 1080x1920 gives 1, 1080x2340 gives about 0.82.
        screenScale = Screen.width * 1f / Screen.height / 0.5625f;
        // The 720x1028 base grows along one side only: at 0.82 the height becomes about 1253, at
        // 1.2 the width becomes 864.
        if (screenScale >= 1)
        {
            scrollView.transform.GetComponent<RectTransform>().sizeDelta = new Vector2(720f * screenScale, 1028);
        }
        else
        {
            scrollView.transform.GetComponent<RectTransform>().sizeDelta = new Vector2(720f, 1028f / screenScale);
        }

    }

    /// <summary>
    /// Started from Start on a first visit; the non-Chinese ending loops forever, so it stops via
    /// StopAllCoroutines.
    /// </summary>
    IEnumerator animTime()//title飘动的动画
    {
        float topY = DDPositionAt.getPositionAtDivice100考虑刘海广告条(0.1f, 0.85f, true).y;
        float bottomY = DDPositionAt.getPositionAtDivice100考虑刘海广告条(0.1f, 0.725f, true).y;
        for (int f = 0; f < tGo.transform.childCount; f++)
        {
            tGo.transform.GetChild(f).transform.ddexSetY(topY + 6);
        }
        if (DontDestroyReal.Instance.isFirst)
        {
            int i = 0;
            while (i < tGo.transform.childCount)
            {
                // Chinese titles send the first two children to topY and the rest to bottomY -
                // 0.45; others split after five, so child 5 onward lands on bottomY.
                if (DDLang.IsCN_OR_TW())
                {
                    if (i < 2) { tGo.transform.GetChild(i).transform.DOMoveY(topY, 0.2f).SetEase(Ease.OutBack); }
                    else { tGo.transform.GetChild(i).transform.DOMoveY(bottomY - 0.45f, 0.2f).SetEase(Ease.OutBack); }
                }
                else//其它几国
                {
                    if (i < 5) { tGo.transform.GetChild(i).transform.DOMoveY(topY, 0.2f).SetEase(Ease.OutBack); }
                    else { tGo.transform.GetChild(i).transform.DOMoveY(bottomY, 0.2f).SetEase(Ease.OutBack); }
                }
                yield return new WaitForSeconds(0.05f);
                i++;
            }
        }
        deleteFile.transform.DOScale(Vector3.one, 0.3f).SetEase(Ease.OutBack);
        musicGo.transform.DOScale(Vector3.one, 0.3f).SetEase(Ease.OutBack);
        if (GamePref.sInstance.MusicBtnOn == 1)
        {
            musicGo.transform.GetChild(0).gameObject.SetActive(true);
            DD.DDPool.SetAudioEnabled(false);
            DD.DDPool.SetMusicEnabled(false);
        }
        else
        {
            DD.DDPool.SetAudioEnabled(true);
            DD.DDPool.SetMusicEnabled(true);
        }
        roleGo.transform.DOScale(Vector3.one, 0.3f).SetEase(Ease.OutBack);
        shakeBtn.transform.DOScale(Vector3.one, 0.3f).SetEase(Ease.OutBack);
        yield return new WaitForSeconds(0.3f);
        float xiaoqiu_now = xiaoqiu.transform.localPosition.y;
        float xiaoqiu_top = xiaoqiu_now + 50f;
        float xiaoqiu_down = xiaoqiu_now - 50f;
        StartCoroutine(XuanGuanAnimTime(startBtn));//启动动画
        xiaoqiu.transform.DOLocalMoveY(xiaoqiu_down, 0.4f);
        yield return new WaitForSeconds(0.3f);

        if (DDLang.IsCN_OR_TW())
        {
        }
        else
        {
            // On landing the middle letter squashes to 0.85 height and dips 0.15 below bottomY,
            // then springs back to 0.05 above it.
            tGo.transform.GetChild(midIndex).transform.DOScaleY(0.85f, 0.1f);
            tGo.transform.GetChild(midIndex).transform.DOMoveY(bottomY - 0.15f, 0.1f);
            yield return new WaitForSeconds(0.1f);
            tGo.transform.GetChild(midIndex).transform.DOScaleY(1f, 0.05f);
            tGo.transform.GetChild(midIndex).transform.DOMoveY(bottomY + 0.05f, 0.05f);
        }
        xiaoqiu.transform.DOLocalMoveY(xiaoqiu_top, 0.2f);
        yield return new WaitForSeconds(0.2f);
        if (DDLang.IsCN_OR_TW())
        {
        }
        else
        {
            // Endless bounce of about 0.425 s per cycle (0.125 + 0.1 + 0.2), squashing the middle
            // letter each time the ball comes down.
            while (true)
            {
                xiaoqiu.transform.DOLocalMoveY(xiaoqiu_now, 0.2f).SetEase(Ease.Linear);
                yield return new WaitForSeconds(0.125f);
                tGo.transform.GetChild(midIndex).transform.DOScaleY(0.85f, 0.05f);
                tGo.transform.GetChild(midIndex).transform.DOMoveY(bottomY - 0.15f, 0.1f);
                yield return new WaitForSeconds(0.1f);
                tGo.transform.GetChild(midIndex).transform.DOScaleY(1.1f, 0.1f);
                tGo.transform.GetChild(midIndex).transform.DOMoveY(bottomY + 0.05f, 0.1f);
                xiaoqiu.transform.DOLocalMoveY(xiaoqiu_top, 0.2f);
                yield return new WaitForSeconds(0.2f);
            }
        }
    }

    /// <summary>
    /// Bounces the button up to full size over 0.6 s, then pulses it between 1.1 by 0.9 and 1 by 1
    /// in 1.1 s cycles until stopped.
    /// </summary>
    IEnumerator XuanGuanAnimTime(GameObject aButton)
    {
        aButton.transform.DOScale(Vector3.one, 0.6f).SetEase(Ease.OutBounce, 2);
        yield return new WaitForSeconds(0.6f);
        while (true)
        {
            aButton.transform.DOScaleX(1.1f, 0.6f);
            aButton.transform.DOScaleY(0.9f, 0.6f);
            yield return new WaitForSeconds(0.5f);
            aButton.transform.DOScaleX(1f, 0.6f);
            aButton.transform.DOScaleY(1f, 0.6f);
            yield return new WaitForSeconds(0.6f);
        }
    }
    //下一关跳动动画
    IEnumerator nextGQ下一关跳动Time(GameObject aGo, float currentY)
    {
        // Each pass dips 20 below currentY while squashing, overshoots 10 above, settles with two
        // small wobbles, then rests 2 s; one pass takes 2.35 s of waits.
        while (true)
        {
            aGo.transform.DOLocalMoveY(currentY - 20, 0.1f);
            aGo.transform.DOScaleX(1.2f, 0.15f);
            aGo.transform.DOScaleY(0.75f, 0.15f);
            yield return new WaitForSeconds(0.1f);
            aGo.transform.DOLocalMoveY(currentY + 10, 0.1f);
            aGo.transform.DOScale(Vector3.one, 0.1f).SetEase(Ease.OutBack);
            yield return new WaitForSeconds(0.1f);
            aGo.transform.DOLocalMoveY(currentY, 0.1f).SetEase(Ease.OutBack);
            aGo.transform.DOScaleX(1.2f, 0.05f);
            aGo.transform.DOScaleY(0.9f, 0.05f);
            yield return new WaitForSeconds(0.05f);
            aGo.transform.DOScale(Vector3.one, 0.05f);
            yield return new WaitForSeconds(0.05f);
            aGo.transform.DOScaleX(1.1f, 0.05f);
            aGo.transform.DOScaleY(0.95f, 0.05f);
            yield return new WaitForSeconds(0.05f);
            aGo.transform.DOScale(Vector3.one, 0.05f);
            yield return new WaitForSeconds(2f);
        }
    }

    public void CloseAllAnimationBallUp()//option按钮触发消失动画
    {
        // Stopping every coroutine first keeps the bounce and pulse loops from tweening the ball
        // after it is destroyed.
        StopAllCoroutines();
        // A zero-length tween sets the ball's Y scale to 50.
        xiaoqiu.transform.DOScaleY(50f, 0f);
        if (DDLang.IsCN_OR_TW())
        {
            tGo.transform.DOMoveY(tGo.transform.localPosition.y + 8, 0.2f);
        }
        else
        {
            tGo.transform.GetChild(midIndex).transform.DOScaleY(1f, 0f);
        }
        xiaoqiu.transform.DOLocalMoveY(300, 0.5f);
        // The ball is destroyed as its 0.5 s climb to local Y 300 ends.
        Destroy(xiaoqiu.gameObject, 0.5f);
    }


    /// <summary>
    /// 输入关卡
    /// </summary>
    public void InputGQBtn()
    {
        // int.Parse throws on empty or non-numeric text, and then the main scene is not loaded.
        GamePref.sInstance.CurrentGuanQia当前关卡 = int.Parse(inputGQ.text);
        DDLoadLevel.LoadRoot("main");
    }

}
