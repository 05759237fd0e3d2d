using UnityEngine;

/// <summary>
/// The ball on "role"; the dragon sets isXiaoHuoLongProtective when it arrives.
/// </summary>
public class BallRebound : MonoBehaviour
{
    public bool isXiaoHuoLongProtective;
}
