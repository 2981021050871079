/*
 * Exposes the BagType enum to Lua through xLua. __Register fills a class table with the NUM and
 * TIME values, an UnderlyingSystemType entry and a __CastFrom function, and binds no per-instance
 * members. __CastFrom turns a Lua number or member-name string into a BagType and pushes it
 * through the ObjectTranslator tied to the same Lua state.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
namespace XLua.CSObjectWrap
{
    public class BagTypeWrap
    {
        
        public BagTypeWrap()
        {}
        
        
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator _translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(BagType), L, _translator, 0, 0, 0, 0);
            
            
				
			Utils.EndObjectRegister(typeof(BagType), L, _translator, null, null,
			    null, null, null);

		    // The 4 equals the number of class-table entries added before EndClassRegister: the
		    // two values, UnderlyingSystemType and __CastFrom.
		    Utils.BeginClassRegister(typeof(BagType), L, null, 4, 0, 0);
			
            Utils.RegisterObject(L, _translator, Utils.CLS_IDX, "NUM", BagType.NUM);
            Utils.RegisterObject(L, _translator, Utils.CLS_IDX, "TIME", BagType.TIME);
            
			Utils.RegisterObject(L, _translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BagType));
			
			
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
			
            Utils.EndClassRegister(typeof(BagType), L, _translator);
        }
		
		
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast with no range check, so a number such as 5 yields a BagType
                // holding 5 even though only NUM and TIME are named.
                translator.PushBagType(L, (BagType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                
                // Only the names NUM and TIME are accepted; any other string reaches the error
                // branch below.
                if(LuaAPI.xlua_is_eq_str(L, 1, "NUM"))
                {
                    translator.PushBagType(L, BagType.NUM);
                }
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "TIME"))
                {
                    translator.PushBagType(L, BagType.TIME);
                }
                
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for BagType!");
                }
                
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for BagType! Expect number or string, got + " + lua_type);
            }
            
            // One result, the pushed BagType, is left on the Lua stack for the caller.
            return 1;
        }
    }
}
