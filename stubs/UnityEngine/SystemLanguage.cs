// Stands in for Unity's SystemLanguage, with just the values used.
namespace UnityEngine;

public enum SystemLanguage
{
    English,
    ChineseSimplified,
    ChineseTraditional,
}
