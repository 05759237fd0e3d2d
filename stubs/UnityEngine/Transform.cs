// Stands in for Unity's Transform: world position is the parent's position plus localPosition.
using System.Collections.Generic;

namespace UnityEngine;

public class Transform : Component
{
    readonly List<Transform> children = new List<Transform>();
    Vector3 eulerAngles;
    public Vector3 localPosition;
    public Vector3 localScale = Vector3.one;
    public Transform parent { get; private set; }
    public int childCount => children.Count;
    public Quaternion rotation => Quaternion.Euler(eulerAngles.x, eulerAngles.y, eulerAngles.z);

    public Vector3 position
    {
        get => parent == null ? localPosition : parent.position + localPosition;
        set => localPosition = parent == null ? value : value - parent.position;
    }

    public Transform GetChild(int aIndex)
    {
        return children[aIndex];
    }

    // Keeps the world position, as Unity does by default.
    public void SetParent(Transform aParent)
    {
        Vector3 tPosition = position;
        parent?.children.Remove(this);
        parent = aParent;
        aParent?.children.Add(this);
        position = tPosition;
    }

    // Adds aAngle times aAxis to the stored Euler angles.
    public void Rotate(Vector3 aAxis, float aAngle)
    {
        eulerAngles = eulerAngles + aAxis * aAngle;
    }
}
