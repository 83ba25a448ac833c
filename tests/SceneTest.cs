using System;
using UnityEngine;
using Xunit;

// The engine stand-in keeps one scene in static state, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts in a new scene on a 1080x1920 screen at normal speed.
/// </summary>
public abstract class SceneTest
{
    protected SceneTest()
    {
        Host.LoadNewScene();
        Time.timeScale = 1;
        Screen.SetResolution(1080, 1920, false);
    }

    protected static void Near(float expected, float actual)
    {
        Assert.True(Math.Abs(expected - actual) < 1e-4f, $"expected {expected}, got {actual}");
    }
}
