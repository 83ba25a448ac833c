/// <summary>
/// Event-name strings recorded for player actions on screens and dialogs: taps, shop and purchase
/// steps, hints, retries, video offers, challenge flow, sound toggles and dialog show or dismiss.
/// Several are generic, like click, close or back, and by themselves say nothing of where they
/// happened; PageName below holds the screen names.
/// </summary>
public static class PageEventName
{
    /// <summary>
    /// tap_start and start are separate strings, so the two are counted as different events.
    /// </summary>
    public const string EVENT_TAP_START = "tap_start";
    public const string EVENT_START = "start";
    public const string EVENT_SELECT = "select";
    public const string EVENT_CHALLENGE= "challenge_entry";
    public const string EVENT_SHOP= "shop";
    public const string EVENT_COIN_SHOP = "coin_shop";
    public const string EVENT_NO_ADS = "no_ads";
    public const string EVENT_COIN_GIFT = "coin_gift";
    public const string EVENT_SETTING = "setting";
    public const string EVENT_CLICK = "click";
    public const string EVENT_BUY = "buy";
    public const string EVENT_NO_MONEY = "no_money";
    public const string EVENT_PAUSE= "pause";
    public const string EVENT_RECORD_ON= "record_on";
    public const string EVENT_RECORD_OFF = "record_off";
    public const string EVENT_HINT = "hint";
    public const string EVENT_HINT_START = "hint_start";
    public const string EVENT_RETRY = "retry";
    /// <summary>
    /// Same string as PageName.PAGE_CONTINUE; only which constant a caller passes tells an event
    /// from a page.
    /// </summary>
    public const string EVENT_CONTINUE= "continue";
    public const string EVENT_BACK= "back";
    public const string EVENT_NEXT= "next";
    public const string EVENT_REWARD_BTN = "reward_btn";
    public const string EVENT_RATEUS = "rateus";
    public const string EVENT_WIN_CHALLENGE = "win_challenge";
    public const string EVENT_WIN_SUPER_BUNDLE = "win_super_bundle";
    public const string EVENT_MORE_SOLUTION = "more_solution";
    public const string EVENT_UPLOAD_VIDEO = "upload_video";
    public const string EVENT_PLAY_BACK= "play_back";
    public const string EVENT_WATCH_VIDEO= "watch_video";
    public const string EVENT_CONTINUE_VIDEO = "continue_video";
    public const string EVENT_CONTINUE_NO_THXS = "continue_no_thxs";
    public const string EVENT_LEVEL = "level";
    public const string EVENT_PAUSE_PLAY="pause_play";
    public const string EVENT_BACK_HOME= "back_home";
    public const string EVENT_RING_ON= "ring_on";
    public const string EVENT_RING_OFF= "ring_off";
    public const string EVENT_CLOSE = "close";
    public const string EVENT_BACK_CHALLENGE = "back_challenge";
    /// <summary>
    /// show and dismiss fit any dialog, so the name alone does not identify which one appeared or
    /// closed.
    /// </summary>
    public const string EVENT_SHOW = "show";
    public const string EVENT_DISMISS = "dismiss";
    public const string EVENT_ERASER = "earser";

    public const string EVENT_BACK_NORAML = "back_normal";
    public const string EVENT_YES = "yes";
    public const string EVENT_NO = "no";

   
}
/// <summary>
/// Screen and dialog names as lowercase strings; the challenge screens use the short form cl,
/// giving cl, cl_continue and cl_pause.
/// </summary>
public static class PageName
{
    //主页面
    public const string PAGE_HOME = "home";

    //游戏页面
    public const string PAGE_GAME = "game";
    
    //关卡列表
    public const string PAGE_GAME_LIST = "game_list";

    //胜利页面
    public const string PAGE_WIN = "win";

    //继续游戏弹窗
    public const string PAGE_CONTINUE = "continue";

    //挑战赛弹窗
    public const string PAGE_CHALLENGE = "cl";

    //挑战赛继续弹窗
    public const string PAGE_CHALLENGE_CONTINUE = "cl_continue";

    //暂停弹窗
    public const string PAGE_PAUSE = "pause";

    //挑战赛暂停弹窗
    public const string PAGE_CL_PAUSE = "cl_pause";

    //皮肤页面
    public const string PAGE_SKIN_SHOP = "skin_shop"; 
}
