// The host's part: builds one scene in code, as the engine would load it, runs frames, fires the
// triggers and animation events, and prints what each part did.
using System;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    /// <summary>
    /// Makes a named GameObject under an optional parent and adds T with no field values set first.
    /// Behaviours whose fields must be set before Awake go through Host.AddSerialized instead.
    /// </summary>
    private static T Add<T>(string name, Transform parent = null) where T : Component
    {
        GameObject gameObject = new GameObject(name);
        gameObject.transform.parent = parent;
        return gameObject.AddComponent<T>();
    }

    /// <summary>
    /// Steps time in 0.125 s frames, so Run(0.5f) runs four frames, at t = 0, 0.125, 0.25 and
    /// 0.375. The step is exactly representable, so the count does not drift.
    /// </summary>
    private static void Run(float seconds)
    {
        for (float t = 0; t < seconds; t += 0.125f)
        {
            Host.RunFrame(0.125f);
        }
    }

    public static void Main()
    {
        // 1080 by 1920 gives a ratio of 0.5625, which is not above 0.7, so ScreenHelper.isPad is
        // false for the whole run.
        Screen.SetResolution(1080, 1920, true);
        // Listeners are added before any dispatch so that the switch and star events are printed.
        // GameController.AddStarCount dispatches the new count as the event's data.
        Reg.EventDispatcher.AddEventListener<AppEvent>(AppEventType.SET_ISON, evt => Console.WriteLine($"switch: SET_ISON {evt.Data}"));
        Reg.EventDispatcher.AddEventListener<AppEvent>(AppEventType.EVENT_REFRESH_STAR_COUNT, evt => Console.WriteLine($"star: count {evt.Data}"));

        GameObject danger = new GameObject("Danger");
        Transform bottom = new GameObject("Bottom").transform;
        bottom.parent = danger.transform;
        Camera camera = Add<Camera>("Main Camera");
        camera.gameObject.AddComponent<ResizeCamera>();
        Console.WriteLine($"camera: size {camera.orthographicSize}, Danger/Bottom at y {bottom.position.y}");

        GameObject star = new GameObject("Star", typeof(SpriteRenderer), typeof(Rigidbody2D), typeof(CircleCollider2D));
        star.AddComponent<GetStar>();
        Collider2D ball = Add<CircleCollider2D>("Ball");
        ball.gameObject.AddComponent<CanTriggerStar>();

        Rigidbody2D button = Add<Rigidbody2D>("Button");
        button.gameObject.AddComponent<SpriteRenderer>();
        button.transform.localEulerAngles = new Vector3(0, 0, 90);
        Sprite[] sprites = { new Sprite { name = "On" }, new Sprite { name = "Off" } };
        GameObject power = new GameObject("Switch");
        // AddSerialized deactivates Switch, adds the behaviour, sets OnOffBtn and buttonSprites by
        // reflection (searching base classes too), then reactivates it. A name that is not a field
        // throws MissingFieldException.
        Host.AddSerialized<Electric_OnOff>(power, "OnOffBtn", button.gameObject, "buttonSprites", sprites);

        Text text = Add<Text>("Text", new GameObject("Count").transform);
        CountDownSprite countDown = Host.AddSerialized<CountDownSprite>(new GameObject("CountDown"), "_countDownText", text);

        GameObject target = new GameObject("Target");
        target.transform.position = new Vector3(3, 4, 0);
        GameObject[] eyes = { new GameObject("LeftEye"), new GameObject("RightEye") };
        eyes[1].transform.position = new Vector3(1, 0, 0);
        GameObject cat = new GameObject("Cat", typeof(Animator));
        Host.AddSerialized<ShowPanelCat>(cat, "lookAtTarget", target, "seeArea", 10f, "eyeCircleArea", 0.3f, "eye", eyes);
        GameObject butterfly = new GameObject("Butterfly");
        butterfly.AddComponent<Butterfly>();

        RotateEffect rotate = Add<RotateEffect>("Sun");
        ScaleEffect scale = Add<ScaleEffect>("Logo");
        MeshRenderer water = new GameObject("Water", typeof(MeshRenderer), typeof(WaterPanel)).GetComponent<MeshRenderer>();
        ParticleSystem particles = Add<ParticleSystem>("Sparkles");
        Host.AddSerialized<UnscaledTimeParticle>(particles.gameObject, "_particleSystem", particles);
        EditorHint.Instance.name = "Hint";

        // The frames run first so each behaviour's Start and Update have run before the trigger is
        // sent.
        Run(0.5f);
        Console.WriteLine($"switch: sprite {button.GetComponent<SpriteRenderer>().sprite.name}, push {button.totalForce}");
        // SendMessage calls the behaviour's OnTriggerEnter2D with the ball's collider, standing in
        // for a physics contact.
        power.SendMessage("OnTriggerEnter2D", ball);
        Console.WriteLine($"switch: sprite {button.GetComponent<SpriteRenderer>().sprite.name}");

        star.SendMessage("OnTriggerEnter2D", ball);
        Run(0.5f);
        // !star uses the engine's object truth test, which is true once the star has been
        // destroyed.
        Console.WriteLine($"star: {GameController.Instance.StarCount} collected, destroyed {!star}");

        // The count is set directly, not through frames, so the printed text, alpha and scale come
        // from this one call.
        countDown.UpdateShow(2.3f);
        Console.WriteLine($"countdown: \"{text.text}\", alpha {text.color.a:F1}, scale {text.transform.parent.localScale}");

        Animator animator = cat.GetComponent<Animator>();
        Console.WriteLine($"cat: animation {animator.GetInteger("Animations")}, eyes at {eyes[0].transform.position} {eyes[1].transform.position}");
        // The names are sent to the butterfly as animation events, spelled as they stand, and each
        // is followed by four frames.
        foreach (string animationEvent in new[] { "LookAt", "Catch", "Idel", "LoseTarget" })
        {
            butterfly.SendMessage(animationEvent);
            Run(0.5f);
            Console.WriteLine($"cat: {animationEvent}: animation {animator.GetInteger("Animations")}, animator on {animator.enabled}, eyes at {eyes[0].transform.position}");
        }

        Console.WriteLine($"effects: rotation {rotate.transform.localEulerAngles.z:F1} (-360 every 12 s), scale {scale.transform.localScale}");
        Console.WriteLine($"water: layer {water.sortingLayerName}, order {water.sortingOrder}");

        // With a time scale of 0, RunFrame gives a deltaTime of 0 but an unscaledDeltaTime of
        // 0.125, so only work on unscaled time moves in these frames.
        Time.timeScale = 0;
        Run(0.5f);
        Console.WriteLine($"particles: {particles.time:F2} s simulated while paused");

        ScratcherDialog dialog = BuildDialog(out RectTransform container, out ScratcherCardItem lucky, out ScratcherCardItem dream);
        // Show is called after BuildDialog has set the serialized fields and reactivated the
        // object.
        dialog.Show();
        Run(0.5f);
        Console.WriteLine($"scratch card: order {dialog.GetComponent<Canvas>().sortingOrder}, container {container.localScale}, lucky {lucky.GiftType}, dream {dream.GiftType}");
        Reg.EventDispatcher.DispatchEventWith(AppEventType.EVENT_CLOSE_DIALOG, null);
        // The time scale is still whatever it was left at: 0 from above, unless something run
        // since has changed it.
        Console.WriteLine($"scratch card: closed {ScratcherDialog.isClosed}, destroyed {!dialog}, time scale {Time.timeScale}");

        // The listener is added before Invoke, so it is heard once.
        Reg.OnRetryShowAdTrigger.AddListener(() => Console.WriteLine("retry: show ad trigger heard"));
        Reg.OnRetryShowAdTrigger.Invoke();
        // A null prefab prints "none" rather than throwing.
        Console.WriteLine($"guides: level prefab {LevelGuideManager.Instance.GetLevelPrefab("Level1")?.name ?? "none"}");
        User user = UserUtils.GetTestUser();
        Console.WriteLine($"user: {user.displayName}, {user.userId}, valid {user.isValid}");
        // Every root object not kept by DontDestroyOnLoad is destroyed, so the lines after this
        // show what survives a scene change.
        Host.LoadNewScene();
        Console.WriteLine($"hint: after a new scene {EditorHint.Instance.name}, star counter {GameController.Instance.StarCount}");
        Console.WriteLine($"outfits: {new Hat_Pirate().GlassesDressUp}, {new Cloth_Clown().NeckDressUp} at {new Cloth_Clown().NeckRotate}");
    }

    /// <summary>
    /// The Canvas is given to the dialog object when it is created, so any Awake that looks it up
    /// finds it. The cards are children of Container, which is a child of the dialog.
    /// </summary>
    private static ScratcherDialog BuildDialog(out RectTransform container, out ScratcherCardItem lucky, out ScratcherCardItem dream)
    {
        GameObject dialog = new GameObject("ScratcherCardDialog", typeof(Canvas));
        container = (RectTransform)new GameObject("Container", typeof(RectTransform)).transform;
        container.parent = dialog.transform;
        lucky = Add<ScratcherCardItem>("LuckyCard", container);
        dream = Add<ScratcherCardItem>("DreamCard", container);
        // The three fields are set before the dialog's Awake, as loading a scene would do.
        return Host.AddSerialized<ScratcherDialog>(dialog, "dialogContainer", container, "luckyCardItem", lucky, "dreamCardItem", dream);
    }
}
