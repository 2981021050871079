/*
 * Exposes WishTipBox to Lua through xLua as a type that can only be constructed. No instance
 * members are bound, and the class table holds the constructor plus UnderlyingSystemType.
 * __Register must run on each Lua state before use. __CreateInstance accepts only the form with no
 * arguments and turns C# exceptions into Lua errors.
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
    public class WishTipBoxWrap
    {
        public WishTipBoxWrap()
		{
		}
		
		public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // All counts are zero because no instance members are registered.
            Utils.BeginObjectRegister(typeof(WishTipBox), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(WishTipBox), L, translator, null, null, null, null, null);

            // The one class field is UnderlyingSystemType.
            Utils.BeginClassRegister(typeof(WishTipBox), L, __CreateInstance, 1, 0, 0);
            
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(WishTipBox));
			
			
			Utils.EndClassRegister(typeof(WishTipBox), L, translator);
        }
		
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
        
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
				
				// A top of 1 means only the class table was passed, that is WishTipBox() with no
				// arguments. Every other count falls through to the error.
				if (LuaAPI.lua_gettop(L) == 1)
				{

                    WishTipBox gen_ret = new WishTipBox();
                    // Pushes the new object and returns one value to Lua.
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
			} catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            
            return LuaAPI.luaL_error(L, "invalid arguments to WishTipBox constructor!");
            
        }
		
		
		
		
		
		
    }
}
