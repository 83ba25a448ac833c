/// <summary>
/// 本地存储key
/// </summary>
public static class PrefKeys
{

    /// <summary>
    /// Keys for locally saved values: flags marking tutorials and guide bubbles already shown,
    /// counters such as video reward claims and guide display counts, and stored times that bound
    /// ad-free periods, bundle offers, free-coin windows and the ad box. A few keys end in an
    /// underscore, APPEVENT_LEVEL_ and CHALLENGE_MAX_SCORE_, and read as prefixes for the caller to
    /// complete. A saved value is found only under the exact string it was written with, so
    /// changing any string here loses what earlier runs stored.
    /// </summary>
    public const string REPORT_FIELDS = "report_fields";
    /// <summary>
    ///无限墨水开关
    /// </summary>
    public const string IS_INFINITE_INK = "is_infinite_ink";

    #region 获取免费墨水相关
    /// <summary>
    ///  //每天免费墨水
    /// </summary>
    public const string PREF_KEY_FREE_INK = "free_ink";


    /// <summary>
    /// 领取关卡免墨奖励（视频）的次数
    /// </summary>
    public const string PREF_KEY_USE_GIFT_INK_COUNT = "use_gift_ink_count";

    /// <summary>
    /// 上一次领取关卡免墨奖励（视频）的时间
    /// </summary>
    public const string PREF_KEY_LAST_GET_GIFT_INK_TIME = "last_get_gift_ink_time";

    /// <summary>
    /// 领取页面内免费墨水奖励（视频）的次数
    /// </summary>
    public const string PREF_KEY_USE_SHOP_FREE_INK_COUNT = "use_shop_free_ink_count";

    /// <summary>
    /// 上一次领取页面内免费墨水奖励（视频）的时间
    /// </summary>
    public const string PREF_KEY_LAST_GET_SHOP_FREE_INK_TIME = "last_get_shop_free_ink_time";
    #endregion

    /// <summary>
    /// The stored key is level_failure_times; only this string ties to saved data, so the
    /// identifier can be renamed without affecting existing saves.
    /// </summary>
    public const string PREF_KEY_LEVEL_FALIURE_TIMES = "level_failure_times";

    /// <summary>
    /// 显示提示奖励提示
    /// </summary>
    public const string PREF_KEY_HINT_REWARD_REMIND_DIALOG_SHOWN = "hint_reward_remind_dialog_shown";

    /// <summary>
    /// 显示墨水补充提示
    /// </summary>
    public const string PREF_KEY_INK_SUPPLY_REMIND = "ink_supply_remind";

    /// <summary>
    /// 是否是显示过墨水供给引导
    /// </summary>
    public const string PREF_KEY_SHOWN_MORE_INK_GUIDE = "shown_more_ink_guide";

    #region 是否显示为提示消耗金币引导
    /// <summary>
    /// 是否显示为提示消耗金币引导
    /// </summary>
    public const string PREF_KEY_SHOWN_COST_COINS_FOR_HINT = "shown_cost_coins_for_hint";
    /// <summary>
    /// Kept apart from shown_cost_coins_for_hint in the same region, so this flag is written and
    /// cleared independently of that one.
    /// </summary>
    public const string PREF_KEY_SHOWN_NAV_BAR_COST_COINS_FOR_HINT = "shown_nav_bar_cost_coins_for_hint";
    #endregion

    /// <summary>
    /// 传送门出现的引导
    /// </summary>
    public const string PREF_KEY_SHOWN_PORTAL_TIP = "show_protal_tip";

    /// <summary>
    /// 挑战赛引导第一次
    /// </summary>
    public const string PREF_KEY_SHOWN_CHALLENGE_GUIDE_1 = "show_challenge_guide_1";

    /// <summary>
    /// 挑战赛引导第二次
    /// </summary>
    public const string PREF_KEY_SHOWN_CHALLENGE_GUIDE_2 = "show_challenge_guide_2";

