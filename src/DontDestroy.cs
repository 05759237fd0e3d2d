using UnityEngine;

/// <summary>
/// Game state kept across scenes: the fail flag and the cylinder speeds.
/// </summary>
public class DontDestroy : MonoBehaviour
{
    static DontDestroy sInstance;
    public bool isFail;
    public float cylinderMoveSpeedNewVersion = 0.005f;
    public float mulCylinderMoveSpeed = 0.005f;

    public static DontDestroy Instance
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new GameObject("DontDestroy").AddComponent<DontDestroy>();
                DontDestroyOnLoad(sInstance.gameObject);
            }
            return sInstance;
        }
    }
}
