/*
 * Lets Lua scripts use the ChatPropType enum. __Register places Foreground, Background,
 * UnderlyingSystemType and a __CastFrom function in the class table and binds no instance members.
 * __CastFrom accepts a number or one of the two names and pushes the matching ChatPropType through
 * the state's ObjectTranslator, or raises a Lua error.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
namespace XLua.CSObjectWrap
{
    public class ChatPropTypeWrap
    {
        
        public ChatPropTypeWrap()
        {}
        
        
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator _translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(ChatPropType), L, _translator, 0, 0, 0, 0);
            
            
				
			Utils.EndObjectRegister(typeof(ChatPropType), L, _translator, null, null,
			    null, null, null);

		    // The 4 equals the two values plus UnderlyingSystemType and __CastFrom registered
		    // before EndClassRegister.
		    Utils.BeginClassRegister(typeof(ChatPropType), L, null, 4, 0, 0);
			
            Utils.RegisterObject(L, _translator, Utils.CLS_IDX, "Foreground", ChatPropType.Foreground);
            Utils.RegisterObject(L, _translator, Utils.CLS_IDX, "Background", ChatPropType.Background);
            
			Utils.RegisterObject(L, _translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ChatPropType));
			
			
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
			
            Utils.EndClassRegister(typeof(ChatPropType), L, _translator);
        }
		
		
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The number is cast unchecked, so any integer, not only the two named members,
                // produces a ChatPropType.
                translator.PushChatPropType(L, (ChatPropType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                
                // Strings are matched against the two member names in order; Foreground is tested
                // first.
                if(LuaAPI.xlua_is_eq_str(L, 1, "Foreground"))
                {
                    translator.PushChatPropType(L, ChatPropType.Foreground);
                }
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Background"))
                {
                    translator.PushChatPropType(L, ChatPropType.Background);
                }
                
                else
                {
                    // Any other string stops here with a Lua error rather than falling back to
                    // either member.
                    return LuaAPI.luaL_error(L, "invalid string for ChatPropType!");
                }
                
            }
            else
            {
                // Values of any other Lua type, including nil, are rejected, and their LuaTypes
                // value is named in the message.
                return LuaAPI.luaL_error(L, "invalid lua type for ChatPropType! Expect number or string, got + " + lua_type);
            }
            
            return 1;
        }
    }
}
