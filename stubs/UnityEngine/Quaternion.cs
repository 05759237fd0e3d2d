// Stands in for Unity's Quaternion.
using System;

namespace UnityEngine;

public struct Quaternion
{
    public float x, y, z, w;

    // Rotates aZ degrees about z, then aX about x, then aY about y, as Unity does.
    public static Quaternion Euler(float aX, float aY, float aZ)
    {
        double tHalf = Math.PI / 360;
        double cx = Math.Cos(aX * tHalf), sx = Math.Sin(aX * tHalf);
        double cy = Math.Cos(aY * tHalf), sy = Math.Sin(aY * tHalf);
        double cz = Math.Cos(aZ * tHalf), sz = Math.Sin(aZ * tHalf);
        return new Quaternion
        {
            x = (float)(cy * sx * cz + sy * cx * sz),
            y = (float)(sy * cx * cz - cy * sx * sz),
            z = (float)(cy * cx * sz - sy * sx * cz),
            w = (float)(cy * cx * cz + sy * sx * sz),
        };
    }
}
