// The start program's loading code: it plays the part of a Unity scene on the stand-in. It creates objects with
// their components, fills the references a scene would fill, sets statics and fields, and runs frames with keys.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
    /// <summary>
    /// Builds the objects a run asks for, keeps set assignments until Start, fills unset script
    /// fields the way a loaded scene would, and reads values back by the same dotted targets used
    /// for setting.
    /// </summary>
    public sealed class Scene
    {
        /// <summary>
        /// Names are searched in the assembly holding Icon4 first, then in the one holding
        /// GameObject, so a script class wins over an engine type of the same simple name.
        /// </summary>
        static readonly Assembly[] assemblies = { typeof(Icon4).Assembly, typeof(GameObject).Assembly };
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// Every object Path has made, in order. Root names are looked up here, and Start fills
        /// only the components of these objects.
        /// </summary>
        readonly List<GameObject> created = new List<GameObject>();
        /// <summary>
        /// Stored in argument order and applied in that order by Start, after every obj and prefab
        /// has been added.
        /// </summary>
        readonly List<string> settings = new List<string>();

        /// <summary>A fresh world with the main camera where the scripts expect it; PlayerPrefs in this file.</summary>
        public Scene(string prefsFile = "playerprefs.txt")
        {
            PlayerPrefs.FilePath = prefsFile;
            World.Reset();
            World.BeginLoad();
            GameObject cam = Add("Main Camera:Camera");
            cam.tag = "MainCamera";
            // An orthographic size of 600 is half the view's height, so centred on y 600 the
            // camera sees y from 0 to 1200.
            cam.transform.position = new Vector3(800, 600, -10);
            cam.GetComponent<Camera>().orthographicSize = 600;
        }

        /// <summary>
        /// Returns the first non-nested type with exactly this simple name, scanning every type on
        /// each call. Throws when nothing matches.
        /// </summary>
        public static Type FindType(string name)
        {
            foreach (Assembly a in assemblies)
                foreach (Type t in a.GetTypes())
                    if (t.Name == name && !t.IsNested) return t;
            throw new ArgumentException("no such class: " + name);
        }

        /// <summary>"UI/Canvas/TextBox:Image,Text,Collider2D(40x20)": an object (parents made as needed) and its
        /// components. Collider2D(r) is a circle of radius r, Collider2D(WxH) a box.</summary>
        public GameObject Add(string spec, bool prefab = false)
        {
            // Only the first ':' splits, so the path is everything before it.
            string[] parts = spec.Split(':', 2);
            GameObject go = Path(parts[0], true);
            // The root of the path is marked as the prefab, not the leaf: "Enemy/Gun:Shot" with
            // prefab marks Enemy.
            if (prefab) World.MakePrefab(Root(go));
            if (parts.Length > 1)
                foreach (string comp in parts[1].Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
                {
                    string name = comp, size = null;
                    int open = comp.IndexOf('(');
                    // "Collider2D(40x20)" gives the name Collider2D and the size "40x20", which
                    // becomes Shape(40, 20); "Collider2D(8)" becomes Circle(8). A size on a
                    // component that is not a Collider2D is dropped, and open > 0 needs a name
                    // before the '('.
                    if (open > 0) { name = comp.Substring(0, open); size = comp.Substring(open + 1).TrimEnd(')'); }
                    Component c = go.AddComponent(FindType(name));
                    if (c is Collider2D col && size != null)
                    {
                        string[] wh = size.Split('x');
                        if (wh.Length == 2) col.Shape(F(wh[0]), F(wh[1]));
                        else col.Circle(F(wh[0]));
                    }
                }
            return go;
        }

        static GameObject Root(GameObject go) => go.transform.parent == null ? go : Root(go.transform.parent.gameObject);

        static float F(string s) => float.Parse(s, CultureInfo.InvariantCulture);

        /// <summary>
        /// The first segment is matched only among undestroyed roots made here, and later segments
        /// among the children of the object found so far. Existing objects are reused, so "UI/A"
        /// and then "UI/B" share one UI. With make false it returns null at the first missing
        /// segment; with make true it creates that segment and records it in created.
        /// </summary>
        GameObject Path(string path, bool make)
        {
            Transform parent = null;
            GameObject go = null;
            foreach (string part in path.Split('/'))
            {
                go = parent == null ? created.FirstOrDefault(o => !o.destroyed && o.name == part && o.transform.parent == null)
                                    : parent.Find(part)?.gameObject;
                if (go == null)
                {
                    if (!make) return null;
                    go = new GameObject(part);
                    if (parent != null) go.transform.SetParent(parent);
                    created.Add(go);
                }
                parent = go.transform;
            }
            return go;
        }

        /// <summary>An object made here, by its path, or any object of the world by its name.</summary>
        public GameObject Find(string path) =>
            Path(path, false) ?? World.Objects.FirstOrDefault(o => !o.destroyed && o.name == path);

        public T Get<T>(string path) => Find(path).GetComponent<T>();

        /// <summary>Settings kept until Start: "Class.field=value" sets a static; "Path.Component.field=value" a
        /// component's field; "Path.active|tag|position|scale|rotation=value" the object. Arrays as a|b|c.</summary>
        public void Set(string assignment) => settings.Add(assignment);

        /// <summary>Applies the settings, fills what a scene would fill, then wakes the objects.</summary>
        public void Start()
        {
            // Settings go first, so Fill sees the references they set and leaves them alone.
            foreach (string s in settings) Apply(s);
            // Fill can add objects and components through Reference, so passes repeat over fresh
            // snapshots until a pass meets no component that is new. The filled set keeps each
            // component to a single Fill, and Transforms are passed over.
            var filled = new HashSet<Component>();
            for (bool more = true; more;)
            {
                more = false;
                foreach (GameObject go in created.ToArray())
                    foreach (Component c in go.components.ToArray())
                        if (!(c is Transform) && filled.Add(c)) { Fill(c); more = true; }
            }
            World.EndLoad();
        }

        void Apply(string assignment)
        {
            // Splits at the first '=', so the value may itself contain '='.
            int eq = assignment.IndexOf('=');
            string target = assignment.Substring(0, eq), value = assignment.Substring(eq + 1);
            var (obj, member) = Resolve(target);
            if (obj is GameObject go) { SetObject(go, member, value); return; }
            Type type = obj as Type ?? obj.GetType();
            // A Type means a static member, so there is no instance. Fields are tried before
            // properties.
            object instance = obj is Type ? null : obj;
            FieldInfo f = type.GetField(member, Any);
            if (f != null) { f.SetValue(instance, Parse(value, f.FieldType)); return; }
            PropertyInfo p = type.GetProperty(member, Any) ?? throw new ArgumentException("no such field: " + target);
            p.SetValue(instance, Parse(value, p.PropertyType));
        }

        // "Class.field", "Path.field" (object) or "Path.Component.field".
        (object, string) Resolve(string target)
        {
            // The last dot splits off the member. The owner is tried in three ways: as an object,
            // then as "Path.Component", then as a class name. "Player.Player_Move.Speed" has no
            // object named "Player.Player_Move", so it resolves to the Player_Move on Player.
            // "BossTimer.timer" becomes the static field, unless an object named BossTimer exists;
            // then the object wins.
            int last = target.LastIndexOf('.');
            string owner = target.Substring(0, last), member = target.Substring(last + 1);
            GameObject go = Find(owner);
            if (go != null) return (go, member);
            int dot = owner.LastIndexOf('.');
            if (dot > 0 && Find(owner.Substring(0, dot)) is GameObject holder)
            {
                Type t = FindType(owner.Substring(dot + 1));
                // The first component that is an instance of the type, so a base class name also
                // finds a derived script; Player_Move finds a Player_Move2.
                object comp = holder.components.FirstOrDefault(c => t.IsInstanceOfType(c))
                              ?? throw new ArgumentException(owner + " has no " + t.Name);
                return (comp, member);
            }
            return (FindType(owner), member);
        }

        void SetObject(GameObject go, string member, string value)
        {
            switch (member)
            {
                case "active": go.SetActive(bool.Parse(value)); break;
                case "tag": go.tag = value; break;
                case "position": go.transform.position = (Vector3)Parse(value, typeof(Vector3)); break;
                case "scale": go.transform.localScale = (Vector3)Parse(value, typeof(Vector3)); break;
                // Only turns about z, in degrees.
                case "rotation": go.transform.rotation = Quaternion.Euler(0, 0, F(value)); break;
                default: throw new ArgumentException("no such object setting: " + member);
            }
        }

        object Parse(string value, Type type)
        {
            if (type.IsArray)
            {
                // "a|b|c" gives three elements, and an empty value gives an empty array; each
                // element is parsed by its own type.
                string[] items = value.Length == 0 ? new string[0] : value.Split('|');
                Array a = Array.CreateInstance(type.GetElementType(), items.Length);
                for (int i = 0; i < items.Length; i++) a.SetValue(Parse(items[i], type.GetElementType()), i);
                return a;
            }
            if (type == typeof(string)) return value;
            if (type == typeof(bool)) return bool.Parse(value);
            if (type == typeof(int)) return int.Parse(value, CultureInfo.InvariantCulture);
            if (type == typeof(float)) return F(value);
            if (type.IsEnum) return Enum.Parse(type, value);
            if (type == typeof(Vector3) || type == typeof(Vector2))
            {
                // "x,y" or "x,y,z", with missing parts 0: "3,4" gives (3, 4, 0). A Vector2 drops
                // z.
                float[] v = value.Split(',').Select(F).ToArray();
                var vec = new Vector3(v[0], v.Length > 1 ? v[1] : 0, v.Length > 2 ? v[2] : 0);
                return type == typeof(Vector3) ? vec : (object)(Vector2)vec;
            }
            // Each '|' becomes a line break, so "Boss|Hero" makes a two-line text for scripts that
            // split on '\n'.
            if (type == typeof(TextAsset)) return new TextAsset { name = "text", content = value.Replace('|', '\n') };
            if (typeof(UnityEngine.Object).IsAssignableFrom(type)) return Reference(value, type);
            throw new ArgumentException("can't set a " + type.Name);
        }

        // The named object (or the component of that type on it); else a blank placeholder of that name.
        UnityEngine.Object Reference(string name, Type type)
        {
            // Assets are never looked up: each call makes a new blank instance carrying the given
            // name.
            if (type == typeof(AudioClip) || type == typeof(Sprite) || type == typeof(Material) || type == typeof(TextAsset) ||
                type == typeof(UnityEngine.Object))
            {
                var asset = (UnityEngine.Object)Activator.CreateInstance(type, true);
                asset.name = name;
                return asset;
            }
            // A missing object is made as a root by Add. The result is the object, its transform,
            // or its first component of the type, added when there is none.
            GameObject go = Find(name) ?? Add(name);
            if (type == typeof(GameObject)) return go;
            if (type == typeof(Transform)) return go.transform;
            return go.components.FirstOrDefault(c => type.IsInstanceOfType(c)) ?? go.AddComponent(type);
        }

        // As Unity's serializer leaves a scene's script: references by field name, empty arrays, lists and strings.
        void Fill(Component c)
        {
            // Walks the class and its bases while they belong to the script assembly, so engine
            // base-class fields are not touched. Only public or [SerializeField] fields that are
            // unset are filled; an engine object is tested with its own == null. A reference field
            // gets the object named after the field, so a textBox field gets the root "textBox",
            // found or made.
            for (Type t = c.GetType(); t != null && t.Assembly == typeof(Icon4).Assembly; t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (!f.IsPublic && f.GetCustomAttribute<SerializeField>() == null) continue;
                    object v = f.GetValue(c);
                    if (v is UnityEngine.Object o ? o != null : v != null) continue;
                    Type ft = f.FieldType;
                    if (typeof(UnityEngine.Object).IsAssignableFrom(ft) && !ft.IsAbstract) f.SetValue(c, Reference(f.Name, ft));
                    else if (ft == typeof(string)) f.SetValue(c, "");
                    else if (ft.IsArray) f.SetValue(c, Array.CreateInstance(ft.GetElementType(), 0));
                    else if (ft.IsGenericType && typeof(IList).IsAssignableFrom(ft)) f.SetValue(c, Activator.CreateInstance(ft));
                    else if (ft == typeof(Gradient)) f.SetValue(c, new Gradient());
                }
        }

        // ---- playing ----

        /// <summary>Runs n frames with these keys held.</summary>
        public static void Frames(int n, params KeyCode[] held)
        {
            // The same keys are held on each of the n frames.
            for (int i = 0; i < n; i++) World.Frame(held);
        }

        /// <summary>A key pressed for one frame and let go the next.</summary>
        public static void Tap(KeyCode key)
        {
            // A key given for one frame, then a frame with nothing held.
            World.Frame(key);
            World.Frame();
        }

        /// <summary>A value by "Class.field", "Path.field" or "Path.Component.field" (any visibility); a further
        /// ".member" reads on into that value (a script's own AudioSource: "Title.Icon.Disableaudio.isPlaying").</summary>
        public object Read(string target)
        {
            object obj;
            string member;
            // When resolving fails and the target has at least two dots, the prefix is read as a
            // value and the last segment is read on it. "Title.Icon.Disableaudio.isPlaying" fails
            // to resolve, so "Title.Icon.Disableaudio" is read, which is the Icon on Title and its
            // Disableaudio field, and isPlaying is read from that. A null prefix throws.
            try { (obj, member) = Resolve(target); }
            catch (ArgumentException) when (target.IndexOf('.') < target.LastIndexOf('.'))
            {
                int last = target.LastIndexOf('.');
                obj = Read(target.Substring(0, last)) ?? throw new ArgumentException("null: " + target.Substring(0, last));
                member = target.Substring(last + 1);
            }
            // These names give the object's own state; any other member falls through to
            // reflection on the GameObject.
            if (obj is GameObject go)
                switch (member)
                {
                    case "active": return go.activeSelf;
                    case "tag": return go.tag;
                    case "position": return go.transform.position;
                    case "scale": return go.transform.localScale;
                    case "rotation": return go.transform.rotation.ZAngle;
                }
            Type type = obj as Type ?? obj.GetType();
            object instance = obj is Type ? null : obj;
            // Each base class is asked separately with DeclaredOnly, so a private field declared
            // on a base class is still found. At each level a field is tried before a property.
            for (Type t = type; t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(member, Any | BindingFlags.DeclaredOnly);
                if (f != null) return f.GetValue(instance);
                PropertyInfo p = t.GetProperty(member, Any | BindingFlags.DeclaredOnly);
                if (p != null) return p.GetValue(instance);
            }
            throw new ArgumentException("no such field: " + target);
        }

        /// <summary>
        /// Strings are quoted. Floats show up to three decimals, so 59.98333 shows as "59.983" and
        /// 60 as "60". Destroyed engine objects show "null", and arrays show their elements
        /// recursively.
        /// </summary>
        public static string Show(object v) => v switch
        {
            null => "null",
            string s => "\"" + s + "\"",
            float f => f.ToString("0.###", CultureInfo.InvariantCulture),
            UnityEngine.Object o when o == null => "null",
            UnityEngine.Object o => o.Name,
            Array a => "[" + string.Join(", ", a.Cast<object>().Select(Show)) + "]",
            _ => Convert.ToString(v, CultureInfo.InvariantCulture),
        };
    }
}
