/*
 * Reacts to trigger entries from a collider named role, checking the shared fail flag first.
 */
using UnityEngine;
using DD;

public class TriggerWall : MonoBehaviour
{
    private void OnTriggerEnter(Collider collider)
    {
        if (collider.gameObject.name == "role")
        {
            if (!DontDestroy.Instance.isFail)
            {
            }
        }
    }

}
