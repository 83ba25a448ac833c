/// <summary>
///游戏运行模式
/// </summary>
public enum RunningMode
{
    /// <summary>
    /// Run modes; None (0) is the default, Common 1, Debug 2.
    /// </summary>
    None = 0,
    /// <summary>
    ///通用模式
    /// </summary>
    Common = 1,
    Debug = 2,

}
