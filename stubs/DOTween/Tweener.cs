// Replaces DOTween's Tweener: a tween of one transform value.
using System;
using UnityEngine;

namespace DG.Tweening;

public class Tweener : Tween
{
    internal Tweener(Transform aTarget, float aDuration, Func<Action<float>> aBegin) : base(aTarget, aDuration, aBegin)
    {
    }
}
