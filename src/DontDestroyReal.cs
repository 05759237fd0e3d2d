using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Kept across scenes; isFirst is true until the first level, scene "main", is loaded.
/// </summary>
public class DontDestroyReal : MonoBehaviour
{
    static DontDestroyReal sInstance;
    public bool isFirst = true;

    public static DontDestroyReal Instance
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new GameObject("DontDestroyReal").AddComponent<DontDestroyReal>();
                DontDestroyOnLoad(sInstance.gameObject);
                SceneManager.sceneLoaded += sInstance.OnSceneLoaded;
            }
            return sInstance;
        }
    }

    void OnSceneLoaded(Scene aScene)
    {
        if (aScene.name == "main") isFirst = false;
    }
}
