// Replaces DOTween's shortcuts on Transform.
using System;
using UnityEngine;

namespace DG.Tweening;

public static class ShortcutExtensions
{
    public static Tweener DOMove(this Transform aTarget, Vector3 aEnd, float aDuration) =>
        To(aTarget, aDuration, () => aTarget.position, v => aTarget.position = v, aEnd, 7);

    public static Tweener DOMoveY(this Transform aTarget, float aEnd, float aDuration) =>
        To(aTarget, aDuration, () => aTarget.position, v => aTarget.position = v, new Vector3(0f, aEnd, 0f), 2);

    public static Tweener DOLocalMove(this Transform aTarget, Vector3 aEnd, float aDuration) =>
        To(aTarget, aDuration, () => aTarget.localPosition, v => aTarget.localPosition = v, aEnd, 7);

    public static Tweener DOLocalMoveY(this Transform aTarget, float aEnd, float aDuration) =>
        To(aTarget, aDuration, () => aTarget.localPosition, v => aTarget.localPosition = v, new Vector3(0f, aEnd, 0f), 2);

    public static Tweener DOScale(this Transform aTarget, Vector3 aEnd, float aDuration) =>
        To(aTarget, aDuration, () => aTarget.localScale, v => aTarget.localScale = v, aEnd, 7);

    public static Tweener DOScaleX(this Transform aTarget, float aEnd, float aDuration) =>
        To(aTarget, aDuration, () => aTarget.localScale, v => aTarget.localScale = v, new Vector3(aEnd, 0f, 0f), 1);

    public static Tweener DOScaleY(this Transform aTarget, float aEnd, float aDuration) =>
        To(aTarget, aDuration, () => aTarget.localScale, v => aTarget.localScale = v, new Vector3(0f, aEnd, 0f), 2);

    // Adds its change of rotation each frame, so several such tweens add up.
    public static Tweener DOBlendableRotateBy(this Transform aTarget, Vector3 aBy, float aDuration, RotateMode aMode = RotateMode.Fast)
    {
        return new Tweener(aTarget, aDuration, () =>
        {
            float tDone = 0f;
            return f =>
            {
                aTarget.Rotate(aBy, f - tDone);
                tDone = f;
            };
        });
    }

    // Moves the axes in aAxes (1 x, 2 y, 4 z) of a value from where it is when the tween first
    // runs to aEnd.
    static Tweener To(Transform aTarget, float aDuration, Func<Vector3> aGet, Action<Vector3> aSet, Vector3 aEnd, int aAxes)
    {
        return new Tweener(aTarget, aDuration, () =>
        {
            Vector3 tStart = aGet();
            return f =>
            {
                Vector3 tValue = aGet();
                if ((aAxes & 1) != 0) tValue.x = tStart.x + (aEnd.x - tStart.x) * f;
                if ((aAxes & 2) != 0) tValue.y = tStart.y + (aEnd.y - tStart.y) * f;
                if ((aAxes & 4) != 0) tValue.z = tStart.z + (aEnd.z - tStart.z) * f;
                aSet(tValue);
            };
        });
    }
}
