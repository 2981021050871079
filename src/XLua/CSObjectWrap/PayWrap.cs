/*
 * Registers Pay with xLua as a type with no instance members visible to Lua. The object
 * registration uses zero counts, and the class table holds only UnderlyingSystemType and a
 * constructor. Lua can create a Pay by calling the class with no arguments and can pass it around,
 * but cannot reach its members.
 */
using UnityEngine;
using System;
using XLua;
using System.Runtime.CompilerServices;
using Object = UnityEngine.Object;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
namespace XLua.CSObjectWrap
{
    public class PayWrap 
    {
		public PayWrap()
		{
		}
		
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(Pay), L, translator, 0, 0, 0, 0, -1);
            
			Utils.EndObjectRegister(typeof(Pay), L, translator, null, null,
			    null, null, null);

		    Utils.BeginClassRegister(typeof(Pay), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Pay));
			
			
            
			Utils.EndClassRegister(typeof(Pay), L, translator);
        }
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
			    // Slot 1 is the class table itself, so a top of 1 means the call passed no
			    // arguments; any other count reports invalid arguments.
			    if (LuaAPI.lua_gettop(L) == 1)
			    {
				    Pay gen_ret = new Pay();
					translator.Push(L, gen_ret);
                    return 1;
			    }
			    
			}
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to Pay constructor!");
            
        }
        
		
		
    }
}
