/// <summary>
/// Builds the Lua-side API surface for a LuaState. Bind opens and closes nested Lua tables with
/// BeginModule/EndModule so they mirror C# namespaces and classes, asks each generated Wrap class
/// to register its type into whichever table is open, and attaches delegate-constructor functions
/// with RegFunction. Those constructors are the static methods below. Each one turns a Lua
/// function, optionally paired with a Lua table, into a typed C# delegate through DelegateFactory
/// and pushes it back to Lua. The only state they share is the LuaState's stack of open modules,
/// and the begins and ends in Bind are balanced.
/// </summary>
public static class LuaBinder
{
    /// <summary>
    /// Registers every binding into L in one fixed pass. Names such as UnityEngine.UI.Text or
    /// System.Action appear in L's tables when this runs, so it has to run before scripts that use
    /// them.
    /// </summary>
    public static void Bind(LuaInterface.LuaState L)
    {
        // Start timestamp for the cost log at the end. realtimeSinceStartup is in seconds and
        // ignores Time.timeScale, so a paused or slowed game still measures real registration
        // time.
        float  t1 = UnityEngine.Time.realtimeSinceStartup;
        // Opens the root module. Passing null targets the global table, so the wrappers registered
        // before the first named module become top-level Lua names. The final EndModule in Bind
        // closes this call.
        L.BeginModule(null);
        // These wrappers have no namespace prefix in their names, and each Register call adds its
        // class to the currently open table, which here is the global one.
        LuaInterface_DebuggerWrap.Register(L);
        TextSpacingWrap.Register(L);
        UIDepthWrap.Register(L);
        InlieTextWrap.Register(L);
        SocketClientWrap.Register(L);
        SDKManagerWrap.Register(L);
        EffectMaskWrap.Register(L);
        ResolutionWrap.Register(L);
        VHScrollRectWrap.Register(L);
        OptimizerWrap.Register(L);
        ScreenEffectWrap.Register(L);
        PartBloomWrap.Register(L);
        RenderBloomTextureWrap.Register(L);
        RoleCameraBloomWrap.Register(L);
        ChangeShaderRenderWrap.Register(L);
        RadarWrap.Register(L);
        FXAAEffectWrap.Register(L);
        PostEffectWrap.Register(L);
        ButtonExtendWrap.Register(L);
        ExtendButtonScaleWrap.Register(L);
        EraseHandlerWrap.Register(L);
        RadiusBlurWrap.Register(L);
        ManagerWrap.Register(L);
        BaseWrap.Register(L);
        ViewWrap.Register(L);
        // Everything until the matching EndModule lands in a UnityEngine table inside the global
        // one, so a wrapper registered here is reached from Lua as, for example,
        // UnityEngine.Transform.
        L.BeginModule("UnityEngine");
        UnityEngine_ComponentWrap.Register(L);
        UnityEngine_TransformWrap.Register(L);
        UnityEngine_MaterialWrap.Register(L);
        UnityEngine_RigidbodyWrap.Register(L);
        UnityEngine_Rigidbody2DWrap.Register(L);
        UnityEngine_CameraWrap.Register(L);
        UnityEngine_AudioSourceWrap.Register(L);
        UnityEngine_CanvasWrap.Register(L);
        UnityEngine_CanvasGroupWrap.Register(L);
        UnityEngine_LineRendererWrap.Register(L);
        UnityEngine_TrailRendererWrap.Register(L);
        UnityEngine_BehaviourWrap.Register(L);
        UnityEngine_MonoBehaviourWrap.Register(L);
        UnityEngine_GameObjectWrap.Register(L);
        UnityEngine_TrackedReferenceWrap.Register(L);
        UnityEngine_ApplicationWrap.Register(L);
        UnityEngine_PhysicsWrap.Register(L);
        UnityEngine_ColliderWrap.Register(L);
        UnityEngine_TimeWrap.Register(L);
        UnityEngine_ResourcesWrap.Register(L);
        UnityEngine_TextureWrap.Register(L);
        UnityEngine_Texture2DWrap.Register(L);
        UnityEngine_ShaderWrap.Register(L);
        UnityEngine_RendererWrap.Register(L);
        UnityEngine_WWWWrap.Register(L);
        UnityEngine_ScreenWrap.Register(L);
        UnityEngine_CameraClearFlagsWrap.Register(L);
        UnityEngine_AudioClipWrap.Register(L);
        UnityEngine_AssetBundleWrap.Register(L);
        UnityEngine_ParticleSystemWrap.Register(L);
        UnityEngine_AsyncOperationWrap.Register(L);
        UnityEngine_LightTypeWrap.Register(L);
        UnityEngine_SleepTimeoutWrap.Register(L);
        UnityEngine_AnimatorWrap.Register(L);
        UnityEngine_InputWrap.Register(L);
        UnityEngine_KeyCodeWrap.Register(L);
        UnityEngine_SkinnedMeshRendererWrap.Register(L);
        UnityEngine_SpriteRendererWrap.Register(L);
        UnityEngine_TextMeshWrap.Register(L);
        UnityEngine_TextAssetWrap.Register(L);
        UnityEngine_SpaceWrap.Register(L);
        UnityEngine_RuntimePlatformWrap.Register(L);
        UnityEngine_TextAnchorWrap.Register(L);
        UnityEngine_MeshRendererWrap.Register(L);
        UnityEngine_MeshWrap.Register(L);
        UnityEngine_MeshFilterWrap.Register(L);
        UnityEngine_BoxColliderWrap.Register(L);
        UnityEngine_MeshColliderWrap.Register(L);
        UnityEngine_SphereColliderWrap.Register(L);
        UnityEngine_CharacterControllerWrap.Register(L);
        UnityEngine_CapsuleColliderWrap.Register(L);
        UnityEngine_AnimationWrap.Register(L);
        UnityEngine_AnimationClipWrap.Register(L);
        UnityEngine_AnimatorClipInfoWrap.Register(L);
        UnityEngine_AnimationStateWrap.Register(L);
        UnityEngine_AnimatorCullingModeWrap.Register(L);
        UnityEngine_AnimatorStateInfoWrap.Register(L);
        UnityEngine_AnimationBlendModeWrap.Register(L);
        UnityEngine_QueueModeWrap.Register(L);
        UnityEngine_PlayModeWrap.Register(L);
        UnityEngine_WrapModeWrap.Register(L);
        UnityEngine_QualitySettingsWrap.Register(L);
        UnityEngine_RenderSettingsWrap.Register(L);
        UnityEngine_BlendWeightsWrap.Register(L);
        UnityEngine_RenderTextureWrap.Register(L);
        UnityEngine_RectTransformWrap.Register(L);
        UnityEngine_FontWrap.Register(L);
        UnityEngine_SpriteWrap.Register(L);
        UnityEngine_ParticleSystemRendererWrap.Register(L);
        UnityEngine_LogTypeWrap.Register(L);
        UnityEngine_ParticleSystemScalingModeWrap.Register(L);
        UnityEngine_TextureWrapModeWrap.Register(L);
        UnityEngine_RectWrap.Register(L);
        UnityEngine_GraphicsWrap.Register(L);
        UnityEngine_NetworkReachabilityWrap.Register(L);
        UnityEngine_SystemInfoWrap.Register(L);
        UnityEngine_DebugWrap.Register(L);
        UnityEngine_TerrainWrap.Register(L);
        UnityEngine_Matrix4x4Wrap.Register(L);
        UnityEngine_ScreenCaptureWrap.Register(L);
        UnityEngine_VerticalWrapModeWrap.Register(L);
        UnityEngine_HorizontalWrapModeWrap.Register(L);
        UnityEngine_MaterialPropertyBlockWrap.Register(L);
        UnityEngine_GLWrap.Register(L);
        UnityEngine_RenderTextureFormatWrap.Register(L);
        UnityEngine_AudioBehaviourWrap.Register(L);
        UnityEngine_CustomYieldInstructionWrap.Register(L);
        // Opens UnityEngine.UI. It stays open through the Image, ScrollRect, Toggle, InputField
        // and Slider sub-modules and is closed right after Slider's EndModule.
        L.BeginModule("UI");
        UnityEngine_UI_TextWrap.Register(L);
        UnityEngine_UI_OutlineWrap.Register(L);
        UnityEngine_UI_InputFieldWrap.Register(L);
        UnityEngine_UI_ButtonWrap.Register(L);
        UnityEngine_UI_ToggleWrap.Register(L);
        UnityEngine_UI_SliderWrap.Register(L);
        UnityEngine_UI_ImageWrap.Register(L);
        UnityEngine_UI_RawImageWrap.Register(L);
        UnityEngine_UI_ScrollRectWrap.Register(L);
        UnityEngine_UI_LayoutElementWrap.Register(L);
        UnityEngine_UI_MaskWrap.Register(L);
        UnityEngine_UI_LayoutGroupWrap.Register(L);
        UnityEngine_UI_GridLayoutGroupWrap.Register(L);
        UnityEngine_UI_ToggleGroupWrap.Register(L);
        UnityEngine_UI_BaseMeshEffectWrap.Register(L);
        UnityEngine_UI_MaskableGraphicWrap.Register(L);
        UnityEngine_UI_GraphicWrap.Register(L);
        UnityEngine_UI_ShadowWrap.Register(L);
        UnityEngine_UI_SelectableWrap.Register(L);
        // This sub-module is named after the Image class, so the enum wrappers for Image.Type and
        // Image.FillMethod end up under UnityEngine.UI.Image in Lua.
        L.BeginModule("Image");
        UnityEngine_UI_Image_TypeWrap.Register(L);
        UnityEngine_UI_Image_FillMethodWrap.Register(L);
        // Returns to UnityEngine.UI. Dropping any EndModule in this sequence would make every
        // later registration land one table too deep.
        L.EndModule();
        L.BeginModule("ScrollRect");
        UnityEngine_UI_ScrollRect_ScrollRectEventWrap.Register(L);
        L.EndModule();
        L.BeginModule("Toggle");
        UnityEngine_UI_Toggle_ToggleEventWrap.Register(L);
        L.EndModule();
        // InputField gets two event wrappers plus a delegate constructor. RegFunction binds the
        // Lua name OnValidateInput to the static method with the matching long name further down,
        // so renaming either side means changing this call.
        L.BeginModule("InputField");
        UnityEngine_UI_InputField_SubmitEventWrap.Register(L);
        UnityEngine_UI_InputField_OnChangeEventWrap.Register(L);
        L.RegFunction("OnValidateInput", UnityEngine_UI_InputField_OnValidateInput);
        L.EndModule();
        L.BeginModule("Slider");
        UnityEngine_UI_Slider_SliderEventWrap.Register(L);
        L.EndModule();
        // Closes UnityEngine.UI. The following modules are siblings of UI under UnityEngine.
        L.EndModule();
        L.BeginModule("SceneManagement");
        UnityEngine_SceneManagement_SceneManagerWrap.Register(L);
        L.EndModule();
        L.BeginModule("ParticleSystem");
        UnityEngine_ParticleSystem_MainModuleWrap.Register(L);
        L.EndModule();
        // Video holds a VideoPlayer sub-module that contains just the four delegate constructors,
        // while the VideoPlayer class itself is registered by its wrapper just before.
        L.BeginModule("Video");
        UnityEngine_Video_VideoPlayerWrap.Register(L);
        UnityEngine_Video_VideoRenderModeWrap.Register(L);
        L.BeginModule("VideoPlayer");
        L.RegFunction("EventHandler", UnityEngine_Video_VideoPlayer_EventHandler);
        L.RegFunction("ErrorEventHandler", UnityEngine_Video_VideoPlayer_ErrorEventHandler);
        L.RegFunction("TimeEventHandler", UnityEngine_Video_VideoPlayer_TimeEventHandler);
        L.RegFunction("FrameReadyEventHandler", UnityEngine_Video_VideoPlayer_FrameReadyEventHandler);
        L.EndModule();
        // Closes Video. The EndModule on the line before closed the inner VideoPlayer module.
        L.EndModule();
        L.BeginModule("EventSystems");
        UnityEngine_EventSystems_UIBehaviourWrap.Register(L);
        UnityEngine_EventSystems_EventTriggerWrap.Register(L);
        L.EndModule();
        // Generic UnityEvent wrappers and UnityAction constructors. Generic arguments are
        // flattened into the Lua name, so UnityAction<bool> becomes UnityAction_bool and Lua calls
        // UnityEngine.Events.UnityAction_bool(fn).
        L.BeginModule("Events");
        UnityEngine_Events_UnityEvent_UnityEngine_Vector2Wrap.Register(L);
        UnityEngine_Events_UnityEventBaseWrap.Register(L);
        UnityEngine_Events_UnityEvent_boolWrap.Register(L);
        UnityEngine_Events_UnityEvent_stringWrap.Register(L);
        UnityEngine_Events_UnityEvent_floatWrap.Register(L);
        L.RegFunction("UnityAction", UnityEngine_Events_UnityAction);
        L.RegFunction("UnityAction_UnityEngine_Vector2", UnityEngine_Events_UnityAction_UnityEngine_Vector2);
        L.RegFunction("UnityAction_bool", UnityEngine_Events_UnityAction_bool);
        L.RegFunction("UnityAction_string", UnityEngine_Events_UnityAction_string);
        // Two-argument generics append both type names in order, here Scene then LoadSceneMode,
        // each with its namespace spelled out using underscores.
        L.RegFunction("UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode", UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode);
        L.RegFunction("UnityAction_UnityEngine_SceneManagement_Scene", UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene);
        L.RegFunction("UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene", UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene);
        L.RegFunction("UnityAction_float", UnityEngine_Events_UnityAction_float);
        L.EndModule();
        // These small modules reopen a class name under UnityEngine only to hang that class's
        // nested delegate type on it, giving paths such as UnityEngine.Camera.CameraCallback.
        L.BeginModule("Camera");
        L.RegFunction("CameraCallback", UnityEngine_Camera_CameraCallback);
        L.EndModule();
        L.BeginModule("Canvas");
        L.RegFunction("WillRenderCanvases", UnityEngine_Canvas_WillRenderCanvases);
        L.EndModule();
        L.BeginModule("Application");
        L.RegFunction("AdvertisingIdentifierCallback", UnityEngine_Application_AdvertisingIdentifierCallback);
        L.RegFunction("LowMemoryCallback", UnityEngine_Application_LowMemoryCallback);
        L.RegFunction("LogCallback", UnityEngine_Application_LogCallback);
        L.EndModule();
        L.BeginModule("AudioClip");
        L.RegFunction("PCMReaderCallback", UnityEngine_AudioClip_PCMReaderCallback);
        L.RegFunction("PCMSetPositionCallback", UnityEngine_AudioClip_PCMSetPositionCallback);
        L.EndModule();
        L.BeginModule("RectTransform");
        L.RegFunction("ReapplyDrivenProperties", UnityEngine_RectTransform_ReapplyDrivenProperties);
        L.EndModule();
        L.BeginModule("Font");
        L.RegFunction("FontTextureRebuildCallback", UnityEngine_Font_FontTextureRebuildCallback);
        L.EndModule();
        // Closes UnityEngine and returns to the global table opened at the start.
        L.EndModule();
        // LuaFramework types, reached from Lua with the LuaFramework prefix, for example
        // LuaFramework.Util.
        L.BeginModule("LuaFramework");
        LuaFramework_InlineSpriteManagerWrap.Register(L);
        LuaFramework_ImageExtendWrap.Register(L);
        LuaFramework_RawImageExtendWrap.Register(L);
        LuaFramework_UtilWrap.Register(L);
        LuaFramework_AppConstWrap.Register(L);
        LuaFramework_EnglineVersionWrap.Register(L);
        LuaFramework_LuaHelperWrap.Register(L);
        LuaFramework_FileToolsWrap.Register(L);
        LuaFramework_ByteBufferWrap.Register(L);
        LuaFramework_LuaBehaviourWrap.Register(L);
        LuaFramework_LuaEventListenerWrap.Register(L);
        LuaFramework_LuaClickListenerWrap.Register(L);
        LuaFramework_LuaDragListenerWrap.Register(L);
        LuaFramework_LuaDragExtendListenerWrap.Register(L);
        LuaFramework_DBParserManagerWrap.Register(L);
        LuaFramework_AfterImageManagerWrap.Register(L);
        LuaFramework_LuaManagerWrap.Register(L);
        LuaFramework_PanelManagerWrap.Register(L);
        LuaFramework_SoundManagerWrap.Register(L);
        LuaFramework_TimerManagerWrap.Register(L);
        LuaFramework_DownLoadResManagerWrap.Register(L);
        LuaFramework_NetworkManagerWrap.Register(L);
        LuaFramework_ResourceManagerWrap.Register(L);
        LuaFramework_OutsideResourceManagerWrap.Register(L);
        LuaFramework_OutSideFileTypeWrap.Register(L);
        LuaFramework_ParticleManagerWrap.Register(L);
        LuaFramework_MapManagerWrap.Register(L);
        LuaFramework_CookiesManagerWrap.Register(L);
        LuaFramework_MapWrap.Register(L);
        LuaFramework_GameStateMachineWrap.Register(L);
        LuaFramework_GameMachineManagerWrap.Register(L);
        LuaFramework_GameStateWrap.Register(L);
        LuaFramework_LogManagerWrap.Register(L);
        LuaFramework_DBParserWrap.Register(L);
        LuaFramework_HTTPRequestWrap.Register(L);
        LuaFramework_HTTPResponseWrap.Register(L);
        LuaFramework_HTTPManagerWrap.Register(L);
        LuaFramework_EmptyRaycastWrap.Register(L);
        LuaFramework_GameConfigWrap.Register(L);
        LuaFramework_CompressHelperWrap.Register(L);
        LuaFramework_LuaOverClickListenerWrap.Register(L);
        LuaFramework_AdaptiveTextWrap.Register(L);
        LuaFramework_RecordManagerWrap.Register(L);
        LuaFramework_ParticleCollideWrap.Register(L);
		LuaFramework_EmptyRaycastExtendWrap.Register(L);

        // Each listener class gets a same-named sub-module whose one entry is a VoidDelegate
        // constructor, so Lua writes LuaFramework.LuaClickListener.VoidDelegate(fn).
        L.BeginModule("LuaEventListener");
        L.RegFunction("VoidDelegate", LuaFramework_LuaEventListener_VoidDelegate);
        L.EndModule();
        L.BeginModule("LuaClickListener");
        L.RegFunction("VoidDelegate", LuaFramework_LuaClickListener_VoidDelegate);
        L.EndModule();
        L.BeginModule("LuaDragListener");
        L.RegFunction("VoidDelegate", LuaFramework_LuaDragListener_VoidDelegate);
        L.EndModule();
        L.BeginModule("LuaDragExtendListener");
        L.RegFunction("VoidDelegate", LuaFramework_LuaDragExtendListener_VoidDelegate);
        L.EndModule();
        L.BeginModule("LuaOverClickListener");
        L.RegFunction("VoidDelegate", LuaFramework_LuaOverClickListener_VoidDelegate);
        L.EndModule();
        // Closes LuaFramework. It is separate from the EndModule that closes LuaOverClickListener
        // just above it.
        L.EndModule();
        // Spine.Unity is two nested modules. Delegate constructors from Spine.Unity itself sit
        // beside the class wrappers, while SkeletonRenderer's nested delegates get their own
        // sub-module.
        L.BeginModule("Spine");
        L.BeginModule("Unity");
        Spine_Unity_SkeletonAnimationWrap.Register(L);
        Spine_Unity_SkeletonRendererWrap.Register(L);
        L.RegFunction("UpdateBonesDelegate", Spine_Unity_UpdateBonesDelegate);
        L.RegFunction("MeshGeneratorDelegate", Spine_Unity_MeshGeneratorDelegate);
        L.BeginModule("SkeletonRenderer");
        L.RegFunction("SkeletonRendererDelegate", Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate);
        L.RegFunction("InstructionDelegate", Spine_Unity_SkeletonRenderer_InstructionDelegate);
        L.EndModule();
        L.EndModule();
        // Together with the two EndModule calls before it, this unwinds SkeletonRenderer, Unity
        // and Spine, back to the global table.
        L.EndModule();
        // System holds the DateTime wrapper and the Action/Func constructors. A trailing s on a
        // type name means an array: Action_UnityEngine_Objects builds Action<UnityEngine.Object[]>
        // and Action_bool_strings builds Action<bool, string[]>.
        L.BeginModule("System");
        System_DateTimeWrap.Register(L);
        L.RegFunction("Action", System_Action);
        L.RegFunction("Action_bool", System_Action_bool);
        L.RegFunction("Func_bool", System_Func_bool);
        L.RegFunction("Action_UnityEngine_AsyncOperation", System_Action_UnityEngine_AsyncOperation);
        L.RegFunction("Action_UnityEngine_Font", System_Action_UnityEngine_Font);
        L.RegFunction("Action_UnityEngine_Objects", System_Action_UnityEngine_Objects);
        L.RegFunction("Action_bool_strings", System_Action_bool_strings);
        L.RegFunction("Action_string", System_Action_string);
        L.RegFunction("Action_UnityEngine_Object", System_Action_UnityEngine_Object);
        L.RegFunction("Action_string_UnityEngine_LogType", System_Action_string_UnityEngine_LogType);
        L.RegFunction("Action_LuaFramework_HTTPResponse", System_Action_LuaFramework_HTTPResponse);
        L.EndModule();
        // UnityStandardAssets.ImageEffects is two nested modules holding the bloom and post-effect
        // base wrappers.
        L.BeginModule("UnityStandardAssets");
        L.BeginModule("ImageEffects");
        UnityStandardAssets_ImageEffects_BloomOptimizedWrap.Register(L);
        UnityStandardAssets_ImageEffects_PostEffectsBaseWrap.Register(L);
        L.EndModule();
        L.EndModule();
        // TMPro wrappers plus a TMP_InputField sub-module for its OnValidateInput constructor,
        // mirroring the UnityEngine.UI.InputField arrangement.
        L.BeginModule("TMPro");
        TMPro_TextMeshProUGUIWrap.Register(L);
        TMPro_TMP_InputFieldWrap.Register(L);
        TMPro_TMP_TextWrap.Register(L);
        L.BeginModule("TMP_InputField");
        L.RegFunction("OnValidateInput", TMPro_TMP_InputField_OnValidateInput);
        L.EndModule();
        L.EndModule();
        // Closes the root module opened with BeginModule(null). After this call every begin in
        // Bind has its end.
        L.EndModule();
        // Logs the elapsed seconds through the {0} placeholder. For example, a start of 2.50 and
        // an end of 2.73 logs about 0.23.
        LuaInterface.Debugger.Log("Register lua type cost time: {0}", UnityEngine.Time.realtimeSinceStartup - t1);
    }

