/*
 * Exposes RecvRedPacketsTip to Lua with no instance members, and a class table holding a
 * no-argument constructor and a static Tip function. Tip reads a string and an integer from the
 * Lua stack and forwards them to the C# static method.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
	public class RecvRedPacketsTipWrap
	{
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(RecvRedPacketsTip), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(RecvRedPacketsTip), L, translator, null, null, null, null, null);
			// The count 2 covers the two class fields registered next, Tip and
			// UnderlyingSystemType.
			Utils.BeginClassRegister(typeof(RecvRedPacketsTip), L, _CreateRecvRedPacketsTip, 2, 0, 0);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "Tip", Tip);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(RecvRedPacketsTip));
			Utils.EndClassRegister(typeof(RecvRedPacketsTip), L, translator);
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _CreateRecvRedPacketsTip(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
				// Slot 1 is the class table, so a top of 1 means no constructor arguments were
				// given.
				if (LuaAPI.lua_gettop(L) == 1)
				{
					RecvRedPacketsTip obj = new RecvRedPacketsTip();
					translator.Push(L, obj);
					return 1;
				}
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to RecvRedPacketsTip constructor!");
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int Tip(RealStatePtr L)
		{
			try
			{
				// Tip is called with dot syntax, so the arguments start at slot 1 and there is no
				// self. Neither slot is type-checked before conversion, and any exception becomes
				// a Lua error.
				string arg0 = LuaAPI.lua_tostring(L, 1);
				int arg1 = LuaAPI.xlua_tointeger(L, 2);
				RecvRedPacketsTip.Tip(arg0,arg1);
				return 0;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}
	}
}
