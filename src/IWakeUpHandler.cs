/// <summary>
/// Implementers handle a wake-up through OnWakeUp, receiving the AppEvent.
/// </summary>
public interface IWakeUpHandler
{
    void OnWakeUp(AppEvent eventData);
}
