// Stands in for Unity's Component.
using System.Collections.Generic;

namespace UnityEngine;

public class Component : Object
{
    public GameObject gameObject { get; internal set; }
    public Transform transform => gameObject.transform;

    public T GetComponent<T>() where T : class
    {
        return gameObject.GetComponent<T>();
    }

    // The T components of this object and all its descendants.
    public T[] GetComponentsInChildren<T>() where T : class
    {
        // Inactive descendants are searched too; Unity skips them unless includeInactive is true.
        var tFound = new List<T>();
        void Collect(Transform aTransform)
        {
            foreach (var tComponent in aTransform.gameObject.components)
            {
                if (tComponent is T tMatch) tFound.Add(tMatch);
            }
            for (int i = 0; i < aTransform.childCount; i++) Collect(aTransform.GetChild(i));
        }
        Collect(transform);
        return tFound.ToArray();
    }

    internal override void DestroyNow()
    {
        base.DestroyNow();
        gameObject.components.Remove(this);
    }
}
