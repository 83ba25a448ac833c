/// <summary>
/// 任务类型
/// </summary>
public enum TaskType
{
    /// <summary>
    /// Task kinds start at one, so a default zero matches no member.
    /// </summary>
    BuyCat = 1,
    BuyGrid = 2,
    UpgradeGrid = 3,
    CommitCat = 4,
}
