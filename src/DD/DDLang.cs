using UnityEngine;

namespace DD
{
    public static class DDLang
    {
        /// <summary>
        /// The device language is Chinese, simplified or traditional.
        /// </summary>
        public static bool IsCN_OR_TW()
        {
            return Application.systemLanguage == SystemLanguage.ChineseSimplified || Application.systemLanguage == SystemLanguage.ChineseTraditional;
        }
    }
}
