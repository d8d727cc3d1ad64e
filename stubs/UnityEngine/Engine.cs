// Stand-in for Unity's engine services the scripts call: Input, Time, PlayerPrefs, scene loading, Application,
// Screen, Cursor and Camera. Keys and frames come from World; nothing is drawn.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public enum KeyCode
    {
        None = 0,
        Tab = 9,
        Return = 13,
        Escape = 27,
        C = 99,
        Q = 113,
        R = 114,
        S = 115,
        X = 120,
        Z = 122,
        UpArrow = 273,
        DownArrow = 274,
        RightArrow = 275,
        LeftArrow = 276,
        LeftShift = 304,
        LeftControl = 306,
    }

    public static class Input
    {
        public static bool GetKey(KeyCode key) => World.KeyHeld(key);
        public static bool GetKeyDown(KeyCode key) => World.KeyDown(key);
        public static bool GetKeyUp(KeyCode key) => World.KeyUp(key);
        public static bool anyKeyDown => World.AnyKeyDown;
    }

    public static class Time
    {
        internal static float deltaTimeValue;
        static float scale = 1f;

        public static float deltaTime => deltaTimeValue;
        public static float time => (float)World.ScaledTime;
        public static float timeScale { get => scale; set => scale = value < 0 ? 0 : value; }
    }

    // Keys keep their type, as in Unity; every write goes to a plain file so that a later start sees it.
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, (char type, string value)> values = new Dictionary<string, (char, string)>();

        /// <summary>The file the keys persist in; the working folder's playerprefs.txt unless set.</summary>
        internal static string FilePath = "playerprefs.txt";

        /// <summary>Keys written since the last World.Reset, in order.</summary>
        internal static readonly List<string> Written = new List<string>();

        internal static void Load()
        {
            values.Clear();
            Written.Clear();
            if (!File.Exists(FilePath)) return;
            foreach (string line in File.ReadAllLines(FilePath))
            {
                string[] parts = line.Split('\t');
                if (parts.Length == 3 && parts[0].Length == 1) values[parts[1]] = (parts[0][0], parts[2]);
            }
        }

        internal static string Describe(string key) =>
            values.TryGetValue(key, out var v) ? (v.type == 'i' ? "int " : v.type == 'f' ? "float " : "string ") + v.value : "(none)";

        static void Set(string key, char type, string value)
        {
            values[key] = (type, value);
            if (!Written.Contains(key)) Written.Add(key);
            // Every set rewrites the whole file at once, unlike Unity, which keeps changes in
            // memory until PlayerPrefs.Save or quit.
            Save();
        }

        public static int GetInt(string key) => GetInt(key, 0);

        public static int GetInt(string key, int defaultValue) =>
            values.TryGetValue(key, out var v) && v.type == 'i' ? int.Parse(v.value, CultureInfo.InvariantCulture) : defaultValue;

        public static float GetFloat(string key) => GetFloat(key, 0f);

        public static float GetFloat(string key, float defaultValue) =>
            values.TryGetValue(key, out var v) && v.type == 'f' ? float.Parse(v.value, CultureInfo.InvariantCulture) : defaultValue;

        public static void SetInt(string key, int value) => Set(key, 'i', value.ToString(CultureInfo.InvariantCulture));

        public static void SetFloat(string key, float value) => Set(key, 'f', value.ToString("R", CultureInfo.InvariantCulture));

        public static bool HasKey(string key) => values.ContainsKey(key);

        public static void Save()
        {
            var text = new StringBuilder();
            foreach (var pair in values) text.Append(pair.Value.type).Append('\t').Append(pair.Key).Append('\t').Append(pair.Value.value).Append('\n');
            File.WriteAllText(FilePath, text.ToString());
        }
    }

    public static class Application
    {
        public static void Quit() => World.RequestQuit();
    }

    public static class Screen
    {
        internal static int width, height;
        internal static bool fullScreen;

        internal static void Reset() { width = 1600; height = 900; fullScreen = false; }

        static Screen() => Reset();

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            // The new size takes effect at once, unlike Unity, which switches resolution only when
            // the current frame is finished.
            Screen.width = width;
            Screen.height = height;
            fullScreen = fullscreen;
        }
    }

    public static class Cursor
    {
        public static bool visible { get; set; } = true;
    }

    // Orthographic: the view is 2 x orthographicSize high, as wide as the screen's aspect makes it.
    public sealed class Camera : Behaviour
    {
        float size = 5f;

        public static Camera main
        {
            get
            {
                Camera any = null;
                foreach (GameObject go in World.Objects)
                    if (go.InScene && go.activeInHierarchy && go.GetComponent<Camera>() is Camera c)
                    {
                        if (go.CompareTag("MainCamera")) return c;
                        // With no camera tagged MainCamera, this returns the first active camera
                        // found, unlike Unity, which returns null.
                        any = any ?? c;
                    }
                return any;
            }
        }

        public float orthographicSize { get => size; set => size = value; }

        float HalfWidth => size * Screen.width / Screen.height;

        public Vector3 ViewportToWorldPoint(Vector3 position)
        {
            Vector3 p = transform.position;
            return new Vector3(p.x + (position.x * 2 - 1) * HalfWidth, p.y + (position.y * 2 - 1) * size, p.z + position.z);
        }

        public Vector3 WorldToViewportPoint(Vector3 position)
        {
            Vector3 p = transform.position;
            return new Vector3(((position.x - p.x) / HalfWidth + 1) / 2, ((position.y - p.y) / size + 1) / 2, position.z - p.z);
        }
    }
}

namespace UnityEngine.SceneManagement
{
    // A load is recorded with its scene name and takes effect at the end of the frame (World).
    public class SceneManager
    {
        public static void LoadScene(string sceneName) => World.RequestScene(sceneName);

        public static AsyncOperation LoadSceneAsync(string sceneName)
        {
            World.RequestScene(sceneName);
            return new AsyncOperation();
        }
    }
}
