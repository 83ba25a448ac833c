/*
 * Lists the event kinds and routes each dispatched kind to the listeners registered for it. Adding
 * files a delegate under a kind and creates that kind's list on first use. Dispatching wraps the
 * kind and an untyped payload in a new AppEvent and calls that kind's listeners in registration
 * order. A kind that has never had a listener is ignored on dispatch.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;



public enum AppEventType
{
	Restart,
	GAME_OVER,
	GRAVITY_ZONE,
	WAKE_UP_GAME,
	ShowCoinWin,
	ShowCoinFail,
	Init,
	ChangeScene,
	SET_HorizontalHeight,
	SET_ISON,
	HORIZONTAL_PLANE,
	ENTER_HINT,
	UPGRADE_BUTTON_ENABLE,
	UPGRADE_Grid_Sprite,

	LOGIN_VIDEO_LOADED,
	LOGIN_VIDEO_REWARDED,
	LOGIN_VIDEO_CLOSED,
	LOGIN_VIDEO_CLICKED,

	DOUBLE_VIDEO_LOADED,
	DOUBLE_VIDEO_REWARDED,
	DOUBLE_VIDEO_CLOSED,
	DOUBLE_VIDEO_CLICKED,

	GET_DIAMONDS_VIDEO_LOADED,
	GET_DIAMONDS_VIDEO_REWARDED,
	GET_DIAMONDS_VIDEO_CLOSED,
	GET_DIAMONDS_VIDEO_CLICKED,

	GET_IDLEBOOST_VIDEO_LOADED,
	GET_IDLEBOOST_VIDEO_REWARDED,
	GET_IDLEBOOST_VIDEO_CLOSED,
	GET_IDLEBOOST_VIDEO_CLICKED,

	HINT_VIDEO_LOADED,
	HINT_VIDEO_REWARDED,
	HINT_VIDEO_CLOSED,
	HINT_VIDEO_CLICKED,

	SCRATCHER_VIDEO_LOADED,
	SCRATCHER_VIDEO_REWARDED,
	SCRATCHER_VIDEO_CLOSED,
	SCRATCHER_VIDEO_CLICKED,

	EVENT_REFRESH_STAR_COUNT,
	EVENT_SHOW_STAR_WIN,
	EVENT_SHOW_STAR_FAIL,

	EVENT_START_RECORD,

	PAYMENT_FAILED,
	PAYMENT_SUCCESSED,

	EVENT_START_GIFT_INK_TIMER,
	EVENT_CHANGE_GRAVITY_SCALE,
	EVENT_BALL_GRAVITY_SCALE,
	EVENT_WATCH_PLAY_VIDEO,

	EVENT_SHOW_MAGNIFY_GLASS,
	EVENT_HIDE_MAGNIFY_GLASS,

	NO_ADS_VIDEO_LOADED,
	NO_ADS_VIDEO_REWARDED,
	NO_ADS_VIDEO_CLOSED,
	NO_ADS_VIDEO_CLICKED,

	BOX_SHOP_VIDEO_LOADED,
	BOX_SHOP_VIDEO_REWARDED,
	BOX_SHOP_VIDEO_CLOSED,
	BOX_SHOP_VIDEO_CLICKED,
	EVENT_ADD_COINS_ANIM_END,

	EVENT_RESTART_GAME,
	EVENT_USE_HINT,
	EVENT_GET_FREE_HINT,
	EVENT_CLOSE_DIALOG,
	EVENT_RETRY_GAME,
	EVENT_ENTERY_PORTAL,
	EVENT_VIDEO_UPLOADED,

	EVENT_GO_NEXT_LEVEL,
	EVENT_START_GAME,
	EVENT_GAME_OVER,
	EVENT_CATCH_COIN,

	EVENT_SHOP_DIALOG_CLOSED,
	EVENT_ACTIVE_GHOST,
	EVENT_ACTIVE_GRAVITY,
	EVENT_SHOW_ERASER_GUIDE,

	EVENT_GET_REWARD,
	EVENT_COST_COIN,
	EVENT_ON_BOARDING_HOT_AIR_BALLOON,
	EVENT_ADD_LINE,
	EVENT_TOUCH_OBSTACLE,

	EVENT_CLOSE_ARCADE_DIALOG,
	EVENT_CLOSE_ADD_COINS_COMPLETE,
	EVENT_CHALLENGE_REVIVE,
	EVENT_BALL_TOUCH_PLATFORMER,
	EVENT_CREATE_A_CAT,
	/// <summary>
	/// The explicit 84 continues the implicit count: Restart is 0 and EVENT_CREATE_A_CAT lands on
	/// 83. A member inserted above this line would push EVENT_CREATE_A_CAT onto 84 and give two
	/// names the same value.
	/// </summary>
	IDLE_TOP_PANEL_SHOWN = 84,

    GEM_AMOUNT_CHANGED = 85,
    SHOPPING_CAGE_CHANGE = 86,
    VIP_LOGIN = 87,
    VIP_SUBSCRIBE_SUCCESS = 88,
}



/// <summary>
/// Contravariant in T, so a listener for AppEvent can be used where a listener for a derived event
/// type is expected.
/// </summary>
public delegate void AppEventListener<in T>(T evt) where T : AppEvent;

/// <summary>
/// What a listener receives: the event's type and the data it was dispatched with.
/// </summary>
public class AppEvent
{
	public AppEvent(AppEventType type, object data)
	{
		Type = type;
		Data = data;
	}

	public AppEventType Type { get; }
	public object Data { get; }
}

/// <summary>
/// Calls the listeners of one event type, and no others, when that type is dispatched.
/// </summary>
public class AppEventDispatcher
{
	/// <summary>
	/// Holds one list per kind, in registration order; a list is created on the first add and stays
	/// in the map after it empties.
	/// </summary>
	private readonly Dictionary<AppEventType, List<Delegate>> _listeners = new Dictionary<AppEventType, List<Delegate>>();

	public void AddEventListener<T>(AppEventType type, AppEventListener<T> listener) where T : AppEvent
	{
		if (!_listeners.TryGetValue(type, out List<Delegate> listeners))
		{
			listeners = new List<Delegate>();
			_listeners[type] = listeners;
		}
		// There is no duplicate check, so adding the same delegate twice makes it run twice per
		// dispatch.
		listeners.Add(listener);
	}

	public void RemoveEventListener<T>(AppEventType type, AppEventListener<T> listener) where T : AppEvent
	{
		if (_listeners.TryGetValue(type, out List<Delegate> listeners))
		{
			// Removes only the first equal delegate; an unknown kind or listener is ignored.
			listeners.Remove(listener);
		}
	}

	public void DispatchEventWith(AppEventType type, object data)
	{
		if (!_listeners.TryGetValue(type, out List<Delegate> listeners))
		{
			return;
		}
		AppEvent evt = new AppEvent(type, data);
		// Listeners may remove themselves or others while the event is dispatched: walk a copy
		// and skip those already removed.
		foreach (Delegate listener in listeners.ToArray())
		{
			// Only delegates that convert to AppEventListener<AppEvent> run; one added with a
			// narrower T stays listed but is never called here. Listeners added during this loop
			// are not in the copy, so they first run on the next dispatch.
			if (listeners.Contains(listener) && listener is AppEventListener<AppEvent> call)
			{
				call(evt);
			}
		}
	}
}
