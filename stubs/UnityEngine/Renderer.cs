// Stands in for Unity's Renderer.
namespace UnityEngine;

public class Renderer : Component
{
    public int sortingOrder;
}
