// Stands in for Unity's MonoBehaviour: the engine loop calls its Start, FixedUpdate and Update.
using System.Collections;

namespace UnityEngine;

public class MonoBehaviour : Component
{
    internal bool started;

    // Runs aRoutine to its first yield at once; the engine loop resumes it.
    public Coroutine StartCoroutine(IEnumerator aRoutine)
    {
        var tCoroutine = new Coroutine(this, aRoutine);
        Engine.coroutines.Add(tCoroutine);
        tCoroutine.Step();
        return tCoroutine;
    }

    public void StopAllCoroutines()
    {
        Engine.coroutines.RemoveAll(c => c.owner == this);
    }
}
