/*
 * Loads the trail material from Materials/Color plus the saved color index, and keeps the trail
 * time at zero for 0.2 s before setting 0.3 s.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DD;

//拖尾
public class Trail : MonoBehaviour
{
    TrailRenderer tra;
    void Start()
    {
        StartCoroutine(TrailTime());
    }

    void Update()
    {
    }

    IEnumerator TrailTime()
    {
        tra = transform.GetComponent<TrailRenderer>();
        tra.material = DDResourcesDD.Load<Material>(string.Format("Materials/Color{0}", GamePref.sInstance.ColorIndex));
        tra.time = 0f;
        yield return new WaitForSeconds(0.2f);
        tra.time = 0.3f;
    }
}
