/// <summary>
/// Exposes PostEffect to Lua through ToLua: seven instance methods and one boolean variable,
/// render_blur_effect. Each method callback checks that the stack holds the expected number of
/// slots, with the PostEffect object first as in a colon call. It then reads any further arguments,
/// calls the C# method and pushes a boolean result or nothing. The variable uses a getter and
/// setter pair that fetch the object without a type check. Their error handler uses a nil-index
/// message when the object was null. Every exception is turned into a Lua error through
/// toluaL_exception.
/// </summary>
public class PostEffectWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// PostEffectsBase is recorded as the Lua base class of PostEffect.
		L.BeginClass(typeof(PostEffect), typeof(UnityStandardAssets.ImageEffects.PostEffectsBase));
		L.RegFunction("GetSupported", GetSupported);
		L.RegFunction("CheckResources", CheckResources);
		L.RegFunction("ApplyFXAAMaterialProperties", ApplyFXAAMaterialProperties);
		L.RegFunction("ApplyBloomMaterialProperties", ApplyBloomMaterialProperties);
		L.RegFunction("ApplyBlurMaterialProperties", ApplyBlurMaterialProperties);
		L.RegFunction("RenderBlurScreenShot", RenderBlurScreenShot);
		L.RegFunction("ReleaseRenderTexCache", ReleaseRenderTexCache);
		// render_blur_effect behaves like a field in Lua: reading it calls the getter below and
		// assigning it calls the setter.
		L.RegVar("render_blur_effect", get_render_blur_effect, set_render_blur_effect);
		L.EndClass();
	}

	/// <summary>
	/// Needs exactly one slot, the object as in fx:GetSupported(), and leaves one boolean for Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetSupported(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PostEffect obj = (PostEffect)LuaInterface.ToLua.CheckObject(L, 1, typeof(PostEffect));
			bool o = obj.GetSupported();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CheckResources(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PostEffect obj = (PostEffect)LuaInterface.ToLua.CheckObject(L, 1, typeof(PostEffect));
			bool o = obj.CheckResources();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This method and the two Apply bindings after it take only the object and return nothing to
	/// Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ApplyFXAAMaterialProperties(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PostEffect obj = (PostEffect)LuaInterface.ToLua.CheckObject(L, 1, typeof(PostEffect));
			obj.ApplyFXAAMaterialProperties();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ApplyBloomMaterialProperties(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PostEffect obj = (PostEffect)LuaInterface.ToLua.CheckObject(L, 1, typeof(PostEffect));
			obj.ApplyBloomMaterialProperties();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ApplyBlurMaterialProperties(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PostEffect obj = (PostEffect)LuaInterface.ToLua.CheckObject(L, 1, typeof(PostEffect));
			obj.ApplyBlurMaterialProperties();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RenderBlurScreenShot(System.IntPtr L)
	{
		try
		{
			// Needs four slots: the object, a number, a number and a Lua function, as in
			// fx:RenderBlurScreenShot(0.5, 2, function() end).
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			PostEffect obj = (PostEffect)LuaInterface.ToLua.CheckObject(L, 1, typeof(PostEffect));
			// The first number is narrowed to float; the second is truncated toward zero, so 2.9
			// arrives as 2.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			// CheckLuaFunction wraps slot 4 in a LuaFunction that the C# method can call; a value
			// that is not a function raises an error.
			LuaInterface.LuaFunction arg2 = LuaInterface.ToLua.CheckLuaFunction(L, 4);
			obj.RenderBlurScreenShot(arg0, arg1, arg2);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ReleaseRenderTexCache(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PostEffect obj = (PostEffect)LuaInterface.ToLua.CheckObject(L, 1, typeof(PostEffect));
			obj.ReleaseRenderTexCache();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_render_blur_effect(System.IntPtr L)
	{
		// o is declared outside the try so the catch can tell a null object from other failures.
		object o = null;

		try
		{
			// ToObject does no type check. A value of the wrong type fails at the cast and reports
			// e.Message. A null o makes the field access throw, and the catch then reports the
			// nil-index message.
			o = LuaInterface.ToLua.ToObject(L, 1);
			PostEffect obj = (PostEffect)o;
			bool ret = obj.render_blur_effect;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index render_blur_effect on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_render_blur_effect(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PostEffect obj = (PostEffect)o;
			// The new value is read from slot 2 as a boolean, as in fx.render_blur_effect = true.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.render_blur_effect = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index render_blur_effect on a nil value" : e.Message);
		}
	}
}
