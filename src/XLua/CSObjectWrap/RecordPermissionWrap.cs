/*
 * Exposes RecordPermission to Lua: the instance methods Auth and reTestAuth, read/write access to
 * SamplingRate and maxtime, and a no-argument constructor. Each callback looks up the translator
 * bound to the Lua state, reads the C# instance from stack slot 1, converts the remaining slots
 * and calls through. A C# exception thrown inside a try block becomes a Lua error carrying the
 * exception text. __Register must run first so that the instance metatable and the class table
 * contain these entries.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
	public class RecordPermissionWrap
	{
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts 0, 2, 2, 2 are the number of metamethods, methods, getters and setters
			// registered before EndObjectRegister: none, two, two and two.
			Utils.BeginObjectRegister(typeof(RecordPermission), L, translator, 0, 2, 2, 2, -1);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Auth", Auth);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "reTestAuth", reTestAuth);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "SamplingRate", get_SamplingRate);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "maxtime", get_maxtime);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "SamplingRate", set_SamplingRate);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "maxtime", set_maxtime);
			Utils.EndObjectRegister(typeof(RecordPermission), L, translator, null, null, null, null, null);
			Utils.BeginClassRegister(typeof(RecordPermission), L, _CreateRecordPermission, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(RecordPermission));
			Utils.EndClassRegister(typeof(RecordPermission), L, translator);
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _CreateRecordPermission(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
				// Slot 1 holds the class table, so a top of 1 means the constructor was called
				// with no arguments.
				if (LuaAPI.lua_gettop(L) == 1)
				{
					RecordPermission obj = new RecordPermission();
					translator.Push(L, obj);
					return 1;
				}
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to RecordPermission constructor!");
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int Auth(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			RecordPermission obj = (RecordPermission)translator.FastGetCSObj(L, 1);
			int count = LuaAPI.lua_gettop(L);
			try
			{
				// Slot 1 is self, so a count of 2 means one Lua argument, and it is used only when
				// the translator can turn it into a MethodCallback1. A count of 1 calls Auth with
				// a null callback. Any other shape, including an argument that cannot be
				// converted, ends in the argument error.
				if (count == 2 && translator.Assignable<MethodCallback1>(L, 2))
				{
					MethodCallback1 arg0 = translator.GetDelegate<MethodCallback1>(L, 2);
					obj.Auth(arg0);
					return 0;
				}
				if (count == 1)
				{
					obj.Auth(null);
					return 0;
				}
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to RecordPermission.Auth!");
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int reTestAuth(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			RecordPermission obj = (RecordPermission)translator.FastGetCSObj(L, 1);
			int count = LuaAPI.lua_gettop(L);
			try
			{
				// Uses the same dispatch as Auth: one convertible argument is passed as the
				// callback, and no argument passes null.
				if (count == 2 && translator.Assignable<MethodCallback1>(L, 2))
				{
					MethodCallback1 arg0 = translator.GetDelegate<MethodCallback1>(L, 2);
					obj.reTestAuth(arg0);
					return 0;
				}
				if (count == 1)
				{
					obj.reTestAuth(null);
					return 0;
				}
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to RecordPermission.reTestAuth!");
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_SamplingRate(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
				RecordPermission obj = (RecordPermission)translator.FastGetCSObj(L, 1);
				// SamplingRate is pushed as a Lua integer, while maxtime below is pushed as a Lua
				// number (a double). So Lua sees 44100 as an integer and 1.5 as a float.
				LuaAPI.xlua_pushinteger(L, obj.SamplingRate);
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_maxtime(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
				RecordPermission obj = (RecordPermission)translator.FastGetCSObj(L, 1);
				LuaAPI.lua_pushnumber(L, obj.maxtime);
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_SamplingRate(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
				RecordPermission obj = (RecordPermission)translator.FastGetCSObj(L, 1);
				// Slot 2 is converted to an integer with no type check beforehand.
				obj.SamplingRate = LuaAPI.xlua_tointeger(L, 2);
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_maxtime(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
				RecordPermission obj = (RecordPermission)translator.FastGetCSObj(L, 1);
				// A Lua number is a double, so the cast to float narrows it: 0.1 is stored as the
				// nearest float, about 0.100000001. A value that Lua cannot read as a number gives
				// 0.
				obj.maxtime = (float)LuaAPI.lua_tonumber(L, 2);
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return 0;
		}
	}
}
