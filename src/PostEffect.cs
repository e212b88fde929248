/*
 * Post-processes the camera image: bloom (fast or dual), then FXAA, then an optional blur
 * (separable or dual), with the blurred frame shown on screen or copied out once as a screenshot
 * for a Lua callback. OnRenderImage builds everything into final_renderTexture and sets
 * final_rt_rendered once it holds processed pixels; at the end it blits either that texture or src
 * to dest. The temporaries temp_rt1 and temp_rt2 are fields, so GetBlurScreenShot can read the
 * temp_rt2 that the screenshot blur path filled earlier in the same frame. The materials exist
 * only after CheckResources succeeds, and bloom sizing comes from ApplyBloomMaterialProperties.
 */
using System.Collections.Generic;
using UnityEngine;

using LuaInterface;
using UnityEngine.Timeline;

using Object = UnityEngine.Object;
using System;

[RequireComponent(typeof(Camera))]
public class PostEffect : UnityStandardAssets.ImageEffects.PostEffectsBase
{
    public bool EnableFXAA;
    [Range(0.0312f, 0.0833f)]
    public float contrastThreshold = 0.0312f;
    [Range(0.063f, 0.333f)]
    public float relativeThreshold = 0.063f;
    [Range(0f, 1f)]
    public float subpixelBlending = 1f;

    /// <summary>
    /// Pass index of the FXAA shader, used by both FXAA blits.
    /// </summary>
    private const int fxaaPass = 1;

    public Shader FXAAShader;
    public bool lowQuality;
    private Material fxaaMaterial;

    public bool EnableBloom;
    [Range(0f, 1.5f)]
    public float threshold = 0.47f;
    [Range(0f, 3f)]
    public float intensity = 0.75f;
    [Range(0.25f, 5.5f)]
    public float blurSize = 0.46f;
    /// <summary>
    /// Divisor for the bloom texture size. Until ApplyBloomMaterialProperties runs it is 1, so
    /// bloom works at full size.
    /// </summary>
    int bloomDowmSample = 1;
    float bloomBlurAmount = 0.5f;

    /// <summary>
    /// Added to the fast bloom blur passes: 0 selects passes 2 and 3, 2 selects passes 4 and 5.
    /// </summary>
    private int passOffset;

    private Resolution resolution;
    public BlurType blurType;

    /// <summary>
    /// Number of blur pass pairs in either bloom path.
    /// </summary>
    [Range(1, 4)]
    public int blurIterations = 1;

    public Shader fastBloomShader;

    public Shader dualBloomShader;

    private Material fastBloomMaterial;

    private Material dualBloomMaterial;

    /// <summary>
    /// Only chooses which material draws; bloom still runs only when both bloom materials exist.
    /// </summary>
    public bool use_dual_bloom;
    private const int DUAL_BLOOM_RENDER_PASS = 0;
    private const int DUAL_BLOOM_DOWNSAMPLE_PASS = 1;
    private const int DUAL_BLOOM_UPSAMPLE_PASS = 2;
    private const int DUAL_BLOOM_LUMINACE_PASS = 3;

    public bool EnableBlur;

    public bool use_dual_blur;
    private const int BLUR_PASS_HOR = 0;
    private const int BLUR_PASS_VER = 1;

    public Shader blurShader;
    private Material blurMaterial;
    public float blurSpread = 0.4f;
    public float blur_amount = 1f;

    /// <summary>
    /// When set, the blur is drawn into final_renderTexture and shown. When clear, the blur runs
    /// only for a screenshot, into temp_rt2, and the shown frame stays unblurred.
    /// </summary>
    [HideInInspector] public bool render_blur_effect;

    /// <summary>
    /// Request flag set by RenderBlurScreenShot and cleared after the frame that captures.
    /// </summary>
    public bool get_screen_shot;
    private LuaInterface.LuaFunction screenshot_callback;

    private int recurveNum = 1;

    public int recurveMaxNum = 1;//迭代次数
    /// <summary>
    /// Example: 4 on a 1920x1080 source gives 480x270 blur textures.
    /// </summary>
    public int downSample = 4;//降采样倍数

