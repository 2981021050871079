/*
 * Exposes ReloginWindow to Lua with no instance members, and a class table that holds just a
 * no-argument constructor and UnderlyingSystemType. __Register must run on a state before Lua can
 * create the type.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
	public class ReloginWindowWrap
	{
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(ReloginWindow), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(ReloginWindow), L, translator, null, null, null, null, null);
			// The count 1 matches the single class field, UnderlyingSystemType, registered below.
			Utils.BeginClassRegister(typeof(ReloginWindow), L, _CreateReloginWindow, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ReloginWindow));
			Utils.EndClassRegister(typeof(ReloginWindow), L, translator);
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _CreateReloginWindow(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
				// Slot 1 is the class table, so a top of 1 means no arguments; any argument leads
				// to the error below.
				if (LuaAPI.lua_gettop(L) == 1)
				{
					ReloginWindow obj = new ReloginWindow();
					translator.Push(L, obj);
					return 1;
				}
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to ReloginWindow constructor!");
		}
	}
}
