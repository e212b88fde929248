using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using GameServer;
using LuaFramework;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The host: loads the scene, calls the components as Unity would and prints what each part produced.
/// </summary>
public static class Program
{
    static void Block(string title)
    {
        Console.WriteLine();
        Console.WriteLine("== " + title + " ==");
    }

    public static void Main()
    {
        Block("start: the scene's Awake (LuaManager binds and runs Main.lua) and Start");
        Scene scene = new Scene();
        scene.Start();
        LuaManager lua = scene.lua;

        Block("EffectMask");
        Mask(scene.mask);

        Block("ExtendButtonScale");
        Transform button = scene.button.transform;
        Host.Send(scene.button, "OnPointerDown", new UnityEngine.EventSystems.PointerEventData());
        Console.WriteLine("pointer down: " + button.localScale);
        Host.Send(scene.button, "OnPointerUp", new UnityEngine.EventSystems.PointerEventData());
        Console.WriteLine("pointer up: " + button.localScale);
        lua.CallFunction("Example.ButtonScale", 0.5, 1.5);
        Host.Send(scene.button, "OnPointerDown", new UnityEngine.EventSystems.PointerEventData());
        Console.WriteLine("after Lua's SetPressScale(0.5) and SetNormalScale(1.5), down: " + button.localScale);
        Host.Send(scene.button, "OnPointerUp", new UnityEngine.EventSystems.PointerEventData());
        Console.WriteLine("up: " + button.localScale);

        Block("Gradient");
        Gradient(scene.gradient);

        Block("MipmapsTest");
        GUILayout.QueueClick("<size=40>调整mipmap等级(模糊) +</size>");
        Host.Send(scene.mipmaps, "OnGUI");
        Console.WriteLine("after the + click, mipMapBias is " + scene.texture.mipMapBias);
        GUILayout.QueueClick("<size=40>调整mipmap等级(清楚) -</size>");
        Host.Send(scene.mipmaps, "OnGUI");
        Console.WriteLine("after the - click, mipMapBias is " + scene.texture.mipMapBias);

        Block("PostEffect");
        PostEffects(scene, lua);

        Block("Radar");
        Radar(scene, lua);

        Block("RoleCameraBloom");
        RoleBloom(scene, lua);

        Block("LuaBinder.Bind: names at their module paths");
        lua.CallFunction("Example.Binder");

        Block("DelegateFactory");
        Delegates(lua);

        Block("CompressHelper from Lua");
        string root = Path.Combine(Path.GetTempPath(), "compress-example");
        Directory.CreateDirectory(Path.Combine(root, "data"));
        File.WriteAllText(Path.Combine(root, "readme.txt"), "the readme");
        File.WriteAllText(Path.Combine(root, "data", "level1.txt"), "level one");
        string zip = (string)lua.CallFunction("Example.Zip", root)[0];
        lua.CallFunction("Example.Unzip", root, zip, new MemoryStream(File.ReadAllBytes(zip)));

        Block("GameStateMachine from Lua");
        lua.CallFunction("Example.StateMachine");

        Block("SocketClient from Lua against the game-server stand-in");
        using (EchoServer server = new EchoServer())
        {
            AppConst.SocketPort = server.Port;
            foreach (bool ipv6 in new[] { false, true })
            {
                lua.CallFunction("Example.SocketSend", ipv6);
                Frames(lua, 5);
                lua.CallFunction("Example.SocketClose");
            }
        }
        Console.WriteLine("connect where nothing listens:");
        AppConst.SocketPort = FreePort();
        lua.CallFunction("Example.SocketRefused");

        Host.Send(lua, "OnDestroy");
    }

    static string Stencil(Material m)
    {
        return string.Format("stencil {0}, op {1}, comp {2}, color mask {3}", m.GetInt("_Stencil"), (UnityEngine.Rendering.StencilOp)m.GetInt("_StencilOp"),
            (UnityEngine.Rendering.CompareFunction)m.GetInt("_StencilComp"), m.GetInt("_ColorMask"));
    }

    /// <summary>
    /// Unity's UI asks the mask for the material to draw with, and disables it.
    /// </summary>
    static void Mask(EffectMask mask)
    {
        Material baseMaterial = new Material(Shader.Find("UI/Default"));
        Material first = mask.GetModifiedMaterial(baseMaterial);
        Console.WriteLine("GetModifiedMaterial: " + Stencil(first));
        mask.showMaskGraphic = false;
        Material second = mask.GetModifiedMaterial(baseMaterial);
        Console.WriteLine("with showMaskGraphic off: " + Stencil(second) + "; the first material released: " + !first);
        mask.enabled = false;
        Console.WriteLine("disabled mask returns the base material: " + (mask.GetModifiedMaterial(baseMaterial) == baseMaterial));
        mask.graphic.canvasRenderer.hasPopInstruction = true;
        mask.graphic.canvasRenderer.popMaterialCount = 2;
        Host.Send(mask, "OnDisable");
        Console.WriteLine("OnDisable: hasPopInstruction " + mask.graphic.canvasRenderer.hasPopInstruction + ", popMaterialCount "
            + mask.graphic.canvasRenderer.popMaterialCount + ", mask material released: " + !second);
    }

    /// <summary>
    /// Unity's UI hands the graphic's quad, plus a vertex half way up, to the mesh effect.
    /// </summary>
    static void Gradient(Gradient gradient)
    {
        foreach (bool active in new[] { true, false })
        {
            gradient.enabled = active;
            VertexHelper vh = new VertexHelper();
            foreach (float y in new[] { -50f, 50f, 50f, -50f, 0f })
            {
                vh.AddVert(new UIVertex { position = new Vector3(y == 0 ? 0 : 100, y, 0), color = new Color32(0, 0, 0, 255) });
            }
            gradient.ModifyMesh(vh);
            Console.WriteLine(active ? "active:" : "inactive (colours left alone):");
            for (int i = 0; i < vh.currentVertCount; i++)
            {
                UIVertex v = new UIVertex();
                vh.PopulateUIVertex(ref v, i);
                Console.WriteLine("  y " + v.position.y + ": " + v.color);
            }
        }
    }