    /////////// dual blur ///////////
    private const int DOWN_SAMPLE_PASS = 0;
    private const int UP_SAMPLE_PASS = 1;

    public Shader dualBlurShader;
    private Material dual_blur_mat;

    private RenderTextureFormat format;
    private RenderTexture final_renderTexture;
    private RenderTexture temp_rt1;
    private RenderTexture temp_rt2;
    /// <summary>
    /// Decides the final blit: when true dest gets final_renderTexture, otherwise the untouched
    /// src.
    /// </summary>
    private bool final_rt_rendered;
    /////////////// Checking Support /////////////////
    public bool GetSupported()
    {
        return CheckSupport(false);
    }

    /// <summary>
    /// Returns early without creating materials when unsupported. Each later effect checks its
    /// material for null, so an effect whose material is missing is skipped, not drawn.
    /// </summary>
    public override bool CheckResources()
    {
        CheckSupport(false);

        if (!isSupported)
        {
            ReportAutoDisable();
            return isSupported;
        }
        fxaaMaterial = CheckShaderAndCreateMaterial(FXAAShader, fxaaMaterial);
        fastBloomMaterial = CheckShaderAndCreateMaterial(fastBloomShader, fastBloomMaterial);
        dualBloomMaterial = CheckShaderAndCreateMaterial(dualBloomShader, dualBloomMaterial);
        blurMaterial = CheckShaderAndCreateMaterial(blurShader, blurMaterial);
        dual_blur_mat = CheckShaderAndCreateMaterial(dualBlurShader, dual_blur_mat);
        return isSupported;
    }

    /// <summary>
    /// Pushes the FXAA inspector values to the material. Nothing calls it per frame, so slider
    /// changes apply only when it is called.
    /// </summary>
    public void ApplyFXAAMaterialProperties()
    {
        if (fxaaMaterial != null)
        {
            fxaaMaterial.SetFloat("_ContrastThreshold", contrastThreshold);
            fxaaMaterial.SetFloat("_RelativeThreshold", relativeThreshold);
            fxaaMaterial.SetFloat("_SubpixelBlending", subpixelBlending);
            if (lowQuality)
            {
                fxaaMaterial.EnableKeyword("LOW_QUALITY");
            }
            else
            {
                fxaaMaterial.DisableKeyword("LOW_QUALITY");
            }
        }
    }

    public void ApplyBloomMaterialProperties()
    {
        // Low resolution gives quarter-size bloom textures at half blur spread; any other value
        // gives half size at full spread.
        bloomDowmSample = resolution == Resolution.Low ? 4 : 2;
        bloomBlurAmount = resolution == Resolution.Low ? 0.5f : 1f;
        passOffset = blurType == BlurType.Standard ? 0 : 2;
        // Only the dual bloom material takes threshold and intensity here; the fast bloom gets
        // them each frame through _Parameter.
        if (dualBloomMaterial)
        {
            dualBloomMaterial.SetFloat("_Threshold", threshold);
            dualBloomMaterial.SetFloat("_Intensity", intensity);
        }

    }

    public void ApplyBlurMaterialProperties()
    {
    }

