using UnityEngine;

public class UIDepth : MonoBehaviour
{

    public int order;
    public bool isUI = true;

    void Start()
    {
        // UI elements get a Canvas with overrideSorting, added if missing; other objects set
        // sortingOrder on every child Renderer instead.
        if (isUI)
        {
            Canvas canvas = base.GetComponent<Canvas>();
            if (canvas == null)
            {
                canvas = base.gameObject.AddComponent<Canvas>();
            }
            canvas.overrideSorting = true;
            canvas.sortingOrder = order;
        }
        else
        {
            Renderer[] rendererArray = base.GetComponentsInChildren<Renderer>();
            foreach (Renderer renderer in rendererArray)
            {
                renderer.sortingOrder = order;
            }
        }
    }
}
