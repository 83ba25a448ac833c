using UnityEngine;

/// <summary>
/// Counts the stars collected in the level.
/// </summary>
public class GameController : MonoSingleton<GameController>
{
    public int StarCount { get; private set; }

    /// <summary>
    /// Adds one star and tells listeners the new count through EVENT_REFRESH_STAR_COUNT.
    /// </summary>
    public void AddStarCount()
    {
        StarCount++;
        Reg.EventDispatcher.DispatchEventWith(AppEventType.EVENT_REFRESH_STAR_COUNT, StarCount);
    }
}
