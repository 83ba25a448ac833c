using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class BehaviourTests : SceneTest
{
    [Fact]
    public void CountDownIsHiddenThenShowsTheWholeSecondsFadingAndGrowing()
    {
        Text text = new GameObject("Text", typeof(Text)).GetComponent<Text>();
        // The scale is checked on the text's parent, so the text needs one before the countdown is
        // built.
        text.transform.parent = new GameObject("Count").transform;
        CountDownSprite countDown = Host.AddSerialized<CountDownSprite>(new GameObject("CountDown"), "_countDownText", text);
        Assert.False(text.gameObject.activeSelf);

        // For 2.3 seconds the text is expected to show the whole seconds "2", with an alpha equal
        // to the leftover fraction 0.3 and a parent scale of 1.7.
        countDown.UpdateShow(2.3f);
        Assert.True(text.gameObject.activeSelf);
        Assert.Equal("2", text.text);
        Near(0.3f, text.color.a);
        Near(1.7f, text.transform.parent.localScale.x);
        Near(1.7f, text.transform.parent.localScale.y);
    }

    [Fact]
    public void ExplosionPushesAwayFromTheBlast()
    {
        Rigidbody2D body = new GameObject("Body", typeof(Rigidbody2D)).GetComponent<Rigidbody2D>();
        // With the body 2 units along +x from a blast at the origin, the expected velocity (6, 0,
        // 0) points straight away from the blast.
        body.transform.position = new Vector3(2, 0, 0);
        body.AddExplosionForce(3, 0, Vector3.zero, 5);
        Assert.Equal(new Vector3(6, 0, 0), (Vector3)body.velocity);
        // The object was built with only a Rigidbody2D, so this checks that a Collider2D is
        // present after the call.
        Assert.NotNull(body.GetComponent<Collider2D>());

        Rigidbody2D parent = new GameObject("Parent", typeof(Rigidbody2D)).GetComponent<Rigidbody2D>();
        Rigidbody2D child = new GameObject("Child", typeof(Rigidbody2D)).GetComponent<Rigidbody2D>();
        child.transform.position = new Vector3(1, 0, 0);
        // The blast at (1, -1) lies straight below the child, so the parent is expected to move up
        // along +y and also to spin, since the child is off the parent's origin, while the child
        // stays still.
        child.AddExplosionForceToParent(parent, 2, 0, new Vector3(1, -1, 0), 5);
        Assert.Equal(new Vector3(0, 2, 0), (Vector3)parent.velocity);
        Assert.True(parent.angularVelocity > 0);
        Assert.Equal(Vector3.zero, (Vector3)child.velocity);
        Assert.NotNull(child.GetComponent<Collider2D>());
    }

    [Theory]
    [InlineData(2, 5)]
    [InlineData(5, 0)]
    public void ExplosionForceFallsOffInsideTheRadiusPlusUplift(float distance, float push)
    {
        Rigidbody2D body = new GameObject("Body", typeof(Rigidbody2D)).GetComponent<Rigidbody2D>();
        body.transform.position = new Vector3(distance, 0, 0);
        // At distance 2 the x push is 5, and at distance 5, outside radius 4, it is 0. The y value
        // of 7.5 is expected in both cases.
        body.AddExplosionForce(10, Vector3.zero, 4, 1);
        Assert.Equal(new Vector3(push, 7.5f, 0), (Vector3)body.totalForce);
    }

    [Fact]
    public void ShowPanelCatWatchesItsTargetAndAnswersTheButterfly()
    {
        GameObject target = new GameObject("Target");
        target.transform.position = new Vector3(3, 4, 0);
        GameObject[] eyes = { new GameObject("LeftEye"), new GameObject("RightEye") };
        eyes[1].transform.position = new Vector3(1, 0, 0);
        GameObject cat = new GameObject("Cat", typeof(Animator));
        Host.AddSerialized<ShowPanelCat>(cat, "lookAtTarget", target, "seeArea", 10f, "eyeCircleArea", 0.3f, "eye", eyes);
        GameObject butterfly = new GameObject("Butterfly", typeof(Butterfly));
        Animator animator = cat.GetComponent<Animator>();

        Host.RunFrame(0.1f);
        Assert.Equal(2, animator.GetInteger("Animations"));
        // The left eye is expected 0.3 along the unit direction (0.6, 0.8) toward the target at
        // (3, 4), giving (0.18, 0.24).
        Assert.Equal(new Vector3(0.18f, 0.24f, 0), eyes[0].transform.position);
        Assert.True(eyes[1].transform.position.y > 0);
        // Messages sent to the butterfly are expected to set the cat's Animations value: LookAt
        // gives 1 and Catch gives 0.
        butterfly.SendMessage("LookAt");
        Assert.Equal(1, animator.GetInteger("Animations"));
        butterfly.SendMessage("Catch");
        Assert.Equal(0, animator.GetInteger("Animations"));

        butterfly.SendMessage("Idel");
        target.transform.position = new Vector3(-3, -4, 0);
        Host.RunFrame(0.1f);
        Assert.False(animator.enabled);
        // After Idel the animator is off, but the eyes still follow the target, now mirrored to
        // (-0.18, -0.24).
        Assert.Equal(new Vector3(-0.18f, -0.24f, 0), eyes[0].transform.position);

        butterfly.SendMessage("LoseTarget");
        Host.RunFrame(0.25f);
        Assert.True(eyes[0].transform.position != Vector3.zero);
        Host.RunFrame(0.25f);
        // The target is moved back, yet the eyes are expected at their starting positions, so
        // after LoseTarget the cat stops tracking.
        target.transform.position = new Vector3(3, 4, 0);
        Host.RunFrame(0.1f);
        Assert.Equal(Vector3.zero, eyes[0].transform.position);
        Assert.Equal(new Vector3(1, 0, 0), eyes[1].transform.position);
    }

    [Fact]
    public void RotateEffectTurnsForEverAndScaleEffectGrows()
    {
        Transform sun = Host.AddSerialized<RotateEffect>(new GameObject("Sun"), "duration", 1).transform;
        Transform logo = Host.AddSerialized<ScaleEffect>(new GameObject("Logo"), "easeType", DG.Tweening.Ease.Linear).transform;
        logo.localScale = new Vector3(5, 5, 5);
        Host.RunFrame(0);
        Assert.Equal(Vector3.zero, logo.localScale);

        Host.RunFrame(0.25f);
        // A duration of 1 gives -90 degrees in a quarter second. The later value of -450 shows
        // that the angle keeps adding up past -360.
        Near(-90, sun.localEulerAngles.z);
        // The scale follows elapsed time linearly from the zero set on the first frame, and it is
        // one after 1.25 s.
        Assert.Equal(new Vector3(0.25f, 0.25f, 0.25f), logo.localScale);
        Host.RunFrame(1);
        Near(-450, sun.localEulerAngles.z);
        Assert.Equal(Vector3.one, logo.localScale);
    }

    [Fact]
    public void ParticlesAreSteppedOnUnscaledTimeOnlyWhilePaused()
    {
        ParticleSystem particles = new GameObject("Sparkles", typeof(ParticleSystem)).GetComponent<ParticleSystem>();
        Host.AddSerialized<UnscaledTimeParticle>(particles.gameObject, "_particleSystem", particles);
        // While paused, the particles still advance the full 0.5 s. At time scale 1 their time is
        // expected to stay at 0.5.
        Time.timeScale = 0;
        Host.RunFrame(0.5f);
        Near(0.5f, particles.time);
        Time.timeScale = 1;
        Host.RunFrame(0.5f);
        Near(0.5f, particles.time);
    }

    [Fact]
    public void WaterPanelSortsWithTheCharacters()
    {
        MeshRenderer water = new GameObject("Water", typeof(MeshRenderer), typeof(WaterPanel)).GetComponent<MeshRenderer>();
        Assert.Equal("Character", water.sortingLayerName);
        Assert.Equal(100, water.sortingOrder);
    }

    [Fact]
    public void EditorHintIsTheInstanceAndOutlivesASceneLoad()
    {
        EditorHint hint = new GameObject("Hint", typeof(EditorHint)).GetComponent<EditorHint>();
        Assert.Same(hint, EditorHint.Instance);
        // The hint must survive the scene load, both as a live object and as the stored Instance.
        Host.LoadNewScene();
        Assert.True(hint != null);
        Assert.Same(hint, EditorHint.Instance);
    }
}
