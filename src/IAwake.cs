/// <summary>
/// Lets callers invoke an Awake step through the interface.
/// </summary>
public interface IAwake
{
    void Awake();
}
