/*
 * Sets draw order once at start: UI objects get a Canvas, added if absent, that overrides sorting,
 * while other objects set every child renderer's sorting order.
 */
using UnityEngine;

public class UIDepth : MonoBehaviour
{

    public int order;
    public bool isUI = true;

    void Start()
    {
        if (isUI)
        {
            Canvas canvas = GetComponent<Canvas>();
            if (canvas == null)
            {
                canvas = gameObject.AddComponent<Canvas>();
            }
            canvas.overrideSorting = true;
            canvas.sortingOrder = order;
        }
        else
        {
            foreach (Renderer renderer in GetComponentsInChildren<Renderer>())
            {
                renderer.sortingOrder = order;
            }
        }
    }
}
