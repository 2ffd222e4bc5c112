// Stand-in for the Unity engine: assets. Sprites, textures, clips, materials and meshes are blank
// placeholders that keep their data; renderers and the audio source draw and play nothing.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Texture : Object
    {
        public int width = 64;
        public int height = 64;
        public FilterMode filterMode;
        public TextureWrapMode wrapMode;
    }

    public enum FilterMode { Point = 0, Bilinear = 1, Trilinear = 2 }
    public enum TextureWrapMode { Repeat = 0, Clamp = 1 }
    public enum TextureFormat { ARGB32 = 5, RGBA32 = 4, RGB24 = 3 }

    public sealed class Texture2D : Texture
    {
        Color[] m_Pixels;

        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
            m_Pixels = new Color[Math.Max(0, width * height)];
        }

        public Texture2D(int width, int height, TextureFormat format, bool mipChain) : this(width, height) { }

        public Color GetPixel(int x, int y)
        {
            // Out-of-range coordinates are always clamped here, whatever wrapMode says, where
            // Unity clamps or repeats them by the texture's wrap mode.
            x = Mathf.Clamp(x, 0, width - 1);
            y = Mathf.Clamp(y, 0, height - 1);
            return m_Pixels[y * width + x];
        }

        public void SetPixel(int x, int y, Color color)
        {
            if (x < 0 || y < 0 || x >= width || y >= height) return;
            m_Pixels[y * width + x] = color;
        }

        public Color[] GetPixels() { return (Color[])m_Pixels.Clone(); }
        public void SetPixels(Color[] colors) { Array.Copy(colors, m_Pixels, Math.Min(colors.Length, m_Pixels.Length)); }
        public void Apply() { }
        public void Apply(bool updateMipmaps) { }
    }

    public sealed class Sprite : Object
    {
        Texture2D m_Texture = new Texture2D(64, 64);
        /// <summary>
        /// Rect, pivot, bounds, uv and vertices are fixed values for a 64-pixel sprite, even when
        /// Create was given another texture, where Unity reports the sprite's own values.
        /// </summary>
        public Rect rect { get { return new Rect(0, 0, 64, 64); } }
        public Rect textureRect { get { return rect; } }
        public Texture2D texture { get { return m_Texture; } }
        public Vector2 pivot { get { return new Vector2(32, 32); } }
        public float pixelsPerUnit { get { return 100; } }
        public Bounds bounds { get { return new Bounds(Vector3.zero, new Vector3(0.64f, 0.64f, 0)); } }
        public Vector2[] uv { get { return new[] { new Vector2(0, 1), new Vector2(1, 1), new Vector2(0, 0), new Vector2(1, 0) }; } }
        public Vector2[] vertices { get { return new[] { new Vector2(-0.32f, 0.32f), new Vector2(0.32f, 0.32f), new Vector2(-0.32f, -0.32f), new Vector2(0.32f, -0.32f) }; } }
        public ushort[] triangles { get { return new ushort[] { 0, 1, 2, 2, 1, 3 }; } }

        /// <summary>A blank placeholder sprite with this name.</summary>
        public static Sprite Blank(string name) { Sprite s = new Sprite(); s.name = name; return s; }

        /// <summary>
        /// Only the texture is kept. The rect and pivot arguments are ignored.
        /// </summary>
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) { Sprite s = new Sprite(); s.m_Texture = texture; return s; }
    }

    public sealed class AudioClip : Object
    {
        /// <summary>
        /// Every clip reports zero length and zero samples. So after a non-looping
        /// AudioSource.Play, isPlaying is already false, even in the same frame.
        /// </summary>
        public float length { get { return 0; } }
        public int samples { get { return 0; } }
        public int channels { get { return 1; } }
        public int frequency { get { return 44100; } }
        public bool LoadAudioData() { return true; }
    }

    public enum AudioRolloffMode { Logarithmic = 0, Linear = 1, Custom = 2 }

    /// <summary>A silent audio source: it plays for its clip's length and makes no sound.</summary>
    public sealed class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1;
        public float pitch = 1;
        public bool loop;
        public bool mute;
        public bool playOnAwake;
        public float spatialBlend;
        public float dopplerLevel = 1;
        public int priority = 128;
        public AudioRolloffMode rolloffMode;
        public float time;
        float m_Until = -1;

        public bool isPlaying { get { return m_Until >= 0 && (loop || Time.time < m_Until); } }

        public void Play()
        {
            m_Until = Time.time + (clip == null ? 0 : clip.length);
            if (clip != null) Debug.Log("AudioSource.Play " + clip.name);
        }

        public void Play(ulong delay) { Play(); }
        /// <summary>
        /// The delay is ignored and play starts at once, where Unity first waits the given time.
        /// </summary>
        public void PlayDelayed(float delay) { Play(); }
        public void PlayOneShot(AudioClip c) { if (c != null) Debug.Log("AudioSource.PlayOneShot " + c.name); }
        public void PlayOneShot(AudioClip c, float volumeScale) { PlayOneShot(c); }
        public void Stop() { m_Until = -1; }
        /// <summary>
        /// Pause acts like Stop and UnPause does nothing, so a paused clip never resumes as it
        /// would in Unity.
        /// </summary>
        public void Pause() { m_Until = -1; }
        public void UnPause() { }
    }

    public sealed class AudioListener : Behaviour
    {
        public static float volume = 1;
    }

    public sealed class Shader : Object
    {
        public static Shader Find(string name) { Shader s = new Shader(); s.name = name; return s; }
        public static int PropertyToID(string name) { return name.GetHashCode(); }
    }

    public class Material : Object
    {
        readonly Dictionary<string, object> m_Values = new Dictionary<string, object>();
        public Shader shader;
        public Color color = Color.white;
        public Texture mainTexture;
        public int renderQueue;

        public Material(Shader shader) { this.shader = shader; }
        public Material(Material source)
        {
            shader = source.shader;
            color = source.color;
            mainTexture = source.mainTexture;
            foreach (KeyValuePair<string, object> kv in source.m_Values) m_Values[kv.Key] = kv.Value;
        }
        internal Material() { }

        public void SetColor(string name, Color value) { m_Values[name] = value; }
        public Color GetColor(string name) { object v; return m_Values.TryGetValue(name, out v) ? (Color)v : Color.white; }
        public void SetFloat(string name, float value) { m_Values[name] = value; }
        public float GetFloat(string name) { object v; return m_Values.TryGetValue(name, out v) ? (float)v : 0; }
        public void SetInt(string name, int value) { m_Values[name] = value; }
        public void SetTexture(string name, Texture value) { m_Values[name] = value; }
        public void SetTextureScale(string name, Vector2 value) { m_Values[name + "_ST"] = value; }
        public void SetTextureOffset(string name, Vector2 value) { m_Values[name + "_Offset"] = value; }
        public void SetVector(string name, Vector4 value) { m_Values[name] = value; }
        /// <summary>
        /// This is true only for names set through this material, where Unity tells whether the
        /// shader has the property.
        /// </summary>
        public bool HasProperty(string name) { return m_Values.ContainsKey(name); }
    }

    public sealed class Mesh : Object
    {
        public Vector3[] vertices = new Vector3[0];
        public Vector2[] uv = new Vector2[0];
        public int[] triangles = new int[0];
        public Color[] colors = new Color[0];
        public Vector3[] normals = new Vector3[0];
        public Bounds bounds;
        public int vertexCount { get { return vertices.Length; } }

        public void Clear() { vertices = new Vector3[0]; uv = new Vector2[0]; triangles = new int[0]; colors = new Color[0]; }
        public void Clear(bool keepVertexLayout) { Clear(); }

        public void RecalculateBounds()
        {
            if (vertices.Length == 0) { bounds = new Bounds(); return; }
            Vector3 min = vertices[0], max = vertices[0];
            foreach (Vector3 v in vertices) { min = Vector3.Min(min, v); max = Vector3.Max(max, v); }
            bounds = new Bounds((min + max) * 0.5f, max - min);
        }

        /// <summary>
        /// Normals are left unchanged, where Unity computes them from the triangles.
        /// </summary>
        public void RecalculateNormals() { }
        public void MarkDynamic() { }
        public void SetVertices(List<Vector3> inVertices) { vertices = inVertices.ToArray(); }
        public void SetUVs(int channel, List<Vector2> uvs) { uv = uvs.ToArray(); }
        public void SetColors(List<Color> inColors) { colors = inColors.ToArray(); }
        public void SetTriangles(List<int> inTriangles, int submesh) { triangles = inTriangles.ToArray(); }
    }

    public sealed class MeshFilter : Component
    {
        Mesh m_Mesh;
        public Mesh sharedMesh { get { return m_Mesh; } set { m_Mesh = value; } }
        public Mesh mesh
        {
            get { if (m_Mesh == null) m_Mesh = new Mesh(); return m_Mesh; }
            set { m_Mesh = value; }
        }
    }

    public class Renderer : Component
    {
        [SerializeField] Material m_Material;
        [SerializeField] int m_SortingOrder;
        [SerializeField] bool m_Enabled = true;
        public string sortingLayerName = "Default";
        public int sortingLayerID;

        public bool enabled { get { return m_Enabled; } set { m_Enabled = value; } }
        public int sortingOrder { get { return m_SortingOrder; } set { m_SortingOrder = value; } }
        public Material sharedMaterial { get { return m_Material; } set { m_Material = value; } }
        public Material material
        {
            get { if (m_Material == null) m_Material = new Material(); return m_Material; }
            set { m_Material = value; }
        }
        public Material[] materials { get { return new[] { material }; } set { if (value.Length > 0) m_Material = value[0]; } }
        /// <summary>
        /// This is a fixed unit box at the transform's position, not the bounds of what the
        /// renderer draws.
        /// </summary>
        public Bounds bounds { get { return new Bounds(transform.position, Vector3.one); } }
        public bool isVisible { get { return m_Enabled && gameObject.activeInHierarchy; } }
    }

    public sealed class MeshRenderer : Renderer { }

    public enum SpriteDrawMode { Simple = 0, Sliced = 1, Tiled = 2 }

    public sealed class SpriteRenderer : Renderer
    {
        [SerializeField] Sprite m_Sprite;
        [SerializeField] Color m_Color = Color.white;
        [SerializeField] Vector2 m_Size = Vector2.one;
        public bool flipX;
        public bool flipY;
        public SpriteDrawMode drawMode;

        public Sprite sprite { get { return m_Sprite; } set { m_Sprite = value; } }
        public Color color { get { return m_Color; } set { m_Color = value; } }
        public Vector2 size { get { return m_Size; } set { m_Size = value; } }
    }

    public sealed class LineRenderer : Renderer
    {
        public int positionCount;
        /// <summary>
        /// The position is ignored and not stored.
        /// </summary>
        public void SetPosition(int index, Vector3 position) { }
    }
}

namespace UnityEngine.U2D
{
    /// <summary>A blank atlas: every sprite asked for is a blank placeholder of that name.</summary>
    public class SpriteAtlas : Object
    {
        readonly Dictionary<string, Sprite> m_Sprites = new Dictionary<string, Sprite>();

        public int spriteCount { get { return m_Sprites.Count; } }

        public Sprite GetSprite(string name)
        {
            Sprite s;
            // Any name gives a blank sprite, which is kept and returned again on later calls.
            // Unity returns null for a name not in the atlas and a new clone on each call.
            if (!m_Sprites.TryGetValue(name, out s)) { s = Sprite.Blank(name); m_Sprites[name] = s; }
            return s;
        }
    }
}
