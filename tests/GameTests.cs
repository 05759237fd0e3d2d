/*
 * Drives the level scene's scripts: each test loads title and then main, builds the level,
 * advances engine time with Engine.Run and reads component state by object name. xUnit makes a new
 * instance for every test, so the Fresh reset and this setup run again each time.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class GameTests : Fresh
{
    public GameTests()
    {
        // C# runs the Fresh constructor first, so main loads over a reset title scene before
        // BuildGame adds the objects found below.
        SceneManager.LoadScene("main");
        Scenes.BuildGame();
    }

    [Fact]
    public void TrailTakesTheColourMaterialAndDrawsAfterAFifthOfASecond()
    {
        var tTrail = GameObject.Find("Trail").GetComponent<TrailRenderer>();
        // At 0.1 s the material is already set but the time is 0; by 0.3 s in total the time is
        // 0.3.
        Engine.Run(0.1f);
        Assert.Equal("Color0", tTrail.material.name);
        Assert.Equal(0f, tTrail.time);
        Engine.Run(0.2f);
        Assert.Equal(0.3f, tTrail.time);
    }

    [Fact]
    public void UIDepthSortsTheCanvasOrEveryChildRenderer()
    {
        Engine.Run(Engine.frameTime);
        var tCanvas = GameObject.Find("UIDepthUI").GetComponent<Canvas>();
        Assert.True(tCanvas.overrideSorting);
        Assert.Equal(3, tCanvas.sortingOrder);
        var t3D = GameObject.Find("UIDepth3D");
        Assert.Null(t3D.GetComponent<Canvas>());
        Assert.All(t3D.transform.GetComponentsInChildren<Renderer>(), r => Assert.Equal(5, r.sortingOrder));
    }

    [Theory]
    [InlineData(0, 1)]
    [InlineData(1, 0)]
    public void WaterfallSoundIsMadeOnceWhenTheRoleComesNearWithSoundOn(int aMusicBtnOn, int aSounds)
    {
        // The cases show that 0 means sound on: MusicBtnOn 0 gives one AudioSource, and 1 gives
        // none.
        PlayerPrefs.SetInt("MusicBtnOn", aMusicBtnOn);
        var tWaterFall = GameObject.Find("WaterFallMusic").transform;
        // Nothing is made at y -1; the sound comes only once the role reaches -2, and half a
        // second later there is at most one.
        Scenes.FallTo(-1f);
        Assert.Equal(0, tWaterFall.childCount);
        Scenes.FallTo(-2f);
        Engine.Run(0.5f);
        Assert.Equal(aSounds, tWaterFall.GetComponentsInChildren<AudioSource>().Length);
    }

    [Fact]
    public void WenHaoBobsATenthAndSpins()
    {
        var tWenHao = GameObject.Find("WenHao").transform;
        // Over 2.5 s y runs from -3 to -2.9, a bob of 0.1; a non-zero rotation.y shows the
        // turning.
        var (tLow, tHigh) = Scenes.Range(() => tWenHao.position.y, 2.5f);
        Assert.Equal(-3f, tLow, 2);
        Assert.Equal(-2.9f, tHigh, 2);
        Assert.NotEqual(0f, tWenHao.rotation.y);
    }

    [Fact]
    public void WoodenPileHalvesTheCylinderSpeedOnceTheRolePasses()
    {
        DontDestroy.Instance.cylinderMoveSpeedNewVersion = 0.01f;
        DontDestroy.Instance.mulCylinderMoveSpeed = 0.01f;
        // At -8 the multiplier keeps 0.01; at -9 it halves to 0.005, and raising the new-version
        // speed to 0.02 afterwards leaves it there, so the halving happens once.
        Scenes.FallTo(-8f);
        Assert.Equal(0.01f, DontDestroy.Instance.mulCylinderMoveSpeed);
        Scenes.FallTo(-9f);
        Assert.Equal(0.005f, DontDestroy.Instance.mulCylinderMoveSpeed);
        DontDestroy.Instance.cylinderMoveSpeedNewVersion = 0.02f;
        Engine.Run(0.5f);
        Assert.Equal(0.005f, DontDestroy.Instance.mulCylinderMoveSpeed);
    }

    [Fact]
    public void DragonArrivesGuardsTheBallFliesAndLeaves()
    {
        var tRole = GameObject.Find("role");
        var tDragon = GameObject.Find("XiaoHuoLong").GetComponent<XiaoHuoLong>();
        Engine.Run(1.1f);
        Assert.True(tRole.GetComponent<BallRebound>().isXiaoHuoLongProtective);
        Assert.Equal(0.4f, tDragon.transform.localPosition.y, 3);
        float tY = tDragon.transform.position.y;
        // Each message or call is followed by 0.5 s with isCamMove still false and 0.6 s more with
        // it true; after DragonMoveTime the dragon is 2 lower in world y.
        tDragon.gameObject.SendMessage("DragonMoveTime");
        Engine.Run(0.5f);
        Assert.False(tDragon.isCamMove);
        Engine.Run(0.6f);
        Assert.True(tDragon.isCamMove);
        Assert.Equal(tY - 2f, tDragon.transform.position.y, 3);
        tDragon.dragonMove();
        Engine.Run(1.1f);
        // The world y is -8.8, that is -10 + 1.2.
        Assert.Equal(-10f + 1.2f, tDragon.transform.position.y, 3);
        tDragon.gameObject.SendMessage("DragonDeathTime");
        Engine.Run(0.5f);
        Assert.False(tDragon.isCamMove);
        Engine.Run(0.6f);
        Assert.True(tDragon.isCamMove);
        tDragon.DragonLeave();
        Engine.Run(1.1f);
        Assert.True(tDragon == null);
        var tSecond = Scenes.Make("XiaoHuoLong", tRole).AddComponent<XiaoHuoLong>();
        Engine.Run(0.1f);
        // DragonLeaveDeath leaves the second dragon alive 0.9 s after the call and gone by 1.6 s.
        tSecond.DragonLeaveDeath();
        Engine.Run(0.9f);
        Assert.False(tSecond == null);
        Engine.Run(0.7f);
        Assert.True(tSecond == null);
    }

    [Fact]
    public void AboutOneObstacleInNineSwingsBackAndForth()
    {
        // Seed 5 makes the draw repeatable; one in nine of 27 would be 3, and 1 to 6 is accepted.
        Random.InitState(5);
        Engine.Run(1.02f);
        var tSwinging = Enumerable.Range(0, 27).Select(i => GameObject.Find("ZhangAiMove" + i).transform).Where(t => t.rotation.y != 0f).ToList();
        Assert.InRange(tSwinging.Count, 1, 6);
        // Turned 30 degrees, then 60 more and back again.
        Assert.Equal(0.2588f, tSwinging[0].rotation.y, 3);
        Engine.Run(2f);
        // With a turn about y alone, rotation.y is the sine of half the angle: 30 degrees gives
        // 0.2588 and 90 degrees gives 0.7071.
        Assert.Equal(0.7071f, tSwinging[0].rotation.y, 3);
        Engine.Run(2f);
        Assert.Equal(0.2588f, tSwinging[0].rotation.y, 3);
    }
}
