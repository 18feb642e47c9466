// Stand-in for the Unity engine's services: PlayerPrefs (an in-memory store), Input (the host sets
// the mouse and keys: that state is the input device's stand-in), Resources (files of the build
// output's Resources folder), Application (scene loads are recorded: no scene is in the project),
// Screen and QualitySettings (plain state).
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
    /// <summary>
    /// Engine services kept as plain static state in memory, cleared through the Reset methods and
    /// DeleteAll; nothing reaches disk, a device or a scene.
    /// </summary>
    public static class PlayerPrefs
    {
        /// <summary>
        /// Values live only in this dictionary, so unlike Unity's PlayerPrefs nothing persists once
        /// the process ends.
        /// </summary>
        static readonly Dictionary<string, object> store = new Dictionary<string, object>();

        public static void SetInt(string key, int value) { store[key] = value; }
        public static void SetFloat(string key, float value) { store[key] = value; }
        public static void SetString(string key, string value) { store[key] = value; }
        public static int GetInt(string key) { return store.TryGetValue(key, out object v) && v is int i ? i : 0; }
        public static float GetFloat(string key) { return store.TryGetValue(key, out object v) && v is float f ? f : 0f; }
        public static string GetString(string key) { return store.TryGetValue(key, out object v) && v is string s ? s : string.Empty; }
        public static bool HasKey(string key) { return store.ContainsKey(key); }
        public static void DeleteAll() { store.Clear(); }
    }

    public enum KeyCode
    {
        Escape = 27,
    }

    public static class Input
    {
        static readonly HashSet<int> buttons = new HashSet<int>();
        static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
        static bool leftBefore;

        public static Vector3 mousePosition { get; set; }

        public static bool GetMouseButton(int button) { return buttons.Contains(button); }
        public static bool GetKey(KeyCode key) { return keys.Contains(key); }

        // The device's side: the host presses and releases buttons and keys.
        public static void SetMouseButton(int button, bool down) { if (down) buttons.Add(button); else buttons.Remove(button); }
        public static void SetKey(KeyCode key, bool down) { if (down) keys.Add(key); else keys.Remove(key); }

        internal static bool leftPressedThisFrame { get { return GetMouseButton(0) && !leftBefore; } }
        internal static void EndFrame() { leftBefore = GetMouseButton(0); }

        internal static void Reset()
        {
            buttons.Clear();
            keys.Clear();
            leftBefore = false;
            mousePosition = Vector3.zero;
        }
    }

    public class TextAsset : Object
    {
        public byte[] bytes { get; internal set; }
        public string text { get { return Encoding.UTF8.GetString(bytes); } }
    }

    public static class Resources
    {
        // Reads Resources/<path>.bytes (or .txt) beside the program; null when there is no such file.
        public static Object Load(string path)
        {
            string folder = Path.Combine(System.AppContext.BaseDirectory, "Resources");
            foreach (string ending in new[] { ".bytes", ".txt" })
            {
                string file = Path.Combine(folder, path + ending);
                if (File.Exists(file)) return new TextAsset { name = Path.GetFileName(path), bytes = File.ReadAllBytes(file) };
            }
            return null;
        }
    }

    public static class Application
    {
        public static int loadedLevel { get; private set; }
        public static string loadedLevelName { get; private set; }
        public static bool quitRequested { get; private set; }

        /// <summary>
        /// Only the name is recorded: loadedLevel keeps its old value and no scene loads, unlike
        /// Unity.
        /// </summary>
        public static void LoadLevel(string name) { loadedLevelName = name; }
        // The stand-in knows no scene's name by its index.
        public static void LoadLevel(int index) { loadedLevel = index; loadedLevelName = null; }
        public static void Quit() { quitRequested = true; }

        internal static void Reset() { loadedLevel = 0; loadedLevelName = null; quitRequested = false; }
    }

    public static class Screen
    {
        public static int width = 1024;
        public static int height = 768;
        public static bool fullScreen;
        public static bool showCursor = true;

        public static void SetResolution(int w, int h, bool full) { width = w; height = h; fullScreen = full; }

        internal static void Reset() { width = 1024; height = 768; fullScreen = false; showCursor = true; }
    }

    public static class QualitySettings
    {
        static int level = 3;

        /// <summary>
        /// applyExpensiveChanges is ignored here, whereas Unity uses it to decide whether costly
        /// changes apply at once.
        /// </summary>
        public static void SetQualityLevel(int index, bool applyExpensiveChanges) { level = index; }
        public static int GetQualityLevel() { return level; }
    }
}