    /// <summary>
    /// 挑战赛1引导出现的次数
    /// </summary>
    public const string PREF_KEY_SHOWN_CHALLENGE_GUIDE1_COUNT = "show_challenge_guide1_count";
    /// <summary>
    /// 挑战赛2引导出现的次数
    /// </summary>
    public const string PREF_KEY_SHOWN_CHALLENGE_GUIDE2_COUNT = "show_challenge_guide2_count";
    /// <summary>
    /// 挑战赛3引导出现的次数
    /// </summary>
    public const string PREF_KEY_SHOWN_CHALLENGE_GUIDE3_COUNT = "show_challenge_guide3_count";
    #region 免费金币
    /// <summary>
    /// The only key in the free-coin region; it is matched character for character when read back,
    /// so is_got_tutoria_coin must stay exactly as written.
    /// </summary>
    public const string PREF_KEY_IS_GOT_TUTORIA_COIN = "is_got_tutoria_coin";
    #endregion

    #region 小黄条气泡

    /// <summary>
    /// 引导气泡 - 显示小黄条的通知权限引导
    /// </summary>
    public const string PREF_KEY_SHOWN_NOTIFICATIN_GUIDE = "show_notification_guide";
    /// <summary>
    /// 通知权限
    /// </summary>
    public const string PREF_KEY_REQUEST_NOTIFICATION = "request_notification";
    #endregion

    /// <summary>
    /// 挑战赛是否是新手
    /// </summary>
    public const string PREF_KEY_CHALLENGE_NEW_BADGE = "challenge_new_badge";

    /// <summary>
    /// 第一次获得无广告体验券的时间
    /// </summary>
    public const string PREF_KEY_NO_ADS_FIRST_TIME = "no_ads_first_time";
    /// <summary>
    /// 无广告时间结束的时间
    /// </summary>
    public const string PREF_KEY_NO_ADS_END_TIME = "no_ads_end_time";

    /// <summary>
    /// 是否是第一次完成关卡
    /// </summary>
    public const string PREF_KEY_IS_FIRST_PLAY = "is_first_play";

    /// <summary>
    /// 是否用过提示
    /// </summary>
    public const string PREF_KEY_EVER_USED_HINT = "ever_used_hint";

    #region 是否引导玩家领取免费金币
    /// <summary>
    /// 是否引导玩家领取免费金币
    /// </summary>
    public const string PREF_KEY_EVER_SHOW_FREE_COIN_GUIDE = "ever_show_free_coin_guide";
    #endregion

    #region 橡皮擦引导
    /// <summary>
    /// The only key in the eraser-guide region; it follows the ever_show_ pattern of the free-coin
    /// and stickman guide keys.
    /// </summary>
    public const string PREF_KEY_EVER_SHOW_ERASER_GUIDE = "ever_show_eraser_guide";
    #endregion

    #region 皮肤引导
    /// <summary>
    /// Grouped under the skin guide, yet its string speaks of the shop, so search for
    /// is_first_open_shop when tracing where it is read.
    /// </summary>
    public const string PREF_KEY_IS_FIRST_OPEN_SHOP = "is_first_open_shop";
    #endregion

    /// <summary>
    /// 火柴人引导
    /// </summary>
    public const string PREF_KEY_EVER_SHOW_STICKMAN_GUIDE = "ever_show_stickman_guide";

    /// <summary>
    /// 是否开启过新手无广告入口
    /// </summary>
    public const string PREF_KEY_NO_ADS_ENTERY_IN_WIN_PAGE = "no_ads_entery_in_win_page";

    #region 新手无广告
    /// <summary>
    /// Distinct from no_ads_entery_in_win_page and from the no_ads_first_time and no_ads_end_time
    /// times; all share the no_ads prefix, so a search on it finds every ad-free key.
    /// </summary>
    public const string PREF_KEY_NO_ADS_TUTORIAL = "no_ads_tutorial";
    #endregion

    #region 首次失败提示
    /// <summary>
    /// Separate from is_first_fail further down, which the doc comment there ties to the first
    /// failure itself; this key belongs to the first-failure hint guide.
    /// </summary>
    public const string PREF_KEY_IS_SHOW_FIRST_FAIL_HINT_GUIDE = "is_show_first_fail_hint_guide";
    #endregion

    /// <summary>
    /// 是否显示过通关下一卡指示
    /// </summary>
    public const string PREF_KEY_IS_SHOW_NEXT_BTN_GUIDE = "is_show_next_btn_guide";

    /// <summary>
    /// 是否显示视频通关视频指示
    /// </summary>
    public const string PREF_KEY_IS_SHOW_VIDEO_BTN_GUIDE = "is_show_video_btn_guide";

    /// <summary>
    /// 是否显示通关有更好思路指示
    /// </summary>
    public const string PREF_KEY_IS_SHOW_BEST_SOLUTION_GUIDE = "is_show_best_solution_guide";

