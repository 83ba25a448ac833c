/// <summary>
/// Lets callers run a type's Start step through this interface.
/// </summary>
public interface IStart
{
    void Start();
}
