// Stand-in for Unity's renderer-facing types (Shader, Material, textures, Graphics, Camera, Mesh,
// renderers). No renderer is behind them: Graphics.Blit only records, in the destination's name,
// the pass that wrote it. Temporary textures are tracked from GetTemporary to ReleaseTemporary.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum RenderTextureFormat { ARGB32 = 0, Depth = 1, ARGBHalf = 2, Default = 7, DefaultHDR = 9 }

    public class Shader : Object
    {
        public bool isSupported = true;

        public static Shader Find(string name)
        {
            return new Shader { name = name };
        }
    }

    public class Material : Object
    {
        public Shader shader;
        public Texture mainTexture;
        readonly Dictionary<string, object> properties = new Dictionary<string, object>();
        readonly HashSet<string> keywords = new HashSet<string>();

        public Material(Shader shader)
        {
            this.shader = shader;
            name = shader != null ? shader.name : "";
        }

        public Material(Material source)
        {
            name = source.name;
            shader = source.shader;
            mainTexture = source.mainTexture;
            properties = new Dictionary<string, object>(source.properties);
            keywords = new HashSet<string>(source.keywords);
        }

        public void SetFloat(string n, float v) { properties[n] = v; }
        public void SetInt(string n, int v) { properties[n] = v; }
        public void SetVector(string n, Vector4 v) { properties[n] = v; }
        public void SetTexture(string n, Texture v) { properties[n] = v; }
        public int GetInt(string n) { return properties.TryGetValue(n, out object v) ? System.Convert.ToInt32(v) : 0; }
        public Texture GetTexture(string n) { return properties.TryGetValue(n, out object v) ? (Texture)v : null; }
        public void EnableKeyword(string k) { keywords.Add(k); }
        public void DisableKeyword(string k) { keywords.Remove(k); }
    }

    public class Texture : Object
    {
        public int width, height;
        public float mipMapBias;
    }

    public class Texture2D : Texture
    {
        public int requestedMipmapLevel, desiredMipmapLevel, loadedMipmapLevel, loadingMipmapLevel, streamingMipmapsPriority;
        public bool streamingMipmaps;

        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }
    }

    public class RenderTexture : Texture
    {
        public RenderTextureFormat format;

        public RenderTexture(int width, int height, int depth, RenderTextureFormat format = RenderTextureFormat.Default)
        {
            this.width = width;
            this.height = height;
            this.format = format;
        }

        static readonly HashSet<RenderTexture> held = new HashSet<RenderTexture>();

        public static RenderTexture GetTemporary(int width, int height, int depth = 0, RenderTextureFormat format = RenderTextureFormat.Default)
        {
            RenderTexture rt = new RenderTexture(width, height, depth, format) { name = "temp" };
            lock (held) held.Add(rt);
            return rt;
        }

        /// <summary>Unity reports an error for a texture that is not a held temporary; this throws.</summary>
        public static void ReleaseTemporary(RenderTexture rt)
        {
            lock (held)
            {
                if (!held.Remove(rt)) throw new System.InvalidOperationException(rt.name + " is not a held temporary texture");
            }
        }
    }

    public static class Graphics
    {
        public static void Blit(Texture source, RenderTexture dest)
        {
            dest.name = source.name;
        }

        public static void Blit(Texture source, RenderTexture dest, Material mat, int pass = -1)
        {
            dest.name = mat.shader.name + (pass >= 0 ? "#" + pass : "") + "(" + source.name + ")";
        }
    }

    public class Camera : Behaviour
    {
        public delegate void CameraCallback(Camera cam);
        public RenderTexture targetTexture;
    }

    public class Mesh : Object
    {
        Vector3[] vertexArray = new Vector3[0];
        public int[] triangles = new int[0];

        /// <summary>As in Unity, an array smaller than the triangles reference is refused and the old one kept.</summary>
        public Vector3[] vertices
        {
            get { return vertexArray; }
            set { if (System.Array.TrueForAll(triangles, i => i < value.Length)) vertexArray = value; }
        }

        public void Clear()
        {
            vertexArray = new Vector3[0];
            triangles = new int[0];
        }
    }

    public class MeshFilter : Component
    {
        public Mesh mesh = new Mesh();
    }

    public class Renderer : Component
    {
        public Material material;
    }

    public class MeshRenderer : Renderer
    {
    }
}
