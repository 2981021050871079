/*
 * Binds the GiftType enum into Lua. __Register fills the class table with Normal, Special,
 * UnderlyingSystemType and a __CastFrom function and leaves the object table without members.
 * __CastFrom maps a Lua number or member name to a GiftType and pushes it through the state's
 * ObjectTranslator, raising a Lua error for anything else.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
namespace XLua.CSObjectWrap
{
    public class GiftTypeWrap
    {
        
        public GiftTypeWrap()
        {}
        
        
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator _translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(GiftType), L, _translator, 0, 0, 0, 0);
            
            
				
			Utils.EndObjectRegister(typeof(GiftType), L, _translator, null, null,
			    null, null, null);

		    // The 4 matches the two values, UnderlyingSystemType and __CastFrom added to the class
		    // table below.
		    Utils.BeginClassRegister(typeof(GiftType), L, null, 4, 0, 0);
			
            Utils.RegisterObject(L, _translator, Utils.CLS_IDX, "Normal", GiftType.Normal);
            Utils.RegisterObject(L, _translator, Utils.CLS_IDX, "Special", GiftType.Special);
            
			Utils.RegisterObject(L, _translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(GiftType));
			
			
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
			
            Utils.EndClassRegister(typeof(GiftType), L, _translator);
        }
		
		
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Any integer is cast straight to GiftType, so numbers other than those of Normal
                // and Special are accepted too.
                translator.PushGiftType(L, (GiftType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                
                // Only "Normal" and "Special" are recognised, checked in that order.
                if(LuaAPI.xlua_is_eq_str(L, 1, "Normal"))
                {
                    translator.PushGiftType(L, GiftType.Normal);
                }
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Special"))
                {
                    translator.PushGiftType(L, GiftType.Special);
                }
                
                else
                {
                    // An unrecognised name raises a Lua error instead of returning a default
                    // GiftType.
                    return LuaAPI.luaL_error(L, "invalid string for GiftType!");
                }
                
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for GiftType! Expect number or string, got + " + lua_type);
            }
            
            // The one pushed GiftType is the result handed back to Lua.
            return 1;
        }
    }
}
