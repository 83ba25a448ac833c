/*
 * Singleton component whose game object is kept alive across scene loads.
 */
using UnityEngine;
using UnityEngine.UI;

public class EditorHint : MonoSingleton<EditorHint>
{
    protected override void Awake()
    {
        base.Awake();
        DontDestroyOnLoad(gameObject);
    }
}
