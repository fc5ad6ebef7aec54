// Stand-in for Unity's player loop: the live scene, the messages each frame sends, coroutines, destroys and level loads.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    internal static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Object> destroyQueue = new List<Object>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<MonoBehaviour> pendingAwake = new List<MonoBehaviour>();
        internal static string pendingLevel;
        /// <summary>
        /// Every frame moves time on by this fixed step, whereas Unity's frame time varies from
        /// frame to frame.
        /// </summary>
        internal static float frameLength = 0.02f;
        internal static Action<string> Output = Console.WriteLine;

        // Mouse and trigger events queued for the next frame, and the object under the mouse.
        internal static readonly List<(GameObject target, string message, object arg)> events = new List<(GameObject, string, object)>();
        internal static GameObject hovered;
        // Colliders inside a trigger: each frame after the enter both get OnTriggerStay until the exit.
        internal static readonly List<(Collider zone, Collider other)> touching = new List<(Collider, Collider)>();

        internal static void Write(string line) => Output?.Invoke(line);

        internal static IEnumerable<GameObject> Live() =>
            objects.Where(g => !g.destroyed && g.activeInHierarchy).ToList();

        static string root;

        // The repository: the folder above the build output that holds BuildSettings.txt.
        internal static string ProjectRoot
        {
            get
            {
                if (root != null) return root;
                for (var d = new DirectoryInfo(AppContext.BaseDirectory); d != null; d = d.Parent)
                    if (File.Exists(Path.Combine(d.FullName, "BuildSettings.txt"))) return root = d.FullName;
                return root = Directory.GetCurrentDirectory();
            }
        }

        static List<string> buildList;

        internal static List<string> BuildList() =>
            buildList ??= File.ReadAllLines(Path.Combine(ProjectRoot, "BuildSettings.txt"))
                .Select(l => l.Trim()).Where(l => l.Length > 0 && !l.StartsWith("#")).ToList();

        // Clears everything: a fresh player at level 0.
        internal static void Reset()
        {
            foreach (var g in objects) g.destroyed = true;
            objects.Clear(); touching.Clear(); destroyQueue.Clear(); coroutines.Clear(); pendingAwake.Clear(); events.Clear();
            pendingLevel = null; hovered = null;
            Time.time = 0; Time.deltaTime = 0;
            Input.EndFrame(); Input.held.Clear(); Input.axes.Clear();
            GUI.drawn.Clear(); GUI.click = null;
            Cursor.visible = true; Cursor.lockState = CursorLockMode.None; Screen.lockCursor = false;
            RenderSettings.skybox = null; RenderSettings.ambientLight = Color.gray; RenderSettings.fogColor = Color.gray;
            Application.loadedLevelName = BuildList()[0];
        }

        // Adds a component as a scene holds it: Awake comes with the next frame, after the scene is typed.
        internal static Component AddToScene(GameObject go, Type type)
        {
            var c = go.AddComponent(type);
            if (c is MonoBehaviour mb) pendingAwake.Add(mb);
            return c;
        }

        internal static void Awaken(GameObject go)
        {
            foreach (var mb in go.components.OfType<MonoBehaviour>().ToList())
                if (!mb.awoken && !mb.destroyed)
                {
                    mb.awoken = true;
                    Call(mb, "Awake", null);
                }
            foreach (var t in go.transform.children.ToList())
                if (t.gameObject.activeSelfFlag) Awaken(t.gameObject);
        }

        static IEnumerable<MonoBehaviour> Behaviours() =>
            Live().SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();

        static bool Runs(MonoBehaviour mb) => !mb.destroyed && mb.enabled && mb.gameObject.activeInHierarchy;

        internal static void Frame()
        {
            Time.deltaTime = frameLength;
            foreach (var mb in pendingAwake.ToList())
                if (mb.gameObject.activeInHierarchy) Awaken(mb.gameObject);
            pendingAwake.RemoveAll(mb => mb.awoken || mb.destroyed);

            foreach (var mb in Behaviours())
                if (Runs(mb) && mb.awoken && !mb.started)
                {
                    mb.started = true;
                    Call(mb, "Start", null);
                }

            foreach (var (zone, other) in touching.ToList())
                if (zone && other && zone.gameObject.activeInHierarchy && other.gameObject.activeInHierarchy)
                {
                    Deliver(zone.gameObject, "OnTriggerStay", other, true);
                    Deliver(other.gameObject, "OnTriggerStay", zone, true);
                }
            foreach (var (target, message, arg) in events.ToList())
                if (target && target.activeInHierarchy) Deliver(target, message, arg, true);
            events.Clear();
            if (hovered && hovered.activeInHierarchy) Deliver(hovered, "OnMouseOver", null, true);

            // This loop sends no FixedUpdate, which Unity calls on its physics step.
            foreach (var mb in Behaviours()) if (Runs(mb) && mb.started) Call(mb, "Update", null);
            foreach (var mb in Behaviours()) if (Runs(mb) && mb.started) Call(mb, "LateUpdate", null);

            // Coroutines resume here, after LateUpdate, whereas Unity resumes a yield null or a
            // WaitForSeconds between Update and LateUpdate, so a routine here finds that frame's
            // LateUpdate work already done.
            StepCoroutines();

            // A click gets its own GUI pass, as the engine's mouse event does; the repaint pass follows.
            if (GUI.click != null) GuiPass();
            GUI.click = null;
            // OnGUI is called once per pass here, whereas Unity calls OnGUI at least twice a
            // frame, once for a Layout event and once for a Repaint event.
            GuiPass();

            EndFrame();
            Input.EndFrame();
            Time.time += frameLength;
        }

        static void GuiPass()
        {
            GUI.BeginPass();
            foreach (var mb in Behaviours()) if (Runs(mb) && mb.started) Call(mb, "OnGUI", null);
        }

        static void EndFrame()
        {
            foreach (var o in destroyQueue.ToList())
            {
                if (o is GameObject g) Remove(g);
                else if (o is Component c && !(c is Transform))
                {
                    c.gameObject.components.Remove(c);
                    c.destroyed = true;
                }
            }
            destroyQueue.Clear();
            if (pendingLevel != null)
            {
                var level = pendingLevel;
                pendingLevel = null;
                LoadNow(level);
            }
        }

        /// <summary>
        /// Removing sends no OnDestroy: scripts on the object are only marked destroyed, though
        /// Unity sends OnDestroy to each script on a destroyed object.
        /// </summary>
        static void Remove(GameObject g)
        {
            foreach (var t in g.transform.children.ToList()) Remove(t.gameObject);
            g.destroyed = true;
            foreach (var c in g.components) c.destroyed = true;
            g.transform.parentT?.children.Remove(g.transform);
            objects.Remove(g);
            coroutines.RemoveAll(co => co.owner.gameObject == g);
        }

        // Every object goes but those kept by DontDestroyOnLoad; the level's own content is typed by the player.
        internal static void LoadNow(string level)
        {
            foreach (var g in objects.Where(g => g.transform.parent == null && !g.keepOnLoad).ToList()) Remove(g);
            Application.loadedLevelName = level;
            Write($"Loaded level '{level}'");
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            var co = new Coroutine(owner, routine);
            // The routine runs at once up to its first yield.
            if (Advance(co)) coroutines.Add(co);
            return co;
        }

        internal static void StopCoroutines(GameObject g)
        {
            foreach (var co in coroutines.ToList())
                for (var t = co.owner.transform; t != null; t = t.parent)
                    if (t.gameObject == g) { co.done = true; coroutines.Remove(co); break; }
        }

        static void StepCoroutines()
        {
            foreach (var co in coroutines.ToList())
            {
                if (co.done || co.owner.destroyed || !co.owner.gameObject.activeInHierarchy) { coroutines.Remove(co); continue; }
                if (co.resumeAt > Time.time + 1e-5f) continue;
                if (co.stack.Peek() is Waiting w && !w.inner.done) continue;
                if (!Advance(co)) coroutines.Remove(co);
            }
        }

        sealed class Waiting : IEnumerator
        {
            internal Coroutine inner;
            public object Current => null;
            public bool MoveNext() => false;
            public void Reset() { }
        }

        // Runs the routine to its next yield; false once it has ended.
        static bool Advance(Coroutine co)
        {
            while (co.stack.Count > 0)
            {
                var top = co.stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { LogException(e); co.done = true; return false; }
                if (!more) { co.stack.Pop(); continue; }
                switch (top.Current)
                {
                    case WaitForSeconds w:
                        co.resumeAt = Time.time + w.seconds;
                        return true;
                    case Coroutine inner:
                        if (!inner.done) co.stack.Push(new Waiting { inner = inner });
                        return true;
                    case IEnumerator nested:
                        co.stack.Push(nested);
                        continue;
                    default:
                        co.resumeAt = Time.time + frameLength / 2;
                        return true;
                }
            }
            co.done = true;
            return false;
        }

        static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();

        // A script's own method of that name, of any access, taking that many arguments.
        internal static MethodInfo FindMethod(Type type, string name, int args)
        {
            if (methods.TryGetValue((type, name, args), out var m)) return m;
            for (var t = type; m == null && t != null && t != typeof(MonoBehaviour) && t != typeof(Component); t = t.BaseType)
                m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(x => x.Name == name && x.GetParameters().Length == args);
            return methods[(type, name, args)] = m;
        }

        // Calls a message on one component; a routine it returns runs as a coroutine.
        static bool Call(Component c, string name, object arg, bool withArg = false)
        {
            var m = withArg ? FindMethod(c.GetType(), name, 1) : null;
            var argsIn = m != null ? new[] { arg } : null;
            m ??= FindMethod(c.GetType(), name, 0);
            if (m == null) return false;
            try
            {
                var result = m.Invoke(c, argsIn);
                if (result is IEnumerator routine && c is MonoBehaviour mb) StartCoroutine(mb, routine);
            }
            catch (TargetInvocationException e) { LogException(e.InnerException); }
            catch (ArgumentException e) { LogException(e); }
            return true;
        }

        static void LogException(Exception e) => Write($"Error: {e.GetType().Name}: {e.Message}\n{e.StackTrace?.Split('\n').FirstOrDefault()?.Trim()}");

        // Sends a message to every component of the object; true when one takes it.
        internal static bool Deliver(GameObject go, string name, object arg, bool toEnabledOnly)
        {
            bool taken = false;
            foreach (var c in go.components.ToList())
            {
                if (toEnabledOnly && c is MonoBehaviour mb && !Runs(mb)) continue;
                if (c is MonoBehaviour) taken |= Call(c, name, arg, true);
            }
            return taken;
        }

        internal static bool Deliver(GameObject go, string name, object arg) => Deliver(go, name, arg, false);
    }
}
