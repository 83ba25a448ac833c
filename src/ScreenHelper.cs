using UnityEngine;

public static class ScreenHelper
{
    /// <summary>
    /// A tablet-shaped screen: 3:4 is a pad; 2:3, 9:16 and narrower phones are not.
    /// </summary>
    public static bool isPad()
    {
        return (float)Screen.width / Screen.height > 0.7f;
    }

    /// <summary>
    /// Fits a dialog to the screen's height: a pad's camera shows 4/3 as much, so the dialog is
    /// scaled to 3/4 to match; elsewhere it is left as it is.
    /// </summary>
    public static void HighlyAdapted<T>(T dialog) where T : Component
    {
        if (isPad())
        {
            dialog.transform.localScale = dialog.transform.localScale * 0.75f;
        }
    }
}
