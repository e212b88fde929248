/*
 * Drives UI and rendering components of a prepared test Scene by sending engine message methods
 * through Host.Send. It checks EffectMask stencil materials, ExtendButtonScale press scaling,
 * Gradient vertex colours, the mipmap panel, PostEffect pass chains and screenshots, the radar fan
 * mesh and RoleCameraBloom. Several tests steer the components through Example functions in Lua.
 * Each test gets a fresh Scene, and Dispose sends OnDestroy to its LuaManager. In the expected
 * render texture names, each pass wraps its input, as in
 * "Hidden/FXAA#1(Hidden/FastBloom#0(scene))".
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class MonoBehaviourTests : IDisposable
{
    readonly Scene scene = new Scene();

    public MonoBehaviourTests()
    {
        scene.Start();
    }

    public void Dispose()
    {
        Host.Send(scene.lua, "OnDestroy");
    }

    [Fact]
    public void EffectMaskGivesStencilMaterialsAndReleasesThem()
    {
        EffectMask mask = scene.mask;
        Material baseMaterial = new Material(Shader.Find("UI/Default"));
        Material first = mask.GetModifiedMaterial(baseMaterial);
        Assert.Equal(new[] { 1, 2, 8, 15 }, new[] { first.GetInt("_Stencil"), first.GetInt("_StencilOp"), first.GetInt("_StencilComp"), first.GetInt("_ColorMask") });
        // The same base material returns the cached stencil material, not a new one.
        Assert.Same(first, mask.GetModifiedMaterial(baseMaterial));
        Assert.True(first);
        // A mask under this one writes its own bit only where this one's bit is set.
        GameObject innerObject = new GameObject("Inner");
        innerObject.AddComponent<Image>();
        innerObject.transform.SetParent(mask.transform);
        Material inner = innerObject.AddComponent<EffectMask>().GetModifiedMaterial(baseMaterial);
        // The inner mask's stencil value 3 is the outer bit 1 combined with its own bit 2. It
        // reads only the outer bit and writes both.
        Assert.Equal(new[] { 3, 3, 1, 3 }, new[] { inner.GetInt("_Stencil"), inner.GetInt("_StencilComp"), inner.GetInt("_StencilReadMask"), inner.GetInt("_StencilWriteMask") });
        mask.showMaskGraphic = false;
        Material hidden = mask.GetModifiedMaterial(baseMaterial);
        Assert.Equal(0, hidden.GetInt("_ColorMask"));
        // Changing showMaskGraphic builds a new material and destroys the old one, which then
        // converts to false.
        Assert.False(first);
        mask.enabled = false;
        // A disabled mask passes the base material through unchanged.
        Assert.Same(baseMaterial, mask.GetModifiedMaterial(baseMaterial));
        mask.graphic.canvasRenderer.hasPopInstruction = true;
        mask.graphic.canvasRenderer.popMaterialCount = 3;
        Host.Send(mask, "OnDisable");
        Assert.False(mask.graphic.canvasRenderer.hasPopInstruction);
        // OnDisable clears the renderer's pop state and destroys the last stencil material.
        Assert.Equal(0, mask.graphic.canvasRenderer.popMaterialCount);
        Assert.False(hidden);
    }

    [Fact]
    public void ButtonScalesOnPressAndRestoresOnRelease()
    {
        Transform t = scene.button.transform;
        Host.Send(scene.button, "OnPointerDown", new PointerEventData());
        // The default press scales the starting size 2 to 1.8, and the release restores 2.
        Assert.Equal("(1.8, 1.8, 1.8)", t.localScale.ToString());
        Host.Send(scene.button, "OnPointerUp", new PointerEventData());
        Assert.Equal("(2, 2, 2)", t.localScale.ToString());
        // After Example.ButtonScale(0.5, 1.5), pressing gives 2 × 0.5 = 1 and releasing gives 2 ×
        // 1.5 = 3, both measured from the original scale.
        scene.lua.CallFunction("Example.ButtonScale", 0.5, 1.5);
        Host.Send(scene.button, "OnPointerDown", new PointerEventData());
        Assert.Equal("(1, 1, 1)", t.localScale.ToString());
        Host.Send(scene.button, "OnPointerUp", new PointerEventData());
        Assert.Equal("(3, 3, 3)", t.localScale.ToString());
        // A button whose inspector target is another transform, set before the scene load's Awake.
        ExtendButtonScale own = new GameObject("Own").AddComponent<ExtendButtonScale>();
        own.target = new GameObject("Child").transform;
        own.target.localScale = new Vector3(2, 2, 2);
        // Awake is sent by hand after the target is set, so the button records the child's scale
        // of 2 as its base.
        Host.Send(own, "Awake");
        Host.Send(own, "OnPointerDown", new PointerEventData());
        Assert.Equal("(1.8, 1.8, 1.8)", own.target.localScale.ToString());
        Host.Send(own, "OnPointerUp", new PointerEventData());
        Assert.Equal("(2, 2, 2)", own.target.localScale.ToString());
    }

    static Color32[] Colours(Gradient gradient, params float[] heights)
    {
        VertexHelper vh = new VertexHelper();
        foreach (float y in heights)
        {
            // Every vertex starts with colour (1, 2, 3, 4), so any vertex left unchanged is easy
            // to see.
            vh.AddVert(new UIVertex { position = new Vector3(0, y, 0), color = new Color32(1, 2, 3, 4) });
        }
        gradient.ModifyMesh(vh);
        Color32[] colours = new Color32[heights.Length];
        for (int i = 0; i < heights.Length; i++)
        {
            UIVertex v = new UIVertex();
            vh.PopulateUIVertex(ref v, i);
            colours[i] = v.color;
        }
        return colours;
    }

    [Fact]
    public void GradientColoursVerticesByHeight()
    {
        Color32[] c = Colours(scene.gradient, 50, -50, 0, 50);
        // The top vertex (50) takes the top colour and the bottom (-50) white. The middle vertex
        // (0) lies halfway, truncated: (248+255)/2 = 251, (217+255)/2 = 236, (44+255)/2 = 149.
        // Alpha is always 255.
        Assert.Equal("RGBA(248, 217, 44, 255)", c[0].ToString());
        Assert.Equal("RGBA(255, 255, 255, 255)", c[1].ToString());
        Assert.Equal("RGBA(251, 236, 149, 255)", c[2].ToString());
        Assert.Equal(c[0], c[3]);
        scene.gradient.enabled = false;
        // A disabled Gradient leaves the vertex colours untouched.
        Assert.Equal("RGBA(1, 2, 3, 4)", Colours(scene.gradient, 50, -50)[0].ToString());
    }

    [Fact]
    public void MipmapsPanelShowsTheFiguresAndItsButtonsMoveTheBias()
    {
        StringWriter output = new StringWriter();
        TextWriter console = Console.Out;
        Console.SetOut(output);
        try
        {
            // Each queued click is taken by one OnGUI call. One "+" click raises the bias to 1,
            // and two "-" clicks over two calls bring it to -1.
            GUILayout.QueueClick("<size=40>调整mipmap等级(模糊) +</size>");
            Host.Send(scene.mipmaps, "OnGUI");
            Assert.Equal(1f, scene.texture.mipMapBias);
            GUILayout.QueueClick("<size=40>调整mipmap等级(清楚) -</size>");
            GUILayout.QueueClick("<size=40>调整mipmap等级(清楚) -</size>");
            Host.Send(scene.mipmaps, "OnGUI");
            Host.Send(scene.mipmaps, "OnGUI");
        }
        finally
        {
            Console.SetOut(console);
        }
        Assert.Equal(-1f, scene.texture.mipMapBias);
        Assert.Contains("<size=40>requestedMipmapLevel  1</size>", output.ToString());
        Assert.Contains("<size=40>streamingMipmaps True</size>", output.ToString());
        Assert.Contains("<size=40>mipMapBias 1</size>", output.ToString());
    }

    string Frame()
    {
        return Scene.Frame(scene.postEffect, 1920, 1080).name;
    }

    [Fact]
    public void PostEffectChainsTheEnabledPasses()
    {
        PostEffect pe = scene.postEffect;
        Assert.Equal("scene", Frame());
        // The render texture cache is released before the passes change.
        pe.ReleaseRenderTexCache();
        pe.EnableBloom = true;
        pe.EnableFXAA = true;
        scene.lua.CallFunction("Example.ApplyPostEffect");
        // Bloom runs before FXAA.
        Assert.Equal("Hidden/FXAA#1(Hidden/FastBloom#0(scene))", Frame());
        pe.EnableFXAA = false;
        pe.use_dual_bloom = true;
        // The dual-bloom pass replaces the fast one.
        Assert.Equal("Hidden/DualBloom#0(scene)", Frame());
        pe.EnableBlur = true;
        scene.lua.CallFunction("Example.Blur", true);
        Assert.Equal("Hidden/Blur#1(Hidden/Blur#0(Hidden/DualBloom#0(scene)))", Frame());
        pe.EnableBloom = false;
        pe.recurveMaxNum = 2;
        // recurveMaxNum = 2 repeats the two blur passes twice on the scene.
        Assert.Equal("Hidden/Blur#1(Hidden/Blur#0(Hidden/Blur#1(Hidden/Blur#0(scene))))", Frame());
        pe.use_dual_blur = true;
        pe.recurveMaxNum = 1;
        Assert.Equal("Hidden/DualBlur#1(Hidden/DualBlur#0(scene))", Frame());
        scene.lua.CallFunction("Example.Blur", false);
        // Example.Blur(false) turns blur off even though EnableBlur was set directly.
        Assert.Equal("scene", Frame());
    }

    [Fact]
    public void ScreenShotIsBlurredOffScreenAndHandedToLuaOnce()
    {
        PostEffect pe = scene.postEffect;
        // With blur off the request waits for a frame that blurs.
        scene.lua.CallFunction("Example.ScreenShot");
        // A screenshot request never changes the frame on screen; with blur off it stays pending.
        Assert.Equal("scene", Frame());
        pe.EnableBlur = true;
        foreach (bool dual in new[] { false, true })
        {
            pe.use_dual_blur = dual;
            scene.lua.CallFunction("Example.ScreenShot");
            Assert.Equal("scene", Frame());
            Assert.Equal("scene", Frame());
        }
        // Although several requests were made, Lua gets a single texture. It is a quarter of
        // 1920×1080 and holds the dual-blurred frame.
        object[] shot = scene.lua.CallFunction("Example.Shot");
        Assert.Equal(2.0, shot[1]);
        RenderTexture rt = (RenderTexture)Assert.Single((UnityEngine.Object[])shot[0]);
        Assert.Equal(new[] { 480, 270 }, new[] { rt.width, rt.height });
        Assert.Equal("Hidden/DualBlur#1(Hidden/DualBlur#0(scene))", rt.name);
        pe.EnableBloom = true;
        scene.lua.CallFunction("Example.ScreenShot");
        Assert.Equal("Hidden/FastBloom#0(scene)", Frame());
        // With bloom on, the screenshot blurs the bloomed frame while the screen shows bloom
        // alone.
        Assert.Equal("Hidden/DualBlur#1(Hidden/DualBlur#0(Hidden/FastBloom#0(scene)))", ((RenderTexture)((UnityEngine.Object[])scene.lua.CallFunction("Example.Shot")[0])[0]).name);
    }

    [Fact]
    public void UnsupportedPostEffectIsDisabledAndPassesTheFrameThrough()
    {
        // SystemInfo.supportsImageEffects is a global, so the finally block restores it for the
        // other tests.
        SystemInfo.supportsImageEffects = false;
        try
        {
            scene.postEffect.EnableFXAA = true;
            Host.Send(scene.postEffect, "Start");
            Assert.False(scene.postEffect.enabled);
            Assert.Equal("scene", Frame());
        }
        finally
        {
            SystemInfo.supportsImageEffects = true;
        }
    }

    [Fact]
    public void RadarBuildsTheFanLuaAsksFor()
    {
        scene.lua.CallFunction("Example.Radar", 5);
        Mesh mesh = scene.radar.GetComponent<MeshFilter>().mesh;
        // Radar(5) builds a fan around centre vertex 0, with the last triangle closing back to
        // vertex 1.
        Assert.Equal(new[] { 0, 1, 2, 0, 2, 3, 0, 3, 4, 0, 4, 5, 0, 5, 1 }, mesh.triangles);
        Assert.Equal("(45.45, 0, 1.01)", mesh.vertices[1].ToString());
        Assert.Equal(0.51f, mesh.vertices[2].z, 5);
        scene.lua.CallFunction("Example.Radar", 2);
        // A request for 2 sides leaves the earlier six-vertex mesh as it was.
        Assert.Equal(6, mesh.vertices.Length);
        scene.lua.CallFunction("Example.Radar", 3);
        Assert.Equal(new[] { 4, 9 }, new[] { mesh.vertices.Length, mesh.triangles.Length });
    }

    [Fact]
    public void RoleCameraBloomBlursWhatTheCullingCameraDrew()
    {
        RoleCameraBloom bloom = scene.roleBloom;
        // Before Lua sets up the culling camera, the frame passes through untouched.
        Assert.Equal("scene", Scene.Frame(bloom, 1280, 600).name);
        RenderTexture culled = new RenderTexture(1280, 600, 0) { name = "culled" };
        scene.lua.CallFunction("Example.RoleBloom", scene.bloomCamera, culled, scene.changeShader);
        Assert.Same(culled, scene.bloomCamera.targetTexture);
        string s = "SaberShader/RoleBloom#";
        RenderTexture src = new RenderTexture(1280, 600, 24) { name = "scene" };
        RenderTexture dest = new RenderTexture(1280, 600, 24);
        Host.Send(bloom, "OnRenderImage", src, dest);
        // The chain starts from the culled texture, not from the source: pass 0, then three pass
        // 1, then three pass 2, then pass 3. The source frame is bound as _SourceTex.
        Assert.Equal(s + "3(" + s + "2(" + s + "2(" + s + "2(" + s + "1(" + s + "1(" + s + "1(" + s + "0(culled))))))))", dest.name);
        Assert.Same(src, bloom.bloomMaterial.GetTexture("_SourceTex"));
        bloom.debug = true;
        // At 64×16 in debug mode the chain is shorter and ends in pass 4.
        Assert.Equal(s + "4(" + s + "2(" + s + "1(" + s + "0(culled))))", Scene.Frame(bloom, 64, 16).name);
        scene.lua.CallFunction("Example.RoleBloomRelease");
        // Example.RoleBloomRelease disables changeShader, and frames pass through again.
        Assert.False(scene.changeShader.enabled);
        Assert.Equal("scene", Scene.Frame(bloom, 1280, 600).name);
    }
}
