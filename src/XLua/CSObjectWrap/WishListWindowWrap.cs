/*
 * Exposes WishListWindow to Lua through xLua as a type that can only be constructed. No methods,
 * fields or metamethods are bound, so Lua code can only create one and read UnderlyingSystemType
 * from the class table. __Register must run on a Lua state first. __CreateInstance accepts a call
 * with no arguments only and converts C# exceptions into Lua errors.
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
    public class WishListWindowWrap
    {
        public WishListWindowWrap()
		{
		}
		
		public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // All four member counts are zero because nothing is registered between Begin and End.
            Utils.BeginObjectRegister(typeof(WishListWindow), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(WishListWindow), L, translator, null, null, null, null, null);

            // The class field count of 1 covers UnderlyingSystemType.
            Utils.BeginClassRegister(typeof(WishListWindow), L, __CreateInstance, 1, 0, 0);
            
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(WishListWindow));
			
			
			Utils.EndClassRegister(typeof(WishListWindow), L, translator);
        }
		
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
        
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
				
				// Only the class table is on the stack for WishListWindow(), so any extra argument
				// raises the "invalid arguments" error instead.
				if (LuaAPI.lua_gettop(L) == 1)
				{

                    WishListWindow gen_ret = new WishListWindow();
                    // Pushes the new object and tells Lua that one value is returned.
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
			} catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            
            return LuaAPI.luaL_error(L, "invalid arguments to WishListWindow constructor!");
            
        }
		
		
		
		
		
		
    }
}
