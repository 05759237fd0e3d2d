// Stands in for Unity's Random.
namespace UnityEngine;

public static class Random
{
    static System.Random sRandom = new System.Random();

    // An int from aMin up to, but not including, aMax.
    public static int Range(int aMin, int aMax)
    {
        return sRandom.Next(aMin, aMax);
    }

    public static void InitState(int aSeed)
    {
        sRandom = new System.Random(aSeed);
    }
}
