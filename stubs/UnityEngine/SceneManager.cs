// Stands in for Unity's SceneManager.
using System;

namespace UnityEngine.SceneManagement;

public static class SceneManager
{
    static Scene sActiveScene;
    public static event Action<Scene> sceneLoaded;

    public static Scene GetActiveScene()
    {
        return sActiveScene;
    }

    // Destroys the root objects not kept with DontDestroyOnLoad; the host builds the new scene.
    public static void LoadScene(string aName)
    {
        foreach (var tGo in Engine.objects.ToArray())
        {
            if (tGo.transform.parent == null && !tGo.kept) tGo.DestroyNow();
        }
        sActiveScene = new Scene { name = aName };
        sceneLoaded?.Invoke(sActiveScene);
    }
}
