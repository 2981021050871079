/*
 * Exposes RegisterAccountWindow to Lua with a no-argument constructor and two parameterless
 * instance methods, onRegister and onCancel. Each method wrapper resolves the window from slot 1,
 * calls straight through and returns nothing to Lua. Any exception thrown inside the try block is
 * raised as a Lua error carrying its text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
	public class RegisterAccountWindowWrap
	{
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts 0, 2, 0, 0 mean the two methods registered next and no metamethods,
			// getters or setters.
			Utils.BeginObjectRegister(typeof(RegisterAccountWindow), L, translator, 0, 2, 0, 0, -1);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onRegister", onRegister);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onCancel", onCancel);
			Utils.EndObjectRegister(typeof(RegisterAccountWindow), L, translator, null, null, null, null, null);
			Utils.BeginClassRegister(typeof(RegisterAccountWindow), L, _CreateRegisterAccountWindow, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(RegisterAccountWindow));
			Utils.EndClassRegister(typeof(RegisterAccountWindow), L, translator);
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _CreateRegisterAccountWindow(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
				// The class table fills slot 1 of a constructor call, so only a call with no
				// arguments builds an instance.
				if (LuaAPI.lua_gettop(L) == 1)
				{
					RegisterAccountWindow obj = new RegisterAccountWindow();
					translator.Push(L, obj);
					return 1;
				}
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to RegisterAccountWindow constructor!");
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int onRegister(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			RegisterAccountWindow obj = (RegisterAccountWindow)translator.FastGetCSObj(L, 1);
			try
			{
				// Only slot 1 (self) is read, so extra Lua arguments are ignored rather than
				// rejected.
				obj.onRegister();
				return 0;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int onCancel(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			RegisterAccountWindow obj = (RegisterAccountWindow)translator.FastGetCSObj(L, 1);
			try
			{
				// Works like onRegister: it reads self only and leaves zero return values for Lua.
				obj.onCancel();
				return 0;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}
	}
}
