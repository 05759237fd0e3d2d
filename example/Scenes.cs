/*
 * Builds the title and game scenes in code through Make, which names, parents and places each
 * object and its numbered children. BuildTitle and BuildGame only create objects and add
 * components; Start, Update and coroutines wait until Engine.Run advances frames, and each
 * behaviour's Start comes first. Range and FallTo step that loop one 0.02 s frame at a time: Range
 * reads a value between frames, and FallTo lowers the role, which BuildGame must have made.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

// Builds in code the objects that the title and game scenes hold, as Unity would load them.
public static class Scenes
{
    // An object at aY under aParent, with aChildren children 1 apart in x.
    public static GameObject Make(string aName, GameObject aParent = null, float aY = 0f, int aChildren = 0, bool aActive = true)
    {
        var tGo = new GameObject(aName);
        tGo.transform.SetParent(aParent?.transform);
        tGo.transform.localPosition = new Vector3(0f, aY, 0f);
        // Children are named aName plus their index and spaced along x, e.g. aChildren 9 on
        // tittleNew gives tittleNew0 to tittleNew8 at x 0 to 8.
        for (int i = 0; i < aChildren; i++) Make(aName + i, tGo).transform.localPosition = new Vector3(i, 0f, 0f);
        // SetActive comes after the children exist; activeInHierarchy checks the parent chain, so
        // an inactive parent also hides its children from GameObject.Find and Engine.Run.
        tGo.SetActive(aActive);
        return tGo;
    }

    static GameObject Button(string aName, bool aActive = true)
    {
        var tGo = Make(aName, null, 0f, 0, aActive);
        tGo.transform.localScale = Vector3.zero;
        return tGo;
    }

    public static TittleAnimation BuildTitle()
    {
        Make("Main Camera").AddComponent<Camera>().transform.localPosition = new Vector3(0f, 0f, -10f);
        Make("TwoButton").AddComponent<TwoButton>();
        var tTitle = Make("TittleAnimation").AddComponent<TittleAnimation>();
        tTitle.musicGo = Button("musicBtn");
        Make("musicIcon", tTitle.musicGo, 0f, 0, false);
        tTitle.roleGo = Button("roleBtn");
        tTitle.shakeBtn = Button("shakeBtn");
        tTitle.deleteFile = Button("deleteFile");
        tTitle.taptoStartGo = Button("taptoStart");
        tTitle.CN_StartGo_JMR = Button("CN_Start", false);
        tTitle.xiaoqiuOld = Make("xiaoqiuOld");
        tTitle.xiaoqiuNew = Make("xiaoqiuNew");
        tTitle.tittleOldGo = Make("tittleOld", null, 0f, 6, false);
        tTitle.tittleNewGo = Make("tittleNew", null, 0f, 9, false);
        tTitle.CNTitle_JMR = Make("CNTitle", null, 0f, 4, false);
        tTitle.scrollView = Make("scrollView");
        tTitle.scrollView.AddComponent<RectTransform>();
        tTitle.inputGQ = Make("inputGQ").AddComponent<InputField>();
        return tTitle;
    }

    // The game scene: the role high above a waterfall, a wooden pile and the cylinders.
    public static void BuildGame()
    {
        Make("3DCamera");
        var tRole = Make("role", null, 5f);
        tRole.AddComponent<BallRebound>();
        tRole.AddComponent<Collider>();
        var tCylinder = Make("Cylinder", null, -2f, 5);
        // Restacks the 5 cylinders 2 apart downward: local y 0 to -8 under a parent at -2, so
        // world y -2 to -10.
        for (int i = 0; i < 5; i++) tCylinder.transform.GetChild(i).localPosition = new Vector3(0f, -2f * i, 0f);
        var tTrail = Make("Trail");
        tTrail.AddComponent<TrailRenderer>();
        tTrail.AddComponent<Trail>();
        Make("TriggerWall").AddComponent<TriggerWall>();
        var tUI = Make("UIDepthUI").AddComponent<UIDepth>();
        tUI.order = 3;
        var t3D = Make("UIDepth3D", null, 0f, 2);
        // GetComponentsInChildren returns the group's own Transform and both children's, so three
        // Renderers are added.
        foreach (var tPart in t3D.transform.GetComponentsInChildren<Transform>()) tPart.gameObject.AddComponent<Renderer>();
        var tDepth = t3D.AddComponent<UIDepth>();
        tDepth.isUI = false;
        tDepth.order = 5;
        Make("WaterFallMusic", null, -5f).AddComponent<WaterFallMusic>();
        Make("WenHao", null, -3f).AddComponent<WenHao>();
        Make("WoodenpileObstrcet", null, -10f).AddComponent<WoodenpileObstrcet>();
        Make("XiaoHuoLong", tRole).AddComponent<XiaoHuoLong>();
        // Obstacles are stacked 2 apart from y 0 down to -52; Program finds each of them by this
        // name.
        for (int i = 0; i < 27; i++) Make("ZhangAiMove" + i, null, -2f * i).AddComponent<ZhangAiMove>();
    }

    // The lowest and highest of aValue over aSeconds of frames.
    public static (float, float) Range(Func<float> aValue, float aSeconds)
    {
        // The value before the first frame counts too; aValue is read twice each frame, so it
        // should only read.
        float tLow = aValue(), tHigh = tLow;
        for (float t = 0f; t < aSeconds; t += Engine.frameTime)
        {
            Engine.Run(Engine.frameTime);
            tLow = Math.Min(tLow, aValue());
            tHigh = Math.Max(tHigh, aValue());
        }
        return (tLow, tHigh);
    }

    // Moves the role down 0.1 a frame, as the ball falls, until it is at or below aY.
    public static void FallTo(float aY)
    {
        var tRole = GameObject.Find("role").transform;
        // A target at or above the current y returns at once with no frame run; each step is one
        // frame, so scripts see every 0.1 of the fall.
        while (tRole.position.y > aY)
        {
            tRole.position = tRole.position - Vector3.up * 0.1f;
            Engine.Run(Engine.frameTime);
        }
    }
}
