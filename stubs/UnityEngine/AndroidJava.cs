// Stand-in for the platform SDKs reached through AndroidJavaClass/AndroidJavaObject (the Java side
// of the Android build). It keeps no account or payment service: init and sign-in answer through
// UnitySendMessage to the object named "PluginManager" with a made-up account, every payment
// answers unpaid (OnPayFailed), and doRestart asks the host to restart the game.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Routes AndroidJavaObject calls into a fixed switch on the method name instead of Java, and
    /// queues UnitySendMessage replies until Deliver hands each one to the named GameObject through
    /// SendMessage.
    /// </summary>
    public static class AndroidDevice
    {
        /// <summary>Set by the host: restarts the game after the delay in milliseconds.</summary>
        public static Action<int> restart;

        static readonly Queue<string[]> s_Messages = new Queue<string[]>();

        /// <summary>UnitySendMessage: delivered to the named object on the main thread's next frame.</summary>
        public static void UnitySendMessage(string objectName, string methodName, string message)
        {
            lock (s_Messages) s_Messages.Enqueue(new[] { objectName, methodName, message });
        }

        internal static void Deliver()
        {
            while (true)
            {
                string[] m;
                lock (s_Messages)
                {
                    if (s_Messages.Count == 0) return;
                    m = s_Messages.Dequeue();
                }
                GameObject go = GameObject.Find(m[0]);
                if (go != null) go.SendMessage(m[1], m[2]);
                else Debug.LogError("UnitySendMessage: no object " + m[0]);
            }
        }

        internal static object Call(string className, string method, object[] args)
        {
            switch (method)
            {
                case "getInstance":
                    return new AndroidJavaObject(className);
                case "init":
                    UnitySendMessage("PluginManager", "OnInit", "{\"code\":0,\"msg\":\"init success\"}");
                    return null;
                case "login":
                    UnitySendMessage("PluginManager", "OnLogin", "{\"code\":0,\"uid\":\"standin-10001\",\"session\":\"" + Guid.NewGuid().ToString("N") + "\"}");
                    return null;
                case "pay":
                    string product = args != null && args.Length > 0 ? Convert.ToString(args[0]) : "";
                    UnitySendMessage("PluginManager", "OnPayFailed", "{\"code\":-1,\"productId\":\"" + product + "\",\"msg\":\"not paid\"}");
                    return null;
                case "doRestart":
                    int delay = args != null && args.Length > 0 ? Convert.ToInt32(args[0]) : 0;
                    if (restart != null) restart(delay);
                    return null;
            }
            Debug.Log("AndroidJava " + className + "." + method);
            return null;
        }
    }

    public class AndroidJavaObject : IDisposable
    {
        readonly string m_ClassName;

        public AndroidJavaObject(string className, params object[] args) { m_ClassName = className; }

        public void Call(string methodName, params object[] args) { AndroidDevice.Call(m_ClassName, methodName, args); }

        public T Call<T>(string methodName, params object[] args)
        {
            object r = AndroidDevice.Call(m_ClassName, methodName, args);
            return r is T ? (T)r : default(T);
        }

        public void CallStatic(string methodName, params object[] args) { AndroidDevice.Call(m_ClassName, methodName, args); }

        public T CallStatic<T>(string methodName, params object[] args)
        {
            object r = AndroidDevice.Call(m_ClassName, methodName, args);
            return r is T ? (T)r : default(T);
        }

        public T Get<T>(string fieldName) { return GetStatic<T>(fieldName); }

        public T GetStatic<T>(string fieldName)
        {
            // Unity reads the Java field here, but this stub gives only a new object named
            // class.field when T is AndroidJavaObject, and default for any other T.
            if (typeof(T) == typeof(AndroidJavaObject)) return (T)(object)new AndroidJavaObject(m_ClassName + "." + fieldName);
            return default(T);
        }

        /// <summary>
        /// Empty in this stub, unlike Unity, where Dispose releases the Java reference.
        /// </summary>
        public void Dispose() { }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
}
