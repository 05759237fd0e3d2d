/*
 * Spawns a waterfall sound under this object once, when the role, or the 3D camera if no role
 * exists, gets close, and only if MusicBtnOn is 0.
 */
using UnityEngine;
using DD;

public class WaterFallMusic : MonoBehaviour
{
    GameObject cam;

    AudioSource sound;
    bool isMusic = true;
    void Start()
    {
        cam = GameObject.Find("3DCamera");
    }

    void Update()
    {
        if (isMusic)
        {
            float camDis = cam.transform.position.y - transform.position.y;
            var roleGo = GameObject.Find("role");
            // Role distance drops below 5 once its y is under this object's y + 3.5; e.g. 2 above
            // gives 3.5.
            if (roleGo != null) camDis = roleGo.transform.position.y - (transform.position.y + 3.5f) + 5;
            if (camDis < 5)
            {
                isMusic = false;
                if (GamePref.sInstance.MusicBtnOn == 0)
                {
                    sound = Instantiate(DDResourcesDD.Load<GameObject>("Prefabs/MusicWaterFall").transform.GetComponent<AudioSource>());
                    sound.transform.SetParent(transform);
                }
            }
        }
    }
}
