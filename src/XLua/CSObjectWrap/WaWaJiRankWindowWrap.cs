/*
 * Makes WaWaJiRankWindow constructible from Lua and exposes nothing else on it beyond
 * UnderlyingSystemType. No instance methods, fields or operators are registered, so the
 * instance-side tables stay empty.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class WaWaJiRankWindowWrap
    {
		public WaWaJiRankWindowWrap()
		{ }
		
		public static void __Register(System.IntPtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(WaWaJiRankWindow), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(WaWaJiRankWindow), L, translator, null, null, null, null, null);

		    // The class table holds a single field, UnderlyingSystemType, so the class field count
		    // is 1.
		    Utils.BeginClassRegister(typeof(WaWaJiRankWindow), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(WaWaJiRankWindow));
			
			
			
			Utils.EndClassRegister(typeof(WaWaJiRankWindow), L, translator);
		}
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
			    // A stack top of 1 is just the class table, meaning no constructor arguments were
			    // passed; anything more is rejected below.
			    if(LuaDLL.Lua.lua_gettop(L) == 1 )
			    {
			        WaWaJiRankWindow __cl_gen_ret = new WaWaJiRankWindow();
					translator.Push(L, __cl_gen_ret);
			        return 1;
			    }
			    
			} catch(System.Exception e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
			return LuaDLL.Lua.luaL_error(L, "invalid arguments to WaWaJiRankWindow constructor!");
        }
    }
}
