/// <summary>
/// Dialog sorts at 500; a zero value names no member.
/// </summary>
public enum UISortingId
{
    Dialog = 500
}
