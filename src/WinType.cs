/// <summary>
/// 胜利的类型
/// </summary>
public enum WinType
{
    /// <summary>
    /// Normal is the default win; HitByWaterBall is the only other kind.
    /// </summary>
    Normal,

    /// <summary>
    /// 被水球打为了胜利
    /// </summary>
    HitByWaterBall
}
