// Stands in for Unity's TrailRenderer.
namespace UnityEngine;

public class TrailRenderer : Renderer
{
    public Material material;
    public float time = 5f;
}
