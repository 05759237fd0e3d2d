// Stands in for Unity's RectTransform.
namespace UnityEngine;

public class RectTransform : Transform
{
    public Vector2 sizeDelta;
}
