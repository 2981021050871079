/*
 * Publishes the ChatChannel enum to Lua scripts. __Register sets up an object table with no
 * members and a class table carrying the eight values World, Private, Guild, Room, Area, Other,
 * Sys and Channel, plus UnderlyingSystemType and __CastFrom. Lua code can then read a value as
 * ChatChannel.Guild, or convert a number or a name with __CastFrom. __CastFrom hands the resulting
 * enum back through the state's ObjectTranslator.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
namespace XLua.CSObjectWrap
{
    public class ChatChannelWrap
    {
        
        public ChatChannelWrap()
        {}
        
        
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator _translator = ObjectTranslatorPool.Instance.Find(L);
            // All four counts are zero and EndObjectRegister receives only nulls, so no instance
            // members of ChatChannel are bound.
            Utils.BeginObjectRegister(typeof(ChatChannel), L, _translator, 0, 0, 0, 0);
            
            
				
			Utils.EndObjectRegister(typeof(ChatChannel), L, _translator, null, null,
			    null, null, null);

		    // The 10 covers the eight values plus UnderlyingSystemType and __CastFrom. A new
		    // channel would need a RegisterObject line, a string branch in __CastFrom and one more
		    // in this count.
		    Utils.BeginClassRegister(typeof(ChatChannel), L, null, 10, 0, 0);
			
            Utils.RegisterObject(L, _translator, Utils.CLS_IDX, "World", ChatChannel.World);
            Utils.RegisterObject(L, _translator, Utils.CLS_IDX, "Private", ChatChannel.Private);
            Utils.RegisterObject(L, _translator, Utils.CLS_IDX, "Guild", ChatChannel.Guild);
            Utils.RegisterObject(L, _translator, Utils.CLS_IDX, "Room", ChatChannel.Room);
            Utils.RegisterObject(L, _translator, Utils.CLS_IDX, "Area", ChatChannel.Area);
            Utils.RegisterObject(L, _translator, Utils.CLS_IDX, "Other", ChatChannel.Other);
            Utils.RegisterObject(L, _translator, Utils.CLS_IDX, "Sys", ChatChannel.Sys);
            Utils.RegisterObject(L, _translator, Utils.CLS_IDX, "Channel", ChatChannel.Channel);
            
			// This entry gives Lua the System.Type object for ChatChannel itself rather than one
			// of its values.
			Utils.RegisterObject(L, _translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ChatChannel));
			
			
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
			
            Utils.EndClassRegister(typeof(ChatChannel), L, _translator);
        }
		
		
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Any integer is accepted and cast directly, so a number outside the eight named
                // values still becomes a ChatChannel.
                translator.PushChatChannel(L, (ChatChannel)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                
                // The names are tested one by one in an if-else chain, so "Sys" matches only after
                // seven comparisons and "Channel" after eight.
                if(LuaAPI.xlua_is_eq_str(L, 1, "World"))
                {
                    translator.PushChatChannel(L, ChatChannel.World);
                }
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Private"))
                {
                    translator.PushChatChannel(L, ChatChannel.Private);
                }
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Guild"))
                {
                    translator.PushChatChannel(L, ChatChannel.Guild);
                }
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Room"))
                {
                    translator.PushChatChannel(L, ChatChannel.Room);
                }
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Area"))
                {
                    translator.PushChatChannel(L, ChatChannel.Area);
                }
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Other"))
                {
                    translator.PushChatChannel(L, ChatChannel.Other);
                }
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Sys"))
                {
                    translator.PushChatChannel(L, ChatChannel.Sys);
                }
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Channel"))
                {
                    translator.PushChatChannel(L, ChatChannel.Channel);
                }
                
                else
                {
                    // A string outside the eight names raises this Lua error; no default channel
                    // is pushed.
                    return LuaAPI.luaL_error(L, "invalid string for ChatChannel!");
                }
                
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for ChatChannel! Expect number or string, got + " + lua_type);
            }
            
            // Returning 1 tells Lua that the single pushed ChatChannel is the result.
            return 1;
        }
    }
}
