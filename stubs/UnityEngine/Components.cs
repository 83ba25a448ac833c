// Stand-in for the engine's built-in components, keeping the state the scripts set and read:
// no rendering, no physics solver, no particles drawn.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum ForceMode2D
    {
        Force,
        Impulse
    }

    public class Camera : Behaviour
    {
        public float orthographicSize { get; set; } = 5f;
    }

    /// <summary>
    /// Keeps what the forces do without a solver: an impulse changes velocity and angular velocity
    /// (degrees a second) at once; a force adds to totalForce and totalTorque for the next step.
    /// </summary>
    public class Rigidbody2D : Component
    {
        public float mass { get; set; } = 1f;
        public float inertia { get; set; } = 1f;
        public Vector2 velocity { get; set; }
        public float angularVelocity { get; set; }
        public Vector2 totalForce { get; set; }
        public float totalTorque { get; set; }

        public void AddForce(Vector2 force, ForceMode2D mode = ForceMode2D.Force)
        {
            AddForceAtPosition(force, transform.position, mode);
        }

        public void AddForceAtPosition(Vector2 force, Vector2 position, ForceMode2D mode = ForceMode2D.Force)
        {
            Vector2 arm = position - (Vector2)transform.position;
            float torque = arm.x * force.y - arm.y * force.x;
            if (mode == ForceMode2D.Impulse)
            {
                velocity += force * (1 / mass);
                angularVelocity += torque / inertia * 57.29578f;
            }
            else
            {
                // Nothing here applies or clears these sums, unlike the engine, whose physics step
                // uses them and then resets them to zero.
                totalForce += force;
                totalTorque += torque;
            }
        }
    }

    public abstract class Collider2D : Behaviour
    {
        /// <summary>
        /// The bounds have a centre only and no size, unlike the engine, where a collider's bounds
        /// enclose its shape.
        /// </summary>
        public Bounds bounds => new Bounds(transform.position);
    }

    public class CircleCollider2D : Collider2D
    {
    }

    public class BoxCollider2D : Collider2D
    {
    }

    public class Renderer : Component
    {
        public string sortingLayerName { get; set; } = "Default";
        public int sortingOrder { get; set; }
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;
    }

    public class MeshRenderer : Renderer
    {
    }

    public class Sprite : Object
    {
    }

    public class Mesh : Object
    {
    }

    public class MeshFilter : Component
    {
    }

    public class Grid : Behaviour
    {
    }

    public class Canvas : Behaviour
    {
        public int sortingOrder { get; set; }
    }

    public class Animator : Behaviour
    {
        private readonly Dictionary<string, int> _integers = new Dictionary<string, int>();

        public void SetInteger(string name, int value)
        {
            _integers[name] = value;
        }

        public int GetInteger(string name)
        {
            return _integers.TryGetValue(name, out int value) ? value : 0;
        }
    }

    public class ParticleSystem : Component
    {
        /// <summary>
        /// Seconds the system has been simulated.
        /// </summary>
        public float time { get; set; }

        /// <summary>
        /// withChildren is ignored and no particles are made; only time moves.
        /// </summary>
        public void Simulate(float t, bool withChildren, bool restart)
        {
            time = (restart ? 0 : time) + t;
        }
    }

    [System.AttributeUsage(System.AttributeTargets.Field)]
    public class SerializeField : System.Attribute
    {
    }
}

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text { get; set; }
        public Color color { get; set; } = Color.white;
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        private UnityAction _calls;

        public void AddListener(UnityAction call)
        {
            _calls += call;
        }

        public void Invoke()
        {
            _calls?.Invoke();
        }
    }
}
