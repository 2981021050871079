/*
 * Exposes ReconnectServerWindow to Lua through xLua with no instance members, and a class table
 * that holds only a no-argument constructor and the UnderlyingSystemType field. __Register must
 * run against a Lua state before Lua code can construct the type.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
	public class ReconnectServerWindowWrap
	{
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(ReconnectServerWindow), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(ReconnectServerWindow), L, translator, null, null, null, null, null);
			// The count 1 matches the single class field registered below, UnderlyingSystemType.
			Utils.BeginClassRegister(typeof(ReconnectServerWindow), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ReconnectServerWindow));
			Utils.EndClassRegister(typeof(ReconnectServerWindow), L, translator);
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int __CreateInstance(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
				// A Lua constructor call passes the class table itself in stack slot 1, so a top
				// of 1 means no user arguments; any argument falls through to the error below.
				if (LuaAPI.lua_gettop(L) == 1)
				{
					ReconnectServerWindow obj = new ReconnectServerWindow();
					translator.Push(L, obj);
					return 1;
				}
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to ReconnectServerWindow constructor!");
		}
	}
}
