/// <summary>
/// Lets callers run a type's OnDestroy step through this interface.
/// </summary>
public interface IOnDestroy
{
    void OnDestroy();
}
