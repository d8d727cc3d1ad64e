// What drives the Unity stand-in: the running scene's objects, the frame (Start, Update, coroutines, trigger
// messages, end of frame), the keys held, scene loads and starting afresh. Used by the start program and the tests.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.UI;

namespace UnityEngine
{
    public static class World
    {
        public const float FrameSeconds = 1f / 60f;

        internal static readonly List<GameObject> Objects = new List<GameObject>();
        static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly List<Collider2D> Colliders = new List<Collider2D>();
        static HashSet<(Collider2D, Collider2D)> touching = new HashSet<(Collider2D, Collider2D)>();
        static readonly List<(Object obj, double at)> destroyQueue = new List<(Object, double)>();
        static List<MonoBehaviour> pendingAwake = new List<MonoBehaviour>();
        static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();
        static HashSet<KeyCode> keys = new HashSet<KeyCode>(), previousKeys = new HashSet<KeyCode>();
        static string sceneToLoad;
        static bool anyDestroyed;
        static int loading;

        internal static double RealTime, ScaledTime;

        public static int FrameCount { get; private set; }

        /// <summary>Scene names asked for, in order (SceneManager.LoadScene / LoadSceneAsync).</summary>
        public static readonly List<string> ScenesRequested = new List<string>();

        /// <summary>Exceptions thrown by scripts and errors logged by the engine, in order.</summary>
        public static readonly List<string> Errors = new List<string>();

        public static int QuitRequests { get; private set; }

        /// <summary>Told of each scene load asked for, Application.Quit ("Quit") and each error, as they happen.</summary>
        public static Action<string> SceneRequested, QuitRequested, ErrorLogged;

        /// <summary>Starting afresh: no objects (those of before compare equal to null), time 0 at scale 1, no keys, the same random sequence,
        /// PlayerPrefs read again from their file. The game's own statics are left as they are.</summary>
        public static void Reset()
        {
            foreach (GameObject go in Objects)
            {
                foreach (Component c in go.components) c.destroyed = true;
                go.destroyed = true;
            }
            Objects.Clear(); behaviours.Clear(); coroutines.Clear(); Colliders.Clear();
            touching.Clear(); destroyQueue.Clear(); pendingAwake.Clear();
            keys.Clear(); previousKeys.Clear();
            sceneToLoad = null; anyDestroyed = false; loading = 0;
            RealTime = ScaledTime = 0; FrameCount = 0;
            Time.timeScale = 1f; Time.deltaTimeValue = 0f;
            ScenesRequested.Clear(); Errors.Clear(); QuitRequests = 0;
            SceneRequested = QuitRequested = ErrorLogged = null;
            Random.Source = new System.Random(0);
            Screen.Reset();
            Cursor.visible = true;
            Graphic.Fading.Clear();
            Rigidbody2D.Moving.Clear();
            PlayerPrefs.Load();
        }

        /// <summary>Objects made between BeginLoad and EndLoad wake (Awake, OnEnable) together at EndLoad,
        /// as a scene's objects do once the scene has set their references.</summary>
        public static void BeginLoad() => loading++;

        public static void EndLoad()
        {
            if (--loading == 0) FlushPending();
        }

        /// <summary>Keeps an object and its children out of the running scene; Instantiate makes live copies.</summary>
        public static void MakePrefab(GameObject go) => go.isPrefab = true;

        /// <summary>Runs one frame of 1/60 s with these keys held.</summary>
        public static void Frame(params KeyCode[] held)
        {
            FrameCount++;
            previousKeys = keys;
            keys = new HashSet<KeyCode>(held);
            RealTime += FrameSeconds;
            Time.deltaTimeValue = FrameSeconds * Time.timeScale;
            ScaledTime += Time.deltaTimeValue;

            Graphic.TickFades();
            Rigidbody2D.Tick();

            MonoBehaviour[] list = behaviours.ToArray();
            foreach (MonoBehaviour b in list)
                if (Live(b) && !b.started)
                {
                    b.started = true;
                    Call(b, "Start");
                }
            // Only Start and Update are sent each frame; FixedUpdate and LateUpdate never are, and
            // trigger messages come after the coroutines, whereas Unity sends them in its physics
            // step before Update.
            foreach (MonoBehaviour b in list)
                if (b.started && Live(b)) Call(b, "Update");

            RunCoroutines();
            Triggers();
            EndOfFrame();
        }

