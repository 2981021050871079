/*
 * Lets Lua construct LoadTemp through xLua and nothing more. No instance members are registered.
 * The class table holds UnderlyingSystemType and a constructor callback that accepts only an empty
 * argument list, and reports C# exceptions as Lua errors.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class LoadTempWrap
    {
		public LoadTempWrap()
		{
		}
		
		public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            // All four zero counts reflect that no instance methods, getters, setters or
            // metamethods follow.
            Utils.BeginObjectRegister(typeof(LoadTemp), L, translator, 0, 0, 0, 0, -1);
            
            Utils.EndObjectRegister(typeof(LoadTemp), L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(LoadTemp), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(LoadTemp));
			
			
            Utils.EndClassRegister(typeof(LoadTemp), L, translator);
        }
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			
			try {
				
					// The class table at index 1 is the only value allowed. Any argument passed to
					// LoadTemp(...) raises the top above 1 and produces the invalid-arguments
					// error.
					if(LuaAPI.lua_gettop(L) == 1)
					{
						
						var gen_ret = new LoadTemp();
						translator.Push(L, gen_ret);
                        
						return 1;
					}
					
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            
			return LuaAPI.luaL_error(L, "invalid arguments to LoadTemp constructor!");
            
        }
        
    }
}
