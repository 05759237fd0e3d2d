// Stands in for Unity's GameObject: a named holder of components in the live scene.
using System;
using System.Collections.Generic;

namespace UnityEngine;

public class GameObject : Object
{
    internal readonly List<Component> components = new List<Component>();
    internal bool kept;
    public Transform transform { get; }
    public GameObject gameObject => this;
    public bool activeSelf { get; private set; } = true;
    internal bool activeInHierarchy => !destroyed && activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

    public GameObject(string aName)
    {
        name = aName;
        transform = (Transform)AddComponent(typeof(Transform));
        Engine.objects.Add(this);
    }

    public void SetActive(bool aActive)
    {
        activeSelf = aActive;
    }

    public T AddComponent<T>() where T : Component
    {
        return (T)AddComponent(typeof(T));
    }

    internal Component AddComponent(Type aType)
    {
        var tComponent = (Component)Activator.CreateInstance(aType);
        tComponent.gameObject = this;
        components.Add(tComponent);
        return tComponent;
    }

    public T GetComponent<T>() where T : class
    {
        return components.Find(c => c is T) as T;
    }

    // An active live object by name; "/Name" matches root objects only.
    public static GameObject Find(string aName)
    {
        bool tRoot = aName.StartsWith("/");
        string tName = tRoot ? aName.Substring(1) : aName;
        return Engine.objects.Find(g => g.name == tName && g.activeInHierarchy && (!tRoot || g.transform.parent == null));
    }

    // Calls aMethod on each behaviour here that has it; an exception is logged.
    public void SendMessage(string aMethod, object aValue = null)
    {
        foreach (var tComponent in components.ToArray())
        {
            if (tComponent is MonoBehaviour tBehaviour) Engine.Send(tBehaviour, aMethod, aValue);
        }
    }

    // Goes with its components and children.
    internal override void DestroyNow()
    {
        base.DestroyNow();
        Engine.objects.Remove(this);
        components.ForEach(c => c.destroyed = true);
        for (int i = transform.childCount - 1; i >= 0; i--) transform.GetChild(i).gameObject.DestroyNow();
        transform.SetParent(null);
    }
}
