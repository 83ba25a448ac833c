using UnityEngine;

/// <summary>
/// One behaviour of type T: Awake records it, and Instance adds T to a new GameObject when there
/// is none yet.
/// </summary>
public class MonoSingleton<T> : MonoBehaviour where T : MonoSingleton<T>
{
    private static T _instance;

    public static T Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new GameObject(typeof(T).Name).AddComponent<T>();
            }
            return _instance;
        }
    }

    protected virtual void Awake()
    {
        _instance = (T)this;
    }
}
