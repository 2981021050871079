/*
 * Exposes RedDotManager to Lua with a no-argument constructor and four instance methods. Each
 * method wrapper reads the manager from slot 1 and, where needed, reads a BELROREN.REDPOINT from
 * slot 2 through the translator's Get. RedDotReq is the only one that checks argument count and
 * types, and it accepts an optional boolean flag. IsRedDot is the only one that returns a value to
 * Lua.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
	public class RedDotManagerWrap
	{
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts 0, 4, 0, 0 mean four methods, registered next, and no metamethods,
			// getters or setters.
			Utils.BeginObjectRegister(typeof(RedDotManager), L, translator, 0, 4, 0, 0, -1);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetAllRedPoint", GetAllRedPoint);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RedDotReq", RedDotReq);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsRedDot", IsRedDot);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "HideRedDot", HideRedDot);
			Utils.EndObjectRegister(typeof(RedDotManager), L, translator, null, null, null, null, null);
			Utils.BeginClassRegister(typeof(RedDotManager), L, _CreateRedDotManager, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(RedDotManager));
			Utils.EndClassRegister(typeof(RedDotManager), L, translator);
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _CreateRedDotManager(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
				// A top of 1 means only the class table is on the stack, so the call had no
				// arguments.
				if (LuaAPI.lua_gettop(L) == 1)
				{
					RedDotManager obj = new RedDotManager();
					translator.Push(L, obj);
					return 1;
				}
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to RedDotManager constructor!");
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int GetAllRedPoint(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			RedDotManager obj = (RedDotManager)translator.FastGetCSObj(L, 1);
			try
			{
				// Only self is read, so any extra Lua arguments are ignored.
				obj.GetAllRedPoint();
				return 0;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int RedDotReq(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			RedDotManager obj = (RedDotManager)translator.FastGetCSObj(L, 1);
			int count = LuaAPI.lua_gettop(L);
			try
			{
				// With self in slot 1, a count of 3 means a REDPOINT plus a flag. The flag must be
				// an actual Lua boolean, so passing nil or a number as the third argument matches
				// neither branch and raises the argument error.
				if (count == 3 && translator.Assignable<BELROREN.REDPOINT>(L, 2) && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN)
				{
					BELROREN.REDPOINT arg0;
					translator.Get(L, 2, out arg0);
					bool arg1 = LuaAPI.lua_toboolean(L, 3);
					obj.RedDotReq(arg0,arg1);
					return 0;
				}
				if (count == 2 && translator.Assignable<BELROREN.REDPOINT>(L, 2))
				{
					BELROREN.REDPOINT arg0;
					translator.Get(L, 2, out arg0);
					// When the flag is omitted, RedDotReq is called with false.
					obj.RedDotReq(arg0, false);
					return 0;
				}
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to RedDotManager.RedDotReq!");
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int IsRedDot(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			RedDotManager obj = (RedDotManager)translator.FastGetCSObj(L, 1);
			try
			{
				BELROREN.REDPOINT arg0;
				// Unlike RedDotReq, there is no count or Assignable check here; any exception from
				// the conversion or the call becomes a Lua error.
				translator.Get(L, 2, out arg0);
				bool o = obj.IsRedDot(arg0);
				// The result is pushed as a Lua boolean, and it is the single return value.
				LuaAPI.lua_pushboolean(L, o);
				return 1;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int HideRedDot(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			RedDotManager obj = (RedDotManager)translator.FastGetCSObj(L, 1);
			try
			{
				BELROREN.REDPOINT arg0;
				// This is converted the same way as in IsRedDot, with no argument count check;
				// nothing is returned to Lua.
				translator.Get(L, 2, out arg0);
				obj.HideRedDot(arg0);
				return 0;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}
	}
}
