/*
 * Exposes WaWaJiWindow to Lua with nothing but a no-argument constructor and UnderlyingSystemType.
 * The empty Begin/EndObjectRegister pair still sets up the instance tables the type needs on the
 * Lua side.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class WaWaJiWindowWrap
    {
		public WaWaJiWindowWrap()
		{ }
		
		public static void __Register(System.IntPtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(WaWaJiWindow), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(WaWaJiWindow), L, translator, null, null, null, null, null);

		    // The count of 1 reserves room for the one class field registered next.
		    Utils.BeginClassRegister(typeof(WaWaJiWindow), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(WaWaJiWindow));
			
			
			
			Utils.EndClassRegister(typeof(WaWaJiWindow), L, translator);
		}
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
			    // The argument count includes the class table at index 1, so this branch covers
			    // only a call with no arguments.
			    if(LuaDLL.Lua.lua_gettop(L) == 1 )
			    {
			        WaWaJiWindow __cl_gen_ret = new WaWaJiWindow();
					translator.Push(L, __cl_gen_ret);
			        return 1;
			    }
			    
			} catch(System.Exception e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
			return LuaDLL.Lua.luaL_error(L, "invalid arguments to WaWaJiWindow constructor!");
        }
    }
}
