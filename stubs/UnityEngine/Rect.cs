// Stands in for Unity's Rect.
namespace UnityEngine;

public struct Rect
{
    public float x, y, width, height;

    public Rect(float aX, float aY, float aWidth, float aHeight)
    {
        x = aX;
        y = aY;
        width = aWidth;
        height = aHeight;
    }
}
