// Stand-in for Unity's media, rendering and 2D physics components: they keep the state the scripts set and
// read; nothing is drawn or heard. Colliders are plain shapes (World sends the trigger messages).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class AudioClip : Object { }

    public sealed class AudioSource : Behaviour
    {
        internal bool isPlaying;
        internal int plays;

        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public bool loop { get; set; }
        public bool mute { get; set; }
        public bool playOnAwake { get; set; } = true;

        /// <summary>
        /// Nothing is heard, and isPlaying stays true until Stop is called, unlike Unity, where it
        /// turns false once a non-looping clip ends.
        /// </summary>
        public void Play() { isPlaying = true; plays++; }
        public void Stop() => isPlaying = false;
    }

    public class Animator : Behaviour
    {
        internal readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();

        public void SetBool(string name, bool value) => bools[name] = value;
    }

    public sealed class ParticleSystem : Component
    {
        internal float rate = 10f;
        internal bool playing = true;

        public EmissionModule emission => new EmissionModule(this);

        public void Play() => playing = true;
        public void Stop() => playing = false;

        public struct EmissionModule
        {
            readonly ParticleSystem system;
            internal EmissionModule(ParticleSystem system) { this.system = system; }

            public MinMaxCurve rateOverTime
            {
                get => new MinMaxCurve { constant = system.rate };
                set => system.rate = value.constant;
            }
        }

        public struct MinMaxCurve
        {
            public float constant { get; set; }
            public static implicit operator MinMaxCurve(float constant) => new MinMaxCurve { constant = constant };
        }
    }

    public sealed class Sprite : Object { }

    public class TextAsset : Object
    {
        internal string content = "";
        public string text => content;
    }

    public class Material : Object
    {
        public Vector2 mainTextureOffset { get; set; }
    }

    public class Renderer : Component
    {
        Material mat;

        public int sortingOrder { get; set; }

        // Unity hands each renderer its own material instance on first use.
        public Material material
        {
            get => mat ?? (mat = new Material { name = Name + " (Instance)" });
            set => mat = value;
        }
    }

    public sealed class SpriteRenderer : Renderer
    {
        internal Color colorValue = Color.white;

        public Color color { get => colorValue; set => colorValue = value; }
        public bool flipX { get; set; }
    }

    public enum ForceMode2D { Force = 0, Impulse = 1 }

    // A dynamic body: an impulse changes its velocity (mass 1), gravity pulls it down, and it moves each frame.
    public sealed class Rigidbody2D : Component
    {
        internal static readonly List<Rigidbody2D> Moving = new List<Rigidbody2D>();
        internal Vector2 velocity;

        public void AddForce(Vector2 force, ForceMode2D mode)
        {
            velocity = new Vector2(velocity.x + force.x * (mode == ForceMode2D.Impulse ? 1 : World.FrameSeconds),
                                   velocity.y + force.y * (mode == ForceMode2D.Impulse ? 1 : World.FrameSeconds));
            if (!Moving.Contains(this)) Moving.Add(this);
        }

        internal static void Tick()
        {
            Moving.RemoveAll(b => b.destroyed);
            foreach (Rigidbody2D b in Moving)
            {
                if (!b.go.InScene || !b.go.activeInHierarchy) continue;
                // Gravity is a fixed 9.81 per second for every body, and only bodies that have had
                // AddForce move at all. Unity scales gravity by each body's gravityScale and moves
                // every dynamic body.
                b.velocity = new Vector2(b.velocity.x, b.velocity.y - 9.81f * Time.deltaTime);
                b.transform.position = b.transform.position + b.velocity * Time.deltaTime;
            }
        }
    }

    // A plain shape: a box of size width x height, or a circle of a radius, at the object's position and scale.
    public class Collider2D : Behaviour
    {
        static int count;
        internal readonly int serial = ++count;
        internal bool circle = true;
        internal float width = 1f, height = 1f, radius = 0.5f;

        internal void Shape(float w, float h) { circle = false; width = w; height = h; }
        internal void Circle(float r) { circle = true; radius = r; }

        internal static bool Overlap(Collider2D a, Collider2D b)
        {
            if (a.circle && b.circle)
            {
                float r = a.Radius + b.Radius;
                Vector3 d = a.transform.position - b.transform.position;
                return d.x * d.x + d.y * d.y < r * r;
            }
            if (!a.circle && !b.circle)
            {
                Vector3 d = a.transform.position - b.transform.position;
                Vector2 ha = a.Half, hb = b.Half;
                // Boxes ignore the object's rotation, unlike Unity's BoxCollider2D, which turns
                // with the transform.
                return Math.Abs(d.x) < ha.x + hb.x && Math.Abs(d.y) < ha.y + hb.y;
            }
            Collider2D box = a.circle ? b : a, round = a.circle ? a : b;
            Vector3 c = round.transform.position, p = box.transform.position;
            Vector2 h = box.Half;
            float dx = c.x - Math.Clamp(c.x, p.x - h.x, p.x + h.x), dy = c.y - Math.Clamp(c.y, p.y - h.y, p.y + h.y);
            return dx * dx + dy * dy < round.Radius * round.Radius;
        }

        float Radius
        {
            get
            {
                Vector3 s = transform.LossyScale;
                return radius * Math.Max(Math.Abs(s.x), Math.Abs(s.y));
            }
        }

        Vector2 Half
        {
            get
            {
                Vector3 s = transform.LossyScale;
                return new Vector2(width * Math.Abs(s.x) / 2, height * Math.Abs(s.y) / 2);
            }
        }
    }

    // Colour keys blended linearly; a new gradient is white from end to end, as in Unity.
    public class Gradient
    {
        internal readonly List<(float time, Color color)> keys = new List<(float, Color)> { (0f, Color.white), (1f, Color.white) };

        public Color Evaluate(float time)
        {
            if (time <= keys[0].time) return keys[0].color;
            for (int i = 1; i < keys.Count; i++)
                if (time <= keys[i].time)
                {
                    var (t0, c0) = keys[i - 1];
                    var (t1, c1) = keys[i];
                    float f = t1 > t0 ? (time - t0) / (t1 - t0) : 1f;
                    return new Color(c0.r + (c1.r - c0.r) * f, c0.g + (c1.g - c0.g) * f, c0.b + (c1.b - c0.b) * f, c0.a + (c1.a - c0.a) * f);
                }
            return keys[keys.Count - 1].color;
        }
    }
}

namespace UnityEngine.Video
{
    public sealed class VideoPlayer : Behaviour
    {
        internal bool isPlaying;

        public void Play() => isPlaying = true;
    }
}
