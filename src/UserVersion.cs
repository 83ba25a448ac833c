/// <summary>
/// 用户版本类型
/// </summary>
public enum UserVersion
{
    /// <summary>
    /// None (0) is the default; New is 1 and Old 2.
    /// </summary>
    None = 0,
    New = 1,
    Old = 2

}