    /// <summary>
    /// 是否是第一次失败
    /// </summary>
    public const string PREF_KEY_IS_FIRST_FAIL = "is_first_fail";


    /// <summary>
    /// Not the same as ever_used_hint or hint_reward_remind_dialog_shown; each of these hint keys
    /// keeps its own stored value.
    /// </summary>
    public const string PREF_KEY_IS_SHOW_HINT = "is_show_hint";


    /// <summary>
    /// The only key in this class that refers to the spin reward.
    /// </summary>
    public const string PREF_KEY_IS_FREE_SPIN_REWARD_USED = "is_free_spin_reward_used";


    /// <summary>
    /// 玩家视频奖励上限次数
    /// </summary>
    public const string APPEVENT_REWARD_VIDEO ="appevent_reward_video";


    /// <summary>
    /// One of three appevent_ keys, with appevent_reward_video and the prefix appevent_level_;
    /// unlike the prefix, this one is used as a whole key.
    /// </summary>
    public const string APPEVENT_HINT ="appevent_hint";

    /// <summary>
    /// 记录玩家当前关卡
    /// </summary>
    public const string APPEVENT_LEVEL_ = "appevent_level_";

    /// <summary>
    /// 第一次挑战赛复生
    /// </summary>
    public const string GUIDE_CHALLENGE_REVIVE_FIRST_TIME = "guide_challenge_revive_first_time";

    /// <summary>
    /// 看广告数量
    /// </summary>
    public const string PREF_KEY_REWARDED_AD_VIEW_COUNT = "rewarded_ad_view_count";

    /// <summary>
    /// 上一次显示插屏广告时间
    /// </summary>
    public const string LAST_SHOW_INTERSTIAL_AD_TIME = "last_show_interstial_ad_time";

    /// <summary>
    /// 上一次获取超值礼包的免费金币时间
    /// </summary>
    public const string LAST_GET_SUPERIOR_BUNDLE_COIN_TIME = "get_superior_bundle_coin_time";
    /// <summary>
    /// 显示超值礼包次数
    /// </summary>
    public const string SHOW_SUPERIOR_BUNDLE_ENTRY_COUNT = "show_superior_bundle_entry_count";
    /// <summary>
    /// 免费金币结束的时间
    /// </summary>
    public const string PREF_KEY_FREE_COINS_END_TIME = "free_coins_end_time";

    /// <summary>
    /// 拼图挑战赛各种档位最大分数
    /// </summary>
    public const string CHALLENGE_MAX_SCORE_ = "challenge_max_score_";

    /// <summary>
    /// 超值礼包结束的时间
    /// </summary>
    public const string PREF_KEY_SUPER_BUNDLE_END_TIME = "super_bundle_end_time";

    /// <summary>
    /// 解锁新关卡结束的时间
    /// </summary>
    public const string UNLOCK_NEXT_NEW_LEVELS_END_TIME = "unlock_new_level_end_time";

    /// <summary>
    /// 保存火柴人引导状态
    /// </summary>
    public const string IS_SHOW_STICK_GUIDE = "is_show_stick_guide";

    /// <summary>
    /// 是否是新人
    /// </summary>
    public const string IS_NEW_USER = "is_new_user";

    /// <summary>
    /// 首页新关卡徽章显示
    /// </summary>
    public const string NEW_LEVEL_BADGE_HOME = "new_level_badge_home";

    /// <summary>
    /// 用户最高关卡
    /// </summary>
    public const string MAX_DISPLAY_LEVEL_COUNT = "max_display_level_count";

    /// <summary>
    /// 第一次进入关卡列表
    /// </summary>
    public const string IS_FIRST_TIME_TO_LEVEL_LIST = "is_first_time_to_level_list";

    /// <summary>
    /// 上一次启动看视频领金币按钮展示看视频时间
    /// </summary>
    public const string LAST_WATCH_VIDEO_AD_TIME = "last_watch_video_ad_time";
    /// <summary>
    /// 上一次获取VIP礼包金币时间
    /// </summary>
    public const string LAST_GET_VIP_REWARD_TIME = "get_vip_reward_time";
    /// <summary>
    /// 广告宝箱开启结束时间
    /// </summary>
    public const string PREF_KEY_AD_BOX_ENABLE_END_TIME = "ad_box_enable_end_time";
}
