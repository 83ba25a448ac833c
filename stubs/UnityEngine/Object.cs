// Stand-in for Unity's object model (Object, GameObject, Component, Behaviour, MonoBehaviour,
// Transform): it keeps one scene of objects and calls the scripts' messages by reflection, as
// the engine does. No rendering, physics or editor.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal bool _destroyed;
        internal bool _keptOnLoad;

        public string name { get; set; }

        /// <summary>
        /// A destroyed object tests false and equals null, as in the engine.
        /// </summary>
        public static implicit operator bool(Object obj)
        {
            return !ReferenceEquals(obj, null) && !obj._destroyed;
        }

        public static bool operator ==(Object a, Object b)
        {
            return a ? ReferenceEquals(a, b) : !b;
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public override bool Equals(object other)
        {
            return base.Equals(other);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Destroys at once: a GameObject with its children and components, or one component.
        /// </summary>
        public static void Destroy(Object obj)
        {
            // Unity delays the actual destruction until after the current frame's updates, so the
            // object still tests true until then; this stub removes it and runs OnDestroy before
            // Destroy returns.
            if (!obj)
            {
                return;
            }
            if (obj is GameObject gameObject)
            {
                gameObject.DestroyAll();
            }
            else if (obj is Component component)
            {
                component.gameObject.RemoveComponent(component);
            }
        }

        /// <summary>
        /// Only the object passed is flagged, so a component marks itself alone, while Unity keeps
        /// that component's whole GameObject.
        /// </summary>
        public static void DontDestroyOnLoad(Object target)
        {
            target._keptOnLoad = true;
        }
    }

    public class GameObject : Object
    {
        internal static readonly List<GameObject> Scene = new List<GameObject>();
        internal readonly List<Component> _components = new List<Component>();

        public GameObject(string name, params Type[] components) : this(name, true, components)
        {
        }

        internal GameObject(string name, bool inScene, params Type[] components)
        {
            this.name = name;
            Type transformType = components.FirstOrDefault(typeof(Transform).IsAssignableFrom) ?? typeof(Transform);
            transform = (Transform)Attach(transformType);
            foreach (Type type in components.Where(type => type != transformType))
            {
                AddComponent(type);
            }
            if (inScene)
            {
                Scene.Add(this);
            }
        }

        public Transform transform { get; }
        public bool activeSelf { get; private set; } = true;

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type type)
        {
            if (type.IsAbstract)
            {
                Debug.Log("Cannot add component of type " + type.Name + " because it is abstract.");
                return null;
            }
            Component component = Attach(type);
            if (activeSelf && component is MonoBehaviour behaviour)
            {
                behaviour.Wake();
            }
            return component;
        }

        public T GetComponent<T>()
        {
            return _components.Where(c => !c._destroyed).OfType<T>().FirstOrDefault();
        }

        /// <summary>
        /// Only this object's own behaviours are woken and no OnEnable or OnDisable is called,
        /// whereas Unity also wakes the behaviours of active children and calls OnEnable and
        /// OnDisable.
        /// </summary>
        public void SetActive(bool value)
        {
            activeSelf = value;
            if (value)
            {
                foreach (MonoBehaviour behaviour in _components.OfType<MonoBehaviour>().ToList())
                {
                    behaviour.Wake();
                }
            }
        }

        /// <summary>
        /// Calls the named method on each behaviour of this object, passing value when it takes one.
        /// </summary>
        public void SendMessage(string methodName, object value = null)
        {
            bool received = false;
            foreach (MonoBehaviour behaviour in _components.OfType<MonoBehaviour>().ToList())
            {
                received |= behaviour.Call(methodName, value);
            }
            if (!received)
            {
                Debug.Log($"SendMessage {methodName} has no receiver on {name}");
            }
        }

        /// <summary>
        /// Finds an active object by name, or by a path of names such as "Danger/Bottom".
        /// </summary>
        public static GameObject Find(string name)
        {
            // Only each object's own activeSelf is tested, so a child of an inactive parent is
            // still found, while Unity's Find returns only objects that are active in the
            // hierarchy.
            string[] path = name.Trim('/').Split('/');
            return Scene.FirstOrDefault(gameObject => gameObject.activeSelf && Matches(gameObject.transform, path, path.Length - 1));
        }

        private static bool Matches(Transform transform, string[] path, int index)
        {
            if (transform.gameObject.name != path[index])
            {
                return false;
            }
            return index == 0 || (transform.parent != null && Matches(transform.parent, path, index - 1));
        }

        private Component Attach(Type type)
        {
            Component component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            _components.Add(component);
            return component;
        }

        internal void RemoveComponent(Component component)
        {
            _components.Remove(component);
            component._destroyed = true;
            if (component is MonoBehaviour behaviour && behaviour._awake)
            {
                behaviour.Call("OnDestroy");
            }
        }

        internal void DestroyAll()
        {
            foreach (Transform child in transform._children.ToList())
            {
                Destroy(child.gameObject);
            }
            _destroyed = true;
            Scene.Remove(this);
            foreach (Component component in _components.ToList())
            {
                RemoveComponent(component);
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool _awake;
        internal bool _started;

        internal void Wake()
        {
            if (!_awake)
            {
                _awake = true;
                Call("Awake");
            }
        }

        /// <summary>
        /// Calls a message method by name, private or inherited, as the engine does.
        /// </summary>
        internal bool Call(string methodName, object value = null)
        {
            for (Type type = GetType(); type != typeof(MonoBehaviour); type = type.BaseType)
            {
                MethodInfo method = type.GetMethods(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    .FirstOrDefault(m => m.Name == methodName && m.GetParameters().Length <= 1);
                if (method != null)
                {
                    object[] arguments = method.GetParameters().Length == 0 ? null : new[] { value };
                    method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, arguments, null);
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>
    /// Position is kept in world space: moving a parent does not move its children.
    /// </summary>
    public class Transform : Component
    {
        private Transform _parent;
        internal readonly List<Transform> _children = new List<Transform>();

        public Vector3 position { get; set; }
        public Vector3 localScale { get; set; } = Vector3.one;
        public Vector3 localEulerAngles { get; set; }

        /// <summary>
        /// The y axis turned by the z rotation.
        /// </summary>
        public Vector3 up
        {
            get
            {
                double radians = localEulerAngles.z * Math.PI / 180;
                return new Vector3((float)-Math.Sin(radians), (float)Math.Cos(radians), 0);
            }
        }

        public Transform parent
        {
            get => _parent;
            set
            {
                _parent?._children.Remove(this);
                _parent = value;
                _parent?._children.Add(this);
            }
        }
    }

    public class RectTransform : Transform
    {
    }
}
