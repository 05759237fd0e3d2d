// Stands in for Unity's Application: the device language is the process's UI culture.
using System.Globalization;

namespace UnityEngine;

public static class Application
{
    public static SystemLanguage systemLanguage
    {
        get
        {
            string tName = CultureInfo.CurrentUICulture.Name;
            if (!tName.StartsWith("zh")) return SystemLanguage.English;
            bool tTraditional = tName == "zh-TW" || tName == "zh-HK" || tName.StartsWith("zh-Hant");
            return tTraditional ? SystemLanguage.ChineseTraditional : SystemLanguage.ChineseSimplified;
        }
    }
}