    // Called by camera to apply image effect
    void OnRenderImage(RenderTexture src, RenderTexture dest)
    {
        if (isSupported)
        {
            final_rt_rendered = false;
            // Full-size output texture, taken each frame and released at the end of this method.
            final_renderTexture = RenderTexture.GetTemporary(src.width, src.height, 0, src.format);
            format = src.format;

            if (EnableBloom && fastBloomMaterial != null && dualBloomMaterial != null)
            {
                if (use_dual_bloom)
                {
                    int context_width = src.width;
                    int context_height = src.height;
                    // Example: a 1920x1080 source with bloomDowmSample 2 gives two 960x540
                    // textures.
                    temp_rt1 = RenderTexture.GetTemporary(context_width / bloomDowmSample, context_height / bloomDowmSample, 0, format);
                    temp_rt2 = RenderTexture.GetTemporary(context_width / bloomDowmSample, context_height / bloomDowmSample, 0, format);

                    // Bright-pass extraction from src into the small texture.
                    Graphics.Blit(src, temp_rt1, dualBloomMaterial, DUAL_BLOOM_LUMINACE_PASS);

                    for (int i = 0; i < blurIterations; i++)
                    {
                        // Offset widens each iteration: blurSize 0.46 and bloomBlurAmount 1 give
                        // 1, 1.46, 1.92.
                        dualBloomMaterial.SetFloat("_Offset", (1f + i * blurSize) * bloomBlurAmount);
                        Graphics.Blit(temp_rt1, temp_rt2, dualBloomMaterial, DUAL_BLOOM_DOWNSAMPLE_PASS);
                        // The ping-pong ends in temp_rt1, which is bound as _Bloom below and must
                        // stay alive until the composite pass has run.
                        Graphics.Blit(temp_rt2, temp_rt1, dualBloomMaterial, DUAL_BLOOM_UPSAMPLE_PASS);
                    }

                    dualBloomMaterial.SetTexture("_Bloom", temp_rt1);
                }
                else
                {
                    // x carries the blur spread, z the threshold and w the intensity for pass 1.
                    fastBloomMaterial.SetVector("_Parameter", new Vector4(blurSize * bloomBlurAmount, 0f, threshold, intensity));
                    int rtW = src.width / bloomDowmSample;
                    int rtH = src.height / bloomDowmSample;
                    temp_rt1 = RenderTexture.GetTemporary(rtW, rtH, 0, format);
                    temp_rt2 = RenderTexture.GetTemporary(rtW, rtH, 0, format);

                    Graphics.Blit(src, temp_rt1, fastBloomMaterial, 1);

                    for (int i = 0; i < blurIterations; i++)
                    {
                        // The spread grows by 1 per iteration: 0.46, then 1.46 with the values
                        // above.
                        fastBloomMaterial.SetVector("_Parameter", new Vector4(blurSize * bloomBlurAmount + i * 1f, 0f, threshold, intensity));
                        Graphics.Blit(temp_rt1, temp_rt2, fastBloomMaterial, 2 + passOffset);
                        Graphics.Blit(temp_rt2, temp_rt1, fastBloomMaterial, 3 + passOffset);
                    }

                    fastBloomMaterial.SetTexture("_Bloom", temp_rt1);
                }

                // Only temp_rt2 is free now; temp_rt1 is still bound as _Bloom and is released
                // after compositing.
                ReleaseTemporary(temp_rt2);
                if (EnableFXAA && fxaaMaterial != null)
                {
                    // Bloom compositing and FXAA are separate passes, so the composite goes into a
                    // full-size intermediate that FXAA then reads.
                    temp_rt2 = RenderTexture.GetTemporary(src.width, src.height, 0, format);

                    if (use_dual_bloom)
                    {
                        Graphics.Blit(src, temp_rt2, dualBloomMaterial, DUAL_BLOOM_RENDER_PASS);
                    }
                    else
                    {
                        Graphics.Blit(src, temp_rt2, fastBloomMaterial, 0);
                    }

                    Graphics.Blit(temp_rt2, final_renderTexture, fxaaMaterial, fxaaPass);
                    ReleaseTemporary(temp_rt2);
                }
                else if (use_dual_bloom)
                {
                    Graphics.Blit(src, final_renderTexture, dualBloomMaterial, DUAL_BLOOM_RENDER_PASS);
                }
                else
                {
                    Graphics.Blit(src, final_renderTexture, fastBloomMaterial, 0);
                }

                // From here the blur reads final_renderTexture, not src.
                final_rt_rendered = true;
                ReleaseTemporary(temp_rt1);
            }
            else if (EnableFXAA && fxaaMaterial != null)
            {
                // FXAA alone, when bloom is off or its materials are missing.
                Graphics.Blit(src, final_renderTexture, fxaaMaterial, fxaaPass);
                final_rt_rendered = true;
            }

            // Both blur materials are required, even though each path uses only one.
            if (EnableBlur && blurMaterial != null && dual_blur_mat != null)
            {
                // Without a shown blur or a pending screenshot, the blur is skipped entirely.
                if (render_blur_effect || get_screen_shot)
                {
                    if (use_dual_blur)
                    {
                        int context_width = src.width;
                        int context_height = src.height;
                        recurveNum = 1;
                        temp_rt1 = RenderTexture.GetTemporary(context_width / downSample, context_height / downSample, 0, format);
                        // The screenshot-only case keeps its result in temp_rt2, so the displayed
                        // final_renderTexture is not blurred.
                        if (get_screen_shot && !render_blur_effect)
                        {
                            temp_rt2 = RenderTexture.GetTemporary(context_width / downSample, context_height / downSample, 0, format);
                        }
                        while (recurveNum <= recurveMaxNum)
                        {
                            // Example: blurSpread 0.4 and blur_amount 1 give offsets 1.4, then
                            // 1.8.
                            dual_blur_mat.SetFloat("_Offset", (1f + recurveNum * blurSpread) * blur_amount);
                            if (get_screen_shot && !render_blur_effect)//没有其他blur效果则先输入RT到temp_rt2
                            {
                                if (recurveNum == 1 && !final_rt_rendered)
                                {//首次且没有其他后期效果，直接输入src 
                                    Graphics.Blit(src, temp_rt1, dual_blur_mat, DOWN_SAMPLE_PASS);
                                }
                                else
                                {
                                    // The first pass reads the bloom/FXAA output; later passes
                                    // read the previous result in temp_rt2.
                                    Graphics.Blit(recurveNum == 1 ? final_renderTexture : temp_rt2, temp_rt1, dual_blur_mat, DOWN_SAMPLE_PASS);
                                }
                                Graphics.Blit(temp_rt1, temp_rt2, dual_blur_mat, UP_SAMPLE_PASS);
                            }
                            else
                            {
                                if (recurveNum == 1 && !final_rt_rendered)
                                {//首次且没有其他后期效果，直接输入src 
                                    Graphics.Blit(src, temp_rt1, dual_blur_mat, DOWN_SAMPLE_PASS);
                                }
                                else
                                {
                                    // Each iteration blurs final_renderTexture in place,
                                    // downsampling it into temp_rt1 and upsampling back.
                                    Graphics.Blit(final_renderTexture, temp_rt1, dual_blur_mat, DOWN_SAMPLE_PASS);
                                }
                                Graphics.Blit(temp_rt1, final_renderTexture, dual_blur_mat, UP_SAMPLE_PASS);
                            }

                            recurveNum++;
                        }

                        RenderTexture.ReleaseTemporary(temp_rt1);
                        // The frame counts as rendered only if the blur is meant to be shown.
                        final_rt_rendered = final_rt_rendered || render_blur_effect;
                    }
                    else
                    {
                        recurveNum = 1;

                        int rtW = src.width / downSample;
                        int rtH = src.height / downSample;
                        bool temp_rt1_first = true;

                        if (get_screen_shot && !render_blur_effect)//没有其他blur效果则先输入RT到temp_rt2
                        {
                            temp_rt2 = RenderTexture.GetTemporary(rtW, rtH, 0, format);
                            // Copies the current image into a small temp_rt2. Later passes then
                            // ping-pong at that size without reallocating.
                            Graphics.Blit(final_rt_rendered ? final_renderTexture : src, temp_rt2);
                            temp_rt1_first = false;
                        }
                        else if (!final_rt_rendered)
                        {
                            // With nothing rendered yet, the output is replaced by a downsampled
                            // copy of src. The final blit to dest scales it back up.
                            ReleaseTemporary(final_renderTexture);
                            final_renderTexture = RenderTexture.GetTemporary(rtW, rtH, 0);
                            Graphics.Blit(src, final_renderTexture);
                            temp_rt1_first = false;
                        }

                        temp_rt1 = RenderTexture.GetTemporary(rtW, rtH, 0);

                        while (recurveNum <= recurveMaxNum)
                        {
                            // Incremented before use, so the first pass uses 2: (1 + 2 * 0.4) * 1
                            // = 1.8. The loop still runs recurveMaxNum times.
                            recurveNum++;
                            blurMaterial.SetFloat("_BlurSize", (1f + recurveNum * blurSpread) * blur_amount);

                            if (get_screen_shot && !render_blur_effect)
                            {
                                Graphics.Blit(temp_rt2, temp_rt1, blurMaterial, BLUR_PASS_HOR); //先横向Blit到Temp
                                if (temp_rt1_first)
                                {
                                    temp_rt2 = RenderTexture.GetTemporary(rtW, rtH, 0, format);
                                    temp_rt1_first = false;
                                }
                                Graphics.Blit(temp_rt1, temp_rt2, blurMaterial, BLUR_PASS_VER);  //再纵向Blit到RT
                            }
                            else
                            {
                                Graphics.Blit(final_renderTexture, temp_rt1, blurMaterial, BLUR_PASS_HOR); //先横向Blit到Temp
                                // When bloom or FXAA filled the full-size output, the first
                                // horizontal pass has already read it into temp_rt1. Only then is
                                // it swapped for a small texture that receives the vertical pass.
                                if (temp_rt1_first)
                                {
                                    ReleaseTemporary(final_renderTexture);
                                    final_renderTexture = RenderTexture.GetTemporary(rtW, rtH, 0);
                                    temp_rt1_first = false;
                                }
                                Graphics.Blit(temp_rt1, final_renderTexture, blurMaterial, BLUR_PASS_VER);  //再纵向Blit到RT
                            }
                        }

                        RenderTexture.ReleaseTemporary(temp_rt1);
                        final_rt_rendered = final_rt_rendered || render_blur_effect;
                    }
                }
            }

            // The flag is cleared, so a request yields a single capture on the next frame that runs
            // the blur above.
            if (get_screen_shot && !render_blur_effect && EnableBlur && blurMaterial != null && dual_blur_mat != null)
            {
                // Runs only when the screenshot branch above ran, so temp_rt2 holds this frame's
                // blur.
                GetBlurScreenShot();
                get_screen_shot = false;
            }

            if (final_rt_rendered)
            {
                Graphics.Blit(final_renderTexture, dest);
            }
            else
            {
                Graphics.Blit(src, dest);
            }
            // Nulled so no reference to a released texture outlives the frame.
            RenderTexture.ReleaseTemporary(final_renderTexture);
            final_renderTexture = null;
        }
        else
        {
            // Unsupported platforms pass the image through unchanged.
            Graphics.Blit(src, dest);
        }
    }

