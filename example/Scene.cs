using LuaFramework;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The scene as Unity would load it: the GameObjects, their components and the inspector's values.
/// </summary>
public class Scene
{
    public PostEffect postEffect;
    public RoleCameraBloom roleBloom;
    public Camera bloomCamera;
    public ChangeShaderRender changeShader;
    public EffectMask mask;
    public Gradient gradient;
    public ExtendButtonScale button;
    public Radar radar;
    public MipmapsTest mipmaps;
    public Texture2D texture;
    public LuaManager lua;

    public Scene()
    {
        GameObject camera = new GameObject("Main Camera");
        camera.AddComponent<Camera>();
        postEffect = camera.AddComponent<PostEffect>();
        postEffect.FXAAShader = Shader.Find("Hidden/FXAA");
        postEffect.fastBloomShader = Shader.Find("Hidden/FastBloom");
        postEffect.dualBloomShader = Shader.Find("Hidden/DualBloom");
        postEffect.blurShader = Shader.Find("Hidden/Blur");
        postEffect.dualBlurShader = Shader.Find("Hidden/DualBlur");
        roleBloom = camera.AddComponent<RoleCameraBloom>();
        roleBloom.bloomMaterial = new Material(Shader.Find("SaberShader/RoleBloom"));
        GameObject child = new GameObject("Bloom Camera");
        child.transform.SetParent(camera.transform);
        bloomCamera = child.AddComponent<Camera>();
        changeShader = child.AddComponent<ChangeShaderRender>();
        changeShader.target_shader = Shader.Find("SaberShader/BloomClipShader");

        GameObject maskObject = new GameObject("Mask");
        maskObject.AddComponent<Image>();
        mask = maskObject.AddComponent<EffectMask>();

        gradient = new GameObject("Title").AddComponent<Gradient>();

        GameObject buttonObject = new GameObject("Button");
        buttonObject.transform.localScale = new Vector3(2, 2, 2);
        button = buttonObject.AddComponent<ExtendButtonScale>();

        GameObject radarObject = new GameObject("Radar");
        radarObject.AddComponent<MeshFilter>();
        radar = radarObject.AddComponent<Radar>();

        GameObject quad = new GameObject("Quad");
        texture = new Texture2D(1024, 1024) { name = "Ground", streamingMipmaps = true, requestedMipmapLevel = 1, desiredMipmapLevel = 1, loadedMipmapLevel = 1, loadingMipmapLevel = 1 };
        quad.AddComponent<MeshRenderer>().material = new Material(Shader.Find("Standard")) { mainTexture = texture };
        mipmaps = quad.AddComponent<MipmapsTest>();

        lua = new GameObject("Lua").AddComponent<LuaManager>();
    }

    /// <summary>
    /// Unity's Start for the components that have one, then Lua's Main with the components Lua drives.
    /// </summary>
    public void Start()
    {
        foreach (MonoBehaviour c in new MonoBehaviour[] { postEffect, roleBloom, radar, mipmaps })
        {
            Host.Send(c, "Start");
        }
        lua.CallFunction("Main", postEffect, roleBloom, radar, button);
    }

    /// <summary>
    /// One frame of a camera: a source of that size goes through the component's OnRenderImage to the screen.
    /// </summary>
    public static RenderTexture Frame(MonoBehaviour effect, int width, int height)
    {
        RenderTexture src = new RenderTexture(width, height, 24) { name = "scene" };
        RenderTexture dest = new RenderTexture(width, height, 24) { name = "screen" };
        Host.Send(effect, "OnRenderImage", src, dest);
        return dest;
    }
}
