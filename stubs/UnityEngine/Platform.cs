// Stand-in for the Unity engine: time, application settings, screen, device info, log, input fed by
// the host, the orthographic camera, JSON, resources and immediate-mode GUI buttons.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace UnityEngine
{
    public static class Time
    {
        static readonly Stopwatch s_Clock = Stopwatch.StartNew();
        public static float deltaTime { get; private set; }
        public static float unscaledDeltaTime { get; private set; }
        public static float time { get; private set; }
        public static float unscaledTime { get; private set; }
        public static int frameCount { get; private set; }
        public static float timeScale = 1;
        public static float realtimeSinceStartup { get { return (float)s_Clock.Elapsed.TotalSeconds; } }
        /// <summary>
        /// Returns the same value as time, so it is not reset when a scene loads, unlike Unity.
        /// </summary>
        public static float timeSinceLevelLoad { get { return time; } }

        internal static void Advance(float dt)
        {
            unscaledDeltaTime = dt;
            // deltaTime has no cap here, so a long pause gives one large step. Unity limits it to
            // Time.maximumDeltaTime.
            deltaTime = dt * timeScale;
            unscaledTime += dt;
            time += deltaTime;
            frameCount++;
        }
    }

    public enum RuntimePlatform { OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13, LinuxEditor = 16 }

    public enum SystemLanguage { Chinese = 6, English = 10, French = 14, German = 15, Japanese = 22, Korean = 23, Russian = 30, Spanish = 34, ChineseSimplified = 40, ChineseTraditional = 41, Unknown = 42 }

    /// <summary>Application settings come from the host (the player's settings).</summary>
    public static class Application
    {
        public static string version { get; set; } = "1.0.0";
        public static string streamingAssetsPath { get; set; } = "StreamingAssets";
        public static string persistentDataPath { get; set; } = "PersistentData";
        /// <summary>
        /// Points at the same folder as streamingAssetsPath. In Unity the streaming assets folder
        /// lies inside the data folder.
        /// </summary>
        public static string dataPath { get { return streamingAssetsPath; } }
        public static RuntimePlatform platform { get; set; } = RuntimePlatform.Android;
        public static SystemLanguage systemLanguage { get; set; } = SystemLanguage.English;
        public static bool isEditor { get { return false; } }
        public static bool isMobilePlatform { get { return platform == RuntimePlatform.Android || platform == RuntimePlatform.IPhonePlayer; } }
        public static int targetFrameRate = 30;
        public static bool runInBackground = true;
        internal static bool m_QuitRequested;

        /// <summary>Raised by Quit; the host closes the player.</summary>
        public static event Action quitting;

        public static bool isQuitRequested { get { return m_QuitRequested; } }

        public static void Quit()
        {
            m_QuitRequested = true;
            if (quitting != null) quitting();
        }

        /// <summary>
        /// Only writes the URL to the log, whereas Unity opens it.
        /// </summary>
        public static void OpenURL(string url) { Debug.Log("OpenURL " + url); }
    }

    public static class Screen
    {
        public static int width { get; set; } = 1280;
        public static int height { get; set; } = 720;
        /// <summary>
        /// A fixed 160, whereas Unity reports the device's DPI.
        /// </summary>
        public static float dpi { get { return 160; } }
        public static int sleepTimeout;
    }

    public static class SystemInfo
    {
        public static string deviceModel { get { return "UnityPlayer stand-in"; } }
        public static string deviceName { get { return Environment.MachineName; } }
        public static string deviceUniqueIdentifier { get { return "standin-device"; } }
        public static int deviceType { get { return 1; } }
        public static int graphicsDeviceID { get { return 0; } }
        public static string graphicsDeviceName { get { return "none"; } }
        public static string graphicsDeviceVendor { get { return "none"; } }
        public static string graphicsDeviceVersion { get { return "none"; } }
        public static int graphicsMemorySize { get { return 1024; } }
        public static int graphicsShaderLevel { get { return 30; } }
        public static int maxTextureSize { get { return 4096; } }
        public static int processorCount { get { return Environment.ProcessorCount; } }
        public static int systemMemorySize { get { return 4096; } }
    }

    public enum LogType { Error = 0, Assert = 1, Warning = 2, Log = 3, Exception = 4 }

    /// <summary>The log: lines are kept for the host to print, and written to standard error when echo is on.</summary>
    public static class Debug
    {
        static readonly List<string> s_Lines = new List<string>();
        public static bool echo;
        public static bool isDebugBuild { get { return true; } }

        static void Write(string prefix, object message)
        {
            string line = prefix + (message == null ? "Null" : message.ToString());
            lock (s_Lines)
            {
                s_Lines.Add(line);
                if (s_Lines.Count > 10000) s_Lines.RemoveRange(0, 5000);
            }
            if (echo) Console.Error.WriteLine(line);
        }

        /// <summary>The lines logged since the last call.</summary>
        public static List<string> TakeLines()
        {
            lock (s_Lines)
            {
                List<string> r = new List<string>(s_Lines);
                s_Lines.Clear();
                return r;
            }
        }

        public static void Log(object message) { Write("", message); }
        public static void Log(object message, Object context) { Write("", message); }
        public static void LogFormat(string format, params object[] args) { Write("", string.Format(format, args)); }
        public static void LogWarning(object message) { Write("Warning: ", message); }
        public static void LogWarningFormat(string format, params object[] args) { Write("Warning: ", string.Format(format, args)); }
        public static void LogError(object message) { Write("Error: ", message); }
        public static void LogError(object message, Object context) { Write("Error: ", message); }
        public static void LogErrorFormat(string format, params object[] args) { Write("Error: ", string.Format(format, args)); }
        public static void LogException(Exception exception) { Write("Exception: ", exception); }
        public static void Assert(bool condition) { if (!condition) Write("Assert: ", "failed"); }
        public static void Assert(bool condition, object message) { if (!condition) Write("Assert: ", message); }
        public static void DrawLine(Vector3 start, Vector3 end) { }
        public static void DrawLine(Vector3 start, Vector3 end, Color color) { }
        public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration) { }
        public static void DrawRay(Vector3 start, Vector3 dir) { }
        public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
        public static void DrawRay(Vector3 start, Vector3 dir, Color color, float duration) { }
    }

    public enum TouchPhase { Began = 0, Moved = 1, Stationary = 2, Ended = 3, Canceled = 4 }

    public enum TouchType { Direct = 0, Indirect = 1, Stylus = 2 }

    public struct Touch
    {
        public int fingerId { get; set; }
        public Vector2 position { get; set; }
        public Vector2 rawPosition { get; set; }
        public Vector2 deltaPosition { get; set; }
        public float deltaTime { get; set; }
        public int tapCount { get; set; }
        public TouchPhase phase { get; set; }
        public TouchType type { get; set; }
        public float pressure { get; set; }
    }

    /// <summary>Touches are fed by the host (the player's tap and swipe commands), one set per frame.</summary>
    public static class Input
    {
        static Touch[] s_Touches = new Touch[0];
        public static bool multiTouchEnabled = true;

        /// <summary>The touches of the coming frame; they stay until the next feed.</summary>
        public static void FeedTouches(params Touch[] touches) { s_Touches = touches ?? new Touch[0]; }

        public static int touchCount { get { return s_Touches.Length; } }
        public static Touch[] touches { get { return s_Touches; } }
        public static Touch GetTouch(int index) { return s_Touches[index]; }
        public static bool touchSupported { get { return true; } }
        public static bool mousePresent { get { return false; } }
        public static Vector3 mousePosition { get { return s_Touches.Length > 0 ? (Vector3)s_Touches[0].position : Vector3.zero; } }
        public static Vector2 mouseScrollDelta { get { return Vector2.zero; } }
        public static bool GetMouseButton(int button) { return false; }
        public static bool GetMouseButtonDown(int button) { return false; }
        public static bool GetMouseButtonUp(int button) { return false; }
        /// <summary>
        /// Always false here, whereas Unity answers true while the key is held; GetKeyDown below
        /// only matches the key given to FeedKeyDown.
        /// </summary>
        public static bool GetKey(KeyCode key) { return false; }
        public static bool GetKeyDown(KeyCode key) { return s_KeyDown == key; }
        public static bool GetKeyUp(KeyCode key) { return false; }
        public static float GetAxis(string axisName) { return 0; }

        static KeyCode s_KeyDown = KeyCode.None;

        /// <summary>A key pressed for the coming frame (the player's key command).</summary>
        public static void FeedKeyDown(KeyCode key) { s_KeyDown = key; }
    }

    public enum KeyCode { None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32, Home = 278, Menu = 319 }

    public enum CameraClearFlags { Skybox = 1, SolidColor = 2, Depth = 3, Nothing = 4 }

    /// <summary>A camera: orthographic conversions between screen pixels and world units.</summary>
    public sealed class Camera : Behaviour
    {
        [SerializeField] bool m_Orthographic = true;
        [SerializeField] float m_OrthographicSize = 5;
        [SerializeField] float m_FieldOfView = 60;
        public float nearClipPlane = 0.3f;
        public float farClipPlane = 1000f;
        public Color backgroundColor;
        public CameraClearFlags clearFlags;
        public int cullingMask = -1;
        public float depth;

        public bool orthographic { get { return m_Orthographic; } set { m_Orthographic = value; } }
        public float orthographicSize { get { return m_OrthographicSize; } set { m_OrthographicSize = value; } }
        public float fieldOfView { get { return m_FieldOfView; } set { m_FieldOfView = value; } }
        /// <summary>
        /// The setter ignores its value, so the ratio always follows Screen.width / Screen.height.
        /// Unity lets a script override the aspect.
        /// </summary>
        public float aspect { get { return (float)Screen.width / Screen.height; } set { } }
        public int pixelWidth { get { return Screen.width; } }
        public int pixelHeight { get { return Screen.height; } }

        public static Camera main
        {
            get
            {
                // If no camera is tagged MainCamera, falls back to the first enabled camera on an
                // active game object. Unity returns null in that case.
                Camera any = null;
                foreach (GameObject go in EngineLoop.SceneObjects())
                {
                    if (!go.activeInHierarchy) continue;
                    Camera c = go.GetComponent<Camera>();
                    if (c == null || !c.enabled) continue;
                    if (go.tag == "MainCamera") return c;
                    if (any == null) any = c;
                }
                return any;
            }
        }

        /// <summary>
        /// Every screen–world conversion uses this orthographic scale, even when orthographic is
        /// false. Unity switches to the perspective projection and fieldOfView then.
        /// </summary>
        float UnitsPerPixel { get { return m_OrthographicSize * 2 / Screen.height; } }

        public Vector3 ScreenToWorldPoint(Vector3 p)
        {
            Vector3 c = transform.position;
            Vector3 off = new Vector3((p.x - Screen.width / 2f) * UnitsPerPixel, (p.y - Screen.height / 2f) * UnitsPerPixel, p.z);
            return c + transform.rotation * off;
        }

        public Vector3 WorldToScreenPoint(Vector3 w)
        {
            Vector3 off = Quaternion.Inverse(transform.rotation) * (w - transform.position);
            return new Vector3(off.x / UnitsPerPixel + Screen.width / 2f, off.y / UnitsPerPixel + Screen.height / 2f, off.z);
        }

        public Vector3 ScreenToViewportPoint(Vector3 p) { return new Vector3(p.x / Screen.width, p.y / Screen.height, p.z); }
        public Vector3 ViewportToWorldPoint(Vector3 v) { return ScreenToWorldPoint(new Vector3(v.x * Screen.width, v.y * Screen.height, v.z)); }

        public Ray ScreenPointToRay(Vector3 p)
        {
            return new Ray(ScreenToWorldPoint(new Vector3(p.x, p.y, 0)), transform.rotation * Vector3.forward);
        }
    }

    /// <summary>JsonUtility over System.Text.Json: public fields and [SerializeField] fields.</summary>
    public static class JsonUtility
    {
        static JsonSerializerOptions Options()
        {
            return new JsonSerializerOptions { IncludeFields = true, PropertyNameCaseInsensitive = false };
        }

        public static T FromJson<T>(string json) { return (T)FromJson(json, typeof(T)); }

        public static object FromJson(string json, Type type)
        {
            object obj = Activator.CreateInstance(type, true);
            FromJsonOverwrite(json, obj);
            return obj;
        }

        public static void FromJsonOverwrite(string json, object obj)
        {
            if (string.IsNullOrEmpty(json)) return;
            using (JsonDocument doc = JsonDocument.Parse(json))
            {
                foreach (FieldInfo f in Fields(obj.GetType()))
                {
                    JsonElement e;
                    if (!doc.RootElement.TryGetProperty(f.Name, out e)) continue;
                    // Nested values go through System.Text.Json, which does not read private
                    // fields marked SerializeField, unlike Unity's JsonUtility. A field whose
                    // value throws a JsonException keeps its old value.
                    try { f.SetValue(obj, e.Deserialize(f.FieldType, Options())); }
                    catch (JsonException) { }
                }
            }
        }

        public static string ToJson(object obj) { return ToJson(obj, false); }

        public static string ToJson(object obj, bool prettyPrint)
        {
            if (obj == null) return "";
            Dictionary<string, object> d = new Dictionary<string, object>();
            foreach (FieldInfo f in Fields(obj.GetType())) d[f.Name] = f.GetValue(obj);
            JsonSerializerOptions o = Options();
            o.WriteIndented = prettyPrint;
            return JsonSerializer.Serialize(d, o);
        }

        static IEnumerable<FieldInfo> Fields(Type t)
        {
            foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                if (!f.IsNotSerialized && (f.IsPublic || f.GetCustomAttribute<SerializeField>() != null)) yield return f;
        }
    }

    public static class Resources
    {
        /// <summary>
        /// Always null in this stub, whereas Unity loads the asset from a Resources folder.
        /// </summary>
        public static T Load<T>(string path) where T : Object { return null; }
        public static void UnloadAsset(Object assetToUnload) { }
        public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation(); }
    }

    /// <summary>
    /// Immediate-mode buttons: each frame's GUI.Button calls are recorded, in order, for the host's
    /// screen, and the one the host clicked (by its place in that order) answers true once.
    /// </summary>
    public static class GUI
    {
        static List<string> s_Drawn = new List<string>();
        static List<string> s_Current = new List<string>();
        static int s_Clicked = -1;

        public static List<string> buttons { get { return new List<string>(s_Drawn); } }

        /// <summary>Clicks the index-th button drawn on the next frame.</summary>
        public static void Click(int index) { s_Clicked = index; }

        internal static void BeginFrame() { s_Current = new List<string>(); }

        internal static void EndFrame() { s_Drawn = s_Current; s_Clicked = -1; }

        public static bool Button(Rect position, string text)
        {
            s_Current.Add(text);
            return s_Current.Count - 1 == s_Clicked;
        }
    }
}
