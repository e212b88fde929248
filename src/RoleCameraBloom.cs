/*
 * Draws bloom on this camera's image from a separate culled render texture that another camera
 * fills. The bright parts of that texture are prefiltered at quarter size, shrunk through a chain
 * of temporary textures, then grown back and blended over the source image. SetBloomCameraData
 * must run first, since it supplies the texture and the flag that OnRenderImage checks.
 * ReleaseTempRes, also run on destroy, turns bloom off again.
 */
using UnityEngine;

[RequireComponent(typeof(Camera))]
[ExecuteInEditMode]
public class RoleCameraBloom : MonoBehaviour
{
    [Range(0, 10)]
    public float threshold = 1;//阈值，小于阈值会被模糊。

    [Range(0, 1f)]
    public float softThreshold = 0.5f;//膝盖，可以认为是一个缓冲力度，越大过渡越平滑

    [Range(0, 10)]
    public float intensity = 1;//发光强度值，越大指数加倍

    [Range(1, 8)]
    public int iterations = 4;

    public RenderTexture cullRenderTexture;//渲染剔除的东西

    private ChangeShaderRender scr_script;//屏幕渲染 

    public Material bloomMaterial;

    public bool render_bloom_effect = false;

    bool isSupported = false;

    /// <summary>
    /// Eight slots match the top of the iterations range, so every level fits.
    /// </summary>
    private RenderTexture[] textures = new RenderTexture[8];

    const int BoxDownPrefilterPass = 0;
    const int BoxDownPass = 1;
    const int BoxUpPass = 2;
    const int ApplyBloomPass = 3;
    const int DebugBloomPass = 4;

    void Start()
    {
        isSupported = CheckSupport();
        // A disabled component no longer gets OnRenderImage calls.
        this.enabled = isSupported;
        if (scr_script != null)
        {
            scr_script.enabled = isSupported;
        }
    }

    private void TestLogic()
    {
        // Wires the first child camera to a 1280x600 texture and a shader-swapping component, then
        // hands them to SetBloomCameraData.
        RenderTexture rt = new RenderTexture(1280, 600, 0);
        GameObject child_go = transform.GetChild(0).gameObject;
        Camera camera = child_go.GetComponent<Camera>();
        child_go.AddComponent<ChangeShaderRender>();
        ChangeShaderRender change_shader_render = child_go.GetComponent<ChangeShaderRender>();
        Shader shader = Shader.Find("SaberShader/BloomClipShader");
        change_shader_render.target_shader = shader;
        SetBloomCameraData(camera, rt, change_shader_render);
    }

    bool CheckSupport()
    {
        if (SystemInfo.supportsImageEffects == false)
        {
            Debug.LogWarning("当前平台不支持！");
            return false;
        }

        return true;
    }

    RenderTexture currentDestination;
    RenderTexture currentSource;

    /// <summary>
    /// 给相机创建一个渲染存储,用来存剔除相机效果的RT
    /// </summary>
    public void SetBloomCameraData(Camera camera, RenderTexture rt, ChangeShaderRender change_shader_render)
    {
        cullRenderTexture = rt;
        camera.targetTexture = cullRenderTexture;
        render_bloom_effect = true;
        scr_script = change_shader_render;
        scr_script.enabled = isSupported;
    }

    private Vector4 filter;
    public bool debug = false;
    void OnRenderImage(RenderTexture src, RenderTexture dest)
    {
        if (bloomMaterial != null && render_bloom_effect == true && cullRenderTexture != null)
        {
            // With threshold 1 and softThreshold 0.5, knee is 0.5, so filter is (1, 0.5, 1, about
            // 0.5). The tiny addend keeps w finite when knee is 0.
            float knee = threshold * softThreshold;
            filter.x = threshold;
            filter.y = filter.x - knee;
            filter.z = 2f * knee;
            filter.w = 0.25f / (knee + 0.00001f);

            bloomMaterial.SetVector("_Filter", filter);
            // The slider value is treated as gamma and converted to linear before the shader uses
            // it.
            bloomMaterial.SetFloat("_Intensity", Mathf.GammaToLinearSpace(intensity));

            // The chain starts at quarter size, so a 1280x600 source gives 320x150.
            int width = src.width / 4, height = src.height / 4;

            currentDestination = textures[0] = RenderTexture.GetTemporary(width, height, 0, src.format);
            Graphics.Blit(cullRenderTexture, currentDestination, bloomMaterial, BoxDownPrefilterPass);
            currentSource = currentDestination;
            int i = 1;
            for (; i < iterations; i++)
            {
                width /= 2;
                height /= 2;
                // Stops early on small sources so no level falls under 2 pixels high. For 320x150
                // with 4 iterations, the levels are 150, 75, 37 and 18 high.
                if (height < 2)
                {
                    break;
                }

                currentDestination = textures[i] = RenderTexture.GetTemporary(width, height, 0, src.format);
                Graphics.Blit(currentSource, currentDestination, bloomMaterial, BoxDownPass);
                currentSource = currentDestination;
            }

            // After the loop, i equals the number of levels and the smallest is currentSource, so
            // upsampling starts one level above it. With a single level, i becomes -1 and this
            // loop is skipped.
            i -= 2;
            for (; i >= 0; i--)
            {
                currentDestination = textures[i];
                textures[i] = null;
                Graphics.Blit(currentSource, currentDestination, bloomMaterial, BoxUpPass);
                // Each smaller level is freed once it has been blended upward, which leaves
                // textures[0] as the final result.
                RenderTexture.ReleaseTemporary(currentSource);
                currentSource = currentDestination;
            }
            if (debug == true)
            {
                Graphics.Blit(currentSource, dest, bloomMaterial, DebugBloomPass);
            }
            else
            {
                bloomMaterial.SetTexture("_SourceTex", src);
                Graphics.Blit(currentSource, dest, bloomMaterial, ApplyBloomPass);
            }
            // Frees textures[0], the last temporary still held.
            RenderTexture.ReleaseTemporary(currentSource);
        }
        else
        {
            // Until bloom is set up, the image is copied through unchanged.
            Graphics.Blit(src, dest);
        }
    }

    public void ReleaseTempRes()
    {
        render_bloom_effect = false;

        if (scr_script != null)
        {
            scr_script.enabled = false;
        }
    }

    void OnDestroy()
    {
        ReleaseTempRes();
    }
}
