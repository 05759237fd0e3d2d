/*
 * Loads a scene by its name through SceneManager.LoadScene.
 */
using UnityEngine.SceneManagement;

namespace DD
{
    public static class DDLoadLevel
    {
        public static void LoadRoot(string aName)
        {
            SceneManager.LoadScene(aName);
        }
    }
}
