// The start: does the engine's part, as Unity would, plays the whole game and prints what it gave.
// Arguments: the level typed into the level field (12), and the screen as WxH (1080x1920).
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using DD;

// Invariant culture makes every F1 and F2 number print with a dot; CurrentUICulture is left alone,
// so Application.systemLanguage and DDLang still follow the machine.
CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
// args[1] such as 720x1280 gives width 720 and height 1280; a value with no x makes tSize[1]
// throw.
string[] tSize = (args.Length > 1 ? args[1] : "1080x1920").Split('x');
Screen.width = int.Parse(tSize[0]);
Screen.height = int.Parse(tSize[1]);
string Scale(GameObject aGo) => aGo.transform.localScale.x.ToString("F2");
// Child 0 of musicGo is the musicIcon that BuildTitle adds inactive, so the print shows the icon
// state the title left, beside the DDPool flags.
void Sound(TittleAnimation aTitle) => Console.WriteLine($"sound: MusicBtnOn {GamePref.sInstance.MusicBtnOn}: icon {aTitle.musicGo.transform.GetChild(0).gameObject.activeSelf}, audio {DDPool.pAudioEnabled}, music {DDPool.pMusicEnabled}");

SceneManager.LoadScene("title");
var tTitle = Scenes.BuildTitle();
// 100 frames of 0.02 s: Start runs on the first, then Update, tweens and coroutines run before
// anything is read.
Engine.Run(2f);
// With a zh UI culture the CN title and start button are read, otherwise tittleNew and taptoStart.
var tWord = DDLang.IsCN_OR_TW() ? tTitle.CNTitle_JMR : tTitle.tittleNewGo;
var tStart = DDLang.IsCN_OR_TW() ? tTitle.CN_StartGo_JMR : tTitle.taptoStartGo;
string tLetters = string.Join(" ", Enumerable.Range(0, tWord.transform.childCount).Select(i => tWord.transform.GetChild(i).position.y.ToString("F2")));
var tBall = Scenes.Range(() => tTitle.xiaoqiuNew.transform.localPosition.y, 1f);
Console.WriteLine($"title, first entry: {tWord.name}, letters y {tLetters}; buttons scale {Scale(tTitle.musicGo)} {Scale(tTitle.roleGo)} {Scale(tTitle.shakeBtn)} {Scale(tTitle.deleteFile)}; "
    + $"{tStart.name} scale x up to {Scenes.Range(() => tStart.transform.localScale.x, 1.2f).Item2:F2}; ball y {tBall.Item1:F0}..{tBall.Item2:F0}");
Console.WriteLine($"subscription: date '{GamePref.sInstance.RecordSubscriptionDay记录订阅日期}', perks {GamePref.sInstance.IsBuyAllRole是否购买所有人物} {GamePref.sInstance.IsSubscription是否有订阅保护罩}");
Sound(tTitle);
var tView = tTitle.scrollView.GetComponent<RectTransform>().sizeDelta;
Console.WriteLine($"scroll view at {Screen.width}x{Screen.height}: {tView.x:F1} x {tView.y:F1}");

// SendMessage reaches TittleAnimation by reflection; a method that returns an IEnumerator becomes
// a coroutine, so its effect shows over the frames run next.
tTitle.gameObject.SendMessage("CloseAllAnimationBallUp");
// 13 frames, then 15 more: the ball is read part way, and checked for removal 0.56 s after the
// call.
Engine.Run(0.26f);
float tUp = tTitle.xiaoqiuNew.transform.localPosition.y;
Engine.Run(0.3f);
var tLoop = Scenes.Range(() => tStart.transform.localScale.x, 1f);
Console.WriteLine($"option button: ball y {tUp:F0} after 0.26 s, gone after 0.5 s {tTitle.xiaoqiuNew == null}; {tStart.name} scale x {tLoop.Item1:F2}..{tLoop.Item2:F2}");

tTitle.inputGQ.text = args.Length > 0 ? args[0] : "12";
tTitle.gameObject.SendMessage("InputGQBtn");
Console.WriteLine($"level '{tTitle.inputGQ.text}': stored {GamePref.sInstance.CurrentGuanQia当前关卡}, scene '{SceneManager.GetActiveScene().name}'");
// A main load also clears DontDestroyReal.isFirst through its sceneLoaded handler, once that
// instance exists.
if (SceneManager.GetActiveScene().name != "main") SceneManager.LoadScene("main");

Scenes.BuildGame();
var tTrail = GameObject.Find("Trail").GetComponent<TrailRenderer>();
Engine.Run(0.1f);
float tTrailTime = tTrail.time;
Engine.Run(0.2f);
Console.WriteLine($"trail: material {tTrail.material?.name}, time {tTrailTime:F1} then {tTrail.time:F1}");
var tCanvas = GameObject.Find("UIDepthUI").GetComponent<Canvas>();
var tRenderers = GameObject.Find("UIDepth3D").transform.GetComponentsInChildren<Renderer>();
Console.WriteLine($"UI depth: canvas order {tCanvas.sortingOrder}, override {tCanvas.overrideSorting}; renderers {string.Join(" ", tRenderers.Select(r => r.sortingOrder))}");
var tWenHao = GameObject.Find("WenHao").transform;
var tBob = Scenes.Range(() => tWenHao.position.y, 2f);
Console.WriteLine($"wenhao: y {tBob.Item1:F2}..{tBob.Item2:F2}, rotation y {tWenHao.rotation.y:F3}");

