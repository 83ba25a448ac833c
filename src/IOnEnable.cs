/// <summary>
/// Lets callers run a type's OnEnable step through this interface.
/// </summary>
public interface IOnEnable
{
    void OnEnable();
}
