/// <summary>
/// UI 的sortorder的分层
/// </summary>
public enum UISoringLayer
{
    /// <summary>
    /// Sort layers in rising order: Background 0, UI 1, Transition 2.
    /// </summary>
    Background = 0, //0 背景
    UI = 1, //1 UI（页面）
    Transition = 2
}
