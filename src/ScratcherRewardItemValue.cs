/// <summary>
/// 刮刮卡奖励物品的值
/// </summary>
public struct ScratcherRewardItemValue
{
    /// <summary>
    /// Pairs a gift kind with an integer chance for one scratch-card prize.
    /// </summary>
    public GiftType itemType;
    public int chance;

}
