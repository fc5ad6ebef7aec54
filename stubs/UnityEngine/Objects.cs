// Stand-in for Unity's scene objects: Object, GameObject, Component, Behaviour, MonoBehaviour, Transform.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;

        string ownName;

        // A component bears its GameObject's name.
        public string name
        {
            get => this is Component c && c.gameObject != null ? c.gameObject.name : ownName;
            set { if (this is Component c && c.gameObject != null) c.gameObject.name = value; else ownName = value; }
        }

        // A destroyed object equals null, as in the engine.
        static bool Alive(Object o) => !ReferenceEquals(o, null) && !o.destroyed;

        public static bool operator ==(Object x, Object y)
        {
            bool ax = Alive(x), ay = Alive(y);
            if (!ax || !ay) return ax == ay;
            return ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y) => !(x == y);

        public static implicit operator bool(Object exists) => Alive(exists);

        public override bool Equals(object o) => o is Object other ? this == other : o == null && !Alive(this);
        public override int GetHashCode() => base.GetHashCode();
        public override string ToString() => $"{name} ({GetType().Name})";

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            if (!original) throw new ArgumentException("The Object you want to instantiate is null.");
            var source = original as GameObject ?? ((Component)original).gameObject;
            var copy = source.Clone(null, new Dictionary<Object, Object>());
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            copy.name = source.name + "(Clone)";
            copy.Register();
            if (copy.activeInHierarchy) Engine.Awaken(copy);
            // Given a component, this stub returns the copy's first component of the same type.
            // Unity returns the copy of that exact component, which differs when the object
            // carries two of that type.
            return original is GameObject ? copy : copy.components.First(c => c.GetType() == original.GetType());
        }

        public static void Destroy(Object obj)
        {
            if (obj) Engine.destroyQueue.Add(obj);
        }

        public static void DontDestroyOnLoad(Object target)
        {
            var go = target as GameObject ?? (target as Component)?.gameObject;
            if (go != null) go.transform.root.gameObject.keepOnLoad = true;
        }

        // MemberwiseClone is protected: reached here for the copies Instantiate makes.
        internal Object ShallowCopy() => (Object)MemberwiseClone();
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool activeSelfFlag = true;
        internal bool keepOnLoad;

        /// <summary>
        /// Unlike Unity, where new GameObject(name) is public and adds the object to the scene at
        /// once, this constructor is internal and registers nothing. The object can only be found
        /// after Create or Instantiate calls Register.
        /// </summary>
        internal GameObject(string name)
        {
            this.name = name;
            AddComponent(typeof(Transform));
        }

        internal static GameObject Create(string name, Transform parent = null)
        {
            var go = new GameObject(name);
            if (parent != null) go.transform.SetParent(parent);
            go.Register();
            return go;
        }

        internal void Register()
        {
            Engine.objects.Add(this);
            foreach (var c in transform.children) c.gameObject.Register();
        }

        /// <summary>
        /// This stub accepts any string as a tag, while Unity throws for a tag missing from its tag
        /// list. Likewise FindWithTag and FindGameObjectsWithTag give null or an empty array for
        /// such a tag, where Unity throws.
        /// </summary>
        public string tag { get; set; } = "Untagged";

        public Transform transform => (Transform)components[0];

        public bool activeSelf => activeSelfFlag;

        internal bool activeInHierarchy =>
            activeSelfFlag && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public bool active
        {
            get => activeInHierarchy;
            set => SetActive(value);
        }

        public void SetActive(bool value)
        {
            if (activeSelfFlag == value) return;
            activeSelfFlag = value;
            if (value && activeInHierarchy) Engine.Awaken(this);
            else if (!value) Engine.StopCoroutines(this);
        }

        public void SetActiveRecursively(bool state)
        {
            foreach (var c in transform.children.ToList()) c.gameObject.SetActiveRecursively(state);
            SetActive(state);
        }

        /// <summary>
        /// This stub's AddComponent is internal and calls no Awake. Unity's public AddComponent
        /// calls Awake at once when the object is active.
        /// </summary>
        internal Component AddComponent(Type type)
        {
            var c = (Component)Activator.CreateInstance(type, true);
            c.gameObject = this;
            components.Add(c);
            return c;
        }

        public T GetComponent<T>() => (T)(object)components.FirstOrDefault(c => c is T);

        public Component GetComponent(Type type) => components.FirstOrDefault(c => type.IsInstanceOfType(c));

        public Component GetComponent(string type) => components.FirstOrDefault(c => c.GetType().Name == type);

        public static GameObject Find(string name)
        {
            if (name.Contains('/'))
            {
                var parts = name.TrimStart('/').Split('/', 2);
                return Engine.Live().Where(g => g.transform.parent == null && g.name == parts[0])
                    .Select(g => g.transform.Find(parts[1])).FirstOrDefault(t => t != null && t.gameObject.activeInHierarchy)?.gameObject;
            }
            return Engine.Live().FirstOrDefault(g => g.name == name);
        }

        public static GameObject FindWithTag(string tag) => Engine.Live().FirstOrDefault(g => g.tag == tag);

        public static GameObject FindGameObjectWithTag(string tag) => FindWithTag(tag);

        public static GameObject[] FindGameObjectsWithTag(string tag) => Engine.Live().Where(g => g.tag == tag).ToArray();

        public void SendMessage(string methodName) => SendMessage(methodName, null);

        public void SendMessage(string methodName, object value)
        {
            if (!Engine.Deliver(this, methodName, value)) Debug.LogError($"SendMessage {methodName} has no receiver!");
        }

        public void SendMessageUpwards(string methodName) => SendMessageUpwards(methodName, null);

        internal void SendMessageUpwards(string methodName, object value)
        {
            bool taken = false;
            for (var t = transform; t != null; t = t.parent) taken |= Engine.Deliver(t.gameObject, methodName, value);
            if (!taken) Debug.LogError($"SendMessage {methodName} has no receiver!");
        }

        internal GameObject Clone(Transform parent, Dictionary<Object, Object> map)
        {
            var copy = new GameObject(name) { tag = tag, activeSelfFlag = activeSelfFlag };
            map[this] = copy;
            map[transform] = copy.transform;
            copy.transform.localPosition = transform.localPosition;
            copy.transform.localRotation = transform.localRotation;
            if (parent != null) { copy.transform.parentT = parent; parent.children.Add(copy.transform); }
            foreach (var c in components.Skip(1))
            {
                var cc = (Component)c.ShallowCopy();
                cc.gameObject = copy;
                if (cc is MonoBehaviour mb) mb.ResetLife();
                copy.components.Add(cc);
                map[c] = cc;
            }
            foreach (var child in transform.children) child.gameObject.Clone(copy.transform, map);
            if (parent == null)
                foreach (var c in copy.GetComponentsInChildren()) Remap(c, map);
            return copy;
        }

        IEnumerable<Component> GetComponentsInChildren() =>
            components.Concat(transform.children.SelectMany(t => t.gameObject.GetComponentsInChildren()));

        // References to objects inside the copied hierarchy point at their copies.
        static void Remap(Component c, Dictionary<Object, Object> map)
        {
            if (c is Transform) return;
            for (var t = c.GetType(); t != typeof(Component) && t != null; t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (typeof(Object).IsAssignableFrom(f.FieldType) && f.GetValue(c) is Object o && map.TryGetValue(o, out var n))
                        f.SetValue(c, n);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public string tag
        {
            get => gameObject.tag;
            set => gameObject.tag = value;
        }

        public T GetComponent<T>() => gameObject.GetComponent<T>();

        public Component GetComponent(Type type) => gameObject.GetComponent(type);

        public void SendMessageUpwards(string methodName) => gameObject.SendMessageUpwards(methodName, null);

        public void SendMessageUpwards(string methodName, object value) => gameObject.SendMessageUpwards(methodName, value);
    }

    public class Behaviour : Component
    {
        /// <summary>
        /// Here enabled is a plain flag, and changing it calls no OnEnable or OnDisable, which
        /// Unity calls when the flag changes on an active object.
        /// </summary>
        public bool enabled { get; set; } = true;
    }

    public class Coroutine
    {
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal readonly MonoBehaviour owner;
        internal float resumeAt;
        internal bool done;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine) { this.owner = owner; stack.Push(routine); }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken;
        internal bool started;

        internal void ResetLife() { awoken = false; started = false; }

        public Coroutine StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(this, routine);

        public Coroutine StartCoroutine(string methodName)
        {
            var m = Engine.FindMethod(GetType(), methodName, 0);
            if (m == null || !typeof(IEnumerator).IsAssignableFrom(m.ReturnType))
            {
                Debug.LogError($"Coroutine '{methodName}' couldn't be started!");
                return null;
            }
            return StartCoroutine((IEnumerator)m.Invoke(this, null));
        }

        public static void print(object message) => Debug.Log(message);
    }

    public class Transform : Component
    {
        internal Vector3 localPosition = Vector3.zero;
        public Quaternion localRotation { get; set; } = Quaternion.identity;
        internal Transform parentT;
        internal readonly List<Transform> children = new List<Transform>();

        public Vector3 position
        {
            get => parentT == null ? localPosition : parentT.TransformPoint(localPosition);
            set => localPosition = parentT == null ? value : parentT.InverseTransformPoint(value);
        }

        public Quaternion rotation
        {
            get => parentT == null ? localRotation : parentT.rotation * localRotation;
            set => localRotation = parentT == null ? value : parentT.rotation.inverse * value;
        }

        public Vector3 eulerAngles
        {
            get => rotation.eulerAngles;
            set => rotation = Quaternion.Euler(value);
        }

        public Vector3 forward => Quaternion.Rotate(rotation, Vector3.forwardAxis);
        public Vector3 right => Quaternion.Rotate(rotation, Vector3.rightAxis);
        public Vector3 up => Quaternion.Rotate(rotation, Vector3.up);

        // Setting the parent keeps the world position and rotation.
        public Transform parent
        {
            get => parentT;
            set => SetParent(value);
        }

        internal void SetParent(Transform p)
        {
            var pos = position;
            var rot = rotation;
            parentT?.children.Remove(this);
            parentT = p;
            p?.children.Add(this);
            position = pos;
            rotation = rot;
        }

        public Transform root => parentT == null ? this : parentT.root;

        public Transform Find(string name)
        {
            Transform t = this;
            foreach (var part in name.Split('/'))
            {
                t = t.children.FirstOrDefault(c => c.gameObject.name == part && !c.destroyed);
                if (t == null) return null;
            }
            return t;
        }

        public Vector3 TransformPoint(Vector3 p) => position + Quaternion.Rotate(rotation, p);
        public Vector3 InverseTransformPoint(Vector3 p) => Quaternion.Rotate(rotation.inverse, p - position);
        public Vector3 TransformDirection(Vector3 d) => Quaternion.Rotate(rotation, d);

        public void LookAt(Transform target)
        {
            var d = target.position - position;
            if (d.magnitude < 1e-6f) return;
            float yaw = (float)(Math.Atan2(d.x, d.z) * 180 / Math.PI);
            float pitch = (float)(-Math.Asin(d.y / d.magnitude) * 180 / Math.PI);
            rotation = Quaternion.Euler(pitch, yaw, 0);
        }

        public void Rotate(float xAngle, float yAngle, float zAngle) =>
            localRotation = localRotation * Quaternion.Euler(xAngle, yAngle, zAngle);
    }
}
