// Stand-in for the Unity engine: the player loop. The host (stubs/UnityPlayer, or a test) calls
// EngineLoop.Frame once per frame; it runs Start, Update, coroutines, Invoke, LateUpdate, UI
// layout, OnGUI, the destroy queue and WaitForEndOfFrame, in Unity's order.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class EngineLoop
    {
        static readonly List<GameObject> s_Objects = new List<GameObject>();
        static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
        static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
        static readonly List<InvokeEntry> s_Invokes = new List<InvokeEntry>();
        static readonly List<KeyValuePair<Object, float>> s_Destroys = new List<KeyValuePair<Object, float>>();
        static readonly Dictionary<string, MethodInfo> s_Methods = new Dictionary<string, MethodInfo>();

        class InvokeEntry { public MonoBehaviour owner; public string method; public float at; public float repeat; }

        /// <summary>Exceptions thrown by the game's scripts during a frame (Unity logs them and goes on).</summary>
        public static readonly List<Exception> Errors = new List<Exception>();

        internal static void Register(GameObject go) { s_Objects.Add(go); }

        internal static void Register(MonoBehaviour b) { s_Behaviours.Add(b); }

        internal static void RegisterHierarchy(GameObject go)
        {
            s_Objects.Add(go);
            foreach (Component c in go.m_Components)
                if (c is MonoBehaviour) s_Behaviours.Add((MonoBehaviour)c);
            foreach (Transform t in go.transform.m_Children) RegisterHierarchy(t.gameObject);
        }

        internal static List<GameObject> SceneObjects()
        {
            s_Objects.RemoveAll(o => o.m_Destroyed);
            return new List<GameObject>(s_Objects);
        }

        /// <summary>The scene's root objects, in creation order.</summary>
        public static List<GameObject> Roots()
        {
            return SceneObjects().FindAll(o => o.transform.parent == null);
        }

        internal static MethodInfo FindMethod(Type type, string name, int args)
        {
            string key = type.FullName + ":" + name + ":" + args;
            MethodInfo m;
            if (s_Methods.TryGetValue(key, out m)) return m;
            for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                foreach (MethodInfo mi in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (mi.Name == name && mi.GetParameters().Length == args) { m = mi; break; }
                if (m != null) break;
            }
            s_Methods[key] = m;
            return m;
        }

        internal static object Invoke(MonoBehaviour b, MethodInfo m, object[] args)
        {
            try
            {
                return m.Invoke(b, args);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException);
                Errors.Add(e.InnerException);
                return null;
            }
        }

        internal static void Call(MonoBehaviour b, string message)
        {
            MethodInfo m = FindMethod(b.GetType(), message, 0);
            if (m == null) return;
            object r = Invoke(b, m, null);
            if (message == "Start" && r is IEnumerator) StartCoroutine(b, (IEnumerator)r);
        }

        internal static void CallAwake(MonoBehaviour b)
        {
            b.m_Awoken = true;
            Call(b, "Awake");
        }

        /// <summary>Runs one frame of deltaTime seconds.</summary>
        public static void Frame(float deltaTime)
        {
            // No FixedUpdate or physics step runs in this loop, unlike Unity's player loop.
            Time.Advance(deltaTime);
            AndroidDevice.Deliver();
            List<MonoBehaviour> list = new List<MonoBehaviour>(s_Behaviours);
            foreach (MonoBehaviour b in list)
                if (!b.m_Destroyed && !b.m_Started && b.m_Awoken && b.isActiveAndEnabled) { b.m_Started = true; Call(b, "Start"); }
            foreach (MonoBehaviour b in list)
                if (!b.m_Destroyed && b.m_Started && b.isActiveAndEnabled) Call(b, "Update");
            RunInvokes();
            RunCoroutines(false);
            foreach (MonoBehaviour b in list)
                if (!b.m_Destroyed && b.m_Started && b.isActiveAndEnabled) Call(b, "LateUpdate");
            UI.CanvasUpdateRegistry.PerformUpdate();
            GUI.BeginFrame();
            foreach (MonoBehaviour b in list)
                if (!b.m_Destroyed && b.m_Started && b.isActiveAndEnabled) Call(b, "OnGUI");
            GUI.EndFrame();
            RunDestroys();
            RunCoroutines(true);
            s_Behaviours.RemoveAll(b => b.m_Destroyed);
        }

        /// <summary>OnApplicationQuit for every behaviour, as the player does when it closes.</summary>
        public static void Quit()
        {
            foreach (MonoBehaviour b in new List<MonoBehaviour>(s_Behaviours))
                if (!b.m_Destroyed) Call(b, "OnApplicationQuit");
        }

        /// <summary>Destroys every scene object and drops all pending work (a new scene).</summary>
        public static void Reset()
        {
            foreach (GameObject go in Roots()) DestroyNow(go);
            s_Objects.Clear();
            s_Behaviours.Clear();
            s_Coroutines.Clear();
            s_Invokes.Clear();
            s_Destroys.Clear();
            Errors.Clear();
            Application.m_QuitRequested = false;
        }

        // ---- destroy ----

        internal static void QueueDestroy(Object obj, float t)
        {
            if (obj.m_DestroyQueued && t <= 0) return;
            if (t <= 0) obj.m_DestroyQueued = true;
            s_Destroys.Add(new KeyValuePair<Object, float>(obj, Time.time + t));
        }

        static void RunDestroys()
        {
            List<KeyValuePair<Object, float>> due = s_Destroys.FindAll(kv => kv.Value <= Time.time);
            s_Destroys.RemoveAll(kv => kv.Value <= Time.time);
            foreach (KeyValuePair<Object, float> kv in due) DestroyNow(kv.Key);
        }

        internal static void DestroyNow(Object obj)
        {
            if (obj.m_Destroyed) return;
            GameObject go = obj as GameObject;
            if (go != null)
            {
                List<MonoBehaviour> bs = GameObject.Behaviours(go, true);
                foreach (MonoBehaviour b in bs)
                    if (b.m_OnEnableCalled && !b.m_Destroyed) { b.m_OnEnableCalled = false; Call(b, "OnDisable"); }
                foreach (MonoBehaviour b in bs)
                    if (b.m_Awoken && !b.m_Destroyed) Call(b, "OnDestroy");
                if (go.transform.m_Parent != null) go.transform.m_Parent.m_Children.Remove(go.transform);
                go.transform.m_Parent = null;
                MarkDestroyed(go);
                return;
            }
            Component c = obj as Component;
            if (c != null && !(c is Transform))
            {
                MonoBehaviour b = c as MonoBehaviour;
                if (b != null)
                {
                    if (b.m_OnEnableCalled) { b.m_OnEnableCalled = false; Call(b, "OnDisable"); }
                    if (b.m_Awoken) Call(b, "OnDestroy");
                    StopCoroutines(b);
                }
                if (c.m_GameObject != null) c.m_GameObject.m_Components.Remove(c);
            }
            // A Transform passed alone is left untouched and is not marked destroyed, where Unity
            // refuses to destroy a Transform and logs an error.
            if (!(c is Transform)) obj.m_Destroyed = true;
        }

        static void MarkDestroyed(GameObject go)
        {
            go.m_Destroyed = true;
            foreach (Component c in go.m_Components)
            {
                c.m_Destroyed = true;
                if (c is MonoBehaviour) StopCoroutines((MonoBehaviour)c);
            }
            foreach (Transform t in go.transform.m_Children) MarkDestroyed(t.gameObject);
        }

        // ---- coroutines ----

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            Coroutine c = new Coroutine();
            c.m_Owner = owner;
            c.m_Root = routine;
            c.m_Stack.Push(routine);
            s_Coroutines.Add(c);
            Advance(c);
            return c;
        }

        internal static void StopCoroutines(MonoBehaviour owner)
        {
            foreach (Coroutine c in s_Coroutines)
                if (c.m_Owner == (object)owner) c.m_Stopped = true;
        }

        internal static void StopCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            foreach (Coroutine c in s_Coroutines)
                if (c.m_Owner == (object)owner && c.m_Root == routine) c.m_Stopped = true;
        }

        static void Advance(Coroutine c)
        {
            while (true)
            {
                if (c.m_Stopped || c.m_Owner.m_Destroyed) { c.m_Done = true; return; }
                IEnumerator top = c.m_Stack.Peek();
                bool moved;
                try
                {
                    moved = top.MoveNext();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    Errors.Add(e);
                    c.m_Done = true;
                    return;
                }
                if (!moved)
                {
                    c.m_Stack.Pop();
                    if (c.m_Stack.Count == 0) { c.m_Done = true; return; }
                    continue;
                }
                object cur = top.Current;
                if (cur is IEnumerator && !(cur is CustomYieldInstruction)) { c.m_Stack.Push((IEnumerator)cur); continue; }
                c.m_Wait = cur;
                c.m_Frame = Time.frameCount;
                WaitForSeconds w = cur as WaitForSeconds;
                if (w != null) c.m_ResumeAt = Time.time + w.m_Seconds;
                return;
            }
        }

        static bool Ready(Coroutine c, bool endOfFrame)
        {
            object w = c.m_Wait;
            if (w is WaitForEndOfFrame) return endOfFrame;
            if (endOfFrame) return false;
            if (w is WaitForSeconds) return Time.time >= c.m_ResumeAt;
            if (w is Coroutine) return ((Coroutine)w).m_Done;
            if (w is AsyncOperation) return ((AsyncOperation)w).isDone;
            if (w is CustomYieldInstruction) return !((CustomYieldInstruction)w).keepWaiting;
            return Time.frameCount > c.m_Frame;
        }

        static void RunCoroutines(bool endOfFrame)
        {
            foreach (Coroutine c in s_Coroutines.ToArray())
            {
                if (c.m_Done) continue;
                if (c.m_Stopped || c.m_Owner.m_Destroyed) { c.m_Done = true; continue; }
                if (Ready(c, endOfFrame)) Advance(c);
            }
            s_Coroutines.RemoveAll(c => c.m_Done);
        }

        // ---- Invoke ----

        internal static void Invoke(MonoBehaviour owner, string method, float time, float repeat)
        {
            s_Invokes.Add(new InvokeEntry { owner = owner, method = method, at = Time.time + time, repeat = repeat });
        }

        internal static void CancelInvoke(MonoBehaviour owner, string method)
        {
            s_Invokes.RemoveAll(e => e.owner == (object)owner && (method == null || e.method == method));
        }

        internal static bool IsInvoking(MonoBehaviour owner, string method)
        {
            return s_Invokes.Exists(e => e.owner == (object)owner && e.method == method);
        }

        static void RunInvokes()
        {
            foreach (InvokeEntry e in s_Invokes.ToArray())
            {
                if (e.owner.m_Destroyed) { s_Invokes.Remove(e); continue; }
                if (Time.time < e.at) continue;
                if (e.repeat > 0) e.at += e.repeat; else s_Invokes.Remove(e);
                if (!e.owner.isActiveAndEnabled) continue;
                MethodInfo m = FindMethod(e.owner.GetType(), e.method, 0);
                if (m != null) Invoke(e.owner, m, null);
            }
        }
    }

    public class YieldInstruction { }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour m_Owner;
        internal IEnumerator m_Root;
        internal readonly Stack<IEnumerator> m_Stack = new Stack<IEnumerator>();
        internal object m_Wait;
        internal int m_Frame;
        internal float m_ResumeAt;
        internal bool m_Stopped;
        internal bool m_Done;
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal float m_Seconds;
        public WaitForSeconds(float seconds) { m_Seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction { }

    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current { get { return null; } }
        public bool MoveNext() { return keepWaiting; }
        public void Reset() { }
    }

    public sealed class WaitUntil : CustomYieldInstruction
    {
        readonly Func<bool> m_Predicate;
        public WaitUntil(Func<bool> predicate) { m_Predicate = predicate; }
        public override bool keepWaiting { get { return !m_Predicate(); } }
    }

    public class AsyncOperation : YieldInstruction
    {
        /// <summary>
        /// The base operation is always done, with progress 1. A coroutine waiting on it resumes at
        /// its next check, where Unity operations may take several frames to finish.
        /// </summary>
        public virtual bool isDone { get { return true; } }
        public virtual float progress { get { return isDone ? 1 : 0; } }
    }
}
