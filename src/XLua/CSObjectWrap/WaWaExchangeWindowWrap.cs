/*
 * Exposes WaWaExchangeWindow to Lua with only a constructor and an UnderlyingSystemType field.
 * __Register builds empty instance tables, then a class table whose __CreateInstance callback
 * makes a new object when Lua calls the class with no arguments.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class WaWaExchangeWindowWrap
    {
		public WaWaExchangeWindowWrap()
		{ }
		
		public static void __Register(System.IntPtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(WaWaExchangeWindow), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(WaWaExchangeWindow), L, translator, null, null, null, null, null);

		    // The class field count of 1 covers the single UnderlyingSystemType entry registered
		    // on the next line.
		    Utils.BeginClassRegister(typeof(WaWaExchangeWindow), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(WaWaExchangeWindow));
			
			
			
			Utils.EndClassRegister(typeof(WaWaExchangeWindow), L, translator);
		}
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
			    // When Lua calls the class, the class table itself arrives as argument 1, so a
			    // stack top of 1 means no real arguments were given; any extra argument falls
			    // through to the error below.
			    if(LuaDLL.Lua.lua_gettop(L) == 1 )
			    {
			        WaWaExchangeWindow __cl_gen_ret = new WaWaExchangeWindow();
					translator.Push(L, __cl_gen_ret);
			        return 1;
			    }
			    
			} catch(System.Exception e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
			return LuaDLL.Lua.luaL_error(L, "invalid arguments to WaWaExchangeWindow constructor!");
        }
    }
}
