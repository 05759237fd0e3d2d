// Stands in for Unity's player loop: the host advances it in fixed frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public static class Engine
{
    public const float frameTime = 0.02f;
    internal static readonly List<GameObject> objects = new List<GameObject>();
    internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
    internal static readonly List<(Object target, double time)> destroys = new List<(Object, double)>();
    internal static double time;

    // Raised each frame after Update; tweens advance on it.
    public static event Action onFrame;

    // Advances the engine by aSeconds: each frame starts new behaviours, calls FixedUpdate and
    // Update, advances tweens, resumes due coroutines and carries out due Destroys.
    public static void Run(float aSeconds)
    {
        for (int i = (int)Math.Round(aSeconds / frameTime); i > 0; i--)
        {
            time += frameTime;
            var tBehaviours = objects.Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();
            foreach (var tBehaviour in tBehaviours)
            {
                if (!tBehaviour.started)
                {
                    tBehaviour.started = true;
                    Send(tBehaviour, "Start", null);
                }
            }
            tBehaviours.ForEach(b => Send(b, "FixedUpdate", null));
            tBehaviours.ForEach(b => Send(b, "Update", null));
            onFrame?.Invoke();
            foreach (var tCoroutine in coroutines.ToArray())
            {
                if (coroutines.Contains(tCoroutine) && time >= tCoroutine.resumeAt - 1e-4) tCoroutine.Step();
            }
            foreach (var tDestroy in destroys.ToArray())
            {
                if (time < tDestroy.time - 1e-4) continue;
                destroys.Remove(tDestroy);
                tDestroy.target.DestroyNow();
            }
        }
    }

    // Calls aMethod on a live, active behaviour; a returned IEnumerator runs as a coroutine.
    internal static void Send(MonoBehaviour aBehaviour, string aMethod, object aValue)
    {
        var tMethod = aBehaviour.GetType().GetMethod(aMethod, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        if (tMethod == null || !aBehaviour.gameObject.activeInHierarchy) return;
        Guard(() =>
        {
            if (tMethod.Invoke(aBehaviour, tMethod.GetParameters().Length == 0 ? null : new[] { aValue }) is IEnumerator tRoutine)
            {
                aBehaviour.StartCoroutine(tRoutine);
            }
        });
    }

    // Logs an exception as the engine does, and goes on.
    internal static void Guard(Action aAction)
    {
        try
        {
            aAction();
        }
        catch (Exception e)
        {
            if (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
            Console.WriteLine(e.GetType().Name + ": " + e.Message);
        }
    }
}
