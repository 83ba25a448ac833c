/// <summary>
/// Holds process-wide static state any script can read or change: one event dispatcher, one
/// parameterless UnityEvent, a scene index and flags.
/// </summary>
public static class Reg {
	public static readonly AppEventDispatcher EventDispatcher = new AppEventDispatcher();

    public static readonly UnityEngine.Events.UnityEvent OnRetryShowAdTrigger = new UnityEngine.Events.UnityEvent();

	public static int CurrentSceneIndex = 0;
    public static bool isRecordUserBehavior = true;
    public static bool showRateUs = false;
    public static bool levelUpdatenotify = false;
    public static bool aXNZYW5ndHpl = false;
}