    /// <summary>
    /// Lua-callable constructor for UnityEngine.UI.InputField.OnValidateInput, exposed by Bind at
    /// that path. The attribute marks it as a native callback with the LuaCSFunction shape, which
    /// ahead-of-time compiled platforms such as IL2CPP need before a static method can be handed to
    /// the Lua runtime. It accepts (fn) or (fn, tbl) and returns the new delegate as its single Lua
    /// result.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_UI_InputField_OnValidateInput(System.IntPtr L)
    {
        // Exceptions from the argument checks or from delegate creation are caught and converted
        // below, so they do not propagate out of a callback that native Lua code invoked.
        try
        {
            // Number of arguments on the Lua stack. It decides between the plain form and the
            // table-paired form.
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            // Argument 1 is checked as a Lua function, and a non-function value such as a number
            // is rejected here.
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            // With exactly one argument, the delegate wraps the function alone. Any other count
            // takes the else branch, and with three or more arguments only index 2 is read while
            // the rest are ignored.
            if (count == 1)
            {
                // DelegateFactory builds a delegate of the requested C# type around func. The
                // typeof argument is the only thing that differs between these constructors.
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.UI.InputField.OnValidateInput), func);
                // Pushes the delegate back to Lua, so the script can assign it to a C# member that
                // expects this delegate type.
                LuaInterface.ToLua.Push(L, arg0);
                // Tells Lua that one result was pushed.
                return 1;
            }
            else
            {
                // Two-argument form: index 2 must be a table. DelegateFactory receives it together
                // with func, which lets a Lua method stay paired with the object it belongs to.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                // Same delegate type as the single-argument branch. Only the extra table argument
                // differs.
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.UI.InputField.OnValidateInput), func, self);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
        }
        catch (System.Exception e)
        {
            // toluaL_exception turns the managed exception into a Lua error, and its return value
            // is passed straight back as this function's result.
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Constructor for UnityEngine.Video.VideoPlayer.EventHandler, reached from Lua inside the
    /// VideoPlayer sub-module of UnityEngine.Video. It has the same (fn) or (fn, tbl) contract as
    /// the InputField constructor above and returns the delegate as its single result.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_Video_VideoPlayer_EventHandler(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // A Lua call such as UnityEngine.Video.VideoPlayer.EventHandler(onDone) reaches
                // this branch with count equal to 1, and no table is attached.
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Video.VideoPlayer.EventHandler), func);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Video.VideoPlayer.EventHandler), func, self);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Builds a VideoPlayer.ErrorEventHandler from a Lua function. The C# delegate type, not the
    /// Lua function, fixes the arguments the delegate is invoked with, so the Lua side has to
    /// accept whatever that signature supplies.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_Video_VideoPlayer_ErrorEventHandler(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Video.VideoPlayer.ErrorEventHandler), func);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
            else
            {
                // A second argument that is not a table, for example (fn, 5), is rejected here by
                // CheckLuaTable instead of being passed to DelegateFactory.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Video.VideoPlayer.ErrorEventHandler), func, self);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Constructor for VideoPlayer.TimeEventHandler. It matches its EventHandler and
    /// ErrorEventHandler siblings in structure and differs only in the typeof argument given to
    /// DelegateFactory.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_Video_VideoPlayer_TimeEventHandler(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Video.VideoPlayer.TimeEventHandler), func);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Video.VideoPlayer.TimeEventHandler), func, self);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Constructor for VideoPlayer.FrameReadyEventHandler, the last of the four registered inside
    /// UnityEngine.Video.VideoPlayer. Bind's RegFunction name and this method must stay paired.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_Video_VideoPlayer_FrameReadyEventHandler(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Video.VideoPlayer.FrameReadyEventHandler), func);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Video.VideoPlayer.FrameReadyEventHandler), func, self);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Constructor for the parameterless UnityAction, exposed as UnityEngine.Events.UnityAction.
    /// The result is the listener type that UnityEvent.AddListener takes, for example for
    /// Button.onClick.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_Events_UnityAction(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction), func);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
            else
            {
                // With (fn, tbl), the table travels with fn, so a Lua method defined with a colon
                // can be registered together with its owning object.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction), func, self);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Constructor for UnityAction&lt;Vector2&gt;, registered as UnityAction_UnityEngine_Vector2.
    /// It is the listener type for UnityEvent&lt;Vector2&gt;, whose wrapper is registered in the
    /// same Events module and which ScrollRect's value-changed event derives from.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_Events_UnityAction_UnityEngine_Vector2(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<UnityEngine.Vector2>), func);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<UnityEngine.Vector2>), func, self);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Constructor for UnityAction&lt;bool&gt; under the Lua name UnityAction_bool. It is the
    /// listener type for UnityEvent&lt;bool&gt;, the base of Toggle's ToggleEvent.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_Events_UnityAction_bool(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<bool>), func);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<bool>), func, self);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Constructor for UnityAction&lt;string&gt;, registered as UnityAction_string. It matches
    /// UnityEvent&lt;string&gt; listeners, such as those on InputField's SubmitEvent and
    /// OnChangeEvent.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_Events_UnityAction_string(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<string>), func);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<string>), func, self);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Constructor for UnityAction&lt;Scene, LoadSceneMode&gt;, the two-argument shape of
    /// SceneManager.sceneLoaded. The Lua name spells out both generic arguments with their
    /// namespaces.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>), func);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>), func, self);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Constructor for UnityAction&lt;Scene&gt;, the shape of SceneManager.sceneUnloaded.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>), func);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>), func, self);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Constructor for UnityAction&lt;Scene, Scene&gt;, the shape of
    /// SceneManager.activeSceneChanged. The order in the Lua name follows the generic argument
    /// order.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>), func);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>), func, self);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Constructor for UnityAction&lt;float&gt;, registered as UnityAction_float. It is the
    /// listener type of UnityEvent&lt;float&gt;, which the wrapped Slider.SliderEvent derives from.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_Events_UnityAction_float(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<float>), func);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<float>), func, self);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Constructor for Camera.CameraCallback, placed under UnityEngine.Camera by a dedicated
    /// sub-module in Bind. Camera's static onPreCull, onPreRender and onPostRender events use this
    /// type.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_Camera_CameraCallback(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Camera.CameraCallback), func);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Camera.CameraCallback), func, self);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Constructor for Canvas.WillRenderCanvases, the type of Canvas's static willRenderCanvases
    /// event.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_Canvas_WillRenderCanvases(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Canvas.WillRenderCanvases), func);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Canvas.WillRenderCanvases), func, self);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Constructor for Application.AdvertisingIdentifierCallback, the callback type that
    /// Application.RequestAdvertisingIdentifierAsync takes.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_Application_AdvertisingIdentifierCallback(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), func);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), func, self);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Constructor for Application.LowMemoryCallback, the type of the Application.lowMemory event.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_Application_LowMemoryCallback(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Application.LowMemoryCallback), func);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Application.LowMemoryCallback), func, self);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Constructor for Application.LogCallback, the type used by Application.logMessageReceived. As
    /// with the others, a second argument must be a table if given.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_Application_LogCallback(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Application.LogCallback), func);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Application.LogCallback), func, self);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Constructor for AudioClip.PCMReaderCallback, which AudioClip.Create accepts to supply sample
    /// data.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_AudioClip_PCMReaderCallback(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.AudioClip.PCMReaderCallback), func);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.AudioClip.PCMReaderCallback), func, self);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Constructor for AudioClip.PCMSetPositionCallback, the companion callback AudioClip.Create
    /// takes for position changes.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_AudioClip_PCMSetPositionCallback(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), func);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), func, self);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Constructor for RectTransform.ReapplyDrivenProperties, the type of RectTransform's static
    /// reapplyDrivenProperties event.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_RectTransform_ReapplyDrivenProperties(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.RectTransform.ReapplyDrivenProperties), func);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.RectTransform.ReapplyDrivenProperties), func, self);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Constructor for Font.FontTextureRebuildCallback. It is the last delegate Bind registers
    /// before closing the UnityEngine module.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_Font_FontTextureRebuildCallback(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Font.FontTextureRebuildCallback), func);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Font.FontTextureRebuildCallback), func, self);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Constructor exposed as LuaFramework.LuaEventListener.VoidDelegate. The C# type is resolved
    /// through the LuaEventListener name in the typeof argument.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int LuaFramework_LuaEventListener_VoidDelegate(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(LuaFramework.LuaEventListener.VoidDelegate), func);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(LuaFramework.LuaEventListener.VoidDelegate), func, self);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Constructor exposed as LuaFramework.LuaClickListener.VoidDelegate. The delegate type is
    /// named through LuaClickListener.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int LuaFramework_LuaClickListener_VoidDelegate(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(LuaFramework.LuaClickListener.VoidDelegate), func);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(LuaFramework.LuaClickListener.VoidDelegate), func, self);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Constructor exposed as LuaFramework.LuaDragListener.VoidDelegate, built the same way as the
    /// other listener constructors.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int LuaFramework_LuaDragListener_VoidDelegate(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(LuaFramework.LuaDragListener.VoidDelegate), func);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(LuaFramework.LuaDragListener.VoidDelegate), func, self);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Constructor exposed as LuaFramework.LuaDragExtendListener.VoidDelegate. The delegate type is
    /// named through LuaDragExtendListener.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int LuaFramework_LuaDragExtendListener_VoidDelegate(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(LuaFramework.LuaDragExtendListener.VoidDelegate), func);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(LuaFramework.LuaDragExtendListener.VoidDelegate), func, self);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Constructor exposed as LuaFramework.LuaOverClickListener.VoidDelegate, the last listener
    /// sub-module Bind opens inside LuaFramework.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int LuaFramework_LuaOverClickListener_VoidDelegate(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(LuaFramework.LuaOverClickListener.VoidDelegate), func);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(LuaFramework.LuaOverClickListener.VoidDelegate), func, self);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Constructor for Spine.Unity.UpdateBonesDelegate. It is registered directly in the
    /// Spine.Unity module, next to the SkeletonAnimation and SkeletonRenderer wrappers.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Spine_Unity_UpdateBonesDelegate(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(Spine.Unity.UpdateBonesDelegate), func);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(Spine.Unity.UpdateBonesDelegate), func, self);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Constructor for Spine.Unity.MeshGeneratorDelegate, also registered directly in Spine.Unity.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Spine_Unity_MeshGeneratorDelegate(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(Spine.Unity.MeshGeneratorDelegate), func);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(Spine.Unity.MeshGeneratorDelegate), func, self);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Constructor for Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate, reached through the
    /// SkeletonRenderer sub-module that Bind nests inside Spine.Unity.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate), func);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate), func, self);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Constructor for Spine.Unity.SkeletonRenderer.InstructionDelegate, the second entry of that
    /// same sub-module.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Spine_Unity_SkeletonRenderer_InstructionDelegate(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(Spine.Unity.SkeletonRenderer.InstructionDelegate), func);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(Spine.Unity.SkeletonRenderer.InstructionDelegate), func, self);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Constructor for System.Action, exposed in Lua as System.Action. It gives a delegate with no
    /// parameters and no return value.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Action(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action), func);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action), func, self);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
        }
        catch (System.Exception e)
        {
            // Same error path as the other constructors: anything the argument checks or
            // DelegateFactory throw reaches Lua as an error raised from this call.
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Constructor for Action&lt;bool&gt;, registered as System.Action_bool.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Action_bool(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<bool>), func);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<bool>), func, self);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Constructor for Func&lt;bool&gt;. Unlike the Action constructors, the delegate built here
    /// has a bool return type, so the wrapped Lua function is expected to produce a boolean when
    /// invoked.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Func_bool(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Func<bool>), func);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Func<bool>), func, self);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Constructor for Action&lt;AsyncOperation&gt;, the shape of the AsyncOperation.completed
    /// event.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Action_UnityEngine_AsyncOperation(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<UnityEngine.AsyncOperation>), func);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<UnityEngine.AsyncOperation>), func, self);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Constructor for Action&lt;Font&gt;, the shape of the static Font.textureRebuilt event.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Action_UnityEngine_Font(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<UnityEngine.Font>), func);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<UnityEngine.Font>), func, self);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// The Lua name Action_UnityEngine_Objects maps to Action&lt;UnityEngine.Object[]&gt;. The
    /// trailing s in the name stands for the array.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Action_UnityEngine_Objects(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<UnityEngine.Object[]>), func);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<UnityEngine.Object[]>), func, self);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// The Lua name Action_bool_strings maps to Action&lt;bool, string[]&gt;. Only the second
    /// generic argument is an array, as the trailing s on strings marks.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Action_bool_strings(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<bool, string[]>), func);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<bool, string[]>), func, self);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Constructor for Action&lt;string&gt;, registered as System.Action_string.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Action_string(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<string>), func);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<string>), func, self);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Constructor for Action&lt;UnityEngine.Object&gt;, the single-object counterpart of
    /// Action_UnityEngine_Objects.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Action_UnityEngine_Object(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<UnityEngine.Object>), func);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<UnityEngine.Object>), func, self);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Constructor for Action&lt;string, LogType&gt;. LogType's enum wrapper is registered under
    /// UnityEngine in Bind, so Lua can compare the second argument against it.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Action_string_UnityEngine_LogType(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<string, UnityEngine.LogType>), func);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<string, UnityEngine.LogType>), func, self);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Constructor for Action&lt;LuaFramework.HTTPResponse&gt;. HTTPResponse's wrapper is also
    /// registered in Bind, so Lua can use the response object this delegate receives.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Action_LuaFramework_HTTPResponse(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<LuaFramework.HTTPResponse>), func);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<LuaFramework.HTTPResponse>), func, self);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Constructor for TMPro.TMP_InputField.OnValidateInput, the TextMesh Pro counterpart of the
    /// UnityEngine.UI version above. Both use the Lua name OnValidateInput but live in different
    /// modules, so they do not collide.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int TMPro_TMP_InputField_OnValidateInput(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(TMPro.TMP_InputField.OnValidateInput), func);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = DelegateFactory.CreateDelegate(typeof(TMPro.TMP_InputField.OnValidateInput), func, self);
                LuaInterface.ToLua.Push(L, arg0);
                return 1;
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
}
