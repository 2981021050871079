/*
 * Exposes WishTip to Lua through xLua as a type that can only be constructed. No instance members
 * are bound, and the class table holds the constructor plus UnderlyingSystemType. __Register must
 * run on a Lua state first. __CreateInstance accepts WishTip() with no arguments only and reports
 * C# exceptions as Lua errors.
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
    public class WishTipWrap
    {
        public WishTipWrap()
		{
		}
		
		public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // All four counts are zero, matching the empty registration block.
            Utils.BeginObjectRegister(typeof(WishTip), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(WishTip), L, translator, null, null, null, null, null);

            // The class field count of 1 is for UnderlyingSystemType.
            Utils.BeginClassRegister(typeof(WishTip), L, __CreateInstance, 1, 0, 0);
            
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(WishTip));
			
			
			Utils.EndClassRegister(typeof(WishTip), L, translator);
        }
		
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
        
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
				
				// Only the class table sits on the stack for WishTip(), so passing any argument
				// leads to the "invalid arguments" error.
				if (LuaAPI.lua_gettop(L) == 1)
				{

                    WishTip gen_ret = new WishTip();
                    // Pushes the new object and reports one return value.
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
			} catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            
            return LuaAPI.luaL_error(L, "invalid arguments to WishTip constructor!");
            
        }
		
		
		
		
		
		
    }
}
