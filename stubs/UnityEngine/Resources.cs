// Stands in for Unity's Resources: files of src/Resources copied beside the build.
using System;
using System.IO;

namespace UnityEngine;

public static class Resources
{
    // A .mat gives a blank Material; a .prefab a GameObject with the components it lists, one
    // type name a line. Null when no file is there.
    public static T Load<T>(string aPath) where T : Object
    {
        string tFolder = Path.Combine(AppContext.BaseDirectory, "Resources", Path.GetDirectoryName(aPath));
        string[] tFiles = Directory.Exists(tFolder) ? Directory.GetFiles(tFolder, Path.GetFileName(aPath) + ".*") : new string[0];
        if (tFiles.Length == 0) return null;
        string tName = Path.GetFileNameWithoutExtension(tFiles[0]);
        if (tFiles[0].EndsWith(".mat")) return new Material { name = tName } as T;
        var tGo = new GameObject(tName);
        // An asset, not a scene object.
        Engine.objects.Remove(tGo);
        foreach (string tLine in File.ReadAllLines(tFiles[0]))
        {
            if (tLine.Trim() != "") tGo.AddComponent(Type.GetType("UnityEngine." + tLine.Trim(), true));
        }
        return tGo as T;
    }
}
