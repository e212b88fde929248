/*
 * Maps delegate types to factory functions that wrap a Lua function, and optionally a Lua table
 * used as receiver, in a strongly typed .NET delegate so that C# and Unity callbacks can run Lua
 * code. The static constructor fills dict through Register, and CreateDelegate looks up the
 * requested type and calls its factory with flag false (plain call) or true (call with self). Each
 * factory returns a no-op delegate of the right type when func is null; otherwise it builds a
 * LuaDelegate subclass instance and binds its Call or CallWithSelf method as the delegate body.
 * Those methods push the delegate's arguments between BeginPCall and PCall, and for delegates that
 * return a value they read the result before EndPCall. RemoveDelegate goes the other way, taking
 * one Lua-backed entry out of a multicast delegate and handing its Lua references to DelayDispose.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

public static class DelegateFactory
{
    /// <summary>
    /// Signature shared by every factory stored in dict: func is the Lua function to wrap (null
    /// yields a no-op delegate), self is the table passed as first argument, and flag chooses
    /// between the plain and the self-bound form.
    /// </summary>
    public delegate Delegate DelegateValue(LuaFunction func,LuaTable self,bool flag);
    /// <summary>
    /// Keyed by the exact delegate Type, so closed generics such as Action&lt;bool&gt; and
    /// Action&lt;string&gt; are separate keys and a type not added in Register has no entry. The
    /// table is public and static, so every caller shares the same mapping.
    /// </summary>
    public static Dictionary<Type, DelegateValue> dict = new Dictionary<Type, DelegateValue>();
    /// <summary>
    /// Runs Register once before the class is first used, so dict is already filled when any
    /// CreateDelegate lookup happens.
    /// </summary>
    static DelegateFactory()
    {
        Register();
    }

    /// <summary>
    /// Clears dict and then adds every mapping. Because Dictionary.Add throws on a duplicate key,
    /// each delegate type may appear only once here; calling Register again rebuilds the same table
    /// instead of failing on existing keys.
    /// </summary>
    [NoToLuaAttribute]
    public static void Register()
    {
        dict.Clear();
        // Each entry pairs a delegate type with the factory below that builds it. Supporting
        // another delegate type takes an Event class, a factory method and a line in this list.
        dict.Add(typeof(System.Action), new DelegateValue(System_Action));
        dict.Add(typeof(UnityEngine.Events.UnityAction), new DelegateValue(UnityEngine_Events_UnityAction));
        dict.Add(typeof(UnityEngine.Camera.CameraCallback), new DelegateValue(UnityEngine_Camera_CameraCallback));
        dict.Add(typeof(UnityEngine.Canvas.WillRenderCanvases), new DelegateValue(UnityEngine_Canvas_WillRenderCanvases));
        dict.Add(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), new DelegateValue(UnityEngine_Application_AdvertisingIdentifierCallback));
        dict.Add(typeof(UnityEngine.Application.LowMemoryCallback), new DelegateValue(UnityEngine_Application_LowMemoryCallback));
        dict.Add(typeof(UnityEngine.Application.LogCallback), new DelegateValue(UnityEngine_Application_LogCallback));
        // Generic delegates are registered by their closed type, so Action<bool> here does not
        // cover Action<int> or any other argument type.
        dict.Add(typeof(System.Action<System.Boolean>), new DelegateValue(System_Action_bool));
        dict.Add(typeof(System.Func<System.Boolean>), new DelegateValue(System_Func_bool));
        dict.Add(typeof(UnityEngine.AudioClip.PCMReaderCallback), new DelegateValue(UnityEngine_AudioClip_PCMReaderCallback));
        dict.Add(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), new DelegateValue(UnityEngine_AudioClip_PCMSetPositionCallback));
        dict.Add(typeof(System.Action<UnityEngine.AsyncOperation>), new DelegateValue(System_Action_UnityEngine_AsyncOperation));
        dict.Add(typeof(UnityEngine.RectTransform.ReapplyDrivenProperties), new DelegateValue(UnityEngine_RectTransform_ReapplyDrivenProperties));
        dict.Add(typeof(UnityEngine.UI.InputField.OnValidateInput), new DelegateValue(UnityEngine_UI_InputField_OnValidateInput));
        dict.Add(typeof(UnityEngine.Font.FontTextureRebuildCallback), new DelegateValue(UnityEngine_Font_FontTextureRebuildCallback));
        dict.Add(typeof(System.Action<UnityEngine.Font>), new DelegateValue(System_Action_UnityEngine_Font));
        // The four LuaFramework listener VoidDelegate types below share the (GameObject, float,
        // float) signature, yet each is a distinct delegate type and needs its own key and
        // factory.
        dict.Add(typeof(LuaFramework.LuaEventListener.VoidDelegate), new DelegateValue(LuaFramework_LuaEventListener_VoidDelegate));
        dict.Add(typeof(LuaFramework.LuaClickListener.VoidDelegate), new DelegateValue(LuaFramework_LuaClickListener_VoidDelegate));
        dict.Add(typeof(LuaFramework.LuaDragListener.VoidDelegate), new DelegateValue(LuaFramework_LuaDragListener_VoidDelegate));
        dict.Add(typeof(LuaFramework.LuaDragExtendListener.VoidDelegate), new DelegateValue(LuaFramework_LuaDragExtendListener_VoidDelegate));
        dict.Add(typeof(System.Action<UnityEngine.Object[]>), new DelegateValue(System_Action_UnityEngine_Objects));
        dict.Add(typeof(System.Action<System.Boolean, System.String[]>), new DelegateValue(System_Action_bool_strings));
        dict.Add(typeof(System.Action<System.String>), new DelegateValue(System_Action_string));
        dict.Add(typeof(System.Action<UnityEngine.Object>), new DelegateValue(System_Action_UnityEngine_Object));
        dict.Add(typeof(System.Action<System.String, UnityEngine.LogType>), new DelegateValue(System_Action_string_UnityEngine_LogType));
        dict.Add(typeof(System.Action<LuaFramework.HTTPResponse>), new DelegateValue(System_Action_LuaFramework_HTTPResponse));
        dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.Vector2>), new DelegateValue(UnityEngine_Events_UnityAction_UnityEngine_Vector2));
        dict.Add(typeof(UnityEngine.Events.UnityAction<System.Boolean>), new DelegateValue(UnityEngine_Events_UnityAction_bool));
        dict.Add(typeof(UnityEngine.Events.UnityAction<System.String>), new DelegateValue(UnityEngine_Events_UnityAction_string));
        dict.Add(typeof(LuaFramework.LuaOverClickListener.VoidDelegate), new DelegateValue(LuaFramework_LuaOverClickListener_VoidDelegate));
        // The three Scene-based UnityAction variants differ only in their type arguments, which is
        // enough to make them separate dictionary keys.
        dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>), new DelegateValue(UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode));
        dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>), new DelegateValue(UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene));
        dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene,UnityEngine.SceneManagement.Scene>), new DelegateValue(UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene));
        dict.Add(typeof(UnityEngine.Events.UnityAction<System.Single>), new DelegateValue(UnityEngine_Events_UnityAction_float));
        // Spine and TMPro entries follow the same scheme as the Unity ones; only the pushed
        // argument types differ in their Event classes.
        dict.Add(typeof(Spine.Unity.UpdateBonesDelegate), new DelegateValue(Spine_Unity_UpdateBonesDelegate));
        dict.Add(typeof(Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate), new DelegateValue(Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate));
        dict.Add(typeof(Spine.Unity.MeshGeneratorDelegate), new DelegateValue(Spine_Unity_MeshGeneratorDelegate));
        dict.Add(typeof(Spine.Unity.SkeletonRenderer.InstructionDelegate), new DelegateValue(Spine_Unity_SkeletonRenderer_InstructionDelegate));
        dict.Add(typeof(UnityEngine.Video.VideoPlayer.EventHandler), new DelegateValue(UnityEngine_Video_VideoPlayer_EventHandler));
        dict.Add(typeof(UnityEngine.Video.VideoPlayer.ErrorEventHandler), new DelegateValue(UnityEngine_Video_VideoPlayer_ErrorEventHandler));
        dict.Add(typeof(UnityEngine.Video.VideoPlayer.TimeEventHandler), new DelegateValue(UnityEngine_Video_VideoPlayer_TimeEventHandler));
        dict.Add(typeof(UnityEngine.Video.VideoPlayer.FrameReadyEventHandler), new DelegateValue(UnityEngine_Video_VideoPlayer_FrameReadyEventHandler));
        dict.Add(typeof(TMPro.TMP_InputField.OnValidateInput), new DelegateValue(TMPro_TMP_InputField_OnValidateInput));
    }

    /// <summary>
    /// Builds a delegate of type t around func without a receiver, passing flag false so the
    /// factory binds Call. With func omitted the factory returns a no-op delegate of type t; for
    /// example CreateDelegate(typeof(System.Action)) yields an action whose body is empty.
    /// </summary>
    [NoToLuaAttribute]
    public static Delegate CreateDelegate(Type t, LuaFunction func = null)
    {
        DelegateValue d = null;

        // An unregistered type is reported through LuaFramework.Util.ThrowLuaException with a
        // message built from LuaMisc.GetTypeName(t).
        if (!dict.TryGetValue(t, out d))
        {
            LuaFramework.Util.ThrowLuaException(string.Format("Delegate {0} not register", LuaMisc.GetTypeName(t)));                
        }

        // self is passed as null because the flag false path of every factory ignores it.
        return d(func,null,false);        
    }

    /// <summary>
    /// Same lookup as the overload above, but passes self with flag true, so the resulting delegate
    /// calls func with self as its first argument, the shape of a Lua method written with a colon.
    /// A null func still yields the no-op, since each factory tests func before flag.
    /// </summary>
    [NoToLuaAttribute]
    public static Delegate CreateDelegate(Type t, LuaFunction func,LuaTable self)
    {
        DelegateValue d = null;

        if (!dict.TryGetValue(t, out d))
        {
            LuaFramework.Util.ThrowLuaException(string.Format("Delegate {0} not register", LuaMisc.GetTypeName(t)));
        }

        return d(func, self,true);
    }

    /// <summary>
    /// Removes from the multicast delegate obj the first invocation entry whose target is a
    /// LuaDelegate wrapping func, compared with ==. Delegates are immutable, so the caller must
    /// keep the returned value; Delegate.Remove returns null once the last entry is gone, and obj
    /// comes back unchanged when nothing matches.
    /// </summary>
    [NoToLuaAttribute]
    public static Delegate RemoveDelegate(Delegate obj, LuaFunction func)
    {
		// The state is taken from func itself because the matched function is handed to that
		// state's DelayDispose after removal.
		LuaState state = func.GetLuaState();
		// GetInvocationList gives the entries in call order; a single-cast obj yields a
		// one-element array, so the loop still works.
		Delegate[] ds = obj.GetInvocationList();

		for (int i = 0; i < ds.Length; i++)
		{
			// The as-cast skips entries not built by the factories here, such as ordinary C#
			// handlers or static methods whose Target is null.
			LuaDelegate ld = ds[i].Target as LuaDelegate;

			if (ld != null && ld.func == func)
			{
				// Removes that specific entry and then stops, so if func was added twice, one call
				// removes one copy: an invocation list [A, L(f), L(f)] becomes [A, L(f)].
				obj = Delegate.Remove(obj, ds[i]);
                // Only func is queued here; the wrapper's self, if any, is not passed to
                // DelayDispose on this path.
                state.DelayDispose(ld.func);
				break;
			}
		}

        return obj;
    }

	/// <summary>
	/// Removes dg from obj. When dg is not backed by a LuaDelegate it falls back to
	/// Delegate.Remove, which matches on target and method; otherwise it searches the invocation
	/// list for an entry whose LuaDelegate target equals dg's target under LuaDelegate's ==
	/// operator and removes only the first such entry.
	/// </summary>
	[NoToLuaAttribute]
	public static Delegate RemoveDelegate(Delegate obj, Delegate dg)
	{
		LuaDelegate target = dg.Target as LuaDelegate;

        // Plain C# handlers take this path and no Lua reference is handed to DelayDispose for
        // them.
        if (target == null)
        {
            obj = Delegate.Remove(obj, dg);
            return obj;
        }

		// The state comes from the wrapper's func, which is needed below to queue both func and
		// self.
		LuaState state = target.func.GetLuaState();
		// As above, the caller must keep the returned delegate; obj is returned unchanged when no
		// entry matches.
		Delegate[] ds = obj.GetInvocationList();

		for (int i = 0; i < ds.Length; i++)
		{
			LuaDelegate ld = ds[i].Target as LuaDelegate;

			// The ld != null test guards the == comparison against entries whose target is not a
			// LuaDelegate.
			if (ld != null && ld == target)
			{
				obj = Delegate.Remove(obj, ds[i]);
                // Both func and self are queued for delayed disposal, since a self-bound wrapper
                // keeps a reference to each; for a wrapper built without self, ld.self is whatever
                // the base constructor left there.
                state.DelayDispose(ld.func);
                state.DelayDispose(ld.self);
				break;
			}
		}

        return obj;
	}

    /// <summary>
    /// Wrapper whose Call or CallWithSelf method becomes the body of a System.Action; the
    /// LuaDelegate base stores func and self, which those methods read.
    /// </summary>
    class System_Action_Event : LuaDelegate
    {
        /// <summary>
        /// Used on the flag false path; this constructor supplies no self, so only Call should be
        /// bound to it.
        /// </summary>
        public System_Action_Event(LuaFunction func) : base(func)
        {
        }
        /// <summary>
        /// Used on the flag true path; CallWithSelf pushes the self stored by this constructor.
        /// </summary>
        public System_Action_Event(LuaFunction func,LuaTable self) : base(func,self)
        {
        }

        /// <summary>
        /// With no arguments to pass, the single func.Call() replaces the BeginPCall, PCall,
        /// EndPCall sequence.
        /// </summary>
        public void Call()
        {
            func.Call();
        }

        /// <summary>
        /// Pushes self between BeginPCall and PCall so the Lua function receives it as its first
        /// parameter; the explicit sequence is needed because func.Call() here takes no receiver.
        /// </summary>
        public void CallWithSelf()
        {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Factory registered for System.Action. It picks one of three results: func null gives an
    /// empty lambda, flag false binds Call, and flag true binds CallWithSelf on a wrapper that also
    /// holds self.
    /// </summary>
    public static Delegate System_Action(LuaFunction func, LuaTable self,bool flag)
    {
        if(func==null)
        {
            // The empty lambda lets callers assign or combine a valid delegate even when no Lua
            // function was given.
            return new System.Action( () => { } );
        }
        else if(!flag)
        {
            System_Action_Event target = new System_Action_Event(func);
            // Assigning the method group to a typed local creates a delegate whose Target is the
            // wrapper; RemoveDelegate depends on that Target being a LuaDelegate.
            System.Action ret = target.Call;
            return ret;
        }
        else
        {
            System_Action_Event target = new System_Action_Event(func, self);
            System.Action ret = target.CallWithSelf;
            return ret;
        }        
    }

    /// <summary>
    /// Wrapper for the parameterless UnityEngine.Events.UnityAction, built the same way as the
    /// System.Action one but bound to a different delegate type.
    /// </summary>
    class UnityEngine_Events_UnityAction_Event : LuaDelegate
    {
        public UnityEngine_Events_UnityAction_Event(LuaFunction func) : base(func)
        {
        }
        public UnityEngine_Events_UnityAction_Event(LuaFunction func,LuaTable self) : base(func,self)
        {
        }

        /// <summary>
        /// No arguments to push, so func.Call() runs the function directly.
        /// </summary>
        public void Call()
        {
            func.Call();
        }

        /// <summary>
        /// self is the only value pushed, giving the Lua side a single parameter.
        /// </summary>
        public void CallWithSelf()
        {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Factory for UnityAction: null func gives a no-op, flag false binds Call, flag true binds
    /// CallWithSelf.
    /// </summary>
    public static Delegate UnityEngine_Events_UnityAction(LuaFunction func, LuaTable self,bool flag)
    {
        if(func==null)
        {
            return new UnityEngine.Events.UnityAction( () => { } );
        }
        else if(!flag)
        {
            UnityEngine_Events_UnityAction_Event target = new UnityEngine_Events_UnityAction_Event(func);
            UnityEngine.Events.UnityAction ret = target.Call;
            return ret;
        }
        else
        {
            UnityEngine_Events_UnityAction_Event target = new UnityEngine_Events_UnityAction_Event(func, self);
            UnityEngine.Events.UnityAction ret = target.CallWithSelf;
            return ret;
        }        
    }

    /// <summary>
    /// Wrapper for Camera.CameraCallback, which receives the camera being processed.
    /// </summary>
    class UnityEngine_Camera_CameraCallback_Event : LuaDelegate
    {
        public UnityEngine_Camera_CameraCallback_Event(LuaFunction func) : base(func)
        {
        }
        public UnityEngine_Camera_CameraCallback_Event(LuaFunction func,LuaTable self) : base(func,self)
        {
        }

        /// <summary>
        /// Pushes the camera as the only argument inside BeginPCall and EndPCall; nothing is read
        /// back because the callback returns void.
        /// </summary>
        public void Call(UnityEngine.Camera cam)
        {
            func.BeginPCall();
            func.Push(cam);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// The Lua function sees (self, cam), with self pushed first.
        /// </summary>
        public void CallWithSelf(UnityEngine.Camera cam)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(cam);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Factory for CameraCallback; the null-func lambda accepts and ignores the camera so it still
    /// matches the signature.
    /// </summary>
    public static Delegate UnityEngine_Camera_CameraCallback(LuaFunction func, LuaTable self,bool flag)
    {
        if(func==null)
        {
            return new UnityEngine.Camera.CameraCallback( (UnityEngine.Camera cam) => { } );
        }
        else if(!flag)
        {
            UnityEngine_Camera_CameraCallback_Event target = new UnityEngine_Camera_CameraCallback_Event(func);
            UnityEngine.Camera.CameraCallback ret = target.Call;
            return ret;
        }
        else
        {
            UnityEngine_Camera_CameraCallback_Event target = new UnityEngine_Camera_CameraCallback_Event(func, self);
            UnityEngine.Camera.CameraCallback ret = target.CallWithSelf;
            return ret;
        }        
    }

    /// <summary>
    /// Wrapper for the parameterless Canvas.WillRenderCanvases delegate.
    /// </summary>
    class UnityEngine_Canvas_WillRenderCanvases_Event : LuaDelegate
    {
        public UnityEngine_Canvas_WillRenderCanvases_Event(LuaFunction func) : base(func)
        {
        }
        public UnityEngine_Canvas_WillRenderCanvases_Event(LuaFunction func,LuaTable self) : base(func,self)
        {
        }

        /// <summary>
        /// func.Call() suffices since the delegate carries no arguments.
        /// </summary>
        public void Call()
        {
            func.Call();
        }

        /// <summary>
        /// Passes only self to the Lua function.
        /// </summary>
        public void CallWithSelf()
        {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Factory for WillRenderCanvases; same three-way choice on func and flag.
    /// </summary>
    public static Delegate UnityEngine_Canvas_WillRenderCanvases(LuaFunction func, LuaTable self,bool flag)
    {
        if(func==null)
        {
            return new UnityEngine.Canvas.WillRenderCanvases( () => { } );
        }
        else if(!flag)
        {
            UnityEngine_Canvas_WillRenderCanvases_Event target = new UnityEngine_Canvas_WillRenderCanvases_Event(func);
            UnityEngine.Canvas.WillRenderCanvases ret = target.Call;
            return ret;
        }
        else
        {
            UnityEngine_Canvas_WillRenderCanvases_Event target = new UnityEngine_Canvas_WillRenderCanvases_Event(func, self);
            UnityEngine.Canvas.WillRenderCanvases ret = target.CallWithSelf;
            return ret;
        }        
    }

    /// <summary>
    /// Wrapper for Application.AdvertisingIdentifierCallback, which carries two strings and a
    /// boolean.
    /// </summary>
    class UnityEngine_Application_AdvertisingIdentifierCallback_Event : LuaDelegate
    {
        public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaFunction func) : base(func)
        {
        }
        public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaFunction func,LuaTable self) : base(func,self)
        {
        }

        /// <summary>
        /// Arguments are pushed in parameter order, advertisingId, trackingEnabled, errorMsg, so
        /// they become the Lua function's first three parameters.
        /// </summary>
        public void Call(System.String advertisingId, System.Boolean trackingEnabled, System.String errorMsg)
        {
            func.BeginPCall();
            func.Push(advertisingId);
            func.Push(trackingEnabled);
            func.Push(errorMsg);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// With self pushed first the Lua function receives four parameters: (self, advertisingId,
        /// trackingEnabled, errorMsg).
        /// </summary>
        public void CallWithSelf(System.String advertisingId, System.Boolean trackingEnabled, System.String errorMsg)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(advertisingId);
            func.Push(trackingEnabled);
            func.Push(errorMsg);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Factory for AdvertisingIdentifierCallback; the null-func lambda declares all three
    /// parameters and does nothing.
    /// </summary>
    public static Delegate UnityEngine_Application_AdvertisingIdentifierCallback(LuaFunction func, LuaTable self,bool flag)
    {
        if(func==null)
        {
            return new UnityEngine.Application.AdvertisingIdentifierCallback( (System.String advertisingId, System.Boolean trackingEnabled, System.String errorMsg) => { } );
        }
        else if(!flag)
        {
            UnityEngine_Application_AdvertisingIdentifierCallback_Event target = new UnityEngine_Application_AdvertisingIdentifierCallback_Event(func);
            UnityEngine.Application.AdvertisingIdentifierCallback ret = target.Call;
            return ret;
        }
        else
        {
            UnityEngine_Application_AdvertisingIdentifierCallback_Event target = new UnityEngine_Application_AdvertisingIdentifierCallback_Event(func, self);
            UnityEngine.Application.AdvertisingIdentifierCallback ret = target.CallWithSelf;
            return ret;
        }        
    }

    /// <summary>
    /// Wrapper for the parameterless Application.LowMemoryCallback.
    /// </summary>
    class UnityEngine_Application_LowMemoryCallback_Event : LuaDelegate
    {
        public UnityEngine_Application_LowMemoryCallback_Event(LuaFunction func) : base(func)
        {
        }
        public UnityEngine_Application_LowMemoryCallback_Event(LuaFunction func,LuaTable self) : base(func,self)
        {
        }

        /// <summary>
        /// No arguments, so the direct func.Call() form is used.
        /// </summary>
        public void Call()
        {
            func.Call();
        }

        /// <summary>
        /// self is the single pushed value.
        /// </summary>
        public void CallWithSelf()
        {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Factory for LowMemoryCallback, choosing no-op, Call or CallWithSelf.
    /// </summary>
    public static Delegate UnityEngine_Application_LowMemoryCallback(LuaFunction func, LuaTable self,bool flag)
    {
        if(func==null)
        {
            return new UnityEngine.Application.LowMemoryCallback( () => { } );
        }
        else if(!flag)
        {
            UnityEngine_Application_LowMemoryCallback_Event target = new UnityEngine_Application_LowMemoryCallback_Event(func);
            UnityEngine.Application.LowMemoryCallback ret = target.Call;
            return ret;
        }
        else
        {
            UnityEngine_Application_LowMemoryCallback_Event target = new UnityEngine_Application_LowMemoryCallback_Event(func, self);
            UnityEngine.Application.LowMemoryCallback ret = target.CallWithSelf;
            return ret;
        }        
    }

    /// <summary>
    /// Wrapper for Application.LogCallback, passing the log text, stack trace and log type to Lua.
    /// </summary>
    class UnityEngine_Application_LogCallback_Event : LuaDelegate
    {
        public UnityEngine_Application_LogCallback_Event(LuaFunction func) : base(func)
        {
        }
        public UnityEngine_Application_LogCallback_Event(LuaFunction func,LuaTable self) : base(func,self)
        {
        }

        /// <summary>
        /// Pushes logString, stackTrace and then type; the LogType value goes through the Push
        /// overload chosen for that enum type.
        /// </summary>
        public void Call(System.String logString, System.String stackTrace, UnityEngine.LogType type)
        {
            func.BeginPCall();
            func.Push(logString);
            func.Push(stackTrace);
            func.Push(type);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua parameter order is (self, logString, stackTrace, type).
        /// </summary>
        public void CallWithSelf(System.String logString, System.String stackTrace, UnityEngine.LogType type)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(logString);
            func.Push(stackTrace);
            func.Push(type);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Factory for LogCallback; the no-op lambda takes the three log parameters and ignores them.
    /// </summary>
    public static Delegate UnityEngine_Application_LogCallback(LuaFunction func, LuaTable self,bool flag)
    {
        if(func==null)
        {
            return new UnityEngine.Application.LogCallback( (System.String logString, System.String stackTrace, UnityEngine.LogType type) => { } );
        }
        else if(!flag)
        {
            UnityEngine_Application_LogCallback_Event target = new UnityEngine_Application_LogCallback_Event(func);
            UnityEngine.Application.LogCallback ret = target.Call;
            return ret;
        }
        else
        {
            UnityEngine_Application_LogCallback_Event target = new UnityEngine_Application_LogCallback_Event(func, self);
            UnityEngine.Application.LogCallback ret = target.CallWithSelf;
            return ret;
        }        
    }

    /// <summary>
    /// Wrapper for Action&lt;bool&gt;.
    /// </summary>
    class System_Action_bool_Event : LuaDelegate
    {
        public System_Action_bool_Event(LuaFunction func) : base(func)
        {
        }
        public System_Action_bool_Event(LuaFunction func,LuaTable self) : base(func,self)
        {
        }

        /// <summary>
        /// The boolean is the only pushed argument; the callback returns nothing.
        /// </summary>
        public void Call(System.Boolean param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, param0).
        /// </summary>
        public void CallWithSelf(System.Boolean param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Factory for Action&lt;bool&gt;; same three outcomes as the other void factories.
    /// </summary>
    public static Delegate System_Action_bool(LuaFunction func, LuaTable self,bool flag)
    {
        if(func==null)
        {
            return new System.Action<System.Boolean>( (System.Boolean param0) => { } );
        }
        else if(!flag)
        {
            System_Action_bool_Event target = new System_Action_bool_Event(func);
            System.Action<System.Boolean> ret = target.Call;
            return ret;
        }
        else
        {
            System_Action_bool_Event target = new System_Action_bool_Event(func, self);
            System.Action<System.Boolean> ret = target.CallWithSelf;
            return ret;
        }        
    }

    /// <summary>
    /// Wrapper for Func&lt;bool&gt;, the first delegate here that returns a value to C#.
    /// </summary>
    class System_Func_bool_Event : LuaDelegate
    {
        public System_Func_bool_Event(LuaFunction func) : base(func)
        {
        }
        public System_Func_bool_Event(LuaFunction func,LuaTable self) : base(func,self)
        {
        }

        /// <summary>
        /// After PCall the Lua return value is read with CheckBoolean and only then is EndPCall
        /// called; the read has to stay between those two calls, while the call's results are still
        /// available.
        /// </summary>
        public System.Boolean Call()
        {
            func.BeginPCall();
            func.PCall();
            System.Boolean ret = (System.Boolean)func.CheckBoolean(); 
            func.EndPCall();
            return ret;
        }

        /// <summary>
        /// Same as Call but with self pushed first; the boolean result is again read before
        /// EndPCall.
        /// </summary>
        public System.Boolean CallWithSelf()
        {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            System.Boolean ret = (System.Boolean)func.CheckBoolean(); 
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// Factory for Func&lt;bool&gt;; with func null the delegate returns default(bool), which is
    /// false.
    /// </summary>
    public static Delegate System_Func_bool(LuaFunction func, LuaTable self,bool flag)
    {
        if(func==null)
        {
            return new System.Func<System.Boolean>( () => { return default(System.Boolean); } );
        }
        else if(!flag)
        {
            System_Func_bool_Event target = new System_Func_bool_Event(func);
            System.Func<System.Boolean> ret = target.Call;
            return ret;
        }
        else
        {
            System_Func_bool_Event target = new System_Func_bool_Event(func, self);
            System.Func<System.Boolean> ret = target.CallWithSelf;
            return ret;
        }        
    }

    /// <summary>
    /// Wrapper for AudioClip.PCMReaderCallback, which is given a float sample array.
    /// </summary>
    class UnityEngine_AudioClip_PCMReaderCallback_Event : LuaDelegate
    {
        public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaFunction func) : base(func)
        {
        }
        public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaFunction func,LuaTable self) : base(func,self)
        {
        }

        /// <summary>
        /// The whole array is pushed as a single argument, not element by element.
        /// </summary>
        public void Call(System.Single[] data)
        {
            func.BeginPCall();
            func.Push(data);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, data).
        /// </summary>
        public void CallWithSelf(System.Single[] data)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(data);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Factory for PCMReaderCallback; the no-op lambda leaves data untouched.
    /// </summary>
    public static Delegate UnityEngine_AudioClip_PCMReaderCallback(LuaFunction func, LuaTable self,bool flag)
    {
        if(func==null)
        {
            return new UnityEngine.AudioClip.PCMReaderCallback( (System.Single[] data) => { } );
        }
        else if(!flag)
        {
            UnityEngine_AudioClip_PCMReaderCallback_Event target = new UnityEngine_AudioClip_PCMReaderCallback_Event(func);
            UnityEngine.AudioClip.PCMReaderCallback ret = target.Call;
            return ret;
        }
        else
        {
            UnityEngine_AudioClip_PCMReaderCallback_Event target = new UnityEngine_AudioClip_PCMReaderCallback_Event(func, self);
            UnityEngine.AudioClip.PCMReaderCallback ret = target.CallWithSelf;
            return ret;
        }        
    }

    /// <summary>
    /// Wrapper for AudioClip.PCMSetPositionCallback, carrying an int position.
    /// </summary>
    class UnityEngine_AudioClip_PCMSetPositionCallback_Event : LuaDelegate
    {
        public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaFunction func) : base(func)
        {
        }
        public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaFunction func,LuaTable self) : base(func,self)
        {
        }

        /// <summary>
        /// Pushes position as the only argument.
        /// </summary>
        public void Call(System.Int32 position)
        {
            func.BeginPCall();
            func.Push(position);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, position).
        /// </summary>
        public void CallWithSelf(System.Int32 position)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(position);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Factory for PCMSetPositionCallback, picking no-op, Call or CallWithSelf.
    /// </summary>
    public static Delegate UnityEngine_AudioClip_PCMSetPositionCallback(LuaFunction func, LuaTable self,bool flag)
    {
        if(func==null)
        {
            return new UnityEngine.AudioClip.PCMSetPositionCallback( (System.Int32 position) => { } );
        }
        else if(!flag)
        {
            UnityEngine_AudioClip_PCMSetPositionCallback_Event target = new UnityEngine_AudioClip_PCMSetPositionCallback_Event(func);
            UnityEngine.AudioClip.PCMSetPositionCallback ret = target.Call;
            return ret;
        }
        else
        {
            UnityEngine_AudioClip_PCMSetPositionCallback_Event target = new UnityEngine_AudioClip_PCMSetPositionCallback_Event(func, self);
            UnityEngine.AudioClip.PCMSetPositionCallback ret = target.CallWithSelf;
            return ret;
        }        
    }

    /// <summary>
    /// Wrapper for Action&lt;AsyncOperation&gt;.
    /// </summary>
    class System_Action_UnityEngine_AsyncOperation_Event : LuaDelegate
    {
        public System_Action_UnityEngine_AsyncOperation_Event(LuaFunction func) : base(func)
        {
        }
        public System_Action_UnityEngine_AsyncOperation_Event(LuaFunction func,LuaTable self) : base(func,self)
        {
        }

        /// <summary>
        /// The operation is pushed with PushObject rather than Push, the overload this file uses
        /// for AsyncOperation, HTTPResponse and the Spine interface and instruction types.
        /// </summary>
        public void Call(UnityEngine.AsyncOperation param0)
        {
            func.BeginPCall();
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, param0), with param0 pushed by PushObject.
        /// </summary>
        public void CallWithSelf(UnityEngine.AsyncOperation param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Factory for Action&lt;AsyncOperation&gt;; the null-func lambda ignores the operation.
    /// </summary>
    public static Delegate System_Action_UnityEngine_AsyncOperation(LuaFunction func, LuaTable self,bool flag)
    {
        if(func==null)
        {
            return new System.Action<UnityEngine.AsyncOperation>( (UnityEngine.AsyncOperation param0) => { } );
        }
        else if(!flag)
        {
            System_Action_UnityEngine_AsyncOperation_Event target = new System_Action_UnityEngine_AsyncOperation_Event(func);
            System.Action<UnityEngine.AsyncOperation> ret = target.Call;
            return ret;
        }
        else
        {
            System_Action_UnityEngine_AsyncOperation_Event target = new System_Action_UnityEngine_AsyncOperation_Event(func, self);
            System.Action<UnityEngine.AsyncOperation> ret = target.CallWithSelf;
            return ret;
        }        
    }

    /// <summary>
    /// Wrapper for RectTransform.ReapplyDrivenProperties.
    /// </summary>
    class UnityEngine_RectTransform_ReapplyDrivenProperties_Event : LuaDelegate
    {
        public UnityEngine_RectTransform_ReapplyDrivenProperties_Event(LuaFunction func) : base(func)
        {
        }
        public UnityEngine_RectTransform_ReapplyDrivenProperties_Event(LuaFunction func,LuaTable self) : base(func,self)
        {
        }

        /// <summary>
        /// Pushes the driven RectTransform as the only argument.
        /// </summary>
        public void Call(UnityEngine.RectTransform driven)
        {
            func.BeginPCall();
            func.Push(driven);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, driven).
        /// </summary>
        public void CallWithSelf(UnityEngine.RectTransform driven)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(driven);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Factory for ReapplyDrivenProperties, same three-way choice.
    /// </summary>
    public static Delegate UnityEngine_RectTransform_ReapplyDrivenProperties(LuaFunction func, LuaTable self,bool flag)
    {
        if(func==null)
        {
            return new UnityEngine.RectTransform.ReapplyDrivenProperties( (UnityEngine.RectTransform driven) => { } );
        }
        else if(!flag)
        {
            UnityEngine_RectTransform_ReapplyDrivenProperties_Event target = new UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func);
            UnityEngine.RectTransform.ReapplyDrivenProperties ret = target.Call;
            return ret;
        }
        else
        {
            UnityEngine_RectTransform_ReapplyDrivenProperties_Event target = new UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func, self);
            UnityEngine.RectTransform.ReapplyDrivenProperties ret = target.CallWithSelf;
            return ret;
        }        
    }

    /// <summary>
    /// Wrapper for InputField.OnValidateInput, which returns a char to C#.
    /// </summary>
    class UnityEngine_UI_InputField_OnValidateInput_Event : LuaDelegate
    {
        public UnityEngine_UI_InputField_OnValidateInput_Event(LuaFunction func) : base(func)
        {
        }
        public UnityEngine_UI_InputField_OnValidateInput_Event(LuaFunction func,LuaTable self) : base(func,self)
        {
        }

        /// <summary>
        /// Pushes text, charIndex and addedChar, runs the function, then reads its return with
        /// CheckNumber and casts it to char before EndPCall. The Lua side returns a character code,
        /// so a return of 65 becomes 'A'.
        /// </summary>
        public System.Char Call(System.String text, System.Int32 charIndex, System.Char addedChar)
        {
            func.BeginPCall();
            func.Push(text);
            func.Push(charIndex);
            func.Push(addedChar);
            func.PCall();
            System.Char ret = (System.Char)func.CheckNumber(); 
            func.EndPCall();
            return ret;
        }

        /// <summary>
        /// Same as Call with self pushed first; Lua sees (self, text, charIndex, addedChar) and
        /// must still return a numeric character code.
        /// </summary>
        public System.Char CallWithSelf(System.String text, System.Int32 charIndex, System.Char addedChar)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(text);
            func.Push(charIndex);
            func.Push(addedChar);
            func.PCall();
            System.Char ret = (System.Char)func.CheckNumber(); 
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// Factory for InputField.OnValidateInput; with func null the delegate returns default(char),
    /// the '\0' character, for every input.
    /// </summary>
    public static Delegate UnityEngine_UI_InputField_OnValidateInput(LuaFunction func, LuaTable self,bool flag)
    {
        if(func==null)
        {
            return new UnityEngine.UI.InputField.OnValidateInput( (System.String text, System.Int32 charIndex, System.Char addedChar) => { return default(System.Char); } );
        }
        else if(!flag)
        {
            UnityEngine_UI_InputField_OnValidateInput_Event target = new UnityEngine_UI_InputField_OnValidateInput_Event(func);
            UnityEngine.UI.InputField.OnValidateInput ret = target.Call;
            return ret;
        }
        else
        {
            UnityEngine_UI_InputField_OnValidateInput_Event target = new UnityEngine_UI_InputField_OnValidateInput_Event(func, self);
            UnityEngine.UI.InputField.OnValidateInput ret = target.CallWithSelf;
            return ret;
        }        
    }

    /// <summary>
    /// Wrapper for the parameterless Font.FontTextureRebuildCallback.
    /// </summary>
    class UnityEngine_Font_FontTextureRebuildCallback_Event : LuaDelegate
    {
        public UnityEngine_Font_FontTextureRebuildCallback_Event(LuaFunction func) : base(func)
        {
        }
        public UnityEngine_Font_FontTextureRebuildCallback_Event(LuaFunction func,LuaTable self) : base(func,self)
        {
        }

        /// <summary>
        /// func.Call() is used since there are no arguments.
        /// </summary>
        public void Call()
        {
            func.Call();
        }

        /// <summary>
        /// Only self is pushed.
        /// </summary>
        public void CallWithSelf()
        {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Factory for FontTextureRebuildCallback, choosing no-op, Call or CallWithSelf.
    /// </summary>
    public static Delegate UnityEngine_Font_FontTextureRebuildCallback(LuaFunction func, LuaTable self,bool flag)
    {
        if(func==null)
        {
            return new UnityEngine.Font.FontTextureRebuildCallback( () => { } );
        }
        else if(!flag)
        {
            UnityEngine_Font_FontTextureRebuildCallback_Event target = new UnityEngine_Font_FontTextureRebuildCallback_Event(func);
            UnityEngine.Font.FontTextureRebuildCallback ret = target.Call;
            return ret;
        }
        else
        {
            UnityEngine_Font_FontTextureRebuildCallback_Event target = new UnityEngine_Font_FontTextureRebuildCallback_Event(func, self);
            UnityEngine.Font.FontTextureRebuildCallback ret = target.CallWithSelf;
            return ret;
        }        
    }

    /// <summary>
    /// Wrapper for Action&lt;Font&gt;.
    /// </summary>
    class System_Action_UnityEngine_Font_Event : LuaDelegate
    {
        public System_Action_UnityEngine_Font_Event(LuaFunction func) : base(func)
        {
        }
        public System_Action_UnityEngine_Font_Event(LuaFunction func,LuaTable self) : base(func,self)
        {
        }

        /// <summary>
        /// Pushes the font as the only argument.
        /// </summary>
        public void Call(UnityEngine.Font param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, param0).
        /// </summary>
        public void CallWithSelf(UnityEngine.Font param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Factory for Action&lt;Font&gt;; the no-op ignores its font argument.
    /// </summary>
    public static Delegate System_Action_UnityEngine_Font(LuaFunction func, LuaTable self,bool flag)
    {
        if(func==null)
        {
            return new System.Action<UnityEngine.Font>( (UnityEngine.Font param0) => { } );
        }
        else if(!flag)
        {
            System_Action_UnityEngine_Font_Event target = new System_Action_UnityEngine_Font_Event(func);
            System.Action<UnityEngine.Font> ret = target.Call;
            return ret;
        }
        else
        {
            System_Action_UnityEngine_Font_Event target = new System_Action_UnityEngine_Font_Event(func, self);
            System.Action<UnityEngine.Font> ret = target.CallWithSelf;
            return ret;
        }        
    }

    /// <summary>
    /// Wrapper for LuaFramework.LuaEventListener.VoidDelegate, whose arguments are a GameObject and
    /// two floats.
    /// </summary>
    class LuaFramework_LuaEventListener_VoidDelegate_Event : LuaDelegate
    {
        public LuaFramework_LuaEventListener_VoidDelegate_Event(LuaFunction func) : base(func)
        {
        }
        public LuaFramework_LuaEventListener_VoidDelegate_Event(LuaFunction func,LuaTable self) : base(func,self)
        {
        }

        /// <summary>
        /// Pushes go, delta and pressure in that order.
        /// </summary>
        public void Call(UnityEngine.GameObject go, System.Single delta, System.Single pressure)
        {
            func.BeginPCall();
            func.Push(go);
            func.Push(delta);
            func.Push(pressure);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, go, delta, pressure).
        /// </summary>
        public void CallWithSelf(UnityEngine.GameObject go, System.Single delta, System.Single pressure)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(go);
            func.Push(delta);
            func.Push(pressure);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Factory for LuaEventListener.VoidDelegate; the no-op lambda takes the three parameters and
    /// does nothing.
    /// </summary>
    public static Delegate LuaFramework_LuaEventListener_VoidDelegate(LuaFunction func, LuaTable self,bool flag)
    {
        if(func==null)
        {
            return new LuaFramework.LuaEventListener.VoidDelegate( (UnityEngine.GameObject go, System.Single delta, System.Single pressure) => { } );
        }
        else if(!flag)
        {
            LuaFramework_LuaEventListener_VoidDelegate_Event target = new LuaFramework_LuaEventListener_VoidDelegate_Event(func);
            LuaFramework.LuaEventListener.VoidDelegate ret = target.Call;
            return ret;
        }
        else
        {
            LuaFramework_LuaEventListener_VoidDelegate_Event target = new LuaFramework_LuaEventListener_VoidDelegate_Event(func, self);
            LuaFramework.LuaEventListener.VoidDelegate ret = target.CallWithSelf;
            return ret;
        }        
    }

    /// <summary>
    /// Wrapper for LuaFramework.LuaClickListener.VoidDelegate; same argument list as the event
    /// listener one but a separate delegate type.
    /// </summary>
    class LuaFramework_LuaClickListener_VoidDelegate_Event : LuaDelegate
    {
        public LuaFramework_LuaClickListener_VoidDelegate_Event(LuaFunction func) : base(func)
        {
        }
        public LuaFramework_LuaClickListener_VoidDelegate_Event(LuaFunction func,LuaTable self) : base(func,self)
        {
        }

        /// <summary>
        /// Pushes go, delta, pressure.
        /// </summary>
        public void Call(UnityEngine.GameObject go, System.Single delta, System.Single pressure)
        {
            func.BeginPCall();
            func.Push(go);
            func.Push(delta);
            func.Push(pressure);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, go, delta, pressure).
        /// </summary>
        public void CallWithSelf(UnityEngine.GameObject go, System.Single delta, System.Single pressure)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(go);
            func.Push(delta);
            func.Push(pressure);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Factory for LuaClickListener.VoidDelegate.
    /// </summary>
    public static Delegate LuaFramework_LuaClickListener_VoidDelegate(LuaFunction func, LuaTable self,bool flag)
    {
        if(func==null)
        {
            return new LuaFramework.LuaClickListener.VoidDelegate( (UnityEngine.GameObject go, System.Single delta, System.Single pressure) => { } );
        }
        else if(!flag)
        {
            LuaFramework_LuaClickListener_VoidDelegate_Event target = new LuaFramework_LuaClickListener_VoidDelegate_Event(func);
            LuaFramework.LuaClickListener.VoidDelegate ret = target.Call;
            return ret;
        }
        else
        {
            LuaFramework_LuaClickListener_VoidDelegate_Event target = new LuaFramework_LuaClickListener_VoidDelegate_Event(func, self);
            LuaFramework.LuaClickListener.VoidDelegate ret = target.CallWithSelf;
            return ret;
        }        
    }

    /// <summary>
    /// Wrapper for LuaFramework.LuaDragListener.VoidDelegate with the same GameObject, float, float
    /// arguments.
    /// </summary>
    class LuaFramework_LuaDragListener_VoidDelegate_Event : LuaDelegate
    {
        public LuaFramework_LuaDragListener_VoidDelegate_Event(LuaFunction func) : base(func)
        {
        }
        public LuaFramework_LuaDragListener_VoidDelegate_Event(LuaFunction func,LuaTable self) : base(func,self)
        {
        }

        /// <summary>
        /// Pushes go, delta, pressure in order.
        /// </summary>
        public void Call(UnityEngine.GameObject go, System.Single delta, System.Single pressure)
        {
            func.BeginPCall();
            func.Push(go);
            func.Push(delta);
            func.Push(pressure);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// self goes first, then the three listener arguments.
        /// </summary>
        public void CallWithSelf(UnityEngine.GameObject go, System.Single delta, System.Single pressure)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(go);
            func.Push(delta);
            func.Push(pressure);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Factory for LuaDragListener.VoidDelegate.
    /// </summary>
    public static Delegate LuaFramework_LuaDragListener_VoidDelegate(LuaFunction func, LuaTable self,bool flag)
    {
        if(func==null)
        {
            return new LuaFramework.LuaDragListener.VoidDelegate( (UnityEngine.GameObject go, System.Single delta, System.Single pressure) => { } );
        }
        else if(!flag)
        {
            LuaFramework_LuaDragListener_VoidDelegate_Event target = new LuaFramework_LuaDragListener_VoidDelegate_Event(func);
            LuaFramework.LuaDragListener.VoidDelegate ret = target.Call;
            return ret;
        }
        else
        {
            LuaFramework_LuaDragListener_VoidDelegate_Event target = new LuaFramework_LuaDragListener_VoidDelegate_Event(func, self);
            LuaFramework.LuaDragListener.VoidDelegate ret = target.CallWithSelf;
            return ret;
        }        
    }

    /// <summary>
    /// Wrapper for LuaFramework.LuaDragExtendListener.VoidDelegate, again GameObject, float, float.
    /// </summary>
    class LuaFramework_LuaDragExtendListener_VoidDelegate_Event : LuaDelegate
    {
        public LuaFramework_LuaDragExtendListener_VoidDelegate_Event(LuaFunction func) : base(func)
        {
        }
        public LuaFramework_LuaDragExtendListener_VoidDelegate_Event(LuaFunction func,LuaTable self) : base(func,self)
        {
        }

        /// <summary>
        /// Pushes go, delta, pressure.
        /// </summary>
        public void Call(UnityEngine.GameObject go, System.Single delta, System.Single pressure)
        {
            func.BeginPCall();
            func.Push(go);
            func.Push(delta);
            func.Push(pressure);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, go, delta, pressure).
        /// </summary>
        public void CallWithSelf(UnityEngine.GameObject go, System.Single delta, System.Single pressure)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(go);
            func.Push(delta);
            func.Push(pressure);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Factory for LuaDragExtendListener.VoidDelegate.
    /// </summary>
    public static Delegate LuaFramework_LuaDragExtendListener_VoidDelegate(LuaFunction func, LuaTable self,bool flag)
    {
        if(func==null)
        {
            return new LuaFramework.LuaDragExtendListener.VoidDelegate( (UnityEngine.GameObject go, System.Single delta, System.Single pressure) => { } );
        }
        else if(!flag)
        {
            LuaFramework_LuaDragExtendListener_VoidDelegate_Event target = new LuaFramework_LuaDragExtendListener_VoidDelegate_Event(func);
            LuaFramework.LuaDragExtendListener.VoidDelegate ret = target.Call;
            return ret;
        }
        else
        {
            LuaFramework_LuaDragExtendListener_VoidDelegate_Event target = new LuaFramework_LuaDragExtendListener_VoidDelegate_Event(func, self);
            LuaFramework.LuaDragExtendListener.VoidDelegate ret = target.CallWithSelf;
            return ret;
        }        
    }

    /// <summary>
    /// Wrapper for Action&lt;UnityEngine.Object[]&gt;.
    /// </summary>
    class System_Action_UnityEngine_Objects_Event : LuaDelegate
    {
        public System_Action_UnityEngine_Objects_Event(LuaFunction func) : base(func)
        {
        }
        public System_Action_UnityEngine_Objects_Event(LuaFunction func,LuaTable self) : base(func,self)
        {
        }

        /// <summary>
        /// The object array is pushed as one argument.
        /// </summary>
        public void Call(UnityEngine.Object[] param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, param0).
        /// </summary>
        public void CallWithSelf(UnityEngine.Object[] param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Factory for Action&lt;Object[]&gt;; the no-op ignores the array.
    /// </summary>
    public static Delegate System_Action_UnityEngine_Objects(LuaFunction func, LuaTable self,bool flag)
    {
        if(func==null)
        {
            return new System.Action<UnityEngine.Object[]>( (UnityEngine.Object[] param0) => { } );
        }
        else if(!flag)
        {
            System_Action_UnityEngine_Objects_Event target = new System_Action_UnityEngine_Objects_Event(func);
            System.Action<UnityEngine.Object[]> ret = target.Call;
            return ret;
        }
        else
        {
            System_Action_UnityEngine_Objects_Event target = new System_Action_UnityEngine_Objects_Event(func, self);
            System.Action<UnityEngine.Object[]> ret = target.CallWithSelf;
            return ret;
        }        
    }

    /// <summary>
    /// Wrapper for Action&lt;bool, string[]&gt;.
    /// </summary>
    class System_Action_bool_strings_Event : LuaDelegate
    {
        public System_Action_bool_strings_Event(LuaFunction func) : base(func)
        {
        }
        public System_Action_bool_strings_Event(LuaFunction func,LuaTable self) : base(func,self)
        {
        }

        /// <summary>
        /// Pushes the boolean and then the string array, matching the delegate's parameter order.
        /// </summary>
        public void Call(System.Boolean param0, System.String[] param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, param0, param1).
        /// </summary>
        public void CallWithSelf(System.Boolean param0, System.String[] param1)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Factory for Action&lt;bool, string[]&gt;.
    /// </summary>
    public static Delegate System_Action_bool_strings(LuaFunction func, LuaTable self,bool flag)
    {
        if(func==null)
        {
            return new System.Action<System.Boolean, System.String[]>( (System.Boolean param0, System.String[] param1) => { } );
        }
        else if(!flag)
        {
            System_Action_bool_strings_Event target = new System_Action_bool_strings_Event(func);
            System.Action<System.Boolean, System.String[]> ret = target.Call;
            return ret;
        }
        else
        {
            System_Action_bool_strings_Event target = new System_Action_bool_strings_Event(func, self);
            System.Action<System.Boolean, System.String[]> ret = target.CallWithSelf;
            return ret;
        }        
    }

    /// <summary>
    /// Wrapper for Action&lt;string&gt;.
    /// </summary>
    class System_Action_string_Event : LuaDelegate
    {
        public System_Action_string_Event(LuaFunction func) : base(func)
        {
        }
        public System_Action_string_Event(LuaFunction func,LuaTable self) : base(func,self)
        {
        }

        /// <summary>
        /// Pushes the string as the only argument.
        /// </summary>
        public void Call(System.String param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, param0).
        /// </summary>
        public void CallWithSelf(System.String param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Factory for Action&lt;string&gt;, choosing no-op, Call or CallWithSelf.
    /// </summary>
    public static Delegate System_Action_string(LuaFunction func, LuaTable self,bool flag)
    {
        if(func==null)
        {
            return new System.Action<System.String>( (System.String param0) => { } );
        }
        else if(!flag)
        {
            System_Action_string_Event target = new System_Action_string_Event(func);
            System.Action<System.String> ret = target.Call;
            return ret;
        }
        else
        {
            System_Action_string_Event target = new System_Action_string_Event(func, self);
            System.Action<System.String> ret = target.CallWithSelf;
            return ret;
        }        
    }

    /// <summary>
    /// Wrapper for Action&lt;UnityEngine.Object&gt;.
    /// </summary>
    class System_Action_UnityEngine_Object_Event : LuaDelegate
    {
        public System_Action_UnityEngine_Object_Event(LuaFunction func) : base(func)
        {
        }
        public System_Action_UnityEngine_Object_Event(LuaFunction func,LuaTable self) : base(func,self)
        {
        }

        /// <summary>
        /// Pushes the object with Push, unlike the AsyncOperation and HTTPResponse wrappers, which
        /// use PushObject.
        /// </summary>
        public void Call(UnityEngine.Object param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, param0).
        /// </summary>
        public void CallWithSelf(UnityEngine.Object param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Factory for Action&lt;UnityEngine.Object&gt;.
    /// </summary>
    public static Delegate System_Action_UnityEngine_Object(LuaFunction func, LuaTable self,bool flag)
    {
        if(func==null)
        {
            return new System.Action<UnityEngine.Object>( (UnityEngine.Object param0) => { } );
        }
        else if(!flag)
        {
            System_Action_UnityEngine_Object_Event target = new System_Action_UnityEngine_Object_Event(func);
            System.Action<UnityEngine.Object> ret = target.Call;
            return ret;
        }
        else
        {
            System_Action_UnityEngine_Object_Event target = new System_Action_UnityEngine_Object_Event(func, self);
            System.Action<UnityEngine.Object> ret = target.CallWithSelf;
            return ret;
        }        
    }

    /// <summary>
    /// Wrapper for Action&lt;string, LogType&gt;.
    /// </summary>
    class System_Action_string_UnityEngine_LogType_Event : LuaDelegate
    {
        public System_Action_string_UnityEngine_LogType_Event(LuaFunction func) : base(func)
        {
        }
        public System_Action_string_UnityEngine_LogType_Event(LuaFunction func,LuaTable self) : base(func,self)
        {
        }

        /// <summary>
        /// Pushes the message and then the LogType value.
        /// </summary>
        public void Call(System.String param0, UnityEngine.LogType param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, param0, param1).
        /// </summary>
        public void CallWithSelf(System.String param0, UnityEngine.LogType param1)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Factory for Action&lt;string, LogType&gt;; the no-op lambda ignores both values.
    /// </summary>
    public static Delegate System_Action_string_UnityEngine_LogType(LuaFunction func, LuaTable self,bool flag)
    {
        if(func==null)
        {
            return new System.Action<System.String, UnityEngine.LogType>( (System.String param0, UnityEngine.LogType param1) => { } );
        }
        else if(!flag)
        {
            System_Action_string_UnityEngine_LogType_Event target = new System_Action_string_UnityEngine_LogType_Event(func);
            System.Action<System.String, UnityEngine.LogType> ret = target.Call;
            return ret;
        }
        else
        {
            System_Action_string_UnityEngine_LogType_Event target = new System_Action_string_UnityEngine_LogType_Event(func, self);
            System.Action<System.String, UnityEngine.LogType> ret = target.CallWithSelf;
            return ret;
        }        
    }

    /// <summary>
    /// Wrapper for Action&lt;LuaFramework.HTTPResponse&gt;.
    /// </summary>
    class System_Action_LuaFramework_HTTPResponse_Event : LuaDelegate
    {
        public System_Action_LuaFramework_HTTPResponse_Event(LuaFunction func) : base(func)
        {
        }
        public System_Action_LuaFramework_HTTPResponse_Event(LuaFunction func,LuaTable self) : base(func,self)
        {
        }

        /// <summary>
        /// The response is pushed with PushObject.
        /// </summary>
        public void Call(LuaFramework.HTTPResponse param0)
        {
            func.BeginPCall();
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, param0), the response again pushed with PushObject.
        /// </summary>
        public void CallWithSelf(LuaFramework.HTTPResponse param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Factory for Action&lt;HTTPResponse&gt;.
    /// </summary>
    public static Delegate System_Action_LuaFramework_HTTPResponse(LuaFunction func, LuaTable self,bool flag)
    {
        if(func==null)
        {
            return new System.Action<LuaFramework.HTTPResponse>( (LuaFramework.HTTPResponse param0) => { } );
        }
        else if(!flag)
        {
            System_Action_LuaFramework_HTTPResponse_Event target = new System_Action_LuaFramework_HTTPResponse_Event(func);
            System.Action<LuaFramework.HTTPResponse> ret = target.Call;
            return ret;
        }
        else
        {
            System_Action_LuaFramework_HTTPResponse_Event target = new System_Action_LuaFramework_HTTPResponse_Event(func, self);
            System.Action<LuaFramework.HTTPResponse> ret = target.CallWithSelf;
            return ret;
        }        
    }

    /// <summary>
    /// Wrapper for UnityAction&lt;Vector2&gt;.
    /// </summary>
    class UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event : LuaDelegate
    {
        public UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(LuaFunction func) : base(func)
        {
        }
        public UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(LuaFunction func,LuaTable self) : base(func,self)
        {
        }

        /// <summary>
        /// Pushes the Vector2 through its Push overload as one argument.
        /// </summary>
        public void Call(UnityEngine.Vector2 scroll)
        {
            func.BeginPCall();
            func.Push(scroll);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, scroll).
        /// </summary>
        public void CallWithSelf(UnityEngine.Vector2 scroll)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(scroll);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Factory for UnityAction&lt;Vector2&gt;.
    /// </summary>
    public static Delegate UnityEngine_Events_UnityAction_UnityEngine_Vector2(LuaFunction func, LuaTable self,bool flag)
    {
        if(func==null)
        {
            return new UnityEngine.Events.UnityAction<UnityEngine.Vector2>( (UnityEngine.Vector2 scroll) => { } );
        }
        else if(!flag)
        {
            UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event target = new UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(func);
            UnityEngine.Events.UnityAction<UnityEngine.Vector2> ret = target.Call;
            return ret;
        }
        else
        {
            UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event target = new UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(func, self);
            UnityEngine.Events.UnityAction<UnityEngine.Vector2> ret = target.CallWithSelf;
            return ret;
        }        
    }

    /// <summary>
    /// Wrapper for UnityAction&lt;bool&gt;, distinct from the Action&lt;bool&gt; wrapper above
    /// because the delegate type differs.
    /// </summary>
    class UnityEngine_Events_UnityAction_bool_Event : LuaDelegate
    {
        public UnityEngine_Events_UnityAction_bool_Event(LuaFunction func) : base(func)
        {
        }
        public UnityEngine_Events_UnityAction_bool_Event(LuaFunction func,LuaTable self) : base(func,self)
        {
        }

        /// <summary>
        /// Pushes the boolean as the only argument.
        /// </summary>
        public void Call(System.Boolean condition)
        {
            func.BeginPCall();
            func.Push(condition);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, condition).
        /// </summary>
        public void CallWithSelf(System.Boolean condition)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(condition);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Factory for UnityAction&lt;bool&gt;.
    /// </summary>
    public static Delegate UnityEngine_Events_UnityAction_bool(LuaFunction func, LuaTable self,bool flag)
    {
        if(func==null)
        {
            return new UnityEngine.Events.UnityAction<System.Boolean>( (System.Boolean condition) => { } );
        }
        else if(!flag)
        {
            UnityEngine_Events_UnityAction_bool_Event target = new UnityEngine_Events_UnityAction_bool_Event(func);
            UnityEngine.Events.UnityAction<System.Boolean> ret = target.Call;
            return ret;
        }
        else
        {
            UnityEngine_Events_UnityAction_bool_Event target = new UnityEngine_Events_UnityAction_bool_Event(func, self);
            UnityEngine.Events.UnityAction<System.Boolean> ret = target.CallWithSelf;
            return ret;
        }        
    }

    /// <summary>
    /// Wrapper for UnityAction&lt;string&gt;.
    /// </summary>
    class UnityEngine_Events_UnityAction_string_Event : LuaDelegate
    {
        public UnityEngine_Events_UnityAction_string_Event(LuaFunction func) : base(func)
        {
        }
        public UnityEngine_Events_UnityAction_string_Event(LuaFunction func,LuaTable self) : base(func,self)
        {
        }

        /// <summary>
        /// Pushes text as the only argument.
        /// </summary>
        public void Call(System.String text)
        {
            func.BeginPCall();
            func.Push(text);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, text).
        /// </summary>
        public void CallWithSelf(System.String text)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(text);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Factory for UnityAction&lt;string&gt;.
    /// </summary>
    public static Delegate UnityEngine_Events_UnityAction_string(LuaFunction func, LuaTable self,bool flag)
    {
        if(func==null)
        {
            return new UnityEngine.Events.UnityAction<System.String>( (System.String text) => { } );
        }
        else if(!flag)
        {
            UnityEngine_Events_UnityAction_string_Event target = new UnityEngine_Events_UnityAction_string_Event(func);
            UnityEngine.Events.UnityAction<System.String> ret = target.Call;
            return ret;
        }
        else
        {
            UnityEngine_Events_UnityAction_string_Event target = new UnityEngine_Events_UnityAction_string_Event(func, self);
            UnityEngine.Events.UnityAction<System.String> ret = target.CallWithSelf;
            return ret;
        }        
    }

    /// <summary>
    /// Wrapper for LuaFramework.LuaOverClickListener.VoidDelegate, which, unlike the other listener
    /// delegates, carries only a GameObject.
    /// </summary>
    class LuaFramework_LuaOverClickListener_VoidDelegate_Event : LuaDelegate
    {
        public LuaFramework_LuaOverClickListener_VoidDelegate_Event(LuaFunction func) : base(func)
        {
        }
        public LuaFramework_LuaOverClickListener_VoidDelegate_Event(LuaFunction func,LuaTable self) : base(func,self)
        {
        }

        /// <summary>
        /// Pushes go alone; there are no delta or pressure values for this type.
        /// </summary>
        public void Call(UnityEngine.GameObject go)
        {
            func.BeginPCall();
            func.Push(go);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, go).
        /// </summary>
        public void CallWithSelf(UnityEngine.GameObject go)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(go);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Factory for LuaOverClickListener.VoidDelegate; the no-op takes the single GameObject
    /// parameter.
    /// </summary>
    public static Delegate LuaFramework_LuaOverClickListener_VoidDelegate(LuaFunction func, LuaTable self,bool flag)
    {
        if(func==null)
        {
            return new LuaFramework.LuaOverClickListener.VoidDelegate( (UnityEngine.GameObject go) => { } );
        }
        else if(!flag)
        {
            LuaFramework_LuaOverClickListener_VoidDelegate_Event target = new LuaFramework_LuaOverClickListener_VoidDelegate_Event(func);
            LuaFramework.LuaOverClickListener.VoidDelegate ret = target.Call;
            return ret;
        }
        else
        {
            LuaFramework_LuaOverClickListener_VoidDelegate_Event target = new LuaFramework_LuaOverClickListener_VoidDelegate_Event(func, self);
            LuaFramework.LuaOverClickListener.VoidDelegate ret = target.CallWithSelf;
            return ret;
        }        
    }

    /// <summary>
    /// Wrapper for UnityAction&lt;Scene, LoadSceneMode&gt;.
    /// </summary>
    class UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event : LuaDelegate
    {
        public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(LuaFunction func) : base(func)
        {
        }
        public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(LuaFunction func,LuaTable self) : base(func,self)
        {
        }

        /// <summary>
        /// The Scene struct is pushed with PushValue, the overload this file uses for struct
        /// arguments, while the LoadSceneMode enum goes through Push.
        /// </summary>
        public void Call(UnityEngine.SceneManagement.Scene scene, UnityEngine.SceneManagement.LoadSceneMode loadSceneMode)
        {
            func.BeginPCall();
            func.PushValue(scene);
            func.Push(loadSceneMode);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, scene, loadSceneMode).
        /// </summary>
        public void CallWithSelf(UnityEngine.SceneManagement.Scene scene, UnityEngine.SceneManagement.LoadSceneMode loadSceneMode)
        {
            func.BeginPCall();
            func.Push(self);
            func.PushValue(scene);
            func.Push(loadSceneMode);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Factory for UnityAction&lt;Scene, LoadSceneMode&gt;.
    /// </summary>
    public static Delegate UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode(LuaFunction func, LuaTable self,bool flag)
    {
        if(func==null)
        {
            return new UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>( (UnityEngine.SceneManagement.Scene scene, UnityEngine.SceneManagement.LoadSceneMode loadSceneMode) => { } );
        }
        else if(!flag)
        {
            UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event target = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(func);
            UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> ret = target.Call;
            return ret;
        }
        else
        {
            UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event target = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(func, self);
            UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> ret = target.CallWithSelf;
            return ret;
        }        
    }

    /// <summary>
    /// Wrapper for UnityAction&lt;Scene&gt;.
    /// </summary>
    class UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event : LuaDelegate
    {
        public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(LuaFunction func) : base(func)
        {
        }
        public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(LuaFunction func,LuaTable self) : base(func,self)
        {
        }

        /// <summary>
        /// Pushes the scene with PushValue as the only argument.
        /// </summary>
        public void Call(UnityEngine.SceneManagement.Scene arg0)
        {
            func.BeginPCall();
            func.PushValue(arg0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, arg0).
        /// </summary>
        public void CallWithSelf(UnityEngine.SceneManagement.Scene arg0)
        {
            func.BeginPCall();
            func.Push(self);
            func.PushValue(arg0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Factory for UnityAction&lt;Scene&gt;.
    /// </summary>
    public static Delegate UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene(LuaFunction func, LuaTable self,bool flag)
    {
        if(func==null)
        {
            return new UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>( (UnityEngine.SceneManagement.Scene arg0) => { } );
        }
        else if(!flag)
        {
            UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event target = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(func);
            UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> ret = target.Call;
            return ret;
        }
        else
        {
            UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event target = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(func, self);
            UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> ret = target.CallWithSelf;
            return ret;
        }        
    }

    /// <summary>
    /// Wrapper for UnityAction&lt;Scene, Scene&gt;.
    /// </summary>
    class UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event : LuaDelegate
    {
        public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(LuaFunction func) : base(func)
        {
        }
        public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(LuaFunction func,LuaTable self) : base(func,self)
        {
        }

        /// <summary>
        /// Both scenes are pushed with PushValue in parameter order, arg0 then arg1.
        /// </summary>
        public void Call(UnityEngine.SceneManagement.Scene arg0, UnityEngine.SceneManagement.Scene arg1)
        {
            func.BeginPCall();
            func.PushValue(arg0);
            func.PushValue(arg1);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, arg0, arg1).
        /// </summary>
        public void CallWithSelf(UnityEngine.SceneManagement.Scene arg0, UnityEngine.SceneManagement.Scene arg1)
        {
            func.BeginPCall();
            func.Push(self);
            func.PushValue(arg0);
            func.PushValue(arg1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Factory for UnityAction&lt;Scene, Scene&gt;; the no-op lambda takes both scenes and ignores
    /// them.
    /// </summary>
    public static Delegate UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene(LuaFunction func, LuaTable self,bool flag)
    {
        if(func==null)
        {
            return new UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>( (UnityEngine.SceneManagement.Scene arg0, UnityEngine.SceneManagement.Scene arg1) => { } );
        }
        else if(!flag)
        {
            UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event target = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(func);
            UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> ret = target.Call;
            return ret;
        }
        else
        {
            UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event target = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(func, self);
            UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> ret = target.CallWithSelf;
            return ret;
        }        
    }

    /// <summary>
    /// Wrapper for UnityAction&lt;float&gt;.
    /// </summary>
    class UnityEngine_Events_UnityAction_float_Event : LuaDelegate
    {
        public UnityEngine_Events_UnityAction_float_Event(LuaFunction func) : base(func)
        {
        }
        public UnityEngine_Events_UnityAction_float_Event(LuaFunction func,LuaTable self) : base(func,self)
        {
        }

        /// <summary>
        /// Pushes the float as the only argument.
        /// </summary>
        public void Call(System.Single arg0)
        {
            func.BeginPCall();
            func.Push(arg0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, arg0).
        /// </summary>
        public void CallWithSelf(System.Single arg0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(arg0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Factory for UnityAction&lt;float&gt;.
    /// </summary>
    public static Delegate UnityEngine_Events_UnityAction_float(LuaFunction func, LuaTable self,bool flag)
    {
        if(func==null)
        {
            return new UnityEngine.Events.UnityAction<System.Single>( (System.Single arg0) => { } );
        }
        else if(!flag)
        {
            UnityEngine_Events_UnityAction_float_Event target = new UnityEngine_Events_UnityAction_float_Event(func);
            UnityEngine.Events.UnityAction<System.Single> ret = target.Call;
            return ret;
        }
        else
        {
            UnityEngine_Events_UnityAction_float_Event target = new UnityEngine_Events_UnityAction_float_Event(func, self);
            UnityEngine.Events.UnityAction<System.Single> ret = target.CallWithSelf;
            return ret;
        }        
    }

    /// <summary>
    /// Wrapper for Spine.Unity.UpdateBonesDelegate, whose argument is typed as the
    /// ISkeletonAnimation interface.
    /// </summary>
    class Spine_Unity_UpdateBonesDelegate_Event : LuaDelegate
    {
        public Spine_Unity_UpdateBonesDelegate_Event(LuaFunction func) : base(func)
        {
        }
        public Spine_Unity_UpdateBonesDelegate_Event(LuaFunction func,LuaTable self) : base(func,self)
        {
        }

        /// <summary>
        /// The interface-typed argument is pushed with PushObject.
        /// </summary>
        public void Call(Spine.Unity.ISkeletonAnimation animatedSkeletonComponent)
        {
            func.BeginPCall();
            func.PushObject(animatedSkeletonComponent);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, animatedSkeletonComponent).
        /// </summary>
        public void CallWithSelf(Spine.Unity.ISkeletonAnimation animatedSkeletonComponent)
        {
            func.BeginPCall();
            func.Push(self);
            func.PushObject(animatedSkeletonComponent);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Factory for UpdateBonesDelegate.
    /// </summary>
    public static Delegate Spine_Unity_UpdateBonesDelegate(LuaFunction func, LuaTable self,bool flag)
    {
        if(func==null)
        {
            return new Spine.Unity.UpdateBonesDelegate( (Spine.Unity.ISkeletonAnimation animatedSkeletonComponent) => { } );
        }
        else if(!flag)
        {
            Spine_Unity_UpdateBonesDelegate_Event target = new Spine_Unity_UpdateBonesDelegate_Event(func);
            Spine.Unity.UpdateBonesDelegate ret = target.Call;
            return ret;
        }
        else
        {
            Spine_Unity_UpdateBonesDelegate_Event target = new Spine_Unity_UpdateBonesDelegate_Event(func, self);
            Spine.Unity.UpdateBonesDelegate ret = target.CallWithSelf;
            return ret;
        }        
    }

    /// <summary>
    /// Wrapper for SkeletonRenderer.SkeletonRendererDelegate.
    /// </summary>
    class Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event : LuaDelegate
    {
        public Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(LuaFunction func) : base(func)
        {
        }
        public Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(LuaFunction func,LuaTable self) : base(func,self)
        {
        }

        /// <summary>
        /// Pushes the renderer with Push as the only argument.
        /// </summary>
        public void Call(Spine.Unity.SkeletonRenderer skeletonRenderer)
        {
            func.BeginPCall();
            func.Push(skeletonRenderer);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, skeletonRenderer).
        /// </summary>
        public void CallWithSelf(Spine.Unity.SkeletonRenderer skeletonRenderer)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(skeletonRenderer);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Factory for SkeletonRendererDelegate.
    /// </summary>
    public static Delegate Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate(LuaFunction func, LuaTable self,bool flag)
    {
        if(func==null)
        {
            return new Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate( (Spine.Unity.SkeletonRenderer skeletonRenderer) => { } );
        }
        else if(!flag)
        {
            Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event target = new Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(func);
            Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate ret = target.Call;
            return ret;
        }
        else
        {
            Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event target = new Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(func, self);
            Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate ret = target.CallWithSelf;
            return ret;
        }        
    }

    /// <summary>
    /// Wrapper for Spine.Unity.MeshGeneratorDelegate.
    /// </summary>
    class Spine_Unity_MeshGeneratorDelegate_Event : LuaDelegate
    {
        public Spine_Unity_MeshGeneratorDelegate_Event(LuaFunction func) : base(func)
        {
        }
        public Spine_Unity_MeshGeneratorDelegate_Event(LuaFunction func,LuaTable self) : base(func,self)
        {
        }

        /// <summary>
        /// buffers is pushed with PushValue, the same overload used for the Scene arguments.
        /// </summary>
        public void Call(Spine.Unity.MeshGeneratorBuffers buffers)
        {
            func.BeginPCall();
            func.PushValue(buffers);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, buffers).
        /// </summary>
        public void CallWithSelf(Spine.Unity.MeshGeneratorBuffers buffers)
        {
            func.BeginPCall();
            func.Push(self);
            func.PushValue(buffers);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Factory for MeshGeneratorDelegate.
    /// </summary>
    public static Delegate Spine_Unity_MeshGeneratorDelegate(LuaFunction func, LuaTable self,bool flag)
    {
        if(func==null)
        {
            return new Spine.Unity.MeshGeneratorDelegate( (Spine.Unity.MeshGeneratorBuffers buffers) => { } );
        }
        else if(!flag)
        {
            Spine_Unity_MeshGeneratorDelegate_Event target = new Spine_Unity_MeshGeneratorDelegate_Event(func);
            Spine.Unity.MeshGeneratorDelegate ret = target.Call;
            return ret;
        }
        else
        {
            Spine_Unity_MeshGeneratorDelegate_Event target = new Spine_Unity_MeshGeneratorDelegate_Event(func, self);
            Spine.Unity.MeshGeneratorDelegate ret = target.CallWithSelf;
            return ret;
        }        
    }

    /// <summary>
    /// Wrapper for SkeletonRenderer.InstructionDelegate.
    /// </summary>
    class Spine_Unity_SkeletonRenderer_InstructionDelegate_Event : LuaDelegate
    {
        public Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(LuaFunction func) : base(func)
        {
        }
        public Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(LuaFunction func,LuaTable self) : base(func,self)
        {
        }

        /// <summary>
        /// The instruction object is pushed with PushObject.
        /// </summary>
        public void Call(Spine.Unity.SkeletonRendererInstruction currentInstructions)
        {
            func.BeginPCall();
            func.PushObject(currentInstructions);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, currentInstructions).
        /// </summary>
        public void CallWithSelf(Spine.Unity.SkeletonRendererInstruction currentInstructions)
        {
            func.BeginPCall();
            func.Push(self);
            func.PushObject(currentInstructions);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Factory for InstructionDelegate.
    /// </summary>
    public static Delegate Spine_Unity_SkeletonRenderer_InstructionDelegate(LuaFunction func, LuaTable self,bool flag)
    {
        if(func==null)
        {
            return new Spine.Unity.SkeletonRenderer.InstructionDelegate( (Spine.Unity.SkeletonRendererInstruction currentInstructions) => { } );
        }
        else if(!flag)
        {
            Spine_Unity_SkeletonRenderer_InstructionDelegate_Event target = new Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(func);
            Spine.Unity.SkeletonRenderer.InstructionDelegate ret = target.Call;
            return ret;
        }
        else
        {
            Spine_Unity_SkeletonRenderer_InstructionDelegate_Event target = new Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(func, self);
            Spine.Unity.SkeletonRenderer.InstructionDelegate ret = target.CallWithSelf;
            return ret;
        }        
    }

    /// <summary>
    /// Wrapper for VideoPlayer.EventHandler, which only passes the source player.
    /// </summary>
    class UnityEngine_Video_VideoPlayer_EventHandler_Event : LuaDelegate
    {
        public UnityEngine_Video_VideoPlayer_EventHandler_Event(LuaFunction func) : base(func)
        {
        }
        public UnityEngine_Video_VideoPlayer_EventHandler_Event(LuaFunction func,LuaTable self) : base(func,self)
        {
        }

        /// <summary>
        /// Pushes source as the only argument.
        /// </summary>
        public void Call(UnityEngine.Video.VideoPlayer source)
        {
            func.BeginPCall();
            func.Push(source);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, source).
        /// </summary>
        public void CallWithSelf(UnityEngine.Video.VideoPlayer source)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(source);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Factory for VideoPlayer.EventHandler.
    /// </summary>
    public static Delegate UnityEngine_Video_VideoPlayer_EventHandler(LuaFunction func, LuaTable self,bool flag)
    {
        if(func==null)
        {
            return new UnityEngine.Video.VideoPlayer.EventHandler( (UnityEngine.Video.VideoPlayer source) => { } );
        }
        else if(!flag)
        {
            UnityEngine_Video_VideoPlayer_EventHandler_Event target = new UnityEngine_Video_VideoPlayer_EventHandler_Event(func);
            UnityEngine.Video.VideoPlayer.EventHandler ret = target.Call;
            return ret;
        }
        else
        {
            UnityEngine_Video_VideoPlayer_EventHandler_Event target = new UnityEngine_Video_VideoPlayer_EventHandler_Event(func, self);
            UnityEngine.Video.VideoPlayer.EventHandler ret = target.CallWithSelf;
            return ret;
        }        
    }

    /// <summary>
    /// Wrapper for VideoPlayer.ErrorEventHandler, carrying the player and a message string.
    /// </summary>
    class UnityEngine_Video_VideoPlayer_ErrorEventHandler_Event : LuaDelegate
    {
        public UnityEngine_Video_VideoPlayer_ErrorEventHandler_Event(LuaFunction func) : base(func)
        {
        }
        public UnityEngine_Video_VideoPlayer_ErrorEventHandler_Event(LuaFunction func,LuaTable self) : base(func,self)
        {
        }

        /// <summary>
        /// Pushes source and then message.
        /// </summary>
        public void Call(UnityEngine.Video.VideoPlayer source, System.String message)
        {
            func.BeginPCall();
            func.Push(source);
            func.Push(message);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, source, message).
        /// </summary>
        public void CallWithSelf(UnityEngine.Video.VideoPlayer source, System.String message)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(source);
            func.Push(message);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Factory for ErrorEventHandler; the no-op ignores both the player and the message.
    /// </summary>
    public static Delegate UnityEngine_Video_VideoPlayer_ErrorEventHandler(LuaFunction func, LuaTable self,bool flag)
    {
        if(func==null)
        {
            return new UnityEngine.Video.VideoPlayer.ErrorEventHandler( (UnityEngine.Video.VideoPlayer source, System.String message) => { } );
        }
        else if(!flag)
        {
            UnityEngine_Video_VideoPlayer_ErrorEventHandler_Event target = new UnityEngine_Video_VideoPlayer_ErrorEventHandler_Event(func);
            UnityEngine.Video.VideoPlayer.ErrorEventHandler ret = target.Call;
            return ret;
        }
        else
        {
            UnityEngine_Video_VideoPlayer_ErrorEventHandler_Event target = new UnityEngine_Video_VideoPlayer_ErrorEventHandler_Event(func, self);
            UnityEngine.Video.VideoPlayer.ErrorEventHandler ret = target.CallWithSelf;
            return ret;
        }        
    }

    /// <summary>
    /// Wrapper for VideoPlayer.TimeEventHandler, carrying the player and a double time value.
    /// </summary>
    class UnityEngine_Video_VideoPlayer_TimeEventHandler_Event : LuaDelegate
    {
        public UnityEngine_Video_VideoPlayer_TimeEventHandler_Event(LuaFunction func) : base(func)
        {
        }
        public UnityEngine_Video_VideoPlayer_TimeEventHandler_Event(LuaFunction func,LuaTable self) : base(func,self)
        {
        }

        /// <summary>
        /// Pushes source and then the seconds value through the double overload.
        /// </summary>
        public void Call(UnityEngine.Video.VideoPlayer source, System.Double seconds)
        {
            func.BeginPCall();
            func.Push(source);
            func.Push(seconds);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, source, seconds).
        /// </summary>
        public void CallWithSelf(UnityEngine.Video.VideoPlayer source, System.Double seconds)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(source);
            func.Push(seconds);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Factory for TimeEventHandler.
    /// </summary>
    public static Delegate UnityEngine_Video_VideoPlayer_TimeEventHandler(LuaFunction func, LuaTable self,bool flag)
    {
        if(func==null)
        {
            return new UnityEngine.Video.VideoPlayer.TimeEventHandler( (UnityEngine.Video.VideoPlayer source, System.Double seconds) => { } );
        }
        else if(!flag)
        {
            UnityEngine_Video_VideoPlayer_TimeEventHandler_Event target = new UnityEngine_Video_VideoPlayer_TimeEventHandler_Event(func);
            UnityEngine.Video.VideoPlayer.TimeEventHandler ret = target.Call;
            return ret;
        }
        else
        {
            UnityEngine_Video_VideoPlayer_TimeEventHandler_Event target = new UnityEngine_Video_VideoPlayer_TimeEventHandler_Event(func, self);
            UnityEngine.Video.VideoPlayer.TimeEventHandler ret = target.CallWithSelf;
            return ret;
        }        
    }

    /// <summary>
    /// Wrapper for VideoPlayer.FrameReadyEventHandler, carrying the player and a long frame index.
    /// </summary>
    class UnityEngine_Video_VideoPlayer_FrameReadyEventHandler_Event : LuaDelegate
    {
        public UnityEngine_Video_VideoPlayer_FrameReadyEventHandler_Event(LuaFunction func) : base(func)
        {
        }
        public UnityEngine_Video_VideoPlayer_FrameReadyEventHandler_Event(LuaFunction func,LuaTable self) : base(func,self)
        {
        }

        /// <summary>
        /// Pushes source and then frameIdx through the long overload.
        /// </summary>
        public void Call(UnityEngine.Video.VideoPlayer source, System.Int64 frameIdx)
        {
            func.BeginPCall();
            func.Push(source);
            func.Push(frameIdx);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, source, frameIdx).
        /// </summary>
        public void CallWithSelf(UnityEngine.Video.VideoPlayer source, System.Int64 frameIdx)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(source);
            func.Push(frameIdx);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Factory for FrameReadyEventHandler.
    /// </summary>
    public static Delegate UnityEngine_Video_VideoPlayer_FrameReadyEventHandler(LuaFunction func, LuaTable self,bool flag)
    {
        if(func==null)
        {
            return new UnityEngine.Video.VideoPlayer.FrameReadyEventHandler( (UnityEngine.Video.VideoPlayer source, System.Int64 frameIdx) => { } );
        }
        else if(!flag)
        {
            UnityEngine_Video_VideoPlayer_FrameReadyEventHandler_Event target = new UnityEngine_Video_VideoPlayer_FrameReadyEventHandler_Event(func);
            UnityEngine.Video.VideoPlayer.FrameReadyEventHandler ret = target.Call;
            return ret;
        }
        else
        {
            UnityEngine_Video_VideoPlayer_FrameReadyEventHandler_Event target = new UnityEngine_Video_VideoPlayer_FrameReadyEventHandler_Event(func, self);
            UnityEngine.Video.VideoPlayer.FrameReadyEventHandler ret = target.CallWithSelf;
            return ret;
        }        
    }

    /// <summary>
    /// Wrapper for TMP_InputField.OnValidateInput, which, like the UI InputField one, returns a
    /// char to C#.
    /// </summary>
    class TMPro_TMP_InputField_OnValidateInput_Event : LuaDelegate
    {
        public TMPro_TMP_InputField_OnValidateInput_Event(LuaFunction func) : base(func)
        {
        }
        public TMPro_TMP_InputField_OnValidateInput_Event(LuaFunction func,LuaTable self) : base(func,self)
        {
        }

        /// <summary>
        /// Pushes text, charIndex and addedChar, then reads the Lua result with CheckNumber and
        /// casts it to char before EndPCall; for example, a return of 97 becomes 'a'.
        /// </summary>
        public System.Char Call(System.String text, System.Int32 charIndex, System.Char addedChar)
        {
            func.BeginPCall();
            func.Push(text);
            func.Push(charIndex);
            func.Push(addedChar);
            func.PCall();
            System.Char ret = (System.Char)func.CheckNumber(); 
            func.EndPCall();
            return ret;
        }

        /// <summary>
        /// Lua receives (self, text, charIndex, addedChar), and its numeric return is read before
        /// EndPCall as in Call.
        /// </summary>
        public System.Char CallWithSelf(System.String text, System.Int32 charIndex, System.Char addedChar)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(text);
            func.Push(charIndex);
            func.Push(addedChar);
            func.PCall();
            System.Char ret = (System.Char)func.CheckNumber(); 
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// Factory for TMP_InputField.OnValidateInput; a null func yields a delegate that returns
    /// default(char), '\0', for any input.
    /// </summary>
    public static Delegate TMPro_TMP_InputField_OnValidateInput(LuaFunction func, LuaTable self,bool flag)
    {
        if(func==null)
        {
            return new TMPro.TMP_InputField.OnValidateInput( (System.String text, System.Int32 charIndex, System.Char addedChar) => { return default(System.Char); } );
        }
        else if(!flag)
        {
            TMPro_TMP_InputField_OnValidateInput_Event target = new TMPro_TMP_InputField_OnValidateInput_Event(func);
            TMPro.TMP_InputField.OnValidateInput ret = target.Call;
            return ret;
        }
        else
        {
            TMPro_TMP_InputField_OnValidateInput_Event target = new TMPro_TMP_InputField_OnValidateInput_Event(func, self);
            TMPro.TMP_InputField.OnValidateInput ret = target.CallWithSelf;
            return ret;
        }        
    }

}
