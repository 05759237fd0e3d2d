// Stands in for Unity's Coroutine: a routine resumed by the engine loop.
using System.Collections;

namespace UnityEngine;

public class Coroutine
{
    internal readonly MonoBehaviour owner;
    readonly IEnumerator routine;
    internal double resumeAt;

    internal Coroutine(MonoBehaviour aOwner, IEnumerator aRoutine)
    {
        owner = aOwner;
        routine = aRoutine;
    }

    // Runs to the next yield; WaitForSeconds waits its time, anything else one frame.
    internal void Step()
    {
        bool tMore = false;
        if (owner != null && owner.gameObject.activeInHierarchy) Engine.Guard(() => tMore = routine.MoveNext());
        if (!tMore)
        {
            Engine.coroutines.Remove(this);
            return;
        }
        resumeAt = Engine.time + (routine.Current is WaitForSeconds tWait ? tWait.seconds : Engine.frameTime / 2);
    }
}
