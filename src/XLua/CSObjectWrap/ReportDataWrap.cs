/*
 * Exposes ReportData to Lua with a no-argument constructor and three static class functions.
 * RoleDataCmd and EnterServer take no arguments and each return a string, while EnterServerTag
 * takes an integer and returns nothing. None of the class functions reads an instance, so Lua can
 * call them on the class table without constructing ReportData.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
	public class ReportDataWrap
	{
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(ReportData), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(ReportData), L, translator, null, null, null, null, null);
			// The count 4 covers the three functions and UnderlyingSystemType registered next.
			Utils.BeginClassRegister(typeof(ReportData), L, _CreateReportData, 4, 0, 0);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "RoleDataCmd", RoleDataCmd);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "EnterServerTag", EnterServerTag);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "EnterServer", EnterServer);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ReportData));
			Utils.EndClassRegister(typeof(ReportData), L, translator);
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _CreateReportData(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
				// Slot 1 holds the class table, so a top of 1 means no constructor arguments.
				if (LuaAPI.lua_gettop(L) == 1)
				{
					ReportData obj = new ReportData();
					translator.Push(L, obj);
					return 1;
				}
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to ReportData constructor!");
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int RoleDataCmd(RealStatePtr L)
		{
			try
			{
				// Any Lua arguments are ignored, and the string result is pushed as the single
				// return value.
				string o = ReportData.RoleDataCmd();
				LuaAPI.lua_pushstring(L, o);
				return 1;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int EnterServerTag(RealStatePtr L)
		{
			try
			{
				// This is a static call, so the tag is in the first stack slot; it is converted
				// without a type check.
				int arg0 = LuaAPI.xlua_tointeger(L, 1);
				ReportData.EnterServerTag(arg0);
				return 0;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int EnterServer(RealStatePtr L)
		{
			try
			{
				// Like RoleDataCmd, this takes no arguments and returns one string to Lua.
				string o = ReportData.EnterServer();
				LuaAPI.lua_pushstring(L, o);
				return 1;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}
	}
}