    /// <summary>
    /// The blur_amount and downSample values are kept in their fields, so they also affect later
    /// blurs that are shown.
    /// </summary>
    public void RenderBlurScreenShot(float blur_amount, int downSample, LuaInterface.LuaFunction func)
    {
        this.get_screen_shot = true;
        this.blur_amount = blur_amount;
        this.downSample = downSample;
        this.screenshot_callback = func;//当blur完成,把rt返回到Lua端
    }

    /// <summary>
    /// Copies temp_rt2 at its size into a new temporary, then frees temp_rt2.
    /// </summary>
    private void GetBlurScreenShot()
    {
        // The copy is handed to the callback, or released here when there is none, and temp_rt2
        // can then be freed.
        RenderTexture screenShot = RenderTexture.GetTemporary(temp_rt2.width, temp_rt2.height, 0);
        Graphics.Blit(temp_rt2, screenShot);

        if (screenshot_callback != null)
        {
            List<Object> callback_params = new List<Object>();
            callback_params.Add(screenShot);
            // The callback receives a single argument: an Object array holding the copy. The copy
            // is not released here when a callback exists.
            object[] param = new object[1] { callback_params.ToArray() };
            screenshot_callback.Call(param);
            // The function is disposed after one call, so each capture needs a new
            // RenderBlurScreenShot.
            screenshot_callback.Dispose();
            screenshot_callback = null;
        }
        else
        {
            ReleaseTemporary(screenShot);
        }

        ReleaseTemporary(temp_rt2);
    }

    /// <summary>
    /// Skips the release while the blur is shown.
    /// </summary>
    public void ReleaseRenderTexCache()
    {
        if (!render_blur_effect)
        {
            ReleaseTemporary(final_renderTexture);
        }
    }

    /// <summary>
    /// Null guard, because several fields are null on paths that never allocated them.
    /// </summary>
    void ReleaseTemporary(RenderTexture rt)
    {
        if (rt != null)
        {
            RenderTexture.ReleaseTemporary(rt);
        }
    }

    void OnDisable()
    {
    }
}
