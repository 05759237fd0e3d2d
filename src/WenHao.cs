/*
 * Bobs the object 0.1 up and down each second forever and turns it one degree about Y per physics
 * step.
 */
using UnityEngine;
using DG.Tweening;

public class WenHao : MonoBehaviour
{
    float startY;
    void Start()
    {
        startY = transform.position.y;
        AnimTime();
    }


    void AnimTime()
    {
        transform.DOMoveY(startY + 0.1f, 1f).SetLoops(-1, LoopType.Yoyo);
    }

    private void FixedUpdate()
    {
        transform.Rotate(Vector3.up, 1);
    }
}
