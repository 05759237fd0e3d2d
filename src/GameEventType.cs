using UnityEngine;

/// <summary>
/// 游戏事件类型
/// </summary>
public enum GameEventType
{
    /// <summary>
    /// 能量值变更消息(小于等于零结束游戏)
    /// </summary>
    NL_能量值变更消息,
    /// <summary>
    /// 金块值变更消息
    /// </summary>
    JK_金块值变更消息,
    /// <summary>
    ///银币值变更消息
    /// </summary>
    YB_银币值变更消息,
}
