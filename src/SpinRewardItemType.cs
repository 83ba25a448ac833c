/// <summary>
/// 摇奖物品道具类型
/// </summary>
public enum SpinRewardItemType
{
    /// <summary>
    /// Spin prize kinds: Gem (0, the default), Random 1, Empty 2.
    /// </summary>
    Gem = 0,
    Random = 1,
    Empty = 2

}