    /// <summary>
    /// The camera renders frames through PostEffect with the inspector's switches set.
    /// </summary>
    static void PostEffects(Scene scene, LuaManager lua)
    {
        PostEffect pe = scene.postEffect;
        pe.EnableBloom = true;
        pe.EnableFXAA = true;
        lua.CallFunction("Example.ApplyPostEffect");
        Console.WriteLine("fast bloom + FXAA: " + Scene.Frame(pe, 1920, 1080).name);
        pe.use_dual_bloom = true;
        Console.WriteLine("dual bloom + FXAA: " + Scene.Frame(pe, 1920, 1080).name);
        pe.EnableBloom = false;
        Console.WriteLine("FXAA alone: " + Scene.Frame(pe, 1920, 1080).name);
        pe.EnableFXAA = false;
        pe.EnableBlur = true;
        lua.CallFunction("Example.Blur", true);
        Console.WriteLine("standard blur: " + Scene.Frame(pe, 1920, 1080).name);
        pe.use_dual_blur = true;
        Console.WriteLine("dual blur: " + Scene.Frame(pe, 1920, 1080).name);
        lua.CallFunction("Example.Blur", false);
        lua.CallFunction("Example.ScreenShot");
        Console.WriteLine("frame with the screenshot asked for: " + Scene.Frame(pe, 1920, 1080).name);
        Console.WriteLine("next frame: " + Scene.Frame(pe, 1920, 1080).name);
        object[] shot = lua.CallFunction("Example.Shot");
        RenderTexture rt = (RenderTexture)((UnityEngine.Object[])shot[0])[0];
        Console.WriteLine("Lua's callback ran " + shot[1] + " time(s) with one RenderTexture of " + rt.width + "x" + rt.height + ": " + rt.name);

        SystemInfo.supportsImageEffects = false;
        GameObject other = new GameObject("Unsupported Camera");
        other.AddComponent<Camera>();
        PostEffect unsupported = other.AddComponent<PostEffect>();
        unsupported.EnableFXAA = true;
        Host.Send(unsupported, "Start");
        Console.WriteLine("unsupported: enabled " + unsupported.enabled + ", frame passes through: " + Scene.Frame(unsupported, 1920, 1080).name);
        SystemInfo.supportsImageEffects = true;
    }

    /// <summary>
    /// Start built the fan; Lua sets the sides and edge sizes.
    /// </summary>
    static void Radar(Scene scene, LuaManager lua)
    {
        lua.CallFunction("Example.Radar", 5);
        Mesh mesh = scene.radar.GetComponent<MeshFilter>().mesh;
        Console.WriteLine("vertices: " + string.Join(" ", Array.ConvertAll(mesh.vertices, v => v.ToString())));
        Console.WriteLine("triangles: " + string.Join(" ", mesh.triangles));
        lua.CallFunction("Example.Radar", 2);
        Console.WriteLine("SetVerticeLength(2) ignored: still " + mesh.vertices.Length + " vertices");
    }

    /// <summary>
    /// Lua hands the bloom camera its data; the main camera renders frames.
    /// </summary>
    static void RoleBloom(Scene scene, LuaManager lua)
    {
        RenderTexture culled = new RenderTexture(1280, 600, 0) { name = "culled" };
        lua.CallFunction("Example.RoleBloom", scene.bloomCamera, culled, scene.changeShader);
        Console.WriteLine("bloom camera renders into " + scene.bloomCamera.targetTexture.name + ", replacement shader on: " + scene.changeShader.enabled);
        Console.WriteLine("iterations 4: " + Scene.Frame(scene.roleBloom, 1280, 600).name);
        scene.roleBloom.debug = true;
        Console.WriteLine("debug: " + Scene.Frame(scene.roleBloom, 1280, 600).name);
        lua.CallFunction("Example.RoleBloomRelease");
        Console.WriteLine("after ReleaseTempRes: " + Scene.Frame(scene.roleBloom, 1280, 600).name + ", replacement shader on: " + scene.changeShader.enabled);
    }

    /// <summary>
    /// Runs frames, as Unity's update would, until Lua has received count messages (at most two seconds).
    /// </summary>
    static void Frames(LuaManager lua, int count)
    {
        for (int frame = 0; frame < 200 && Convert.ToInt32(lua.CallFunction("Example.SocketUpdate")[0]) < count; frame++)
        {
            Thread.Sleep(10);
        }
    }

    static int FreePort()
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    /// <summary>
    /// Lua hands over delegates; the host invokes them as Unity's InputField or a listener would.
    /// </summary>
    static void Delegates(LuaManager lua)
    {
        object[] d = lua.CallFunction("Example.Delegates");
        InputField.OnValidateInput validate = (InputField.OnValidateInput)d[0];
        Console.WriteLine("InputField.OnValidateInput('ab', 2, 'c') -> '" + validate("ab", 2, 'c') + "'");
        ((LuaClickListener.VoidDelegate)d[1])(new GameObject("OkButton"), 0.5f, 1f);
        Action<bool, string[]> both = (Action<bool, string[]>)d[2];
        both += (Action<bool, string[]>)d[3];
        both(true, new[] { "a", "b" });
        both = (Action<bool, string[]>)DelegateFactory.RemoveDelegate(both, (Delegate)d[3]);
        Console.WriteLine("after RemoveDelegate of the second:");
        both(false, new string[0]);
    }
}
