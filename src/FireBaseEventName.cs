/// <summary>
/// Groups seven constant event-name strings. Four of them are two-letter codes, so the constant's
/// name is their only readable label.
/// </summary>
public static class FireBaseEventName
{
    public const string EVENT_LEVEL_FINISH_TEST = "lf";
    public const string EVENT_IDLE              = "il";
    public const string EVENT_NEW_CAT           = "nc";
    public const string EVENT_WELCOME_BACK      = "wb";
    public const string EVENT_PIECE             = "piece";

    public const string EVENT_USER_BEHAVIOR     = "user_behavior";
    public const string EVENT_REWARD_BTN        = "reward_btn";
}
