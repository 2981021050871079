/*
 * Exposes RepeatActionDone to Lua with no instance members, and a class table holding a
 * no-argument constructor and a static Add function. Add converts a GameObject, a
 * RepeatActionDone.RepeatActionNode delegate and a float from the Lua stack, in that order, and
 * passes them to the C# static method.
 */
using System;
using XLua;
using UnityEngine;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
	public class RepeatActionDoneWrap
	{
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(RepeatActionDone), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(RepeatActionDone), L, translator, null, null, null, null, null);
			// The count 2 covers Add and UnderlyingSystemType, registered next.
			Utils.BeginClassRegister(typeof(RepeatActionDone), L, _CreateRepeatActionDone, 2, 0, 0);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "Add", Add);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(RepeatActionDone));
			Utils.EndClassRegister(typeof(RepeatActionDone), L, translator);
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _CreateRepeatActionDone(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
				// A top of 1 is the class table alone, so the constructor takes no arguments.
				if (LuaAPI.lua_gettop(L) == 1)
				{
					RepeatActionDone obj = new RepeatActionDone();
					translator.Push(L, obj);
					return 1;
				}
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to RepeatActionDone constructor!");
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int Add(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
				// Add is called with dot syntax, so slot 1 is the first argument, not self. No
				// count or type check precedes these conversions.
				GameObject arg0 = (GameObject)translator.GetObject(L, 1, typeof(GameObject));
				RepeatActionDone.RepeatActionNode arg1 = translator.GetDelegate<RepeatActionDone.RepeatActionNode>(L, 2);
				// The Lua number is narrowed from double to float, so 0.1 becomes about
				// 0.100000001.
				float arg2 = (float)LuaAPI.lua_tonumber(L, 3);
				RepeatActionDone.Add(arg0,arg1,arg2);
				return 0;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}
	}
}
