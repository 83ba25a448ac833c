/// <summary>
/// A plain value pair of two integers, level and times, with no behavior.
/// </summary>
public struct AdMultipleInfo
{
    public int level;
    public int times;
}
