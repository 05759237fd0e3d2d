// Stands in for Unity's Canvas.
namespace UnityEngine;

public class Canvas : Component
{
    public bool overrideSorting;
    public int sortingOrder;
}
