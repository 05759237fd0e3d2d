using UnityEngine;

namespace DD
{
    public static class DDTransformExtension
    {
        /// <summary>
        /// Sets the world y, keeping x and z.
        /// </summary>
        public static void ddexSetY(this Transform aTransform, float aY)
        {
            Vector3 tPosition = aTransform.position;
            tPosition.y = aY;
            aTransform.position = tPosition;
        }
    }
}
