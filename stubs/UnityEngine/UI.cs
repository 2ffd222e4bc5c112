// Stand-in for the Unity engine: UnityEngine.UI. Controls keep their state and raise their events
// as in Unity; layout groups and mesh modifiers run in the frame's canvas update; nothing is drawn.
using System;
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine
{
    public struct UIVertex
    {
        public Vector3 position;
        public Vector3 normal;
        public Vector4 tangent;
        public Color color;
        public Vector2 uv0;
        public Vector2 uv1;

        public static UIVertex simpleVert
        {
            get { return new UIVertex { normal = Vector3.back, tangent = new Vector4(1, 0, 0, -1), color = Color.white }; }
        }
    }

    public sealed class Canvas : Behaviour
    {
        public int sortingOrder;
        public bool overrideSorting;
        public float scaleFactor = 1;
    }

    public sealed class CanvasGroup : Behaviour
    {
        public float alpha = 1;
        public bool interactable = true;
        public bool blocksRaycasts = true;
    }
}

namespace UnityEngine.UI
{
    /// <summary>The frame's canvas update: dirty layout groups lay out, dirty graphics rebuild their mesh.</summary>
    internal static class CanvasUpdateRegistry
    {
        internal static readonly List<LayoutGroup> s_Layouts = new List<LayoutGroup>();
        internal static readonly List<Graphic> s_Graphics = new List<Graphic>();

        internal static void PerformUpdate()
        {
            for (int pass = 0; pass < 3 && s_Layouts.Count > 0; pass++)
            {
                LayoutGroup[] layouts = s_Layouts.ToArray();
                s_Layouts.Clear();
                foreach (LayoutGroup g in layouts)
                {
                    if (g == null || !g.isActiveAndEnabled) continue;
                    try
                    {
                        g.CalculateLayoutInputHorizontal();
                        g.SetLayoutHorizontal();
                        g.CalculateLayoutInputVertical();
                        g.SetLayoutVertical();
                    }
                    catch (Exception e) { Debug.LogException(e); EngineLoop.Errors.Add(e); }
                }
            }
            Graphic[] graphics = s_Graphics.ToArray();
            s_Graphics.Clear();
            foreach (Graphic g in graphics)
                if (g != null && g.isActiveAndEnabled) g.Rebuild();
        }
    }

    public interface IMeshModifier
    {
        void ModifyMesh(Mesh mesh);
        void ModifyMesh(VertexHelper verts);
    }

    public interface ILayoutElement
    {
        void CalculateLayoutInputHorizontal();
        void CalculateLayoutInputVertical();
        float minWidth { get; }
        float preferredWidth { get; }
        float flexibleWidth { get; }
        float minHeight { get; }
        float preferredHeight { get; }
        float flexibleHeight { get; }
        int layoutPriority { get; }
    }

    public interface ILayoutController { void SetLayoutHorizontal(); void SetLayoutVertical(); }
    public interface ILayoutGroup : ILayoutController { }
    public interface ILayoutIgnorer { bool ignoreLayout { get; } }

    public enum TextAnchor { UpperLeft = 0, UpperCenter = 1, UpperRight = 2, MiddleLeft = 3, MiddleCenter = 4, MiddleRight = 5, LowerLeft = 6, LowerCenter = 7, LowerRight = 8 }

    [Serializable]
    public class RectOffset
    {
        public int left, right, top, bottom;
        public RectOffset() { }
        public RectOffset(int left, int right, int top, int bottom) { this.left = left; this.right = right; this.top = top; this.bottom = bottom; }
        public int horizontal { get { return left + right; } }
        public int vertical { get { return top + bottom; } }
    }

    public class VertexHelper : IDisposable
    {
        readonly List<UIVertex> m_Verts = new List<UIVertex>();
        readonly List<int> m_Indices = new List<int>();

        public VertexHelper() { }

