// Stand-in for Unity's object model (Object, GameObject, Component, Behaviour, Transform): plain real work, see World.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        /// <summary>
        /// Internal here, so scripts can neither read nor set it, unlike Unity, where name is a
        /// public property of every Object.
        /// </summary>
        internal string name;
        internal bool destroyed;

        internal virtual string Name => name;

        internal static bool IsNull(Object o) => ReferenceEquals(o, null) || o.destroyed;

        public static bool operator ==(Object x, Object y)
        {
            bool xn = IsNull(x), yn = IsNull(y);
            if (xn || yn) return xn && yn;
            return ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y) => !(x == y);

        public static implicit operator bool(Object exists) => !IsNull(exists);

        public override bool Equals(object other) => other is Object o ? this == o : other == null && IsNull(this);
        public override int GetHashCode() => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);
        /// <summary>
        /// Gives the bare name, where Unity's ToString also appends the type in parentheses.
        /// </summary>
        public override string ToString() => Name;

        public static Object Instantiate(Object original) => World.Clone(original, null, null);

        public static T Instantiate<T>(T original) where T : Object => (T)World.Clone(original, null, null);

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object =>
            (T)World.Clone(original, position, rotation);

        public static void Destroy(Object obj) => World.Destroy(obj, 0f);

        public static void Destroy(Object obj, float t) => World.Destroy(obj, t);
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool active = true;
        internal bool isPrefab;
        string tagName = "Untagged";

        public GameObject() : this("New Game Object") { }

        public GameObject(string name)
        {
            this.name = name;
            World.Attach(this, typeof(Transform));
            World.Register(this);
        }

        public Transform transform => (Transform)components[0];
        public GameObject gameObject => this;

        /// <summary>
        /// Any string is taken here, while Unity throws when the tag is not defined in the project.
        /// </summary>
        public string tag { get => tagName; set => tagName = value; }

        public bool activeSelf => active;

        internal bool activeInHierarchy
        {
            get
            {
                for (Transform t = transform; t != null; t = t.parentT)
                    if (!t.go.active) return false;
                return true;
            }
        }

        internal GameObject Root
        {
            get
            {
                Transform t = transform;
                while (t.parentT != null) t = t.parentT;
                return t.go;
            }
        }

        internal bool InScene => !destroyed && !Root.isPrefab;

        public void SetActive(bool value)
        {
            if (active == value) return;
            bool was = activeInHierarchy;
            active = value;
            // Going inactive only stops the subtree's coroutines (see World.ActiveChanged);
            // OnDisable is never sent, as Unity would send it.
            if (was != activeInHierarchy) World.ActiveChanged(this, !was);
        }

        public T GetComponent<T>()
        {
            foreach (Component c in components)
                if (c is T t && !c.destroyed) return t;
            return default;
        }

        public T GetComponentInChildren<T>()
        {
            if (!activeInHierarchy) return default;
            T found = GetComponent<T>();
            if (found != null) return found;
            foreach (Transform child in transform.children)
            {
                found = child.go.GetComponentInChildren<T>();
                if (found != null) return found;
            }
            return default;
        }

        public T AddComponent<T>() where T : Component => (T)World.Attach(this, typeof(T));

        internal Component AddComponent(Type type) => World.Attach(this, type);

        public bool CompareTag(string tag) => tagName == tag;

        // Active objects of the running scene, by name or by a path from a root ("UI/Canvas/TextBox").
        public static GameObject Find(string name)
        {
            string[] parts = name.Trim('/').Split('/');
            foreach (GameObject go in World.Objects)
            {
                if (!go.InScene || go.transform.parentT != null || go.name != parts[0]) continue;
                Transform t = go.transform;
                for (int i = 1; i < parts.Length && t != null; i++) t = t.Find(parts[i]);
                if (t != null && t.go.activeInHierarchy) return t.go;
            }
            if (parts.Length == 1)
                foreach (GameObject go in World.Objects)
                    if (go.InScene && go.name == name && go.activeInHierarchy) return go;
            return null;
        }

        public static GameObject FindWithTag(string tag)
        {
            foreach (GameObject go in World.Objects)
                if (go.InScene && go.tagName == tag && go.activeInHierarchy) return go;
            return null;
        }
    }

    public class Component : Object
    {
        internal GameObject go;

        internal override string Name => go != null ? go.name : name;

        public GameObject gameObject => go;
        public Transform transform => go.transform;

        public string tag { get => go.tag; set => go.tag = value; }

        public T GetComponent<T>() => go.GetComponent<T>();

        public bool CompareTag(string tag) => go.CompareTag(tag);
    }

    public class Behaviour : Component { }

    public class Transform : Component
    {
        internal Transform parentT;
        internal readonly List<Transform> children = new List<Transform>();
        internal Vector3 localPos;
        internal Quaternion localRot = Quaternion.identity;
        internal Vector3 localScl = new Vector3(1, 1, 1);

        internal Vector3 LossyScale => parentT == null ? localScl : Vector3.Scale(parentT.LossyScale, localScl);

        internal Vector3 TransformPoint(Vector3 p) => position + Quaternion.Rotate(rotation, Vector3.Scale(LossyScale, p));

        internal Vector3 InverseTransformPoint(Vector3 w)
        {
            Vector3 p = Quaternion.Rotate(rotation.Inverse, w - position);
            Vector3 s = LossyScale;
            return new Vector3(Div(p.x, s.x), Div(p.y, s.y), Div(p.z, s.z));
        }

        static float Div(float a, float b) => b == 0 ? 0 : a / b;

        public Vector3 position
        {
            get => parentT == null ? localPos : parentT.TransformPoint(localPos);
            set => localPos = parentT == null ? value : parentT.InverseTransformPoint(value);
        }

        public Vector3 localPosition { get => localPos; set => localPos = value; }

        public Quaternion rotation
        {
            get => parentT == null ? localRot : Quaternion.Mul(parentT.rotation, localRot);
            set => localRot = parentT == null ? value : Quaternion.Mul(parentT.rotation.Inverse, value);
        }

        public Vector3 localScale { get => localScl; set => localScl = value; }

        public Transform parent { get => parentT; set => SetParent(value); }

        public Vector3 up
        {
            get => Quaternion.Rotate(rotation, Vector3.up);
            set => rotation = Quaternion.FromTo(Vector3.up, value);
        }

        // The world position, rotation and scale stay, as with Unity's SetParent(p).
        public void SetParent(Transform p)
        {
            if (p == parentT) return;
            bool was = go.activeInHierarchy;
            Vector3 pos = position, scale = LossyScale;
            Quaternion rot = rotation;
            parentT?.children.Remove(this);
            parentT = p;
            p?.children.Add(this);
            position = pos;
            rotation = rot;
            Vector3 ps = p == null ? new Vector3(1, 1, 1) : p.LossyScale;
            localScl = new Vector3(Div(scale.x, ps.x), Div(scale.y, ps.y), Div(scale.z, ps.z));
            if (was != go.activeInHierarchy) World.ActiveChanged(go, !was);
        }

        public void Translate(Vector3 translation) => position = position + Quaternion.Rotate(rotation, translation);

        public void Translate(float x, float y, float z) => Translate(new Vector3(x, y, z));

        public void Rotate(float xAngle, float yAngle, float zAngle) =>
            localRot = Quaternion.Mul(localRot, Quaternion.Euler(xAngle, yAngle, zAngle));

        // A child by name, inactive ones too; "a/b" walks down.
        public Transform Find(string n)
        {
            Transform t = this;
            foreach (string part in n.Split('/'))
            {
                Transform next = null;
                foreach (Transform c in t.children)
                    if (c.go.name == part && !c.destroyed) { next = c; break; }
                if (next == null) return null;
                t = next;
            }
            return t;
        }
    }
}
