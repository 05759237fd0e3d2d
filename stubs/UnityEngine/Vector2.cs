// Stands in for Unity's Vector2.
namespace UnityEngine;

public struct Vector2
{
    public float x, y;

    public Vector2(float aX, float aY)
    {
        x = aX;
        y = aY;
    }
}