        /// <summary>
        /// Only positions, first UVs, colors and triangles are read from the mesh; unlike Unity,
        /// normals, tangents and the second UV channel keep the simpleVert defaults.
        /// </summary>
        public VertexHelper(Mesh m)
        {
            for (int i = 0; i < m.vertices.Length; i++)
            {
                UIVertex v = UIVertex.simpleVert;
                v.position = m.vertices[i];
                if (i < m.uv.Length) v.uv0 = m.uv[i];
                if (i < m.colors.Length) v.color = m.colors[i];
                m_Verts.Add(v);
            }
            m_Indices.AddRange(m.triangles);
        }

        public int currentVertCount { get { return m_Verts.Count; } }
        public int currentIndexCount { get { return m_Indices.Count; } }

        public void Clear() { m_Verts.Clear(); m_Indices.Clear(); }

        public void PopulateUIVertex(ref UIVertex vertex, int i) { vertex = m_Verts[i]; }
        public void SetUIVertex(UIVertex vertex, int i) { m_Verts[i] = vertex; }

        public void AddVert(Vector3 position, Color color, Vector2 uv0)
        {
            UIVertex v = UIVertex.simpleVert;
            v.position = position; v.color = color; v.uv0 = uv0;
            m_Verts.Add(v);
        }

        public void AddVert(UIVertex v) { m_Verts.Add(v); }

        public void AddTriangle(int idx0, int idx1, int idx2) { m_Indices.Add(idx0); m_Indices.Add(idx1); m_Indices.Add(idx2); }

        public void AddUIVertexQuad(UIVertex[] verts)
        {
            int start = m_Verts.Count;
            for (int i = 0; i < 4; i++) m_Verts.Add(verts[i]);
            AddTriangle(start, start + 1, start + 2);
            AddTriangle(start + 2, start + 3, start);
        }

        public void AddUIVertexStream(List<UIVertex> verts, List<int> indices)
        {
            int start = m_Verts.Count;
            m_Verts.AddRange(verts);
            foreach (int i in indices) m_Indices.Add(start + i);
        }

        public void AddUIVertexTriangleStream(List<UIVertex> verts)
        {
            int start = m_Verts.Count;
            m_Verts.AddRange(verts);
            for (int i = 0; i < verts.Count; i++) m_Indices.Add(start + i);
        }

        public void GetUIVertexStream(List<UIVertex> stream)
        {
            stream.Clear();
            foreach (int i in m_Indices) stream.Add(m_Verts[i]);
        }

        /// <summary>
        /// Writes only positions, first UVs, colors and triangles; Unity's FillMesh also writes
        /// normals, tangents and the further UV channels.
        /// </summary>
        public void FillMesh(Mesh mesh)
        {
            Vector3[] v = new Vector3[m_Verts.Count];
            Vector2[] uv = new Vector2[m_Verts.Count];
            Color[] c = new Color[m_Verts.Count];
            for (int i = 0; i < v.Length; i++) { v[i] = m_Verts[i].position; uv[i] = m_Verts[i].uv0; c[i] = m_Verts[i].color; }
            mesh.vertices = v; mesh.uv = uv; mesh.colors = c;
            mesh.triangles = m_Indices.ToArray();
            mesh.RecalculateBounds();
        }

        /// <summary>
        /// Empty in this stub; Unity's Dispose returns the helper's pooled lists, so the helper
        /// should not be used after disposal.
        /// </summary>
        public void Dispose() { }
    }

    /// <summary>A drawable element. Its mesh is a quad over its rect, passed through the object's mesh modifiers.</summary>
    public abstract class Graphic : UIBehaviour
    {
        [SerializeField] Color m_Color = Color.white;
        [SerializeField] Material m_Material;
        [SerializeField] bool m_RaycastTarget = true;
        Mesh m_Mesh;

        /// <summary>
        /// The setter only stores the color; in Unity a changed color also marks the vertices
        /// dirty, so here the mesh keeps the old color until something else dirties it.
        /// </summary>
        public virtual Color color { get { return m_Color; } set { m_Color = value; } }
        public virtual Material material { get { return m_Material; } set { m_Material = value; } }
        public virtual Material materialForRendering { get { return material; } }
        public bool raycastTarget { get { return m_RaycastTarget; } set { m_RaycastTarget = value; } }
        public RectTransform rectTransform { get { return transform as RectTransform; } }
        public Canvas canvas { get { return GetComponentInParent<Canvas>(); } }

