/// <summary>
/// Lets callers run a type's OnDisable step through this interface.
/// </summary>
public interface IOnDisable
{
    void OnDisable();
}
