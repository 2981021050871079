/*
 * Registers WaWaPreviewWindow so Lua can create one and read its UnderlyingSystemType. There are
 * no instance members to bind, so the object registration passes zero counts and null callbacks.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class WaWaPreviewWindowWrap
    {
		public WaWaPreviewWindowWrap()
		{ }
		
		public static void __Register(System.IntPtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(WaWaPreviewWindow), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(WaWaPreviewWindow), L, translator, null, null, null, null, null);

		    // A single class field, UnderlyingSystemType, is registered, which matches the count
		    // of 1.
		    Utils.BeginClassRegister(typeof(WaWaPreviewWindow), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(WaWaPreviewWindow));
			
			
			
			Utils.EndClassRegister(typeof(WaWaPreviewWindow), L, translator);
		}
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
			    // Index 1 is the class table that Lua called, so exactly one stack slot means the
			    // caller passed no arguments.
			    if(LuaDLL.Lua.lua_gettop(L) == 1 )
			    {
			        WaWaPreviewWindow __cl_gen_ret = new WaWaPreviewWindow();
					translator.Push(L, __cl_gen_ret);
			        return 1;
			    }
			    
			} catch(System.Exception e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
			// Reached both on a wrong argument count and after the construction branch is skipped;
			// luaL_error raises the error in Lua.
			return LuaDLL.Lua.luaL_error(L, "invalid arguments to WaWaPreviewWindow constructor!");
        }
    }
}
