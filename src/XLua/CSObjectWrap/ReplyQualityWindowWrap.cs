/*
 * Exposes ReplyQualityWindow to Lua: a constructor that requires one GameObject, and a SetReplyId
 * instance method. SetReplyId takes an integer id and a MethodCallback1 delegate, forwards both to
 * the window and returns nothing to Lua.
 */
using System;
using XLua;
using UnityEngine;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
	public class ReplyQualityWindowWrap
	{
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts 0, 1, 0, 0 mean one method, SetReplyId, and no metamethods, getters or
			// setters.
			Utils.BeginObjectRegister(typeof(ReplyQualityWindow), L, translator, 0, 1, 0, 0, -1);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetReplyId", SetReplyId);
			Utils.EndObjectRegister(typeof(ReplyQualityWindow), L, translator, null, null, null, null, null);
			Utils.BeginClassRegister(typeof(ReplyQualityWindow), L, _CreateReplyQualityWindow, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ReplyQualityWindow));
			Utils.EndClassRegister(typeof(ReplyQualityWindow), L, translator);
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _CreateReplyQualityWindow(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
				// The class table sits in slot 1, so a top of 2 means exactly one user argument.
				// That argument must be convertible to GameObject; otherwise, as with no arguments
				// or extra arguments, the argument error below is raised.
				if (LuaAPI.lua_gettop(L) == 2 && translator.Assignable<GameObject>(L, 2))
				{
					GameObject arg0 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
					ReplyQualityWindow obj = new ReplyQualityWindow(arg0);
					translator.Push(L, obj);
					return 1;
				}
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to ReplyQualityWindow constructor!");
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int SetReplyId(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			ReplyQualityWindow obj = (ReplyQualityWindow)translator.FastGetCSObj(L, 1);
			try
			{
				// Slot 1 is self, the id is in slot 2 and the callback is in slot 3. Neither slot
				// is checked before conversion.
				int arg0 = LuaAPI.xlua_tointeger(L, 2);
				MethodCallback1 arg1 = translator.GetDelegate<MethodCallback1>(L, 3);
				obj.SetReplyId(arg0,arg1);
				return 0;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}
	}
}
