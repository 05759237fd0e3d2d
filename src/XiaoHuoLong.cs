/*
 * Controls a companion that, on start, eases to local offset (-0.33, 0.4, 0.01), marks the role's
 * BallRebound as protected and sets isMove after one second. Its public moves head down, toward
 * the last or first child of the root Cylinder, or away before destroying itself; the timed ones
 * clear isCamMove and restore it after one second, while the leaving ones leave it false.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class XiaoHuoLong : MonoBehaviour
{
    GameObject role;
    GameObject cam;
    bool isMove;
    public bool isCamMove = true;
    float length = 0.7f;
    void Start()
    {
        role = GameObject.Find("role");
        cam = GameObject.Find("3DCamera");
        transform.DOLocalMove(new Vector3(-0.33f, 0.4f, 0.01f), 1f);
        StartCoroutine(MoveTime());
        role.transform.GetComponent<BallRebound>().isXiaoHuoLongProtective = true;
    }

    void Update()
    {

    }

    IEnumerator MoveTime()
    {
        yield return new WaitForSeconds(1f);
        isMove = true;
    }

    public IEnumerator DragonMoveTime()
    {
        length = 0.7f;
        isCamMove = false;
        // Sinks two world units over one second at constant speed, with length back at 0.7.
        float posY = transform.position.y - 2f;
        transform.DOMoveY(posY, 1f).SetEase(Ease.Linear);
        yield return new WaitForSeconds(1f);
        isCamMove = true;
    }

    public void dragonMove()
    {
        length = 0.5f;
        // A leading slash makes Find search root objects only; the target is the last Cylinder
        // child offset by (0.45, 1.2, -1).
        transform.DOMove(GameObject.Find("/Cylinder").transform.GetChild(GameObject.Find("/Cylinder").transform.childCount - 1).transform.position + new Vector3(0.45f, 1.2f, -1f), 1f);
    }

    public IEnumerator DragonDeathTime()
    {
        isCamMove = false;
        yield return new WaitForSeconds(1f);
        isCamMove = true;
    }

    public void DragonLeave()
    {
        isCamMove = false;
        Vector3 scale = transform.localScale;
        transform.DOScale(scale * 2, 0.2f);
        transform.DOMove(GameObject.Find("/Cylinder").transform.GetChild(0).transform.position + new Vector3(1f, 3f, -1f), 1f);
        Destroy(gameObject, 1f);
    }

    public void DragonLeaveDeath()
    {
        StartCoroutine(DragonLeaveTime());
    }

    public IEnumerator DragonLeaveTime()
    {
        // Hops 0.15 up and back in 0.5 s while doubling scale, then flies to the first Cylinder
        // child offset by (1, 3, -1) and is destroyed on arrival.
        float posY = transform.localPosition.y;
        Vector3 scale = transform.localScale;
        transform.DOScale(scale * 2, 0.2f);
        transform.DOLocalMoveY(posY + 0.15f, 0.25f);
        yield return new WaitForSeconds(0.25f);
        transform.DOLocalMoveY(posY, 0.25f);
        yield return new WaitForSeconds(0.25f);
        isCamMove = false;
        transform.DOMove(GameObject.Find("/Cylinder").transform.GetChild(0).transform.position + new Vector3(1f, 3f, -1f), 1f);
        Destroy(gameObject, 1f);
    }
}
