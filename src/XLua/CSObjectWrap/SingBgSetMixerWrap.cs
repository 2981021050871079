/*
 * Makes SingBgSetMixer constructible from Lua through xLua without exposing any instance methods
 * or properties. The class table carries just UnderlyingSystemType, and calling it goes to
 * __CreateInstance. That callback creates the object with no arguments, pushes it and returns 1.
 * Any other argument count, or an exception from the constructor, becomes a Lua error with a
 * message.
 */
using System;
using XLua;
namespace XLua.CSObjectWrap
{
    using UnityEngine;
    public class SingBgSetMixerWrap
    {
        
        
		public SingBgSetMixerWrap()
		{
		}
		
		public static void __Register(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(SingBgSetMixer), L, translator, 0, 0, 0, 0, -1);
			
			
            
			
			Utils.EndObjectRegister(typeof(SingBgSetMixer), L, translator, null, null,
			    null, null, null);

		    Utils.BeginClassRegister(typeof(SingBgSetMixer), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(SingBgSetMixer));
            
			
			Utils.EndClassRegister(typeof(SingBgSetMixer), L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                // The class table occupies index 1, so a top of 1 is a call with no arguments;
                // SingBgSetMixer(x) falls through to the invalid-arguments error.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    SingBgSetMixer __cl_gen_ret = new SingBgSetMixer();
                    translator.Push(L, __cl_gen_ret);
                    return 1;
                }
                
			}
			catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to SingBgSetMixer constructor!");
            
        }
    }
}
