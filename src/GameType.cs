/// <summary>
/// Separates idle from puzzle play; an unset field defaults to Idle.
/// </summary>
public enum GameType
{
    Idle,       //挂机
    Puzzle,     //拼图
}
