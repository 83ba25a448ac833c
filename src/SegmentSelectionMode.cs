/// <summary>
/// Picks segments in turn (RoundRobin, the default) or at random.
/// </summary>
public enum SegmentSelectionMode
{
    RoundRobin = 0,
    Random = 1,

}
