/// <summary>
/// Holds the parameter-name strings attached to logged analytics events: level progress, timing and
/// retries, hint use, coins and stars, the idle mode's cat and grid purchases and offline earnings,
/// and puzzle piece and box counts. Each is a const, so its string is compiled into every place
/// that uses it.
/// </summary>
public static class FireBaseParamsName
{
    /// <summary>
    /// Every value is its identifier without the PARAMS_ or CONST_ prefix, in lowercase; keeping to
    /// that pattern makes new entries easy to match to their strings.
    /// </summary>
    public const string PARAMS_MAX_LEVEL = "max_level";
    public const string PARAMS_LEVEL_NAME = "level_name";
    public const string PARAMS_TIME_USED = "time_used";
    public const string PARAMS_TOTAL_TIME_USED = "total_time_used";
    public const string PARAMS_RETRY_TIMES = "retry_times";
    public const string PARAMS_COIN_VOLUME = "coin_volume";
    public const string PARAMS_STAR_LEVEL = "star_level";
    public const string PARAMS_USE_HINT_COUNT = "use_hint_count";
    public const string PARAMS_PASS_COUNT = "pass_count";
    public const string PARAMS_PASS_TOTAL_TIME = "pass_total_time";
    public const string PARAMS_SCORE = "score";
    public const string PARAMS_PAGE = "page";
    public const string PARAMS_CLICK_NAME = "click_name";
    public const string PARAMS_LEVEL_INFO = "level_info";
    public const string PARAMS_HINT_TEST = "hint_test";

    public const string CONST_BUY_CAT = "buy_cat";
    public const string CONST_BUY_GRID = "buy_grid";
    public const string CONST_ENTER_PUZZLE = "enter_puzzle";
    public const string PARAMS_ACTION = "action";
    public const string PARAMS_MONEY_SUM = "money_sum";
    public const string PARAMS_EARN_SPEED = "earn_speed";
    public const string PARAMS_BOX_LEVEL = "box_level";
    public const string PARAMS_STAR_SUM = "star_sum";

    public const string PARAMS_GRID_LEVEL = "grid_level";
    public const string PARAMS_GRID_SUM = "grid_sum";
    public const string PARAMS_GRID_PRICE = "grid_price";

    public const string PARAMS_GRID_CAT_SUM = "grid_cat_sum";
    public const string PARAMS_GRID_CAT_TOP = "grid_cat_top";

    public const string PARAMS_BUYCAT_LEVEL = "buycat_level";
    public const string PARAMS_BUYCAT_PRICE = "buycat_price";
    public const string PARAMS_BUYCAT_COUNT = "buycat_count";
    public const string PARAMS_BUYCAT_TOTAL = "buycat_total";

    /// <summary>
    /// Only the string is recorded, so editing offinle_time or offinle_money would log under a new
    /// name instead of renaming the existing one.
    /// </summary>
    public const string PARAMS_OFFINLE_TIME = "offinle_time";
    public const string PARAMS_OFFINLE_MONEY = "offinle_money"; 

    public const string PARAMS_PIECE_SUM = "piece_sum";
    public const string PARAMS_COMPLETE_SUM = "complete_sum";
    public const string PARAMS_BOX_SUM = "box_sum";
    public const string PARAMS_RARE_BOX_SUM = "rare_box_sum";


}
