// Stands in for Unity's WaitForSeconds.
namespace UnityEngine;

public class WaitForSeconds
{
    internal readonly float seconds;

    public WaitForSeconds(float aSeconds)
    {
        seconds = aSeconds;
    }
}
