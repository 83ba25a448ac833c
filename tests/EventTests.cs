/*
 * Checks the event dispatcher reached through Reg, and two behaviours that talk through it: a
 * power switch and a collectable star. Listeners record what they hear into lists. Each test
 * removes its dispatcher listeners before it ends, so none of them linger into later tests.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class EventTests : SceneTest
{
    [Fact]
    public void DispatchReachesOnlyListenersOfItsTypeUntilRemoved()
    {
        List<AppEvent> heard = new List<AppEvent>();
        AppEventListener<AppEvent> listener = heard.Add;
        Reg.EventDispatcher.AddEventListener(AppEventType.ENTER_HINT, listener);
        // Only 7 is expected to arrive: 8 is sent under another type, and 9 is sent after the
        // listener was removed.
        Reg.EventDispatcher.DispatchEventWith(AppEventType.ENTER_HINT, 7);
        Reg.EventDispatcher.DispatchEventWith(AppEventType.EVENT_USE_HINT, 8);
        Reg.EventDispatcher.RemoveEventListener(AppEventType.ENTER_HINT, listener);
        Reg.EventDispatcher.DispatchEventWith(AppEventType.ENTER_HINT, 9);

        AppEvent evt = Assert.Single(heard);
        Assert.Equal(AppEventType.ENTER_HINT, evt.Type);
        Assert.Equal(7, evt.Data);

        int retries = 0;
        Reg.OnRetryShowAdTrigger.AddListener(() => retries++);
        Reg.OnRetryShowAdTrigger.Invoke();
        Assert.Equal(1, retries);
    }

    [Fact]
    public void ListenerRemovingItselfDuringDispatchSkipsNoOther()
    {
        List<string> heard = new List<string>();
        AppEventListener<AppEvent> once = null;
        // The listener "once" removes itself during the first dispatch. The listener "always" must
        // still hear that dispatch, which gives the order once, always, always.
        once = evt =>
        {
            heard.Add("once");
            Reg.EventDispatcher.RemoveEventListener(AppEventType.EVENT_ADD_LINE, once);
        };
        AppEventListener<AppEvent> always = evt => heard.Add("always");
        Reg.EventDispatcher.AddEventListener(AppEventType.EVENT_ADD_LINE, once);
        Reg.EventDispatcher.AddEventListener(AppEventType.EVENT_ADD_LINE, always);

        Reg.EventDispatcher.DispatchEventWith(AppEventType.EVENT_ADD_LINE, null);
        Reg.EventDispatcher.DispatchEventWith(AppEventType.EVENT_ADD_LINE, null);
        Reg.EventDispatcher.RemoveEventListener(AppEventType.EVENT_ADD_LINE, always);

        Assert.Equal(new[] { "once", "always", "always" }, heard);
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void PowerSwitchStartsOnOrOffTogglesOnTriggerAndPushesItsButton(bool startsOff)
    {
        List<object> states = new List<object>();
        AppEventListener<AppEvent> listener = evt => states.Add(evt.Data);
        Reg.EventDispatcher.AddEventListener(AppEventType.SET_ISON, listener);
        GameObject button = new GameObject("Button", typeof(Rigidbody2D), typeof(SpriteRenderer));
        button.transform.localEulerAngles = new Vector3(0, 0, 90);
        Sprite[] sprites = { new Sprite(), new Sprite() };
        GameObject power = new GameObject("Switch");
        Host.AddSerialized<Electric_OnOff>(power, "OnOffBtn", button, "buttonSprites", sprites, "bl_isTrigger", startsOff);

        Host.RunFrame(0.1f);
        // startsOff selects sprite index 1; otherwise index 0 is used.
        Assert.Same(sprites[startsOff ? 1 : 0], button.GetComponent<SpriteRenderer>().sprite);
        Near(-2, button.GetComponent<Rigidbody2D>().totalForce.x);
        Near(0, button.GetComponent<Rigidbody2D>().totalForce.y);

        power.SendMessage("OnTriggerEnter2D", new GameObject("Ball", typeof(CircleCollider2D)).GetComponent<Collider2D>());
        // The expected states are one from startup and then one toggle for each trigger, including
        // the trigger with a null collider. The sprite therefore ends as it began.
        power.SendMessage("OnTriggerEnter2D", null);
        Reg.EventDispatcher.RemoveEventListener(AppEventType.SET_ISON, listener);

        Assert.Equal(new object[] { !startsOff, startsOff, !startsOff }, states);
        Assert.Same(sprites[startsOff ? 1 : 0], button.GetComponent<SpriteRenderer>().sprite);
    }

    [Fact]
    public void StarIsCountedRisesFadesAndGoesOnlyForABallThatCanTriggerIt()
    {
        List<object> counts = new List<object>();
        AppEventListener<AppEvent> listener = evt => counts.Add(evt.Data);
        Reg.EventDispatcher.AddEventListener(AppEventType.EVENT_REFRESH_STAR_COUNT, listener);
        GameObject star = new GameObject("Star", typeof(SpriteRenderer), typeof(Rigidbody2D), typeof(CircleCollider2D), typeof(GetStar));
        Collider2D stone = new GameObject("Stone", typeof(CircleCollider2D)).GetComponent<Collider2D>();
        Collider2D ball = new GameObject("Ball", typeof(CircleCollider2D), typeof(CanTriggerStar)).GetComponent<Collider2D>();

        // A collider without CanTriggerStar is ignored and leaves the star's physics in place.
        star.SendMessage("OnTriggerEnter2D", stone);
        Assert.Equal(0, GameController.Instance.StarCount);
        Assert.NotNull(star.GetComponent<Rigidbody2D>());

        // The ball is counted once and the new count 1 is dispatched. The star is expected to lose
        // its Rigidbody2D and its collider.
        star.SendMessage("OnTriggerEnter2D", ball);
        Reg.EventDispatcher.RemoveEventListener(AppEventType.EVENT_REFRESH_STAR_COUNT, listener);
        Assert.Equal(1, GameController.Instance.StarCount);
        Assert.Equal(new object[] { 1 }, counts);
        Assert.Null(star.GetComponent<Rigidbody2D>());
        Assert.Null(star.GetComponent<CircleCollider2D>());

        SpriteRenderer sprite = star.GetComponent<SpriteRenderer>();
        Host.RunFrame(0.25f);
        // Halfway through, the star lies between its start and end in both height and alpha, and
        // it still exists. After 0.5 s it is at y 1, fully transparent and destroyed.
        Assert.InRange(star.transform.position.y, 0.1f, 0.9f);
        Assert.InRange(sprite.color.a, 0.1f, 0.9f);
        Assert.True(star != null);
        Host.RunFrame(0.25f);
        Near(1, star.transform.position.y);
        Near(0, sprite.color.a);
        Assert.True(star == null);
    }
}
