// Stand-in for the Unity engine: asset bundles. A bundle here is a text file with one line per
// asset: "asset/path.prefab = ClassName[, ClassName...]" (default: the MonoBehaviour named like the
// file). Loading a GameObject asset builds it as a prefab would be: the root carries the classes,
// and every unset serialized reference field is filled with a new child named after the field,
// carrying the field's type, recursively. "asset/path.prefab#field.sub = ClassName" or
// "= 9 x ClassName" says what to build where the field's type alone does not tell, "= value" sets
// a plain field, "=" with nothing leaves a field empty (a link the game sets at run time), and
// "#field.sizeDelta = W, H" gives the child built for the field that size (a fixed-size rectangle),
// "#field.anchoredPosition = X, Y" puts it at that point;
// toggles whose "#field.group" lines name the same group share one ToggleGroup on the view's root.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
    public class AssetBundle : Object
    {
        // asset path (lower case) -> original path and its classes
        readonly Dictionary<string, string> m_Paths = new Dictionary<string, string>();
        readonly Dictionary<string, string> m_Classes = new Dictionary<string, string>();
        readonly Dictionary<string, string> m_Hints = new Dictionary<string, string>();
        readonly Dictionary<string, Object> m_Loaded = new Dictionary<string, Object>();

        public static AssetBundle LoadFromFile(string path)
        {
            if (!File.Exists(path))
            {
                Debug.LogError("Unable to open archive file: " + path);
                return null;
            }
            AssetBundle ab = new AssetBundle();
            ab.name = Path.GetFileName(path);
            // Unlike Unity, which opens a built binary archive, this stub reads the file as text
            // lines. A line whose left side holds '#' only stores a hint, keyed by the lower-cased
            // asset path plus the field path. It also lists that asset, with no class names, when
            // its path is not listed yet.
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#") || line.StartsWith("//")) continue;
                int eq = line.IndexOf('=');
                string left = (eq < 0 ? line : line.Substring(0, eq)).Trim();
                string right = eq < 0 ? "" : line.Substring(eq + 1).Trim();
                int hash = left.IndexOf('#');
                if (hash >= 0)
                {
                    ab.m_Hints[left.Substring(0, hash).ToLowerInvariant() + "#" + left.Substring(hash + 1)] = right;
                    left = left.Substring(0, hash);
                    if (ab.m_Paths.ContainsKey(left.ToLowerInvariant())) continue;
                    right = null;
                }
                string key = left.ToLowerInvariant();
                ab.m_Paths[key] = left;
                if (right != null) ab.m_Classes[key] = right;
            }
            return ab;
        }

        public string[] GetAllAssetNames() { return new List<string>(m_Paths.Keys).ToArray(); }

        public bool Contains(string name) { return m_Paths.ContainsKey(name.ToLowerInvariant()); }

        public T LoadAsset<T>(string name) where T : Object { return LoadAsset(name, typeof(T)) as T; }

        public Object LoadAsset(string name) { return LoadAsset(name, typeof(Object)); }

        public Object LoadAsset(string name, Type type)
        {
            string key = name.ToLowerInvariant();
            string path;
            if (!m_Paths.TryGetValue(key, out path))
            {
                Debug.LogError("The asset " + name + " is not in the bundle " + this.name);
                return null;
            }
            Object asset;
            if (m_Loaded.TryGetValue(key + ":" + type.Name, out asset) && asset != null) return asset;
            asset = Build(key, path, type);
            m_Loaded[key + ":" + type.Name] = asset;
            return asset;
        }

        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects)
                foreach (Object o in m_Loaded.Values) if (o != null) o.m_Destroyed = true;
            m_Loaded.Clear();
            m_Destroyed = true;
        }

        Object Build(string key, string path, Type type)
        {
            string file = Path.GetFileNameWithoutExtension(path);
            if (type == typeof(Object)) type = path.EndsWith(".prefab", StringComparison.OrdinalIgnoreCase) ? typeof(GameObject) : typeof(Object);
            if (type == typeof(GameObject))
            {
                string classes;
                m_Classes.TryGetValue(key, out classes);
                GameObject go = new ViewBuilder(this, key).Build(file, string.IsNullOrEmpty(classes) ? file : classes, true);
                return go;
            }
            // Any type other than GameObject gives a blank placeholder of that type, named after
            // the file, where Unity would load the asset's stored data. A ScriptableObject
            // placeholder then has its unset reference fields built from the hints.
            Object asset = Placeholder(type, file);
            if (asset is ScriptableObject) new ViewBuilder(this, key).FillAsset(asset);
            return asset;
        }

        internal static Object Placeholder(Type type, string name)
        {
            Object o;
            // Textures come out as blank 64 by 64 images and a ScriptableObject as a fresh
            // instance with its defaults, where Unity loads what the asset holds.
            if (type == typeof(Sprite)) o = Sprite.Blank(name);
            else if (type == typeof(Texture) || type == typeof(Texture2D)) o = new Texture2D(64, 64);
            else if (type == typeof(Material)) o = new Material();
            else if (typeof(ScriptableObject).IsAssignableFrom(type)) o = ScriptableObject.CreateInstance(type);
            else if (type.IsAbstract || type == typeof(Object)) o = new Object();
            else o = (Object)Activator.CreateInstance(type, true);
            o.name = name;
            return o;
        }

        internal string Hint(string key, string field)
        {
            string h;
            return m_Hints.TryGetValue(key + "#" + field, out h) ? h : null;
        }

        /// <summary>Builds one view: components from class names, then the unset reference fields.</summary>
        class ViewBuilder
        {
            readonly AssetBundle m_Bundle;
            readonly string m_Key;
            readonly Dictionary<string, UI.ToggleGroup> m_Groups = new Dictionary<string, UI.ToggleGroup>();
            GameObject m_Root;

            public ViewBuilder(AssetBundle bundle, string key) { m_Bundle = bundle; m_Key = key; }

            public GameObject Build(string name, string classes, bool isRoot)
            {
                GameObject go = NewPart(name);
                if (isRoot) m_Root = go;
                List<Component> added = new List<Component>();
                foreach (string cls in classes.Split(','))
                {
                    string c = cls.Trim();
                    if (c.Length == 0) continue;
                    Type t = FindType(c);
                    if (t == null)
                    {
                        // A class named like the file is only the default guess, so when no such
                        // class exists it is skipped without an error.
                        if (!isRoot || c != name) Debug.LogError("No component class " + c + " for " + m_Key);
                        continue;
                    }
                    added.Add(go.AddComponent(t));
                }
                foreach (Component comp in added) Fill(comp, "", 0, new List<Type>());
                return go;
            }

            /// <summary>A part of a view (not in the scene) whose rectangle fills its parent's.</summary>
            static GameObject NewPart(string name)
            {
                GameObject go = new GameObject(name, true, false);
                RectTransform rt = (RectTransform)go.transform;
                rt.anchorMin = Vector2.zero;
                rt.anchorMax = Vector2.one;
                rt.sizeDelta = Vector2.zero;
                return go;
            }

            public void FillAsset(Object asset) { FillFields(asset, null, "", 0, new List<Type>()); }

            void Fill(Component comp, string prefix, int depth, List<Type> chain)
            {
                // Filling stops past depth 8, or at a component type already being filled further
                // up. View types that refer to each other therefore leave the repeated field null.
                if (depth > 8 || chain.Contains(comp.GetType())) return;
                chain.Add(comp.GetType());
                FillFields(comp, comp.gameObject, prefix, depth, chain);
                chain.RemoveAt(chain.Count - 1);
            }

            void FillFields(Object owner, GameObject go, string prefix, int depth, List<Type> chain)
            {
                UI.Dropdown dropdown = owner as UI.Dropdown;
                string options = dropdown == null ? null : m_Bundle.Hint(m_Key, prefix + "options");
                if (options != null) dropdown.AddOptions(new List<string>(Array.ConvertAll(options.Split(','), s => s.Trim())));
                UI.Toggle toggle = owner as UI.Toggle;
                string group = toggle == null ? null : m_Bundle.Hint(m_Key, prefix + "group");
                if (group != null)
                {
                    UI.ToggleGroup g;
                    if (!m_Groups.TryGetValue(group, out g)) m_Groups[group] = g = m_Root.AddComponent<UI.ToggleGroup>();
                    toggle.group = g;
                }
                foreach (FieldInfo f in Cloner.SerializedFields(owner.GetType()))
                {
                    string path = prefix + f.Name;
                    string hint = m_Bundle.Hint(m_Key, path);
                    // The engine's private fields take only a plain value a line gives (a slider's m_MaxValue).
                    if (f.DeclaringType.Assembly == typeof(Object).Assembly && !f.IsPublic && (hint == null || !f.FieldType.IsPrimitive)) continue;
                    if (hint != null && hint.Length == 0) continue;
                    Type ft = f.FieldType;
                    object value = f.GetValue(owner);
                    if (ft.IsArray || (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>)))
                    {
                        Type et = ft.IsArray ? ft.GetElementType() : ft.GetGenericArguments()[0];
                        if (!typeof(Object).IsAssignableFrom(et) || hint == null) continue;
                        if (value != null && ((IList)value).Count > 0) continue;
                        int count;
                        string cls = ParseCount(hint, out count);
                        IList items = ft.IsArray ? (IList)Array.CreateInstance(et, count) : (IList)Activator.CreateInstance(ft);
                        for (int i = 0; i < count; i++)
                        {
                            Object item = Make(go, f.Name + "[" + i + "]", et, cls, path + "[" + i + "]", depth, chain);
                            if (ft.IsArray) items[i] = item; else items.Add(item);
                        }
                        f.SetValue(owner, items);
                        continue;
                    }
                    if (hint != null && (ft.IsPrimitive || ft.IsEnum || ft == typeof(string)))
                    {
                        f.SetValue(owner, ft.IsEnum ? Enum.Parse(ft, hint) : Convert.ChangeType(hint, ft, System.Globalization.CultureInfo.InvariantCulture));
                        continue;
                    }
                    if (!typeof(Object).IsAssignableFrom(ft))
                    {
                        // Unity gives a serializable class field a fresh instance, never null.
                        if (value == null && ft.IsClass && ft != typeof(string) && ft.GetConstructor(Type.EmptyTypes) != null)
                            f.SetValue(owner, Activator.CreateInstance(ft));
                        continue;
                    }
                    if (value != null && (Object)value != null) continue;
                    Object made = Make(go, f.Name, ft, hint, path, depth, chain);
                    if (made != null) f.SetValue(owner, made);
                }
            }

            static Vector2 Vec2(string xy)
            {
                string[] v = xy.Split(',');
                return new Vector2(float.Parse(v[0], System.Globalization.CultureInfo.InvariantCulture), float.Parse(v[1], System.Globalization.CultureInfo.InvariantCulture));
            }

            static string ParseCount(string hint, out int count)
            {
                count = 1;
                int x = hint.IndexOf(" x ", StringComparison.Ordinal);
                if (x < 0) return hint;
                count = int.Parse(hint.Substring(0, x).Trim());
                return hint.Substring(x + 3).Trim();
            }

            Object Make(GameObject owner, string name, Type type, string classes, string path, int depth, List<Type> chain)
            {
                bool isGo = type == typeof(GameObject);
                bool isComponent = typeof(Component).IsAssignableFrom(type);
                if (!isGo && !isComponent)
                {
                    Type at = type;
                    if (!string.IsNullOrEmpty(classes)) at = FindType(classes.Split(',')[0].Trim()) ?? type;
                    Object asset = Placeholder(at, name);
                    if (asset is ScriptableObject) FillFields(asset, null, path + ".", depth + 1, chain);
                    return asset;
                }
                if (owner == null) return null;
                if (isComponent && string.IsNullOrEmpty(classes) && !typeof(Transform).IsAssignableFrom(type))
                {
                    // A component field with no hint reuses a matching component already on the
                    // same object, if there is one, before a new child is made for it.
                    Component same = owner.GetComponent(type);
                    if (same != null) return same;
                }
                Type concrete = type;
                if (isComponent && !string.IsNullOrEmpty(classes)) concrete = FindType(classes.Split(',')[0].Trim()) ?? type;
                if (isComponent && (concrete.IsAbstract || concrete.IsInterface)) return null;
                GameObject child = NewPart(name);
                RectTransform rt = (RectTransform)child.transform;
                string size = m_Bundle.Hint(m_Key, path + ".sizeDelta"), place = m_Bundle.Hint(m_Key, path + ".anchoredPosition");
                if (size != null) rt.sizeDelta = Vec2(size);
                if (place != null) rt.anchoredPosition = Vec2(place);
                rt.m_Parent = owner.transform;
                owner.transform.m_Children.Add(rt);
                List<Component> added = new List<Component>();
                if (isComponent && !typeof(Transform).IsAssignableFrom(concrete)) added.Add(child.AddComponent(concrete));
                if (!string.IsNullOrEmpty(classes))
                {
                    string[] names = classes.Split(',');
                    for (int i = isComponent ? 1 : 0; i < names.Length; i++)
                    {
                        Type t = FindType(names[i].Trim());
                        if (t != null) added.Add(child.AddComponent(t));
                    }
                }
                // A generated child that stands for a GameObject field starts inactive.
                if (isGo) child.m_ActiveSelf = false;
                foreach (Component c in added) Fill(c, path + ".", depth + 1, chain);
                if (isGo) return child;
                return typeof(Transform).IsAssignableFrom(type) ? (Object)child.transform : child.GetComponent(type);
            }
        }

        static readonly Dictionary<string, Type> s_Types = new Dictionary<string, Type>();

        /// <summary>A class of any loaded assembly by its name, exact case first.</summary>
        internal static Type FindType(string name)
        {
            Type t;
            if (s_Types.TryGetValue(name, out t)) return t;
            Type loose = null;
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] types;
                try { types = a.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types; }
                foreach (Type c in types)
                {
                    if (c == null || !typeof(Object).IsAssignableFrom(c)) continue;
                    if (c.Name == name) { t = c; break; }
                    if (loose == null && string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase)) loose = c;
                }
                if (t != null) break;
            }
            t = t ?? loose;
            s_Types[name] = t;
            return t;
        }
    }
}
