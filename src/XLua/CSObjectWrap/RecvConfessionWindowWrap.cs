/*
 * Exposes RecvConfessionWindow to Lua with no instance members, and a class table that holds only
 * a no-argument constructor and UnderlyingSystemType. __Register must run on a Lua state before
 * Lua can construct the type.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
	public class RecvConfessionWindowWrap
	{
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(RecvConfessionWindow), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(RecvConfessionWindow), L, translator, null, null, null, null, null);
			// The count 1 matches the one class field registered below, UnderlyingSystemType.
			Utils.BeginClassRegister(typeof(RecvConfessionWindow), L, _CreateRecvConfessionWindow, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(RecvConfessionWindow));
			Utils.EndClassRegister(typeof(RecvConfessionWindow), L, translator);
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _CreateRecvConfessionWindow(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
				// The class table occupies slot 1 of a constructor call, so a top of 1 means no
				// user arguments; anything more reaches the argument error.
				if (LuaAPI.lua_gettop(L) == 1)
				{
					RecvConfessionWindow obj = new RecvConfessionWindow();
					translator.Push(L, obj);
					return 1;
				}
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to RecvConfessionWindow constructor!");
		}
	}
}
