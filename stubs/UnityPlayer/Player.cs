// Stand-in for the Unity player (the device's host program): it builds the start scene as the
// scene file would, runs the frames, turns the player's commands into touches, clicks and keys,
// and prints the screen: the visible windows under the Canvas with their texts and controls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace UnityPlayer
{
    /// <summary>
    /// Every touch is finger 0 with a fixed frame time of 1/30 s, whatever time the frame really
    /// took. The Unity player instead measures touch times.
    /// </summary>
    public class Player
    {
        readonly Queue<Touch[]> m_Touches = new Queue<Touch[]>();
        int m_RestartIn = -1;

        public string DataFolder { get; private set; }
        public string Scene { get; private set; }

        /// <summary>The player's settings: the game's data folder, the folder the game may write, its version and scene.</summary>
        public Player(string dataFolder, string persistentFolder, string version, string scene)
        {
            DataFolder = dataFolder;
            Scene = scene;
            Directory.CreateDirectory(persistentFolder);
            Application.streamingAssetsPath = Path.Combine(dataFolder, "StreamingAssets");
            Application.persistentDataPath = persistentFolder;
            Application.version = version;
            Application.platform = RuntimePlatform.Android;
            // The restart delay is read as milliseconds and counted in frames at 30 a second, at
            // least one: 2000 gives 60 frames, 0 gives 1. Frame counts it down, and -1 means no
            // restart is due.
            AndroidDevice.restart = delay => m_RestartIn = Math.Max(1, delay * 30 / 1000);
        }

        public Transform Canvas { get { GameObject c = GameObject.Find("Canvas"); return c == null ? null : c.transform; } }

        /// <summary>Builds the scene the game starts in.</summary>
        public void Load()
        {
            GameObject canvas = new GameObject("Canvas");
            RectTransform rt = canvas.AddComponent<RectTransform>();
            rt.sizeDelta = new Vector2(UnityEngine.Screen.width, UnityEngine.Screen.height);
            canvas.AddComponent<Canvas>();

            GameObject cam = new GameObject("Main Camera");
            cam.tag = "MainCamera";
            Camera camera = cam.AddComponent<Camera>();
            camera.orthographic = true;
            camera.orthographicSize = 5;
            cam.transform.position = new Vector3(0, 0, -10);
            // The map view turns the camera's control on once the map is there.
            cam.AddComponent<CameraControl>().enabled = false;

            GameObject init = new GameObject("InitUI", typeof(RectTransform));
            init.transform.SetParent(canvas.transform, false);
            InitUI ui = init.AddComponent<InitUI>();
            ui.progressBar = Child(init, "progressBar").AddComponent<UIProgressBar>();
            ui.barText = Child(init, "barText").AddComponent<Text>();
            ui.versionText = Child(init, "versionText").AddComponent<Text>();

            new GameObject("GameMain").AddComponent<GameMain>();

            // The agent battle's test scene needs the game's assets and tables: it is added to the
            // start scene once they are up to date.
            if (Scene == "test1") GameLib.Event.EventCenter.addListener(GameLib.Event.GameEventConst.GAME_RES_UPDATE_COMPLETE, LoadTest1);
        }

        void LoadTest1(string eventName, object data)
        {
            GameLib.Event.EventCenter.removeListener(GameLib.Event.GameEventConst.GAME_RES_UPDATE_COMPLETE, LoadTest1);
            GameObject battle = new GameObject("AgentManager");
            battle.AddComponent<AgentManager>();
            battle.AddComponent<EnemyToFightAI>();
            new GameObject("Test1").AddComponent<Test1>();
        }

        static GameObject Child(GameObject parent, string name)
        {
            GameObject go = new GameObject(name, typeof(RectTransform));
            go.transform.SetParent(parent.transform, false);
            return go;
        }

        /// <summary>One frame: the touches of this frame, then the engine's frame.</summary>
        public void Frame(float deltaTime)
        {
            Input.FeedTouches(m_Touches.Count > 0 ? m_Touches.Dequeue() : null);
            EngineLoop.Frame(deltaTime);
            Input.FeedKeyDown(KeyCode.None);
            if (m_RestartIn > 0 && --m_RestartIn == 0) Restart();
        }

        /// <summary>The game restarts as the device would restart the app: a new scene and a fresh framework.</summary>
        void Restart()
        {
            m_RestartIn = -1;
            EngineLoop.Reset();
            GameLib.GameFramework.reset();
            Load();
        }

        /// <summary>The object at PATH below the Canvas; "name[N]" in a path is the N-th (from 0) of the siblings sharing that name, as the screen prints them.</summary>
        public GameObject Find(string path)
        {
            Transform t = Canvas;
            foreach (string part in path.Split('/'))
                if (t != null && part.Length > 0) t = Named(t, part);
            return t == null ? null : t.gameObject;
        }

        static Transform Named(Transform parent, string part)
        {
            // A view's array items are named so ("btns[0]"): the exact name comes first.
            foreach (Transform c in parent)
                if (c != null && c.name == part) return c;
            int n = 0, open = part.LastIndexOf('[');
            // A trailing index is stripped only when no child has the exact name. So "btns[2]"
            // becomes "btns" with n = 2 and gives the third child of that name, and "btns[0]" and
            // "btns" both find the first, as Screen prints them.
            if (open > 0 && part.EndsWith("]") && int.TryParse(part.Substring(open + 1, part.Length - open - 2), out n)) part = part.Substring(0, open);
            foreach (Transform c in parent)
                if (c != null && c.name == part && n-- == 0) return c;
            return null;
        }

        /// <summary>
        /// Carries out one command: click PATH, set PATH VALUE, pointer down|enter|up|exit PATH,
        /// tap X Y, swipe X1 Y1 X2 Y2, key NAME. Returns an error text, or null.
        /// </summary>
        public string Command(string line)
        {
            string[] a = line.Trim().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            if (a.Length == 0) return null;
            switch (a[0])
            {
                case "click":
                    return a.Length < 2 ? "usage: click PATH" : Click(a[1]);
                case "set":
                    return a.Length < 3 ? "usage: set PATH VALUE" : Set(a[1], string.Join(" ", a, 2, a.Length - 2));
                case "pointer":
                    return a.Length < 3 ? "usage: pointer down|enter|up|exit PATH" : Pointer(a[1], a[2]);
                case "tap":
                    if (a.Length < 3) return "usage: tap X Y";
                    Tap(F(a[1]), F(a[2]));
                    return null;
                case "swipe":
                    if (a.Length < 5) return "usage: swipe X1 Y1 X2 Y2";
                    Swipe(F(a[1]), F(a[2]), F(a[3]), F(a[4]));
                    return null;
                case "key":
                    KeyCode key;
                    if (a.Length < 2 || !Enum.TryParse(a[1], true, out key)) return "usage: key escape";
                    Input.FeedKeyDown(key);
                    return null;
            }
            return "unknown command: " + a[0];
        }

        static float F(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }

        public string Click(string path)
        {
            if (path.StartsWith("gui[") && path.EndsWith("]"))
            {
                GUI.Click(int.Parse(path.Substring(4, path.Length - 5)));
                return null;
            }
            GameObject go = Find(path);
            if (go == null || !go.activeInHierarchy) return "no visible object " + path;
            PointerEventData data = new PointerEventData(EventSystem.current) { position = Vector2.zero, clickCount = 1 };
            // The event goes straight to the handlers on this object, at position zero and with no
            // raycast. A touch in the Unity player instead reaches whatever lies topmost under the
            // finger.
            if (!ExecuteEvents.Execute<IPointerClickHandler>(go, data, (h, d) => h.OnPointerClick(d)))
                return "nothing to click at " + path;
            return null;
        }

        public string Set(string path, string value)
        {
            GameObject go = Find(path);
            if (go == null || !go.activeInHierarchy) return "no visible object " + path;
            Slider slider = go.GetComponent<Slider>();
            Toggle toggle = go.GetComponent<Toggle>();
            InputField input = go.GetComponent<InputField>();
            Dropdown dropdown = go.GetComponent<Dropdown>();
            Selectable s = (Selectable)slider ?? (Selectable)toggle ?? (Selectable)input ?? dropdown;
            if (s == null) return "nothing to set at " + path;
            if (!s.interactable) return path + " is not interactable";
            if (slider != null) slider.value = F(value);
            else if (toggle != null) toggle.isOn = value == "on" || value == "true" || value == "1";
            else if (input != null) input.EndEdit(value);
            else
            {
                int index = dropdown.options.FindIndex(o => o.text == value);
                if (index < 0 && !int.TryParse(value, out index)) return "no option " + value + " at " + path;
                dropdown.value = index;
            }
            return null;
        }

        public string Pointer(string what, string path)
        {
            GameObject go = Find(path);
            if (go == null || !go.activeInHierarchy) return "no visible object " + path;
            PointerEventData data = new PointerEventData(EventSystem.current) { pointerEnter = go, pointerPress = go };
            bool done;
            switch (what)
            {
                case "down": done = ExecuteEvents.Execute<IPointerDownHandler>(go, data, (h, d) => h.OnPointerDown(d)); break;
                case "up": done = ExecuteEvents.Execute<IPointerUpHandler>(go, data, (h, d) => h.OnPointerUp(d)); break;
                case "enter": done = ExecuteEvents.Execute<IPointerEnterHandler>(go, data, (h, d) => h.OnPointerEnter(d)); break;
                case "exit": done = ExecuteEvents.Execute<IPointerExitHandler>(go, data, (h, d) => h.OnPointerExit(d)); break;
                default: return "usage: pointer down|enter|up|exit PATH";
            }
            return done ? null : "no pointer " + what + " handler at " + path;
        }

        /// <summary>A finger down and up at one screen point, a frame apart.</summary>
        public void Tap(float x, float y)
        {
            m_Touches.Enqueue(new[] { Finger(TouchPhase.Began, x, y, 0, 0) });
            m_Touches.Enqueue(new[] { Finger(TouchPhase.Ended, x, y, 0, 0) });
        }

        /// <summary>A finger moved from one screen point to another over ten frames.</summary>
        public void Swipe(float x1, float y1, float x2, float y2)
        {
            const int steps = 10;
            m_Touches.Enqueue(new[] { Finger(TouchPhase.Began, x1, y1, 0, 0) });
            for (int i = 1; i <= steps; i++)
            {
                // From (0, 0) to (100, 0) this gives dx = 10: Began at 0, Moved at 10 through 90,
                // Ended at 100, eleven frames in all, each carrying one step as its delta.
                float dx = (x2 - x1) / steps, dy = (y2 - y1) / steps;
                m_Touches.Enqueue(new[] { Finger(i == steps ? TouchPhase.Ended : TouchPhase.Moved, x1 + dx * i, y1 + dy * i, dx, dy) });
            }
        }

        static Touch Finger(TouchPhase phase, float x, float y, float dx, float dy)
        {
            return new Touch { fingerId = 0, phase = phase, position = new Vector2(x, y), deltaPosition = new Vector2(dx, dy), deltaTime = 1f / 30, tapCount = 1, type = TouchType.Direct };
        }

        /// <summary>The visible windows under the Canvas in sibling order, with their texts and controls.</summary>
        public string Screen()
        {
            StringBuilder sb = new StringBuilder();
            Transform canvas = Canvas;
            if (canvas != null)
            {
                foreach (Transform w in canvas)
                {
                    if (w.name == "UIRoot")
                    {
                        foreach (Transform ui in w) Window(sb, ui, "UIRoot/" + ui.name);
                    }
                    else Window(sb, w, w.name);
                }
            }
            List<string> gui = GUI.buttons;
            for (int i = 0; i < gui.Count; i++) sb.AppendLine("  gui[" + i + "] button \"" + gui[i] + "\"");
            World(sb);
            return sb.ToString();
        }

        /// <summary>
        /// A line effect's strokes as its mesh draws them, each point in order with the sibling
        /// standing there (a pad's dot): "line btns[2] (100, 100) > btns[4] (0, 0) | ...".
        /// </summary>
        static string Lines(LineMeshEffect e)
        {
            Mesh m = e.graphic == null ? null : e.graphic.mesh;
            if (m == null || m.vertices.Length < 4) return null;
            List<string> strokes = new List<string>();
            string stroke = null;
            Vector2 last = Vector2.zero;
            for (int i = 0; i + 3 < m.vertices.Length; i += 4)
            {
                Vector2 a, b;
                Segment(m.vertices, i, out a, out b);
                // A stroke breaks where a quad starts more than half a unit from where the
                // previous quad ended; a quad shorter than that adds no point.
                if (stroke == null || (a - last).magnitude > 0.5f)
                {
                    if (stroke != null) strokes.Add(stroke);
                    stroke = DotAt(e.transform, a);
                }
                if ((b - a).magnitude > 0.5f) stroke += " > " + DotAt(e.transform, b);
                last = b;
            }
            strokes.Add(stroke);
            return "line " + string.Join(" | ", strokes);
        }

        /// <summary>The ends of the segment drawn as the quad at corner i: its start halfway between corners 0 and 3, its end between 1 and 2.</summary>
        static void Segment(Vector3[] v, int i, out Vector2 start, out Vector2 end)
        {
            start = (v[i] + v[i + 3]) / 2;
            end = (v[i + 1] + v[i + 2]) / 2;
        }

        static string DotAt(Transform line, Vector2 p)
        {
            string at = string.Format(CultureInfo.InvariantCulture, "({0:0}, {1:0})", p.x, p.y);
            foreach (Transform t in line.parent)
            {
                RectTransform rt = t as RectTransform;
                if (rt != null && t != line && (rt.anchoredPosition - p).magnitude < 0.5f) return t.name + " " + at;
            }
            return at;
        }

        /// <summary>The sprites drawn in the world (outside the Canvas): where, which frame, and bars' fill; the march arrows' ends.</summary>
        static void World(StringBuilder sb)
        {
            bool first = true;
            foreach (GameObject root in EngineLoop.Roots())
            {
                if (root.name == "Canvas" || !root.activeInHierarchy) continue;
                foreach (SpriteRenderer r in root.GetComponentsInChildren<SpriteRenderer>())
                {
                    if (!r.enabled) continue;
                    if (first) { sb.AppendLine("[world]"); first = false; }
                    string path = r.name;
                    for (Transform t = r.transform.parent; t != null; t = t.parent) path = t.name + "/" + path;
                    Vector3 p = r.transform.position;
                    string line = string.Format(CultureInfo.InvariantCulture, "  {0} ({1:0.0}, {2:0.0})", path, p.x, p.y);
                    if (r.sprite != null) line += " \"" + r.sprite.name + "\"";
                    if (r.sharedMaterial != null && r.sharedMaterial.HasProperty("_Color"))
                    {
                        Color c = r.sharedMaterial.GetColor("_Color");
                        line += string.Format(CultureInfo.InvariantCulture, " colour {0:0.#},{1:0.#},{2:0.#}", c.r, c.g, c.b);
                    }
                    if (r.sharedMaterial != null && r.sharedMaterial.HasProperty("_progress"))
                        line += string.Format(CultureInfo.InvariantCulture, " bar {0:0.00}", r.sharedMaterial.GetFloat("_progress"));
                    sb.AppendLine(line);
                }
                foreach (MapArrowLine arrow in root.GetComponentsInChildren<MapArrowLine>())
                {
                    Vector3[] v = arrow.mesh.vertices;
                    if (v.Length < 4) continue;
                    if (first) { sb.AppendLine("[world]"); first = false; }
                    Vector2 a, b;
                    Segment(v, 0, out a, out b);
                    a += (Vector2)arrow.transform.position;
                    b += (Vector2)arrow.transform.position;
                    GameLogic.Net.Protocol.Point ta = GameLogic.Map.MapUtil.posToMapTilePos(a.x, a.y), tb = GameLogic.Map.MapUtil.posToMapTilePos(b.x, b.y);
                    sb.AppendLine(string.Format(CultureInfo.InvariantCulture, "  {0} arrow ({1:0.0}, {2:0.0}) > ({3:0.0}, {4:0.0}), tile {5},{6} > {7},{8}", arrow.name, a.x, a.y, b.x, b.y, ta.X, ta.Y, tb.X, tb.Y));
                }
            }
        }

        static void Window(StringBuilder sb, Transform w, string path)
        {
            if (!w.gameObject.activeInHierarchy) return;
            sb.AppendLine("[" + path + "]");
            Describe(sb, w, path);
        }

        static void Describe(StringBuilder sb, Transform t, string path)
        {
            // Window already required the whole chain of parents to be active, so below it each
            // child's own active flag is enough.
            if (!t.gameObject.activeSelf) return;
            foreach (Component c in t.gameObject.GetComponents<Component>())
            {
                Behaviour b = c as Behaviour;
                if (b != null && !b.enabled) continue;
                string line = State(c);
                if (line != null) sb.AppendLine("  " + path + " " + line);
            }
            // Siblings sharing a name (a list's copies) are told apart as name, name[1], name[2] ...
            Dictionary<string, int> seen = new Dictionary<string, int>();
            foreach (Transform child in t)
            {
                if (child == null) continue;
                int k;
                seen.TryGetValue(child.name, out k);
                seen[child.name] = k + 1;
                Describe(sb, child, path + "/" + child.name + (k > 0 ? "[" + k + "]" : ""));
            }
        }

        static string State(Component c)
        {
            if (c is Text) return ((Text)c).text.Length == 0 ? null : "\"" + ((Text)c).text.Replace("\n", "\\n") + "\"";
            if (c is Button) return "button" + (((Button)c).interactable ? "" : " (disabled)");
            if (c is Toggle) return "toggle " + (((Toggle)c).isOn ? "on" : "off") + (((Toggle)c).interactable ? "" : " (disabled)");
            if (c is Slider)
            {
                Slider s = (Slider)c;
                return string.Format(CultureInfo.InvariantCulture, "slider {0} ({1}..{2}){3}", s.value, s.minValue, s.maxValue, s.interactable ? "" : " (disabled)");
            }
            if (c is InputField) return "input \"" + ((InputField)c).text + "\"";
            if (c is Dropdown)
            {
                Dropdown d = (Dropdown)c;
                return "dropdown " + d.value + " [" + string.Join(", ", d.options.ConvertAll(o => o.text)) + "]";
            }
            if (c is LineMeshEffect) return Lines((LineMeshEffect)c);
            if (c is IUIProgressBar) return string.Format(CultureInfo.InvariantCulture, "bar {0:0.00}", ((IUIProgressBar)c).fillAmount);
            if (c is IPointerClickHandler || c is IPointerDownHandler || c is IPointerEnterHandler) return "clickable";
            return null;
        }
    }
}
