// Stand-in for Unity's player and its scene: typed commands build a scene from the real scripts,
// run frames, click, press keys and GUI buttons, and print what the game draws and logs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace Player
{
    public class Session
    {
        static readonly Assembly[] Assemblies =
            { typeof(GameObject).Assembly, typeof(CoherentUIView).Assembly, typeof(HoldJsIDs).Assembly };

        // A fresh player in level 0; output goes to the given writer, or the console.
        public Session(Action<string> output = null)
        {
            Engine.Output = output ?? Console.WriteLine;
            Engine.Reset();
        }

        public void Run(params string[] lines)
        {
            foreach (var line in lines) Do(line);
        }

        static void Print(string line) => Engine.Output?.Invoke(line);

        public void Do(string line)
        {
            var a = Split(line);
            if (a.Count == 0 || a[0].StartsWith("#")) return;
            try { Command(a); }
            catch (Exception e) when (e is ArgumentException || e is FormatException || e is InvalidOperationException || e is MissingMemberException)
            {
                Print("player: " + e.Message);
            }
        }

        void Command(List<string> a)
        {
            string Arg(int i) => i < a.Count ? a[i] : throw new ArgumentException($"'{a[0]}' needs more words");
            switch (a[0])
            {
                case "level":
                    if (!Engine.BuildList().Contains(Arg(1))) throw new ArgumentException($"no level '{a[1]}' in the build list");
                    Engine.LoadNow(a[1]);
                    break;
                case "new":
                    GameObject.Create(Arg(1), a.Count > 2 ? Lookup(a[2]).transform : null);
                    break;
                case "add":
                    Engine.AddToScene(Lookup(Arg(1)), TypeNamed(Arg(2)));
                    break;
                case "set":
                    Set(Lookup(Arg(1)), Arg(2), Arg(3));
                    break;
                case "frame":
                    Frames(a.Count > 1 ? int.Parse(a[1]) : 1);
                    break;
                case "wait":
                    Wait(Number(Arg(1)));
                    break;
                // The press goes straight to the named object with no raycast from the camera, so
                // an object hidden behind another still gets it; no OnMouseUpAsButton is sent
                // either, which Unity sends when the release falls on the same collider.
                case "click":
                    var clicked = WithCollider(Arg(1));
                    Engine.events.Add((clicked, "OnMouseDown", null));
                    Input.mouseDown.Add(0);
                    Engine.Frame();
                    Engine.events.Add((clicked, "OnMouseUp", null));
                    Input.mouseUp.Add(0);
                    Engine.Frame();
                    break;
                case "hover":
                    Engine.hovered = WithCollider(Arg(1));
                    Engine.events.Add((Engine.hovered, "OnMouseEnter", null));
                    Engine.Frame();
                    break;
                case "leave":
                    Engine.events.Add((WithCollider(Arg(1)), "OnMouseExit", null));
                    Engine.hovered = null;
                    Engine.Frame();
                    break;
                // Neither collider has to be marked as a trigger here, whereas Unity sends trigger
                // messages only when one of the pair is a trigger.
                case "enter":
                case "exit":
                    var zone = WithCollider(Arg(1));
                    var other = WithCollider(Arg(2));
                    var message = a[0] == "enter" ? "OnTriggerEnter" : "OnTriggerExit";
                    Engine.events.Add((zone, message, other.GetComponent<Collider>()));
                    Engine.events.Add((other, message, zone.GetComponent<Collider>()));
                    var pair = (zone.GetComponent<Collider>(), other.GetComponent<Collider>());
                    Engine.touching.Remove(pair);
                    Engine.Frame();
                    if (a[0] == "enter") Engine.touching.Add(pair);
                    break;
                case "key":
                case "hold":
                    var key = Key(Arg(1));
                    Input.down.Add(key); Input.held.Add(key);
                    Engine.Frame();
                    if (a[0] == "hold") Wait(Number(Arg(2)) - Engine.frameLength);
                    Input.held.Remove(key); Input.up.Add(key);
                    Engine.Frame();
                    break;
                case "axis":
                    Input.axes[Arg(1)] = Number(Arg(2));
                    break;
                case "mouse":
                    Input.mousePosition = new Vector3(Number(Arg(1)), Number(Arg(2)), 0);
                    break;
                case "mouseup":
                    Input.mouseUp.Add(a.Count > 1 ? int.Parse(a[1]) : 0);
                    Engine.Frame();
                    break;
                case "press":
                    var button = GUI.drawn.LastOrDefault(i => i.kind == "button" && i.text == Arg(1))
                        ?? throw new ArgumentException($"no button '{a[1]}' is drawn");
                    GUI.click = new Vector2(button.visible.x + button.visible.width / 2, button.visible.y + button.visible.height / 2);
                    Engine.Frame();
                    break;
                case "send":
                    Lookup(Arg(1)).SendMessage(Arg(2), a.Count > 3 ? Value(a[3]) : null);
                    break;
                case "page":
                    var view = Lookup(Arg(1)).GetComponent<CoherentUIView>() ?? throw new ArgumentException($"{a[1]} has no CoherentUIView");
                    view.View.CallFromPage(Arg(2));
                    break;
                case "gui":
                    foreach (var item in GUI.drawn) Print("  " + item);
                    break;
                case "show":
                    Show(Lookup(Arg(1)));
                    break;
                case "settings":
                    Print($"  skybox {Describe(RenderSettings.skybox)}, ambient light {RenderSettings.ambientLight}, fog {RenderSettings.fogColor}");
                    Print($"  cursor {(Cursor.visible ? "visible" : "hidden")}, {Cursor.lockState}, Screen.lockCursor {Screen.lockCursor}");
                    break;
                case "list":
                    foreach (var g in Engine.objects.Where(g => !g.destroyed))
                        Print($"  {Path(g)}{(g.activeInHierarchy ? "" : " (inactive)")}");
                    break;
                default:
                    throw new ArgumentException($"unknown command '{a[0]}'");
            }
        }

        void Frames(int n)
        {
            for (int i = 0; i < n; i++) Engine.Frame();
        }

        void Wait(float seconds)
        {
            for (float t = 0; t < seconds - 1e-4f; t += Engine.frameLength) Engine.Frame();
        }

        static List<string> Split(string line)
        {
            var words = new List<string>();
            var word = new System.Text.StringBuilder();
            bool quoted = false, any = false;
            foreach (var ch in line.Trim())
            {
                if (ch == '"') { quoted = !quoted; any = true; }
                else if (ch == ' ' && !quoted)
                {
                    if (any) words.Add(word.ToString());
                    word.Clear(); any = false;
                }
                else { word.Append(ch); any = true; }
            }
            if (any) words.Add(word.ToString());
            return words;
        }

        // An object by name or by path, active or not.
        static GameObject Lookup(string name)
        {
            var parts = name.Split('/');
            foreach (var g in Engine.objects.Where(g => !g.destroyed && g.name == parts[0]))
            {
                var t = parts.Length == 1 ? g.transform : g.transform.Find(string.Join("/", parts.Skip(1)));
                if (t != null) return t.gameObject;
            }
            throw new ArgumentException($"no object '{name}'");
        }

        static GameObject WithCollider(string name)
        {
            var g = Lookup(name);
            if (g.GetComponent<Collider>() == null) throw new ArgumentException($"{name} has no Collider");
            return g;
        }

        static Type TypeNamed(string name) =>
            Assemblies.SelectMany(x => x.GetTypes()).FirstOrDefault(t => (t.Name == name || t.FullName == name) && typeof(Component).IsAssignableFrom(t))
            ?? throw new ArgumentException($"no component type '{name}'");

        static KeyCode Key(string name)
        {
            var k = Input.KeyByName(name);
            if (k == KeyCode.None) throw new ArgumentException($"no key '{name}'");
            return k;
        }

        static float Number(string s) => float.Parse(s, CultureInfo.InvariantCulture);

        static object Value(string s) =>
            int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out var i) ? i
            : bool.TryParse(s, out var b) ? b : (object)s;

        // Sets a field or property as the inspector would: TYPE.MEMBER on the object.
        static void Set(GameObject go, string target, string text)
        {
            var dot = target.LastIndexOf('.');
            if (dot < 0) throw new ArgumentException("set takes TYPE.MEMBER");
            var typeName = target.Substring(0, dot);
            var member = target.Substring(dot + 1);
            object owner = typeName == "GameObject" ? go
                : go.components.FirstOrDefault(c => c.GetType().Name == typeName)
                  ?? throw new ArgumentException($"{go.name} has no {typeName}");
            // NonPublic also reaches private fields that are not serialized, which Unity's
            // inspector would neither show nor set.
            const BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            for (var t = owner.GetType(); t != null; t = t.BaseType)
            {
                if (t.GetField(member, all | BindingFlags.DeclaredOnly) is FieldInfo f)
                {
                    f.SetValue(owner, Parse(f.FieldType, text, member));
                    return;
                }
                if (t.GetProperty(member, all | BindingFlags.DeclaredOnly) is PropertyInfo p && p.CanWrite)
                {
                    p.SetValue(owner, Parse(p.PropertyType, text, member));
                    return;
                }
            }
            throw new ArgumentException($"{typeName} has no member {member}");
        }

        static object Parse(Type type, string text, string member)
        {
            if (type == typeof(string)) return text;
            if (type == typeof(bool)) return bool.Parse(text);
            if (type == typeof(int)) return int.Parse(text, CultureInfo.InvariantCulture);
            if (type == typeof(float)) return Number(text);
            if (type == typeof(double)) return double.Parse(text, CultureInfo.InvariantCulture);
            if (type.IsEnum) return Enum.Parse(type, text, true);
            if (type == typeof(Vector3) || type == typeof(Quaternion) || type == typeof(Vector2))
            {
                var n = text.Split(',').Select(Number).ToArray();
                if (type == typeof(Vector2)) return new Vector2(n[0], n[1]);
                var v = new Vector3(n[0], n[1], n.Length > 2 ? n[2] : 0);
                return type == typeof(Vector3) ? v : (object)Quaternion.Euler(v);
            }
            if (text == "null") return null;
            // A new blank asset bears the member's name.
            if (text == "new" && typeof(Texture).IsAssignableFrom(type))
                return type == typeof(RenderTexture) ? new RenderTexture { name = member } : (Texture)new Texture2D { name = member };
            if (text == "new" && type == typeof(Material)) return new Material { name = member };
            if (type == typeof(Mesh))
                return new Mesh { name = member, vertices = text.Split(';').Select(v => (Vector3)Parse(typeof(Vector3), v, member)).ToArray() };
            if (type == typeof(GameObject)) return Lookup(text);
            if (type == typeof(Transform)) return Lookup(text).transform;
            if (typeof(Component).IsAssignableFrom(type))
                return Lookup(text).GetComponent(type) ?? throw new ArgumentException($"{text} has no {type.Name}");
            throw new ArgumentException($"cannot set a {type.Name}");
        }

        static string Path(GameObject g) =>
            g.transform.parent == null ? g.name : Path(g.transform.parent.gameObject) + "/" + g.name;

        static void Show(GameObject g)
        {
            var t = g.transform;
            Print($"{Path(g)}: {(g.activeInHierarchy ? "active" : "inactive")}, tag {g.tag}, position {t.position}, rotation {t.rotation}");
            foreach (var c in g.components.Skip(1))
            {
                var on = c is Behaviour b ? (b.enabled ? "" : " (off)") : c is Renderer r ? (r.enabled ? "" : " (off)") : "";
                Print($"  {c.GetType().Name}{on}");
                foreach (var f in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
                    Print($"    {f.Name} = {Describe(f.GetValue(c))}");
                if (c is CoherentUIView v) Print($"    page = {v.View.page ?? "none"}");
                if (c is TextMesh tm) Print($"    text = {tm.text}");
                if (c is MeshFilter mf) Print($"    vertices = {string.Join(" ", mf.mesh.vertices)}");
            }
        }

        static string Describe(object v) => v switch
        {
            null => "null",
            UnityEngine.Object o when !o => "null",
            GameObject go => go.name,
            Component c => $"{c.name} ({c.GetType().Name})",
            _ => v.ToString()
        };
    }
}