var tRole = GameObject.Find("role").transform;
var tWaterFall = GameObject.Find("WaterFallMusic").transform;
string tSounds = "waterfall at y -5, sound objects with the role at y:", tSpeeds = "wooden pile at y -10, cylinder speed with the role at y:";
// FallTo stops at the first 0.1 step at or below each target, so the printed y, not the target, is
// where each reading was taken.
foreach (float tY in new[] { 0f, -1.4f, -1.6f, -8.4f, -8.6f, -11f })
{
    Scenes.FallTo(tY);
    tSounds += $" {tRole.position.y:F1}: {tWaterFall.GetComponentsInChildren<AudioSource>().Length};";
    tSpeeds += $" {tRole.position.y:F1}: {DontDestroy.Instance.mulCylinderMoveSpeed};";
}
Console.WriteLine(tSounds);
Console.WriteLine(tSpeeds);
// No physics runs, so the trigger is sent by hand; Engine.Send passes the Collider as the argument
// when OnTriggerEnter takes one.
GameObject.Find("TriggerWall").SendMessage("OnTriggerEnter", tRole.GetComponent<Collider>());
Console.WriteLine($"trigger wall: ran, isFail {DontDestroy.Instance.isFail}");

var tDragon = GameObject.Find("XiaoHuoLong").GetComponent<XiaoHuoLong>();
Console.Write($"dragon: at {tDragon.transform.localPosition} under the role, ball protected {tRole.GetComponent<BallRebound>().isXiaoHuoLongProtective}");
foreach (string tCall in new[] { "DragonMoveTime", "dragonMove", "DragonDeathTime" })
{
    tDragon.gameObject.SendMessage(tCall);
    // isCamMove is read 0.5 s and 1.1 s after each call, so a change during that time shows as two
    // different values.
    Engine.Run(0.5f);
    bool tHeld = tDragon.isCamMove;
    Engine.Run(0.6f);
    Console.Write($"; {tCall}: at {tDragon.transform.position}, camera move {tHeld} then {tDragon.isCamMove}");
}
tDragon.gameObject.SendMessage("DragonLeave");
Engine.Run(1.1f);
// A fresh XiaoHuoLong under the role; its Start runs on the next frame, and DragonLeaveDeath is
// sent after 1.1 s of frames.
var tSecond = Scenes.Make("XiaoHuoLong", tRole.gameObject).AddComponent<XiaoHuoLong>();
Engine.Run(1.1f);
tSecond.gameObject.SendMessage("DragonLeaveDeath");
Engine.Run(0.9f);
bool tStill = tSecond != null;
Engine.Run(0.7f);
Console.WriteLine($"; DragonLeave gone {tDragon == null}; DragonLeaveDeath there after 0.9 s {tStill}, gone after 1.6 s {tSecond == null}");
int tSwinging = Enumerable.Range(0, 27).Count(i => GameObject.Find("ZhangAiMove" + i).transform.rotation.y != 0f);
Console.WriteLine($"obstacles: {tSwinging} of 27 swing");

SceneManager.LoadScene("title");
// The player turned the sound off at the music button.
PlayerPrefs.SetInt("MusicBtnOn", 1);
// GamePref reads the key nameof(MusicBtnOn), so the value written by hand above is the one the new
// title reads.
tTitle = Scenes.BuildTitle();
// Read before and after ShowBanner: if a 50 dp bottom banner shows through DDAd, at dpi 160 and a
// full 1920 safe area, screen y goes from 1632 to 50 + 1870 * 0.85 = 1639.5, world y from 3.50 to
// about 3.54.
float tFree = DDPositionAt.getPositionAtDivice100考虑刘海广告条(0.1f, 0.85f, true).y;
GameObject.Find("TwoButton").SendMessage("ShowBanner");
float tBanner = DDPositionAt.getPositionAtDivice100考虑刘海广告条(0.1f, 0.85f, true).y;
Engine.Run(0.4f);
Console.WriteLine($"title, later entry (isFirst {DontDestroyReal.Instance.isFirst}): buttons scale {Scale(tTitle.musicGo)} after 0.4 s, letter y {tTitle.tittleNewGo.transform.GetChild(0).position.y:F2}");
Sound(tTitle);
GameObject.Find("TwoButton").SendMessage("DestroyBanner");
Console.WriteLine($"banner: title top line y {tFree:F2} without, {tBanner:F2} with it at the bottom; shown after DestroyBanner {DDAd.sInstance.pBannerShown}");
