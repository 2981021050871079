/*
 * Exposes WatchGameReviewWindow to Lua as a constructible type with no bound methods or fields.
 * __Register fills the class table with the constructor callback and UnderlyingSystemType only.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class WatchGameReviewWindowWrap
    {
		public WatchGameReviewWindowWrap()
		{ }
		
		public static void __Register(System.IntPtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(WatchGameReviewWindow), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(WatchGameReviewWindow), L, translator, null, null, null, null, null);

		    // The count of 1 matches the lone UnderlyingSystemType field; the zero static getter
		    // and setter counts reflect that no static properties are bound.
		    Utils.BeginClassRegister(typeof(WatchGameReviewWindow), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(WatchGameReviewWindow));
			
			
			
			Utils.EndClassRegister(typeof(WatchGameReviewWindow), L, translator);
		}
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
			    // Lua passes the class table as the first stack value, so a top of 1 means the
			    // caller gave no constructor arguments.
			    if(LuaDLL.Lua.lua_gettop(L) == 1 )
			    {
			        WatchGameReviewWindow __cl_gen_ret = new WatchGameReviewWindow();
					translator.Push(L, __cl_gen_ret);
			        return 1;
			    }
			    
			} catch(System.Exception e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
			// Any other argument count ends here with a Lua error that names the type.
			return LuaDLL.Lua.luaL_error(L, "invalid arguments to WatchGameReviewWindow constructor!");
        }
    }
}
