// Stand-in for Unity's static services: application and levels, resources, log, input, time, screen, physics, IMGUI, WWW.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Application
    {
        static string data;

        // A real folder beside the build output, made when first asked for.
        public static string dataPath
        {
            get
            {
                if (data == null)
                {
                    data = Path.Combine(AppContext.BaseDirectory, "Assets");
                    Directory.CreateDirectory(data);
                }
                return data;
            }
        }

        public static string loadedLevelName { get; internal set; } = "";

        public static void LoadLevel(int index)
        {
            var levels = Engine.BuildList();
            if (index < 0 || index >= levels.Count) Debug.LogError($"Level with index {index} is not in the build list.");
            else Engine.pendingLevel = levels[index];
        }

        public static void LoadLevel(string name)
        {
            if (!Engine.BuildList().Contains(name)) Debug.LogError($"Level '{name}' is not in the build list.");
            else Engine.pendingLevel = name;
        }

        /// <summary>
        /// Only a log line is written here and no objects are loaded, whereas Unity adds the
        /// level's objects to the open scene.
        /// </summary>
        public static void LoadLevelAdditive(string name)
        {
            if (!Engine.BuildList().Contains(name)) Debug.LogError($"Level '{name}' is not in the build list.");
            else Debug.Log($"Loaded level '{name}' additively");
        }
    }

    public static class Resources
    {
        static readonly Dictionary<string, GameObject> loaded = new Dictionary<string, GameObject>();

        // A placeholder Resources/<path>.prefab loads as a blank GameObject named after its file.
        public static Object Load(string path)
        {
            if (loaded.TryGetValue(path, out var prefab)) return prefab;
            if (!File.Exists(Path.Combine(Engine.ProjectRoot, "Resources", path + ".prefab"))) return null;
            prefab = new GameObject(Path.GetFileName(path));
            loaded[path] = prefab;
            return prefab;
        }

        public static Object Load(string path, Type systemTypeInstance) =>
            Load(path) is Object o && systemTypeInstance.IsInstanceOfType(o) ? o : null;

        public static T Load<T>(string path) where T : Object => Load(path) as T;

        // Every scene object of the type, active or not, and the loaded prefabs.
        public static Object[] FindObjectsOfTypeAll(Type type) =>
            Engine.objects.Where(g => !g.destroyed).Concat(loaded.Values).Where(type.IsInstanceOfType).ToArray<Object>();
    }

    public static class Debug
    {
        public static void Log(object message) => Engine.Write(message?.ToString() ?? "Null");

        public static void LogError(object message) => Engine.Write("Error: " + message);
    }

    /// <summary>
    /// The members are numbered from 0 in this order rather than with Unity's KeyCode values, so
    /// casting one to int gives other numbers than in Unity.
    /// </summary>
    public enum KeyCode
    {
        None, Tab, CapsLock, Period, KeypadPlus, Keypad1, Keypad2, Keypad3, Keypad4, Keypad5,
        E, F, M, Q, T, Z, F1, F3
    }

    public static class Input
    {
        internal static readonly HashSet<KeyCode> down = new HashSet<KeyCode>(), held = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();
        internal static readonly HashSet<int> mouseDown = new HashSet<int>(), mouseUp = new HashSet<int>();
        internal static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

        public static Vector3 mousePosition { get; internal set; }

        public static bool GetKey(KeyCode key) => held.Contains(key);
        public static bool GetKeyDown(KeyCode key) => down.Contains(key);
        public static bool GetKeyUp(KeyCode key) => up.Contains(key);
        /// <summary>
        /// An unknown name maps to KeyCode.None and so gives false here; Unity throws an
        /// ArgumentException for a key name it does not know.
        /// </summary>
        public static bool GetKeyUp(string name) => up.Contains(KeyByName(name));
        public static bool GetMouseButtonDown(int button) => mouseDown.Contains(button);
        public static bool GetMouseButtonUp(int button) => mouseUp.Contains(button);
        /// <summary>
        /// An axis with no entry reads 0 here; Unity throws an ArgumentException for an axis not
        /// set up in its input settings.
        /// </summary>
        public static float GetAxis(string axisName) => axes.TryGetValue(axisName, out var v) ? v : 0f;

        internal static KeyCode KeyByName(string name) =>
            name == "." ? KeyCode.Period
            : Enum.TryParse<KeyCode>(name, true, out var k) ? k : KeyCode.None;

        internal static void EndFrame()
        {
            down.Clear(); up.Clear(); mouseDown.Clear(); mouseUp.Clear();
        }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float time { get; internal set; }
    }

    public static class Screen
    {
        public static int width { get; internal set; } = 1920;
        public static int height { get; internal set; } = 1080;
        public static bool lockCursor { get; set; }
    }

    public enum CursorLockMode { None, Locked }

    public static class Cursor
    {
        public static bool visible { get; set; } = true;
        public static CursorLockMode lockState { get; set; }
    }

    public static class RenderSettings
    {
        public static Color ambientLight { get; set; } = Color.gray;
        public static Color fogColor { get; set; } = Color.gray;
        public static Material skybox { get; set; }
    }

    public static class Physics
    {
        public static bool Raycast(Ray ray, out RaycastHit hitInfo) => Cast(ray, 0, float.PositiveInfinity, out hitInfo);

        public static bool SphereCast(Ray ray, float radius, out RaycastHit hitInfo, float maxDistance) =>
            Cast(ray, radius, maxDistance, out hitInfo);

        // The nearest collider box on an active object that the ray (widened by radius) meets.
        static bool Cast(Ray ray, float radius, float maxDistance, out RaycastHit hitInfo)
        {
            hitInfo = default;
            bool found = false;
            foreach (var c in Engine.Live().SelectMany(g => g.components.OfType<Collider>()).Where(c => c.enabled))
                if (c.Hit(ray, radius, maxDistance, out var h) && (!found || h.distance < hitInfo.distance))
                {
                    hitInfo = h;
                    found = true;
                }
            return found;
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class WWW
    {
        internal readonly string url;

        string body;

        public WWW(string url) { this.url = url; }

        // An absolute http(s) address is fetched on first read; any other address, or a failed
        // request, gives no text.
        public string text => body ??= Fetch();

        /// <summary>
        /// The calling thread blocks until the response arrives, whereas Unity's WWW downloads in
        /// the background and reports progress through isDone.
        /// </summary>
        string Fetch()
        {
            if (!Uri.TryCreate(url, UriKind.Absolute, out var uri) || !uri.Scheme.StartsWith("http")) return "";
            try { using var client = new System.Net.Http.HttpClient(); return client.GetStringAsync(uri).Result; }
            catch (Exception) { return ""; }
        }

        public static string EscapeURL(string s) => Uri.EscapeDataString(s ?? "").Replace("%20", "+");
    }

    public static class GUI
    {
        internal class Item
        {
            internal string kind, text;
            internal Rect rect, visible;
            public override string ToString() => $"{kind} \"{text}\" at {visible}";
        }

        internal static List<Item> drawn = new List<Item>();
        internal static Vector2? click;
        static readonly Stack<(Rect abs, Rect clip)> groups = new Stack<(Rect, Rect)>();

        static (Rect abs, Rect visible) Place(Rect position)
        {
            var (origin, clip) = groups.Count > 0 ? groups.Peek() : (new Rect(0, 0, 0, 0), new Rect(0, 0, Screen.width, Screen.height));
            var abs = new Rect(origin.x + position.x, origin.y + position.y, position.width, position.height);
            return (abs, abs.Intersect(clip));
        }

        static Item Draw(string kind, Rect position, string text)
        {
            var (abs, vis) = Place(position);
            var item = new Item { kind = kind, text = text, rect = abs, visible = vis };
            if (vis.width > 0 && vis.height > 0) drawn.Add(item);
            return item;
        }

        public static void BeginGroup(Rect position)
        {
            var (abs, vis) = Place(position);
            groups.Push((abs, vis));
        }

        public static void EndGroup()
        {
            if (groups.Count > 0) groups.Pop();
        }

        public static void Box(Rect position, string text) => Draw("box", position, text);

        /// <summary>
        /// The style argument is ignored and only the text and placement are recorded, whereas
        /// Unity draws the label in that style.
        /// </summary>
        public static void Label(Rect position, string text, GUIStyle style) => Draw("label", position, text);

        public static void DrawTexture(Rect position, Texture image) => Draw("texture", position, image?.name ?? "");

        // True once, for the first visible button drawn under a completed click.
        public static bool Button(Rect position, string text)
        {
            var item = Draw("button", position, text);
            if (click is Vector2 p && item.visible.width > 0 && item.visible.Contains(p))
            {
                click = null;
                return true;
            }
            return false;
        }

        internal static void BeginPass() { drawn = new List<Item>(); groups.Clear(); }
    }
}