        internal static bool KeyHeld(KeyCode k) => keys.Contains(k);
        internal static bool KeyDown(KeyCode k) => keys.Contains(k) && !previousKeys.Contains(k);
        internal static bool KeyUp(KeyCode k) => !keys.Contains(k) && previousKeys.Contains(k);
        internal static bool AnyKeyDown
        {
            get
            {
                foreach (KeyCode k in keys) if (!previousKeys.Contains(k)) return true;
                return false;
            }
        }

        static bool Live(MonoBehaviour b) => !b.destroyed && b.awoken && b.go.InScene && b.go.activeInHierarchy;

        internal static void Log(string message)
        {
            Errors.Add(message);
            ErrorLogged?.Invoke(message);
        }

        internal static void Report(Exception e) => Log(e.GetType().Name + ": " + e.Message + "\n" + e.StackTrace);

        internal static void RequestScene(string name)
        {
            ScenesRequested.Add(name);
            sceneToLoad = name;
            SceneRequested?.Invoke(name);
        }

        internal static void RequestQuit()
        {
            QuitRequests++;
            QuitRequested?.Invoke("Quit");
        }

        // Unity calls its messages by name, private ones and those of base classes too.
        static MethodInfo Message(Type type, string name)
        {
            if (messages.TryGetValue((type, name), out MethodInfo found)) return found;
            for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public |
                                                      BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (m.Name == name) { found = m; break; }
                if (found != null) break;
            }
            messages[(type, name)] = found;
            return found;
        }

        internal static void Call(MonoBehaviour b, string name, object arg = null)
        {
            MethodInfo m = Message(b.GetType(), name);
            if (m == null) return;
            try
            {
                object result = m.Invoke(b, m.GetParameters().Length == 0 ? null : new[] { arg });
                if (result is IEnumerator routine) StartCoroutine(b, routine, null);
            }
            catch (TargetInvocationException e) { Report(e.InnerException); }
        }

        internal static void Register(GameObject go) => Objects.Add(go);

        internal static Component Attach(GameObject go, Type type)
        {
            Component c = (Component)Activator.CreateInstance(type, true);
            c.go = go;
            go.components.Add(c);
            if (c is Collider2D col) Colliders.Add(col);
            if (c is Graphic g) g.dirty = true;
            if (c is MonoBehaviour b)
            {
                behaviours.Add(b);
                if (loading > 0) pendingAwake.Add(b);
                else if (go.InScene && go.activeInHierarchy) Awaken(b);
            }
            return c;
        }

        static void Awaken(MonoBehaviour b)
        {
            if (b.destroyed || !b.go.InScene || !b.go.activeInHierarchy) return;
            if (!b.awoken)
            {
                b.awoken = true;
                Call(b, "Awake");
            }
            if (!b.destroyed && b.go.activeInHierarchy) Call(b, "OnEnable");
        }

        static void FlushPending()
        {
            List<MonoBehaviour> list = pendingAwake;
            pendingAwake = new List<MonoBehaviour>();
            foreach (MonoBehaviour b in list) Awaken(b);
        }

        static void Collect(GameObject go, List<MonoBehaviour> into)
        {
            foreach (Component c in go.components)
                if (c is MonoBehaviour b && !b.destroyed) into.Add(b);
            foreach (Transform child in go.transform.children.ToArray())
                if (child.go.active) Collect(child.go, into);
        }

        internal static void ActiveChanged(GameObject go, bool nowActive)
        {
            if (!go.InScene) return;
            var list = new List<MonoBehaviour>();
            Collect(go, list);
            if (nowActive)
            {
                foreach (MonoBehaviour b in list)
                    if (loading > 0) pendingAwake.Add(b);
                    else Awaken(b);
            }
            else
            {
                // Deactivation only ends these coroutines; OnDisable is not called, unlike Unity.
                foreach (Coroutine c in coroutines)
                    if (list.Contains(c.owner)) c.done = true;
            }
        }

