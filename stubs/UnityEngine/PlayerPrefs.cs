// Stands in for Unity's PlayerPrefs, kept in memory.
using System.Collections.Generic;

namespace UnityEngine;

public static class PlayerPrefs
{
    static readonly Dictionary<string, object> sValues = new Dictionary<string, object>();

    public static int GetInt(string aKey, int aDefault = 0)
    {
        return sValues.TryGetValue(aKey, out object tValue) && tValue is int tInt ? tInt : aDefault;
    }

    public static void SetInt(string aKey, int aValue)
    {
        sValues[aKey] = aValue;
    }

    public static string GetString(string aKey, string aDefault = "")
    {
        return sValues.TryGetValue(aKey, out object tValue) && tValue is string tString ? tString : aDefault;
    }

    public static void SetString(string aKey, string aValue)
    {
        sValues[aKey] = aValue;
    }

    public static void DeleteAll()
    {
        sValues.Clear();
    }
}
