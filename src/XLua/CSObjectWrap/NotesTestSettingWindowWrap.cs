/*
 * Registers NotesTestSettingWindow with Lua without any instance members, so scripts can only
 * construct it with no arguments and read UnderlyingSystemType from the class table. The
 * constructor raises a Lua error on any argument or on a C# exception.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class NotesTestSettingWindowWrap
    {
		public NotesTestSettingWindowWrap()
		{
		}
	
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// All four counts are zero because nothing is registered between BeginObjectRegister
			// and EndObjectRegister.
			Utils.BeginObjectRegister(typeof(NotesTestSettingWindow), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(NotesTestSettingWindow), L, translator, null, null,
			    null, null, null);

		    Utils.BeginClassRegister(typeof(NotesTestSettingWindow), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(NotesTestSettingWindow));
			
			Utils.EndClassRegister(typeof(NotesTestSettingWindow), L, translator);
		}
		
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				
                // Only the class table may be on the stack, so calling the class with any argument
                // gives the "invalid arguments" error.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    
                    NotesTestSettingWindow gen_ret = new NotesTestSettingWindow();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to NotesTestSettingWindow constructor!");
        }
    }
}
