/// <summary>
/// 目标类型
/// </summary>
public enum ObjectivesType
{
    /// <summary>
    /// Unset fields read as Time (0); Draw is -1, HitByWaterBall 1, drink 2, Fish 4, Eat 5.
    /// </summary>
    Draw = -1,
    Time = 0,
    HitByWaterBall,
    drink,
    Fish = 4,
    Eat
}
