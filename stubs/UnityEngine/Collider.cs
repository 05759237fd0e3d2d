// Stands in for Unity's Collider.
namespace UnityEngine;

public class Collider : Component
{
}
