using UnityEngine;
/// <summary>
/// 游戏层级枚举
/// </summary>
public enum GameLayerMaskType
{
    /// <summary>
    /// 加载界面
    /// </summary>
    loading = 1,
    /// <summary>
    /// 主界面
    /// </summary>
    main = 2,
    /// <summary>
    /// 弹出层1 号
    /// </summary>
    POPUP1 = 3,
    /// <summary>
    /// 弹出层2 号
    /// </summary>
    POPUP2 = 4,
    /// <summary>
    /// 弹出层3 号
    /// </summary>
    POPUP3 = 5,
    /// <summary>
    /// 弹出层4 号
    /// </summary>
    POPUP4 = 6,
    /// <summary>
    /// 弹出层5 号
    /// </summary>
    POPUP5 = 7,
    /// <summary>
    /// 弹出层6 号
    /// </summary>
    POPUP6 = 8,
    /// <summary>
    /// 弹出层7 号
    /// </summary>
    POPUP7 = 9,
    /// <summary>
    /// 弹出层8 号
    /// </summary>
    POPUP8 = 10,
    /// <summary>
    /// 弹出层9 号
    /// </summary>
    POPUP9 = 11,

    /// <summary>
    /// 自刷广告
    /// </summary>
    SELFAD = 12
}
