// Stands in for Unity's Camera, orthographic only.
namespace UnityEngine;

public class Camera : Component
{
    public float orthographicSize = 5f;

    // The first live camera.
    public static Camera main => Engine.objects.Find(g => g.activeInHierarchy && g.GetComponent<Camera>() != null)?.GetComponent<Camera>();

    public Vector3 ScreenToWorldPoint(Vector3 aPoint)
    {
        // Camera rotation and viewport rect are ignored here, unlike Unity.
        Vector3 tCenter = transform.position;
        float tHalfWidth = orthographicSize * Screen.width / Screen.height;
        return new Vector3(tCenter.x + (aPoint.x / Screen.width * 2f - 1f) * tHalfWidth,
            tCenter.y + (aPoint.y / Screen.height * 2f - 1f) * orthographicSize, tCenter.z + aPoint.z);
    }
}
