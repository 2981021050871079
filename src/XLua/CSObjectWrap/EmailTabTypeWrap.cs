/*
 * Exposes the EmailTabType enum to Lua. __Register puts InBox, OutBox, UnderlyingSystemType and a
 * __CastFrom function in the class table and registers no instance members. __CastFrom converts a
 * Lua number or one of the two names into an EmailTabType and pushes it through the
 * ObjectTranslator for that Lua state.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
namespace XLua.CSObjectWrap
{
    public class EmailTabTypeWrap
    {
        
        public EmailTabTypeWrap()
        {}
        
        
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator _translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(EmailTabType), L, _translator, 0, 0, 0, 0);
            
            
				
			Utils.EndObjectRegister(typeof(EmailTabType), L, _translator, null, null,
			    null, null, null);

		    // The 4 counts the two values plus UnderlyingSystemType and __CastFrom registered
		    // before EndClassRegister.
		    Utils.BeginClassRegister(typeof(EmailTabType), L, null, 4, 0, 0);
			
            Utils.RegisterObject(L, _translator, Utils.CLS_IDX, "InBox", EmailTabType.InBox);
            Utils.RegisterObject(L, _translator, Utils.CLS_IDX, "OutBox", EmailTabType.OutBox);
            
			Utils.RegisterObject(L, _translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(EmailTabType));
			
			
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
			
            Utils.EndClassRegister(typeof(EmailTabType), L, _translator);
        }
		
		
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast without checking it against InBox or OutBox, so other
                // numbers still yield an EmailTabType.
                translator.PushEmailTabType(L, (EmailTabType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                
                // InBox is tested before OutBox; a string matching neither falls to the error
                // branch.
                if(LuaAPI.xlua_is_eq_str(L, 1, "InBox"))
                {
                    translator.PushEmailTabType(L, EmailTabType.InBox);
                }
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "OutBox"))
                {
                    translator.PushEmailTabType(L, EmailTabType.OutBox);
                }
                
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for EmailTabType!");
                }
                
            }
            else
            {
                // Nil, tables and any other type that is neither number nor string raise this
                // error, which names the received LuaTypes value.
                return LuaAPI.luaL_error(L, "invalid lua type for EmailTabType! Expect number or string, got + " + lua_type);
            }
            
            // Returning 1 exposes the pushed EmailTabType as the call's only result.
            return 1;
        }
    }
}
