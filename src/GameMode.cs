/// <summary>
///游戏模式
/// </summary>
public enum GameMode
{
    /// <summary>
    /// Selects the play mode; an unset GameMode field reads as Common (0).
    /// </summary>
    Common = 0,
    Hint = 1,
}
