// Stands in for Unity's UnityEngine.Object: a destroyed object compares equal to null.
namespace UnityEngine;

public class Object
{
    internal bool destroyed;
    public string name;

    // Destroys aObject after aTime seconds of engine time, at the end of that frame.
    public static void Destroy(Object aObject, float aTime = 0f)
    {
        Engine.destroys.Add((aObject, Engine.time + aTime));
    }

    // Clones aOriginal's GameObject with new components of the same types.
    public static T Instantiate<T>(T aOriginal) where T : Component
    {
        var tGo = new GameObject(aOriginal.gameObject.name + "(Clone)");
        tGo.transform.localPosition = aOriginal.transform.localPosition;
        tGo.transform.localScale = aOriginal.transform.localScale;
        foreach (var tComponent in aOriginal.gameObject.components)
        {
            if (!(tComponent is Transform)) tGo.AddComponent(tComponent.GetType());
        }
        return tGo.GetComponent<T>();
    }

    public static void DontDestroyOnLoad(Object aObject)
    {
        ((aObject as Component)?.gameObject ?? (GameObject)aObject).kept = true;
    }

    internal virtual void DestroyNow()
    {
        destroyed = true;
    }

    public static bool operator ==(Object a, Object b)
    {
        if (a is null || a.destroyed) return b is null || b.destroyed;
        return ReferenceEquals(a, b);
    }

    public static bool operator !=(Object a, Object b)
    {
        return !(a == b);
    }
}
