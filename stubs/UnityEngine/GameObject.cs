// Stand-in for the Unity engine: GameObject, Component, Behaviour and MonoBehaviour with their
// lifecycle (Awake/OnEnable on add, Start before the first Update, OnDisable/OnDestroy).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        [NonSerialized] internal List<Component> m_Components = new List<Component>();
        [NonSerialized] internal bool m_ActiveSelf = true;
        [NonSerialized] internal bool m_IsAsset;
        [NonSerialized] Transform m_Transform;
        public string tag = "Untagged";
        public int layer;

        public GameObject() : this("New Game Object") { }

        public GameObject(string name) : this(name, false, true) { }

        public GameObject(string name, params Type[] components) : this(name, false, true)
        {
            foreach (Type t in components) AddComponent(t);
        }

        internal GameObject(string name, bool rect, bool inScene)
        {
            this.name = name;
            m_Transform = rect ? new RectTransform() : new Transform();
            m_Transform.m_GameObject = this;
            m_Components.Add(m_Transform);
            m_IsAsset = !inScene;
            if (inScene) EngineLoop.Register(this);
        }

        public Transform transform { get { return m_Transform; } }

        public GameObject gameObject { get { return this; } }

        public bool activeSelf { get { return m_ActiveSelf; } }

        public bool activeInHierarchy
        {
            get
            {
                if (m_IsAsset || m_Destroyed) return false;
                for (Transform t = m_Transform; t != null; t = t.m_Parent)
                    if (!t.gameObject.m_ActiveSelf) return false;
                return true;
            }
        }

        public bool isStatic { get; set; }

        /// <summary>
        /// This is always a new Scene whose name is fixed to "Main", unlike Unity, which gives the
        /// scene the object actually belongs to.
        /// </summary>
        public Scene scene { get { return new Scene(); } }

        public void SetActive(bool value)
        {
            if (m_ActiveSelf == value) return;
            List<MonoBehaviour> before = Behaviours(this, true);
            Dictionary<MonoBehaviour, bool> was = new Dictionary<MonoBehaviour, bool>();
            foreach (MonoBehaviour b in before) was[b] = b.isActiveAndEnabled;
            m_ActiveSelf = value;
            foreach (MonoBehaviour b in before)
            {
                bool now = b.gameObject.activeInHierarchy;
                if (now && !b.m_Awoken) { EngineLoop.CallAwake(b); }
                if (was[b] && !(now && b.m_Enabled)) { EngineLoop.StopCoroutines(b); EngineLoop.Call(b, "OnDisable"); b.m_OnEnableCalled = false; }
                else if (!was[b] && now && b.m_Enabled && !b.m_OnEnableCalled && !b.m_Destroyed) { b.m_OnEnableCalled = true; EngineLoop.Call(b, "OnEnable"); }
            }
        }

        /// <summary>Awake and OnEnable for every behaviour of a hierarchy that just came into the scene.</summary>
        internal static void ActivateHierarchy(GameObject root)
        {
            foreach (MonoBehaviour b in Behaviours(root, true))
            {
                if (b.m_Destroyed || !b.gameObject.activeInHierarchy) continue;
                if (!b.m_Awoken) EngineLoop.CallAwake(b);
                if (b.m_Enabled && !b.m_OnEnableCalled && !b.m_Destroyed) { b.m_OnEnableCalled = true; EngineLoop.Call(b, "OnEnable"); }
            }
        }

        internal static List<MonoBehaviour> Behaviours(GameObject root, bool children)
        {
            List<MonoBehaviour> list = new List<MonoBehaviour>();
            Collect(root, children, list);
            return list;
        }

        static void Collect(GameObject go, bool children, List<MonoBehaviour> list)
        {
            foreach (Component c in go.m_Components.ToArray())
                if (c is MonoBehaviour) list.Add((MonoBehaviour)c);
            if (children)
                foreach (Transform t in go.m_Transform.m_Children.ToArray()) Collect(t.gameObject, true, list);
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type componentType)
        {
            foreach (RequireComponent rc in componentType.GetCustomAttributes(typeof(RequireComponent), true))
                foreach (Type req in new[] { rc.m_Type0, rc.m_Type1, rc.m_Type2 })
                    if (req != null && !req.IsAbstract && GetComponent(req) == null) AddComponent(req);
            if (componentType == typeof(RectTransform))
            {
                if (m_Transform is RectTransform) return m_Transform;
                RectTransform rt = new RectTransform();
                rt.m_GameObject = this;
                rt.CopyFrom(m_Transform);
                rt.m_Parent = m_Transform.m_Parent;
                rt.m_Children = m_Transform.m_Children;
                foreach (Transform c in rt.m_Children) c.m_Parent = rt;
                if (rt.m_Parent != null) rt.m_Parent.m_Children[rt.m_Parent.m_Children.IndexOf(m_Transform)] = rt;
                m_Components[m_Components.IndexOf(m_Transform)] = rt;
                m_Transform.m_Destroyed = true;
                m_Transform = rt;
                return rt;
            }
            if (componentType == typeof(Transform)) return m_Transform;
            Component comp = (Component)Activator.CreateInstance(componentType, true);
            comp.m_GameObject = this;
            m_Components.Add(comp);
            MonoBehaviour mb = comp as MonoBehaviour;
            if (mb != null && !m_IsAsset)
            {
                EngineLoop.Register(mb);
                if (activeInHierarchy)
                {
                    EngineLoop.CallAwake(mb);
                    if (mb.m_Enabled && !mb.m_Destroyed) { mb.m_OnEnableCalled = true; EngineLoop.Call(mb, "OnEnable"); }
                }
            }
            return comp;
        }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }

        public Component GetComponent(Type type)
        {
            foreach (Component c in m_Components)
                if (!c.m_Destroyed && type.IsInstanceOfType(c)) return c;
            return null;
        }

        public Component GetComponent(string type)
        {
            foreach (Component c in m_Components)
                if (!c.m_Destroyed && c.GetType().Name == type) return c;
            return null;
        }

        public T[] GetComponents<T>()
        {
            List<T> list = new List<T>();
            foreach (Component c in m_Components)
                if (!c.m_Destroyed && c is T) list.Add((T)(object)c);
            return list.ToArray();
        }

        public T GetComponentInChildren<T>() { return GetComponentInChildren<T>(false); }

        public T GetComponentInChildren<T>(bool includeInactive)
        {
            T[] all = GetComponentsInChildren<T>(includeInactive);
            return all.Length > 0 ? all[0] : default(T);
        }

        public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            List<T> list = new List<T>();
            InChildren(this, includeInactive, list);
            return list.ToArray();
        }

        static void InChildren<T>(GameObject go, bool includeInactive, List<T> list)
        {
            if (!includeInactive && !go.m_ActiveSelf) return;
            foreach (Component c in go.m_Components)
                if (!c.m_Destroyed && c is T) list.Add((T)(object)c);
            foreach (Transform t in go.m_Transform.m_Children) InChildren(t.gameObject, includeInactive, list);
        }

        /// <summary>
        /// Inactive parents are searched too, whereas Unity's GetComponentInParent without
        /// arguments skips inactive objects.
        /// </summary>
        public T GetComponentInParent<T>()
        {
            for (Transform t = m_Transform; t != null; t = t.m_Parent)
            {
                T c = t.gameObject.GetComponent<T>();
                if (c != null) return c;
            }
            return default(T);
        }

        /// <summary>
        /// An undefined tag just fails to match here, while Unity logs an error for it.
        /// </summary>
        public bool CompareTag(string tag) { return this.tag == tag; }

        public void SendMessage(string methodName) { SendMessage(methodName, null); }

        /// <summary>
        /// When no behaviour has the method, nothing happens here; Unity's default RequireReceiver
        /// option logs an error instead.
        /// </summary>
        public void SendMessage(string methodName, object value)
        {
            foreach (Component c in m_Components.ToArray())
            {
                if (!(c is MonoBehaviour) || c.m_Destroyed) continue;
                MethodInfo m = EngineLoop.FindMethod(c.GetType(), methodName, value == null ? 0 : 1);
                if (m != null) EngineLoop.Invoke((MonoBehaviour)c, m, value == null ? null : new[] { value });
            }
        }

        /// <summary>An active scene object by name, or by path from a root ("Canvas/UIRoot/mainUI").</summary>
        public static GameObject Find(string name)
        {
            // Here a path always starts at a root object, with or without a leading slash; in
            // Unity only a leading slash forces that, and other paths may start at any object.
            if (name.Contains("/"))
            {
                string[] parts = name.TrimStart('/').Split('/');
                foreach (GameObject root in EngineLoop.SceneObjects())
                {
                    if (root.transform.m_Parent != null || root.name != parts[0] || !root.activeInHierarchy) continue;
                    Transform t = root.transform.Find(string.Join("/", parts, 1, parts.Length - 1));
                    if (parts.Length == 1) return root;
                    if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
                }
                return null;
            }
            foreach (GameObject go in EngineLoop.SceneObjects())
                if (go.name == name && go.activeInHierarchy) return go;
            return null;
        }

        /// <summary>
        /// An undefined tag gives null here, while Unity throws for it.
        /// </summary>
        public static GameObject FindWithTag(string tag)
        {
            foreach (GameObject go in EngineLoop.SceneObjects())
                if (go.tag == tag && go.activeInHierarchy) return go;
            return null;
        }
    }

    public struct Scene
    {
        public string name { get { return "Main"; } }
    }

    public class Component : Object
    {
        [NonSerialized] internal GameObject m_GameObject;

        public GameObject gameObject { get { return m_GameObject; } }

        public Transform transform { get { return m_GameObject == null ? null : m_GameObject.transform; } }

        public override string name
        {
            get { return m_GameObject == null ? base.name : m_GameObject.name; }
            set { if (m_GameObject != null) m_GameObject.name = value; else base.name = value; }
        }

        public string tag { get { return m_GameObject.tag; } set { m_GameObject.tag = value; } }

        public T GetComponent<T>() { return m_GameObject.GetComponent<T>(); }
        public Component GetComponent(Type type) { return m_GameObject.GetComponent(type); }
        public Component GetComponent(string type) { return m_GameObject.GetComponent(type); }
        public T[] GetComponents<T>() { return m_GameObject.GetComponents<T>(); }
        public T GetComponentInChildren<T>() { return m_GameObject.GetComponentInChildren<T>(); }
        public T GetComponentInChildren<T>(bool includeInactive) { return m_GameObject.GetComponentInChildren<T>(includeInactive); }
        public T[] GetComponentsInChildren<T>() { return m_GameObject.GetComponentsInChildren<T>(); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) { return m_GameObject.GetComponentsInChildren<T>(includeInactive); }
        public T GetComponentInParent<T>() { return m_GameObject.GetComponentInParent<T>(); }
        public bool CompareTag(string tag) { return m_GameObject.CompareTag(tag); }
        public void SendMessage(string methodName) { m_GameObject.SendMessage(methodName); }
        public void SendMessage(string methodName, object value) { m_GameObject.SendMessage(methodName, value); }
    }

    public class Behaviour : Component
    {
        [NonSerialized] internal bool m_Enabled = true;

        public bool enabled
        {
            get { return m_Enabled; }
            set
            {
                if (m_Enabled == value) return;
                m_Enabled = value;
                MonoBehaviour mb = this as MonoBehaviour;
                if (mb == null || m_GameObject == null || !m_GameObject.activeInHierarchy || !mb.m_Awoken) return;
                if (value && !mb.m_OnEnableCalled) { mb.m_OnEnableCalled = true; EngineLoop.Call(mb, "OnEnable"); }
                else if (!value && mb.m_OnEnableCalled) { mb.m_OnEnableCalled = false; EngineLoop.Call(mb, "OnDisable"); }
            }
        }

        public bool isActiveAndEnabled { get { return m_Enabled && m_GameObject != null && m_GameObject.activeInHierarchy; } }
    }

    public class MonoBehaviour : Behaviour
    {
        [NonSerialized] internal bool m_Awoken;
        [NonSerialized] internal bool m_Started;
        [NonSerialized] internal bool m_OnEnableCalled;

        public bool useGUILayout { get; set; }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine == null) throw new ArgumentNullException("routine");
            if (!isActiveAndEnabled && !m_GameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
                return null;
            }
            return EngineLoop.StartCoroutine(this, routine);
        }

        public Coroutine StartCoroutine(string methodName)
        {
            // A method that is not found makes the next line throw, whereas Unity logs an error
            // and starts nothing.
            MethodInfo m = EngineLoop.FindMethod(GetType(), methodName, 0);
            return StartCoroutine((IEnumerator)m.Invoke(this, null));
        }

        public void StopCoroutine(Coroutine routine) { if (routine != null) routine.m_Stopped = true; }

        public void StopCoroutine(IEnumerator routine) { EngineLoop.StopCoroutine(this, routine); }

        public void StopAllCoroutines() { EngineLoop.StopCoroutines(this); }

        public void Invoke(string methodName, float time) { EngineLoop.Invoke(this, methodName, time, -1); }

        public void InvokeRepeating(string methodName, float time, float repeatRate) { EngineLoop.Invoke(this, methodName, time, repeatRate); }

        public void CancelInvoke() { EngineLoop.CancelInvoke(this, null); }

        public void CancelInvoke(string methodName) { EngineLoop.CancelInvoke(this, methodName); }

        public bool IsInvoking(string methodName) { return EngineLoop.IsInvoking(this, methodName); }

        public static void print(object message) { Debug.Log(message); }
    }
}
