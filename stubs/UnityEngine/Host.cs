// Stand-in for the engine's player loop and its static services (Time, Screen, Debug, Random,
// Resources, JsonUtility). Host is not engine API: it is what the example and the tests call to do
// the engine's part.
using System;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Host
    {
        /// <summary>
        /// Runs one frame of the given length: Start for each behaviour not started yet, then Update.
        /// </summary>
        public static void RunFrame(float seconds)
        {
            Time.unscaledDeltaTime = seconds;
            Time.deltaTime = seconds * Time.timeScale;
            MonoBehaviour[] behaviours = GameObject.Scene.Where(gameObject => gameObject.activeSelf)
                .SelectMany(gameObject => gameObject._components.OfType<MonoBehaviour>())
                .Where(behaviour => behaviour._awake && behaviour.enabled).ToArray();
            foreach (MonoBehaviour behaviour in behaviours.Where(behaviour => !behaviour._started))
            {
                behaviour._started = true;
                behaviour.Call("Start");
            }
            foreach (MonoBehaviour behaviour in behaviours.Where(behaviour => behaviour && behaviour.enabled && behaviour.gameObject.activeSelf))
            {
                behaviour.Call("Update");
            }
        }

        /// <summary>
        /// Loads a new, empty scene: every root object not kept by DontDestroyOnLoad is destroyed.
        /// </summary>
        public static void LoadNewScene()
        {
            foreach (GameObject gameObject in GameObject.Scene.Where(o => o.transform.parent == null && !o._keptOnLoad).ToList())
            {
                Object.Destroy(gameObject);
            }
        }

        /// <summary>
        /// Adds a behaviour as loading a scene does: its serialized fields, given as name and value
        /// pairs, are set before its Awake.
        /// </summary>
        public static T AddSerialized<T>(GameObject gameObject, params object[] fields) where T : MonoBehaviour
        {
            gameObject.SetActive(false);
            T behaviour = gameObject.AddComponent<T>();
            for (int i = 0; i < fields.Length; i += 2)
            {
                Type type = typeof(T);
                FieldInfo field = null;
                while (field == null && type != null)
                {
                    field = type.GetField((string)fields[i], BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                    type = type.BaseType;
                }
                if (field == null)
                {
                    throw new MissingFieldException(typeof(T).Name, (string)fields[i]);
                }
                field.SetValue(behaviour, fields[i + 1]);
            }
            gameObject.SetActive(true);
            return behaviour;
        }
    }

    public static class Time
    {
        public static float timeScale { get; set; } = 1f;
        public static float deltaTime { get; internal set; }
        public static float unscaledDeltaTime { get; internal set; }
    }

    public static class Screen
    {
        public static int width { get; private set; } = 1080;
        public static int height { get; private set; } = 1920;

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Screen.width = width;
            Screen.height = height;
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Random
    {
        private static System.Random _random = new System.Random();

        public static void InitState(int seed)
        {
            _random = new System.Random(seed);
        }

        /// <summary>
        /// A whole number from minInclusive up to but not including maxExclusive.
        /// </summary>
        public static int Range(int minInclusive, int maxExclusive)
        {
            return _random.Next(minInclusive, maxExclusive);
        }
    }

    public static class Resources
    {
        /// <summary>
        /// The resources folder: a prefab "A/B" is the file A/B.prefab under it.
        /// </summary>
        public static string Root = Path.Combine("src", "Resources");

        public static T Load<T>(string path) where T : Object
        {
            if (typeof(T) != typeof(GameObject) || !File.Exists(Path.Combine(Root, path + ".prefab")))
            {
                return null;
            }
            return new GameObject(Path.GetFileName(path), false) as T;
        }
    }

    public static class JsonUtility
    {
        public static T FromJson<T>(string json)
        {
            return LitJson.JsonMapper.ToObject<T>(json);
        }
    }
}