        /// <summary>The last mesh built for this graphic.</summary>
        public Mesh mesh { get { return m_Mesh; } }

        protected override void OnEnable() { SetAllDirty(); }

        public virtual void SetAllDirty() { SetVerticesDirty(); }
        public virtual void SetVerticesDirty() { if (!CanvasUpdateRegistry.s_Graphics.Contains(this)) CanvasUpdateRegistry.s_Graphics.Add(this); }
        /// <summary>
        /// Both are empty here, while Unity queues a material or layout rebuild.
        /// </summary>
        public virtual void SetMaterialDirty() { }
        public virtual void SetLayoutDirty() { }
        /// <summary>
        /// The alpha is written into color at once and duration is ignored; Unity fades the canvas
        /// renderer's alpha over time and leaves color unchanged.
        /// </summary>
        public void CrossFadeAlpha(float alpha, float duration, bool ignoreTimeScale) { Color c = color; c.a = alpha; color = c; }
        /// <summary>
        /// Sets color at once; Unity tweens the canvas renderer's color over the duration and
        /// leaves color unchanged.
        /// </summary>
        public void CrossFadeColor(Color targetColor, float duration, bool ignoreTimeScale, bool useAlpha) { color = targetColor; }

        internal void Rebuild()
        {
            VertexHelper vh = new VertexHelper();
            OnPopulateMesh(vh);
            foreach (IMeshModifier m in GetComponents<IMeshModifier>())
            {
                Behaviour b = m as Behaviour;
                if (b == null || b.enabled) m.ModifyMesh(vh);
            }
            if (m_Mesh == null) m_Mesh = new Mesh();
            vh.FillMesh(m_Mesh);
        }

        protected virtual void OnPopulateMesh(VertexHelper vh)
        {
            Rect r = rectTransform == null ? new Rect(0, 0, 0, 0) : rectTransform.rect;
            vh.Clear();
            vh.AddVert(new Vector3(r.xMin, r.yMin), color, new Vector2(0, 0));
            vh.AddVert(new Vector3(r.xMin, r.yMax), color, new Vector2(0, 1));
            vh.AddVert(new Vector3(r.xMax, r.yMax), color, new Vector2(1, 1));
            vh.AddVert(new Vector3(r.xMax, r.yMin), color, new Vector2(1, 0));
            vh.AddTriangle(0, 1, 2);
            vh.AddTriangle(2, 3, 0);
        }
    }

    public abstract class MaskableGraphic : Graphic
    {
        public bool maskable = true;
    }

    public enum FontStyle { Normal = 0, Bold = 1, Italic = 2, BoldAndItalic = 3 }
    public enum HorizontalWrapMode { Wrap = 0, Overflow = 1 }
    public enum VerticalWrapMode { Truncate = 0, Overflow = 1 }

    public sealed class Font : Object { }

    public class Text : MaskableGraphic
    {
        [SerializeField] string m_Text = "";
        [SerializeField] int m_FontSize = 14;
        public Font font;
        public FontStyle fontStyle;
        public TextAnchor alignment;
        public bool supportRichText = true;
        public bool resizeTextForBestFit;
        public float lineSpacing = 1;
        public HorizontalWrapMode horizontalOverflow;
        public VerticalWrapMode verticalOverflow;

        public virtual string text { get { return m_Text; } set { m_Text = value ?? ""; SetVerticesDirty(); } }
        /// <summary>
        /// Unlike Unity, setting the size does not mark vertices or layout dirty.
        /// </summary>
        public int fontSize { get { return m_FontSize; } set { m_FontSize = value; } }
        /// <summary>
        /// A rough estimate instead of Unity's font measurement: 10 characters at size 14 give 10 ×
        /// 14 × 0.6 = 84; font, style and wrapping are ignored.
        /// </summary>
        public float preferredWidth { get { return m_Text.Length * m_FontSize * 0.6f; } }
        /// <summary>
        /// Height is lines × size × 1.2, with lineSpacing ignored: "a\nb" at size 14 splits into 2
        /// lines, giving 33.6. Unity measures with the font.
        /// </summary>
        public float preferredHeight { get { return m_FontSize * 1.2f * (1 + m_Text.Split('\n').Length - 1); } }
    }

