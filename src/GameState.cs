/// <summary>
/// Normal or Over; an unset GameState field reads as Normal.
/// </summary>
public enum GameState
{
    Normal,
    Over,
}
