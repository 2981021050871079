/*
 * Registers ListNaiveBoyWindow with xLua as a class that Lua can only construct. The object
 * metatable receives no methods, fields or metamethods. The class table gets UnderlyingSystemType
 * and a no-argument constructor callback, which pushes the new instance or raises a Lua error.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class ListNaiveBoyWindowWrap
    {
		public ListNaiveBoyWindowWrap()
		{
		}
		
		public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            // All four counts are zero because nothing is registered between Begin and End.
            Utils.BeginObjectRegister(typeof(ListNaiveBoyWindow), L, translator, 0, 0, 0, 0, -1);
            
            Utils.EndObjectRegister(typeof(ListNaiveBoyWindow), L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(ListNaiveBoyWindow), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ListNaiveBoyWindow));
			
			
            Utils.EndClassRegister(typeof(ListNaiveBoyWindow), L, translator);
        }
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			
			try {
				
					// A call without arguments leaves only the class table on the stack.
					// ListNaiveBoyWindow(x) gives a top of 2 and reaches the error below.
					if(LuaAPI.lua_gettop(L) == 1)
					{
						
						var gen_ret = new ListNaiveBoyWindow();
						translator.Push(L, gen_ret);
                        
						return 1;
					}
					
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            
			return LuaAPI.luaL_error(L, "invalid arguments to ListNaiveBoyWindow constructor!");
            
        }
        
    }
}