    public class Image : MaskableGraphic
    {
        public enum Type { Simple = 0, Sliced = 1, Tiled = 2, Filled = 3 }
        public enum FillMethod { Horizontal = 0, Vertical = 1, Radial90 = 2, Radial180 = 3, Radial360 = 4 }

        [SerializeField] Sprite m_Sprite;
        [SerializeField] float m_FillAmount = 1;
        public Type type;
        public FillMethod fillMethod;
        public bool preserveAspect;
        public bool fillClockwise = true;
        public int fillOrigin;

        public Sprite sprite { get { return m_Sprite; } set { m_Sprite = value; SetVerticesDirty(); } }
        /// <summary>
        /// Reads and writes the same field as sprite, so setting it replaces the sprite and marks
        /// nothing dirty; in Unity it is a separate override that falls back to sprite.
        /// </summary>
        public Sprite overrideSprite { get { return m_Sprite; } set { m_Sprite = value; } }
        public float fillAmount { get { return m_FillAmount; } set { m_FillAmount = Mathf.Clamp01(value); } }

        public void SetNativeSize()
        {
            if (m_Sprite != null && rectTransform != null) rectTransform.sizeDelta = m_Sprite.rect.size;
        }
    }

    public class RawImage : MaskableGraphic
    {
        public Texture texture;
        public Rect uvRect = new Rect(0, 0, 1, 1);
    }

    public class Selectable : UIBehaviour
    {
        [SerializeField] bool m_Interactable = true;
        Graphic m_TargetGraphic;

        public bool interactable { get { return m_Interactable; } set { m_Interactable = value; } }
        /// <summary>
        /// Falls back to a Graphic on the same object; Unity's getter returns only the assigned
        /// graphic.
        /// </summary>
        public Graphic targetGraphic { get { return m_TargetGraphic ?? GetComponent<Graphic>(); } set { m_TargetGraphic = value; } }
        public Image image { get { return targetGraphic as Image; } set { m_TargetGraphic = value; } }
        /// <summary>
        /// Only the control's own flag counts; Unity also returns false when a parent CanvasGroup
        /// disallows interaction.
        /// </summary>
        public virtual bool IsInteractable() { return m_Interactable; }
        public virtual void Select() { EventSystem.current.SetSelectedGameObject(gameObject); }
    }

    public class Button : Selectable, IPointerClickHandler
    {
        public class ButtonClickedEvent : UnityEvent { }

        ButtonClickedEvent m_OnClick = new ButtonClickedEvent();

        public ButtonClickedEvent onClick { get { return m_OnClick; } set { m_OnClick = value; } }

