/*
 * Exposes WishPoolWindow to Lua through xLua as a type that can only be constructed. The instance
 * table is empty, and the class table carries just the constructor and UnderlyingSystemType.
 * __Register must run on a Lua state before use. __CreateInstance succeeds only when called with
 * no arguments, and any C# exception becomes a Lua error that starts with "c# exception:".
 */
using UnityEngine;
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using Object = UnityEngine.Object;
using Delegate = System.Delegate;

namespace XLua.CSObjectWrap
{
    public class WishPoolWindowWrap
    {
        public WishPoolWindowWrap()
		{
		}
		
		public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The zero counts match the empty registration block that follows.
            Utils.BeginObjectRegister(typeof(WishPoolWindow), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(WishPoolWindow), L, translator, null, null, null, null, null);

            // One class field, UnderlyingSystemType, and no static getters or setters.
            Utils.BeginClassRegister(typeof(WishPoolWindow), L, __CreateInstance, 1, 0, 0);
            
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(WishPoolWindow));
			
			
			Utils.EndClassRegister(typeof(WishPoolWindow), L, translator);
        }
		
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
        
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
				
				// WishPoolWindow() leaves only the class table on the stack, giving a top of 1.
				// Passing any argument makes the top 2 or more and ends in the error below.
				if (LuaAPI.lua_gettop(L) == 1)
				{

                    WishPoolWindow gen_ret = new WishPoolWindow();
                    // The new object is pushed and one return value is reported.
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
			} catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            
            return LuaAPI.luaL_error(L, "invalid arguments to WishPoolWindow constructor!");
            
        }
		
		
		
		
		
		
    }
}
