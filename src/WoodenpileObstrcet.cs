/*
 * Once per instance, when the role comes near this pile, sets the shared mulCylinderMoveSpeed to
 * half of cylinderMoveSpeedNewVersion.
 */
using UnityEngine;
using DD;

public class WoodenpileObstrcet : MonoBehaviour
{
    GameObject cam;
    bool isStart;

    bool isTrigger;

    bool isReduceCylinderSpeed;
    float cylinderSpeed = 0.005f;


    void Enable()
    {
        if (isStart)
        {
            cam = GameObject.Find("3DCamera");
        }
    }
    void Start()
    {
        cam = GameObject.Find("3DCamera");
        isStart = true;
    }

    void FixedUpdate()
    {
        if (!isTrigger)
        {
            float camDis = 3f;
            var roleGo = GameObject.Find("role");
            // Falls below 3 once the role's y is under this pile's y + 1.5; with no role the
            // default 3 never triggers.
            if (roleGo != null) camDis = roleGo.transform.position.y - (transform.position.y + 1.5f) + 3;
            if (camDis < 3)
            {
                isTrigger = true;
                DontDestroy.Instance.mulCylinderMoveSpeed = DontDestroy.Instance.cylinderMoveSpeedNewVersion / 2;
            }
        }
    }
}
