// Stands in for Unity's Time: engine time, advanced in fixed frames.
namespace UnityEngine;

public static class Time
{
    public static float time => (float)Engine.time;
    public static float deltaTime => Engine.frameTime;
}
