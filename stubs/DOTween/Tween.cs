// Replaces DOTween's Tween: a change of a transform over the engine's frames.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening;

public class Tween
{
    static readonly List<Tween> sTweens = new List<Tween>();
    readonly Transform target;
    readonly float duration;
    readonly Func<Action<float>> begin;
    Action<float> apply;
    float elapsed;
    int loops = 1;
    Ease ease = Ease.OutQuad;
    float overshoot = 1.70158f;

    static Tween()
    {
        Engine.onFrame += () => Array.ForEach(sTweens.ToArray(), t => t.Step());
    }

    // aBegin takes the start value when the tween first runs and gives the setter of the eased
    // fraction.
    internal Tween(Transform aTarget, float aDuration, Func<Action<float>> aBegin)
    {
        target = aTarget;
        duration = aDuration;
        begin = aBegin;
        sTweens.Add(this);
    }

    public Tween SetEase(Ease aEase, float aOvershoot = 1.70158f)
    {
        ease = aEase;
        overshoot = aOvershoot;
        return this;
    }

    // aLoops -1 loops forever; Yoyo goes back on every other loop.
    public Tween SetLoops(int aLoops, LoopType aLoopType)
    {
        // aLoopType is ignored here, so every loop count runs as yoyo; DOTween's Restart jumps
        // back to the start on each loop instead.
        loops = aLoops;
        return this;
    }

    void Step()
    {
        if (target == null)
        {
            sTweens.Remove(this);
            return;
        }
        apply ??= begin();
        elapsed += Time.deltaTime;
        float tPosition = duration > 0f ? elapsed / duration : 1f;
        if (loops >= 0 && tPosition >= loops - 1e-4f)
        {
            tPosition = loops;
            sTweens.Remove(this);
        }
        int tLoop = (int)tPosition;
        float tPart = tPosition - tLoop;
        if (tPart == 0f && tLoop > 0)
        {
            tLoop--;
            tPart = 1f;
        }
        apply(Evaluate(tLoop % 2 == 1 ? 1f - tPart : tPart));
    }

    float Evaluate(float t)
    {
        switch (ease)
        {
            case Ease.Linear:
                return t;
            case Ease.OutBack:
                t -= 1f;
                return t * t * ((overshoot + 1f) * t + overshoot) + 1f;
            case Ease.OutBounce:
                if (t < 1f / 2.75f) return 7.5625f * t * t;
                if (t < 2f / 2.75f) return 7.5625f * (t -= 1.5f / 2.75f) * t + 0.75f;
                if (t < 2.5f / 2.75f) return 7.5625f * (t -= 2.25f / 2.75f) * t + 0.9375f;
                return 7.5625f * (t -= 2.625f / 2.75f) * t + 0.984375f;
            default:
                return t * (2f - t);
        }
    }
}