        /// <summary>
        /// Any pointer button clicks here, since eventData is ignored; Unity reacts only to the
        /// left button.
        /// </summary>
        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (!IsActive() || !IsInteractable()) return;
            m_OnClick.Invoke();
        }
    }

    public class ToggleGroup : UIBehaviour
    {
        public bool allowSwitchOff;
        internal readonly List<Toggle> m_Toggles = new List<Toggle>();

        internal void NotifyOn(Toggle on)
        {
            foreach (Toggle t in m_Toggles.ToArray())
                if (t != on && t != null) t.isOn = false;
        }

        public bool AnyTogglesOn() { return m_Toggles.Exists(t => t != null && t.isOn); }
    }

    public class Toggle : Selectable, IPointerClickHandler
    {
        public class ToggleEvent : UnityEvent<bool> { }

        [SerializeField] bool m_IsOn;
        [SerializeField] ToggleGroup m_Group;
        ToggleEvent m_OnValueChanged = new ToggleEvent();
        public Graphic graphic;

        public ToggleEvent onValueChanged { get { return m_OnValueChanged; } set { m_OnValueChanged = value; } }

        public ToggleGroup group
        {
            get { return m_Group; }
            set
            {
                if (m_Group != null) m_Group.m_Toggles.Remove(this);
                m_Group = value;
                if (m_Group != null) m_Group.m_Toggles.Add(this);
            }
        }

        public bool isOn
        {
            get { return m_IsOn; }
            set
            {
                if (m_IsOn == value) return;
                if (!value && m_Group != null && !m_Group.allowSwitchOff && !m_Group.m_Toggles.Exists(t => t != this && t != null && t.m_IsOn)) return;
                m_IsOn = value;
                if (value && m_Group != null) m_Group.NotifyOn(this);
                m_OnValueChanged.Invoke(value);
            }
        }

        public void SetIsOnWithoutNotify(bool value) { m_IsOn = value; }

        // A copy of a view joins the copy of its group.
        protected override void OnEnable() { base.OnEnable(); group = m_Group; }

        /// <summary>
        /// As with Button, every pointer button toggles here; Unity accepts only the left button.
        /// </summary>
        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (!IsActive() || !IsInteractable()) return;
            isOn = !isOn;
        }
    }

    public class Slider : Selectable
    {
        public enum Direction { LeftToRight = 0, RightToLeft = 1, BottomToTop = 2, TopToBottom = 3 }
        public class SliderEvent : UnityEvent<float> { }

        [SerializeField] float m_MinValue;
        [SerializeField] float m_MaxValue = 1;
        [SerializeField] bool m_WholeNumbers;
        [SerializeField] float m_Value;
        SliderEvent m_OnValueChanged = new SliderEvent();
        public Direction direction;

        public SliderEvent onValueChanged { get { return m_OnValueChanged; } set { m_OnValueChanged = value; } }
        public float minValue { get { return m_MinValue; } set { m_MinValue = value; Set(m_Value, true); } }
        public float maxValue { get { return m_MaxValue; } set { m_MaxValue = value; Set(m_Value, true); } }
        public bool wholeNumbers { get { return m_WholeNumbers; } set { m_WholeNumbers = value; Set(m_Value, true); } }
        public float value { get { return m_WholeNumbers ? Mathf.Round(m_Value) : m_Value; } set { Set(value, true); } }
        public float normalizedValue
        {
            get { return Mathf.Approximately(m_MinValue, m_MaxValue) ? 0 : Mathf.InverseLerp(m_MinValue, m_MaxValue, value); }
            set { this.value = Mathf.Lerp(m_MinValue, m_MaxValue, value); }
        }

        public void SetValueWithoutNotify(float input) { Set(input, false); }

        void Set(float input, bool notify)
        {
            float v = Mathf.Clamp(input, m_MinValue, m_MaxValue);
            if (m_WholeNumbers) v = Mathf.Round(v);
            if (v == m_Value) return;
            m_Value = v;
            if (notify) m_OnValueChanged.Invoke(v);
        }
    }

    public class InputField : Selectable
    {
        public enum ContentType { Standard = 0, Autocorrected = 1, IntegerNumber = 2, DecimalNumber = 3, Alphanumeric = 4, Name = 5, EmailAddress = 6, Password = 7, Pin = 8, Custom = 9 }
        public class OnChangeEvent : UnityEvent<string> { }
        public class SubmitEvent : UnityEvent<string> { }

        [SerializeField] string m_Text = "";
        [SerializeField] int m_CharacterLimit;
        OnChangeEvent m_OnValueChanged = new OnChangeEvent();
        SubmitEvent m_OnEndEdit = new SubmitEvent();
        public ContentType contentType;
        public Graphic placeholder;
        public Text textComponent;

        public OnChangeEvent onValueChanged { get { return m_OnValueChanged; } set { m_OnValueChanged = value; } }
        public SubmitEvent onEndEdit { get { return m_OnEndEdit; } set { m_OnEndEdit = value; } }
        public int characterLimit { get { return m_CharacterLimit; } set { m_CharacterLimit = value; text = m_Text; } }

        public string text
        {
            get { return m_Text; }
            // Only the character limit is applied; contentType does no validation here, unlike
            // Unity, which filters the characters for non-standard content types.
            set
            {
                string v = value ?? "";
                if (m_CharacterLimit > 0 && v.Length > m_CharacterLimit) v = v.Substring(0, m_CharacterLimit);
                if (v == m_Text) return;
                m_Text = v;
                m_OnValueChanged.Invoke(v);
            }
        }

        /// <summary>The user typed this and left the field.</summary>
        public void EndEdit(string typed) { text = typed; m_OnEndEdit.Invoke(m_Text); }
    }

    public class Dropdown : Selectable
    {
        [Serializable]
        public class OptionData
        {
            public OptionData() { }
            public OptionData(string text) { this.text = text; }
            public OptionData(Sprite image) { this.image = image; }
            public OptionData(string text, Sprite image) { this.text = text; this.image = image; }
            public string text { get; set; }
            public Sprite image { get; set; }
        }

        public class DropdownEvent : UnityEvent<int> { }

        [SerializeField] int m_Value;
        [SerializeField] List<OptionData> m_Options = new List<OptionData>();
        DropdownEvent m_OnValueChanged = new DropdownEvent();
        public Text captionText;

        public List<OptionData> options { get { return m_Options; } set { m_Options = value; RefreshShownValue(); } }
        public DropdownEvent onValueChanged { get { return m_OnValueChanged; } set { m_OnValueChanged = value; } }

        public int value
        {
            get { return m_Value; }
            set
            {
                int v = Mathf.Clamp(value, 0, Math.Max(0, m_Options.Count - 1));
                if (v == m_Value) return;
                m_Value = v;
                RefreshShownValue();
                m_OnValueChanged.Invoke(v);
            }
        }

        public void SetValueWithoutNotify(int input) { m_Value = Mathf.Clamp(input, 0, Math.Max(0, m_Options.Count - 1)); RefreshShownValue(); }

        public void AddOptions(List<string> options) { foreach (string s in options) m_Options.Add(new OptionData(s)); RefreshShownValue(); }
        public void AddOptions(List<OptionData> options) { m_Options.AddRange(options); RefreshShownValue(); }
        public void ClearOptions() { m_Options.Clear(); m_Value = 0; RefreshShownValue(); }

        public void RefreshShownValue()
        {
            if (captionText != null) captionText.text = m_Options.Count > m_Value ? m_Options[m_Value].text : "";
        }
    }

    public class ScrollRect : UIBehaviour
    {
        public class ScrollRectEvent : UnityEvent<Vector2> { }

        public RectTransform content;
        public RectTransform viewport;
        [SerializeField] bool m_Horizontal;
        [SerializeField] bool m_Vertical = true;
        ScrollRectEvent m_OnValueChanged = new ScrollRectEvent();
        public bool inertia = true;
        public float decelerationRate = 0.135f;
        public Vector2 velocity;

        public bool horizontal { get { return m_Horizontal; } set { m_Horizontal = value; } }
        public bool vertical { get { return m_Vertical; } set { m_Vertical = value; } }
        public ScrollRectEvent onValueChanged { get { return m_OnValueChanged; } set { m_OnValueChanged = value; } }

        public Vector2 normalizedPosition
        {
            get { return new Vector2(horizontalNormalizedPosition, verticalNormalizedPosition); }
            set { horizontalNormalizedPosition = value.x; verticalNormalizedPosition = value.y; }
        }

        float Overflow(int axis)
        {
            RectTransform vp = viewport != null ? viewport : transform as RectTransform;
            return content == null || vp == null ? 0 : content.rect.size[axis] - vp.rect.size[axis];
        }

        public float horizontalNormalizedPosition
        {
            get { float o = Overflow(0); return o <= 0 ? 0 : Mathf.Clamp01(-content.anchoredPosition.x / o); }
            set { Scroll(0, value); }
        }

        public float verticalNormalizedPosition
        {
            get { float o = Overflow(1); return o <= 0 ? 0 : Mathf.Clamp01(1 - content.anchoredPosition.y / o); }
            set { Scroll(1, 1 - value); }
        }

        /// <summary>
        /// Moves content by anchoredPosition over the size difference and raises onValueChanged
        /// right away, even when nothing moved; Unity works from content bounds and raises the
        /// event in its late update only on a change. Example: content 500 tall in a 200 viewport
        /// gives overflow 300, so a vertical position of 0.25 puts y at 0.75 × 300 = 225.
        /// </summary>
        void Scroll(int axis, float t)
        {
            if (content == null) return;
            float o = Math.Max(0, Overflow(axis));
            Vector2 p = content.anchoredPosition;
            p[axis] = axis == 0 ? -Mathf.Clamp01(t) * o : Mathf.Clamp01(t) * o;
            content.anchoredPosition = p;
            m_OnValueChanged.Invoke(normalizedPosition);
        }

        public void StopMovement() { velocity = Vector2.zero; }
    }

    public static class LayoutUtility
    {
        /// <summary>
        /// Every element with a non-negative value competes for the maximum; Unity first keeps only
        /// the elements with the highest layoutPriority.
        /// </summary>
        static float Get(RectTransform rect, int axis, Func<ILayoutElement, float> pick, float fallback)
        {
            float best = fallback;
            foreach (ILayoutElement e in rect.GetComponents<ILayoutElement>())
            {
                float v = pick(e);
                if (v >= 0) best = Math.Max(best, v);
            }
            return best;
        }

        public static float GetMinSize(RectTransform rect, int axis)
        {
            return axis == 0 ? Get(rect, 0, e => e.minWidth, 0) : Get(rect, 1, e => e.minHeight, 0);
        }

        /// <summary>
        /// With no element giving a value, the rect's sizeDelta is used instead of Unity's 0, and
        /// the result is not raised to the min size as Unity does.
        /// </summary>
        public static float GetPreferredSize(RectTransform rect, int axis)
        {
            return axis == 0 ? Get(rect, 0, e => e.preferredWidth, rect.sizeDelta.x) : Get(rect, 1, e => e.preferredHeight, rect.sizeDelta.y);
        }

        public static float GetFlexibleSize(RectTransform rect, int axis)
        {
            return axis == 0 ? Get(rect, 0, e => e.flexibleWidth, 0) : Get(rect, 1, e => e.flexibleHeight, 0);
        }
    }

    /// <summary>Lays out its active child rectangles; subclasses say where each goes.</summary>
    public abstract class LayoutGroup : UIBehaviour, ILayoutElement, ILayoutGroup
    {
        [SerializeField] protected RectOffset m_Padding = new RectOffset();
        [SerializeField] protected TextAnchor m_ChildAlignment = TextAnchor.UpperLeft;
        protected DrivenRectTransformTracker m_Tracker;
        readonly List<RectTransform> m_RectChildren = new List<RectTransform>();
        Vector2 m_TotalMinSize, m_TotalPreferredSize, m_TotalFlexibleSize;

        public RectOffset padding { get { return m_Padding; } set { SetProperty(ref m_Padding, value); } }
        public TextAnchor childAlignment { get { return m_ChildAlignment; } set { SetProperty(ref m_ChildAlignment, value); } }
        protected RectTransform rectTransform { get { return transform as RectTransform; } }
        protected List<RectTransform> rectChildren { get { return m_RectChildren; } }

        public virtual float minWidth { get { return GetTotalMinSize(0); } }
        public virtual float preferredWidth { get { return GetTotalPreferredSize(0); } }
        public virtual float flexibleWidth { get { return GetTotalFlexibleSize(0); } }
        public virtual float minHeight { get { return GetTotalMinSize(1); } }
        public virtual float preferredHeight { get { return GetTotalPreferredSize(1); } }
        public virtual float flexibleHeight { get { return GetTotalFlexibleSize(1); } }
        public virtual int layoutPriority { get { return 0; } }

        public virtual void CalculateLayoutInputHorizontal()
        {
            m_RectChildren.Clear();
            foreach (Transform t in rectTransform)
            {
                RectTransform rt = t as RectTransform;
                if (rt == null || !rt.gameObject.activeInHierarchy) continue;
                ILayoutIgnorer ig = rt.GetComponent<ILayoutIgnorer>();
                if (ig != null && ig.ignoreLayout) continue;
                m_RectChildren.Add(rt);
            }
            m_Tracker.Clear();
        }

        public abstract void CalculateLayoutInputVertical();
        public abstract void SetLayoutHorizontal();
        public abstract void SetLayoutVertical();

        protected float GetTotalMinSize(int axis) { return m_TotalMinSize[axis]; }
        protected float GetTotalPreferredSize(int axis) { return m_TotalPreferredSize[axis]; }
        protected float GetTotalFlexibleSize(int axis) { return m_TotalFlexibleSize[axis]; }

        protected float GetStartOffset(int axis, float requiredSpaceWithoutPadding)
        {
            float requiredSpace = requiredSpaceWithoutPadding + (axis == 0 ? padding.horizontal : padding.vertical);
            float availableSpace = rectTransform.rect.size[axis];
            float surplusSpace = availableSpace - requiredSpace;
            float alignmentOnAxis = GetAlignmentOnAxis(axis);
            return (axis == 0 ? padding.left : padding.top) + surplusSpace * alignmentOnAxis;
        }

        protected float GetAlignmentOnAxis(int axis)
        {
            if (axis == 0) return ((int)childAlignment % 3) * 0.5f;
            return ((int)childAlignment / 3) * 0.5f;
        }

        protected void SetLayoutInputForAxis(float totalMin, float totalPreferred, float totalFlexible, int axis)
        {
            m_TotalMinSize[axis] = totalMin;
            m_TotalPreferredSize[axis] = totalPreferred;
            m_TotalFlexibleSize[axis] = totalFlexible;
        }

        protected void SetChildAlongAxis(RectTransform rect, int axis, float pos)
        {
            if (rect == null) return;
            rect.SetInsetAndSizeFromParentEdge(axis == 0 ? RectTransform.Edge.Left : RectTransform.Edge.Top, pos, rect.sizeDelta[axis]);
        }

        protected void SetChildAlongAxis(RectTransform rect, int axis, float pos, float size)
        {
            if (rect == null) return;
            rect.SetInsetAndSizeFromParentEdge(axis == 0 ? RectTransform.Edge.Left : RectTransform.Edge.Top, pos, size);
        }

        protected void SetProperty<T>(ref T currentValue, T newValue)
        {
            if ((currentValue == null && newValue == null) || (currentValue != null && currentValue.Equals(newValue))) return;
            currentValue = newValue;
            SetDirty();
        }

        protected void SetDirty()
        {
            if (!CanvasUpdateRegistry.s_Layouts.Contains(this)) CanvasUpdateRegistry.s_Layouts.Add(this);
        }

        protected override void OnEnable() { SetDirty(); }
        protected override void OnDisable() { m_Tracker.Clear(); }
        protected virtual void OnTransformChildrenChanged() { SetDirty(); }
    }

    public abstract class HorizontalOrVerticalLayoutGroup : LayoutGroup
    {
        public float spacing;
        public bool childForceExpandWidth = true;
        public bool childForceExpandHeight = true;
    }

    public abstract class BaseMeshEffect : UIBehaviour, IMeshModifier
    {
        public Graphic graphic { get { return GetComponent<Graphic>(); } }

        protected override void OnEnable() { if (graphic != null) graphic.SetVerticesDirty(); }
        protected override void OnDisable() { if (graphic != null) graphic.SetVerticesDirty(); }

        public virtual void ModifyMesh(Mesh mesh)
        {
            using (VertexHelper vh = new VertexHelper(mesh))
            {
                ModifyMesh(vh);
                vh.FillMesh(mesh);
            }
        }

        public abstract void ModifyMesh(VertexHelper vh);
    }
}