        // ---- coroutines ----

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string name)
        {
            if (routine == null) return null;
            if (owner.destroyed || !owner.go.activeInHierarchy)
            {
                Log($"Coroutine couldn't be started because the game object '{owner.Name}' is inactive!");
                return null;
            }
            var c = new Coroutine { owner = owner, routine = routine, name = name };
            coroutines.Add(c);
            Step(c);
            return c;
        }

        internal static void StopCoroutines(MonoBehaviour owner, string name)
        {
            foreach (Coroutine c in coroutines)
                if (c.owner == owner && c.name == name) c.done = true;
        }

        static void Step(Coroutine c)
        {
            bool more;
            try { more = c.routine.MoveNext(); }
            catch (Exception e) { Report(e); more = false; }
            if (!more) { c.done = true; return; }
            c.resumeAfterFrame = FrameCount;
            c.resumeAtTime = -1;
            c.nested = null;
            object y = c.routine.Current;
            if (y is WaitForSeconds w) c.resumeAtTime = ScaledTime + w.seconds;
            else if (y is IEnumerator e) c.nested = e;
            else if (y is Coroutine inner) c.nested = Until(inner);
        }

        static IEnumerator Until(Coroutine inner)
        {
            while (!inner.done) yield return null;
        }

        static void RunCoroutines()
        {
            foreach (Coroutine c in coroutines.ToArray())
            {
                if (c.done) continue;
                if (c.owner.destroyed || !c.owner.go.InScene || !c.owner.go.activeInHierarchy) { c.done = true; continue; }
                if (FrameCount <= c.resumeAfterFrame) continue;
                // A nested routine is moved on once a frame from the next frame and what it yields
                // is ignored, so a WaitForSeconds inside it lasts one frame, whereas Unity runs a
                // yielded IEnumerator as a full coroutine, honouring its own waits.
                if (c.nested != null)
                {
                    bool wait;
                    try { wait = c.nested.MoveNext(); }
                    catch (Exception e) { Report(e); c.done = true; continue; }
                    if (wait) continue;
                }
                else if (c.resumeAtTime >= 0 && ScaledTime + 1e-5 < c.resumeAtTime) continue;
                Step(c);
            }
            coroutines.RemoveAll(c => c.done);
        }

        // ---- trigger messages ----

        static void Triggers()
        {
            var live = new List<Collider2D>();
            foreach (Collider2D c in Colliders)
                if (!c.destroyed && c.go.InScene && c.go.activeInHierarchy) live.Add(c);
            var now = new HashSet<(Collider2D, Collider2D)>();
            for (int i = 0; i < live.Count; i++)
                for (int j = i + 1; j < live.Count; j++)
                {
                    Collider2D a = live[i], b = live[j];
                    if (a.go == b.go || !Collider2D.Overlap(a, b)) continue;
                    var pair = a.serial < b.serial ? (a, b) : (b, a);
                    now.Add(pair);
                    Send(pair, touching.Contains(pair) ? "OnTriggerStay2D" : "OnTriggerEnter2D");
                }
            var ended = new List<(Collider2D, Collider2D)>(touching);
            ended.Sort((x, y) => x.Item1.serial != y.Item1.serial ? x.Item1.serial - y.Item1.serial : x.Item2.serial - y.Item2.serial);
            foreach (var pair in ended)
                if (!now.Contains(pair) && live.Contains(pair.Item1) && live.Contains(pair.Item2))
                    Send(pair, "OnTriggerExit2D");
            touching = now;
        }

        static void Send((Collider2D a, Collider2D b) pair, string message)
        {
            SendTo(pair.a, message, pair.b);
            SendTo(pair.b, message, pair.a);
        }

        static void SendTo(Collider2D self, string message, Collider2D other)
        {
            if (self.destroyed || other.destroyed) return;
            foreach (Component c in self.go.components.ToArray())
                if (c is MonoBehaviour b && b.awoken && !b.destroyed) Call(b, message, other);
        }

        // ---- destroying, scene loads, end of frame ----

        internal static void Destroy(Object obj, float t)
        {
            if (Object.IsNull(obj)) return;
            destroyQueue.Add((obj, t > 0 ? ScaledTime + t : -1));
        }

        /// <summary>
        /// Neither OnDisable nor OnDestroy is sent here, though Unity calls both when an object or
        /// behaviour is destroyed.
        /// </summary>
        static void DestroyNow(Object obj)
        {
            if (obj.destroyed) return;
            anyDestroyed = true;
            if (obj is GameObject go)
            {
                foreach (Transform child in go.transform.children.ToArray()) DestroyNow(child.go);
                foreach (Component c in go.components) c.destroyed = true;
                go.transform.parentT?.children.Remove(go.transform);
                go.destroyed = true;
            }
            else if (obj is Component c && !(c is Transform))
            {
                c.destroyed = true;
                c.go.components.Remove(c);
            }
        }

        static void EndOfFrame()
        {
            var due = destroyQueue.FindAll(d => d.at < 0 || d.at <= ScaledTime + 1e-5);
            destroyQueue.RemoveAll(d => d.at < 0 || d.at <= ScaledTime + 1e-5);
            foreach (var d in due) DestroyNow(d.obj);

            foreach (GameObject go in Objects.ToArray())
                if (go.InScene && go.activeInHierarchy)
                    foreach (Component c in go.components)
                        if (c is Graphic g && g.dirty) g.Rebuild();

            // A scene load only tears down the running scene's root objects, pending destroys,
            // contacts and coroutines; no new scene's objects are built, so whoever drives the
            // frames must make them.
            if (sceneToLoad != null)
            {
                sceneToLoad = null;
                foreach (GameObject go in Objects.ToArray())
                    if (go.InScene && go.transform.parentT == null) DestroyNow(go);
                destroyQueue.Clear();
                touching.Clear();
                coroutines.Clear();
            }

            if (anyDestroyed)
            {
                anyDestroyed = false;
                Objects.RemoveAll(o => o.destroyed);
                behaviours.RemoveAll(b => b.destroyed);
                Colliders.RemoveAll(c => c.destroyed);
                coroutines.RemoveAll(c => c.owner.destroyed);
            }
        }

        // ---- Instantiate ----

        internal static Object Clone(Object original, Vector3? position, Quaternion? rotation)
        {
            if (Object.IsNull(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject source = original as GameObject ?? ((Component)original).go;
            loading++;
            var map = new Dictionary<Object, Object>();
            GameObject copy;
            try
            {
                copy = CopyTree(source, null, map);
                foreach (var pair in map)
                    if (pair.Key is Component from && !(from is Transform)) CopyFields(from, (Component)pair.Value, map);
                copy.name = source.name + "(Clone)";
                copy.transform.localPos = position ?? source.transform.position;
                copy.transform.localRot = rotation ?? source.transform.rotation;
                copy.transform.localScl = source.transform.LossyScale;
            }
            finally { EndLoad(); }
            return map[original];
        }

        static GameObject CopyTree(GameObject source, Transform parent, Dictionary<Object, Object> map)
        {
            var copy = new GameObject(source.name) { active = source.active };
            copy.tag = source.tag;
            map[source] = copy;
            Transform from = source.transform, to = copy.transform;
            map[from] = to;
            to.localPos = from.localPos; to.localRot = from.localRot; to.localScl = from.localScl;
            if (parent != null) { to.parentT = parent; parent.children.Add(to); }
            foreach (Component c in source.components)
                if (!(c is Transform) && !c.destroyed) map[c] = Attach(copy, c.GetType());
            foreach (Transform child in from.children.ToArray())
                if (!child.destroyed) CopyTree(child.go, to, map);
            return copy;
        }

        // Unity copies the serialized fields: public ones and [SerializeField] ones; the stand-in's own state too.
        static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
        {
            for (Type t = from.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
            {
                bool engine = t.Assembly == typeof(World).Assembly;
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    // Public fields marked [NonSerialized] and public fields of types Unity can't
                    // serialize, such as dictionaries, are copied here too, while Unity leaves
                    // them at their defaults in the copy.
                    if (!engine && !f.IsPublic && f.GetCustomAttribute<SerializeField>() == null) continue;
                    if (f.IsInitOnly) continue;
                    f.SetValue(to, CopyValue(f.GetValue(from), map));
                }
            }
        }

        static object CopyValue(object value, Dictionary<Object, Object> map)
        {
            switch (value)
            {
                case Object o: return map.TryGetValue(o, out Object mapped) ? mapped : o;
                case Array a:
                    Array arr = (Array)a.Clone();
                    for (int i = 0; i < arr.Length; i++) arr.SetValue(CopyValue(arr.GetValue(i), map), i);
                    return arr;
                case IList list when value.GetType().IsGenericType:
                    var copy = (IList)Activator.CreateInstance(value.GetType());
                    foreach (object item in list) copy.Add(CopyValue(item, map));
                    return copy;
                // Other reference values, such as instances of [Serializable] classes, end up
                // shared by original and copy, where Unity gives the copy its own.
                default: return value;
            }
        }
    }
}
