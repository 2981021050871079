/*
 * Exposes WeiboProgressUI to Lua through xLua as a type that can only be constructed. No instance
 * members, metamethods or static fields are registered, and the class table holds just the
 * constructor and UnderlyingSystemType. __Register must run on a Lua state before Lua code uses
 * the type. __CreateInstance accepts only a call with no arguments and turns C# exceptions into
 * Lua errors.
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
    public class WeiboProgressUIWrap
    {
        public WeiboProgressUIWrap()
		{
		}
		
		public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // All four member counts are zero because no methods, getters or setters follow.
            Utils.BeginObjectRegister(typeof(WeiboProgressUI), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(WeiboProgressUI), L, translator, null, null, null, null, null);

            // The single class field is UnderlyingSystemType, which is registered below.
            Utils.BeginClassRegister(typeof(WeiboProgressUI), L, __CreateInstance, 1, 0, 0);
            
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(WeiboProgressUI));
			
			
			Utils.EndClassRegister(typeof(WeiboProgressUI), L, translator);
        }
		
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
        
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
				
				// A top of 1 means only the class table is on the stack, so WeiboProgressUI()
				// succeeds and any argument leads to the error below.
				if (LuaAPI.lua_gettop(L) == 1)
				{

                    WeiboProgressUI gen_ret = new WeiboProgressUI();
                    // Pushes the new object and reports one return value.
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
			} catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            
            return LuaAPI.luaL_error(L, "invalid arguments to WeiboProgressUI constructor!");
            
        }
		
		
		
		
		
		
    }
}
