/*
 * With integer bounds Random.Range(1, 10) returns 1 to 9, so about one in nine obstacles swings: a
 * one-second turn by rot + 30 degrees about Y, then an endless yoyo turn by rot + 60 over two
 * seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using DD;

public class ZhangAiMove : MonoBehaviour
{

    bool isrotate = true;
    bool isRotate;
    float rot;//用以接收当前旋转角度
    float rottimer;
    Sequence seq;
    void Start()
    {
        if (Random.Range(1, 10) == 1)
        {
            rot = transform.rotation.y;//用以接收当前旋转角度
            StartCoroutine(zhangaiMove障碍移动());
            isRotate = true;
        }
    }

    //障碍移动
    public IEnumerator zhangaiMove障碍移动()
    {
        transform.DOBlendableRotateBy(new Vector3(0f, rot + 30f, 0f), 1f, RotateMode.FastBeyond360);
        yield return new WaitForSeconds(1);
        transform.DOBlendableRotateBy(new Vector3(0f, rot + 60f, 0f), 2f).SetLoops(-1, LoopType.Yoyo);
    }

    void Update()
    {
    }
}
