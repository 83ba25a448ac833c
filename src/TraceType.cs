/// <summary>
///线的类型
/// </summary>
public enum TraceType
{

    /// <summary>
    /// Line kinds, Common being the default; TransitionType below lists three transitions.
    /// </summary>
    Common=0,
    Trace_Bubble=1,
    Trace_Star = 2,
}
enum TransitionType
{
    SlideIn,
    SlideOut,
    FadeOutIn
}
