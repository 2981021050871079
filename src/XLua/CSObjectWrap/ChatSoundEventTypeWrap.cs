/*
 * Binds the ChatSoundEventType enum into a Lua state. __Register leaves the object table without
 * members and puts fourteen event values in the class table, from BeginPlayHost through
 * PushFileEdge, along with UnderlyingSystemType and a __CastFrom function. Lua code reads the
 * values directly or calls __CastFrom with a number or member name. __CastFrom resolves the value
 * and pushes it through the ObjectTranslator found for that state. Registration must go from
 * BeginObjectRegister to EndObjectRegister and then from BeginClassRegister to EndClassRegister,
 * with every class entry added between the second pair.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
namespace XLua.CSObjectWrap
{
    public class ChatSoundEventTypeWrap
    {
        
        public ChatSoundEventTypeWrap()
        {}
        
        
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator _translator = ObjectTranslatorPool.Instance.Find(L);
            // All counts are zero because ChatSoundEventType exposes no methods, getters or
            // setters on its values to Lua.
            Utils.BeginObjectRegister(typeof(ChatSoundEventType), L, _translator, 0, 0, 0, 0);
            
            
				
			Utils.EndObjectRegister(typeof(ChatSoundEventType), L, _translator, null, null,
			    null, null, null);

		    // The 16 matches the fourteen RegisterObject value lines, UnderlyingSystemType and
		    // __CastFrom. Adding an event means adding its registration line, its string branch
		    // below and one to this count.
		    Utils.BeginClassRegister(typeof(ChatSoundEventType), L, null, 16, 0, 0);
			
            // Each value is stored on the class table under its own name, so Lua reads it as
            // ChatSoundEventType.BeginRecord without calling __CastFrom.
            Utils.RegisterObject(L, _translator, Utils.CLS_IDX, "BeginPlayHost", ChatSoundEventType.BeginPlayHost);
            Utils.RegisterObject(L, _translator, Utils.CLS_IDX, "FinishPlayHost", ChatSoundEventType.FinishPlayHost);
            Utils.RegisterObject(L, _translator, Utils.CLS_IDX, "CancelPlayHost", ChatSoundEventType.CancelPlayHost);
            Utils.RegisterObject(L, _translator, Utils.CLS_IDX, "PlayEdge", ChatSoundEventType.PlayEdge);
            Utils.RegisterObject(L, _translator, Utils.CLS_IDX, "BeginRecord", ChatSoundEventType.BeginRecord);
            Utils.RegisterObject(L, _translator, Utils.CLS_IDX, "FinishRecord", ChatSoundEventType.FinishRecord);
            Utils.RegisterObject(L, _translator, Utils.CLS_IDX, "CancelRecord", ChatSoundEventType.CancelRecord);
            Utils.RegisterObject(L, _translator, Utils.CLS_IDX, "Record2File", ChatSoundEventType.Record2File);
            Utils.RegisterObject(L, _translator, Utils.CLS_IDX, "RecordEdge", ChatSoundEventType.RecordEdge);
            Utils.RegisterObject(L, _translator, Utils.CLS_IDX, "CloseWindow", ChatSoundEventType.CloseWindow);
            Utils.RegisterObject(L, _translator, Utils.CLS_IDX, "Terminate", ChatSoundEventType.Terminate);
            Utils.RegisterObject(L, _translator, Utils.CLS_IDX, "WindowEdge", ChatSoundEventType.WindowEdge);
            Utils.RegisterObject(L, _translator, Utils.CLS_IDX, "File2WWW", ChatSoundEventType.File2WWW);
            Utils.RegisterObject(L, _translator, Utils.CLS_IDX, "PushFileEdge", ChatSoundEventType.PushFileEdge);
            
			// This entry exposes the System.Type of the enum, not a value, to Lua.
			Utils.RegisterObject(L, _translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ChatSoundEventType));
			
			
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
			
            Utils.EndClassRegister(typeof(ChatSoundEventType), L, _translator);
        }
		
		
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only the first stack slot is read; with no argument at all, the type is neither
            // number nor string and the call errors out.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // An integer from Lua is cast with no range check, so a value matching none of the
                // fourteen names still becomes a ChatSoundEventType.
                translator.PushChatSoundEventType(L, (ChatSoundEventType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                
                // The chain tests names in declaration order: "Record2File" matches on the eighth
                // comparison and "PushFileEdge" only on the fourteenth.
                if(LuaAPI.xlua_is_eq_str(L, 1, "BeginPlayHost"))
                {
                    translator.PushChatSoundEventType(L, ChatSoundEventType.BeginPlayHost);
                }
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "FinishPlayHost"))
                {
                    translator.PushChatSoundEventType(L, ChatSoundEventType.FinishPlayHost);
                }
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "CancelPlayHost"))
                {
                    translator.PushChatSoundEventType(L, ChatSoundEventType.CancelPlayHost);
                }
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PlayEdge"))
                {
                    translator.PushChatSoundEventType(L, ChatSoundEventType.PlayEdge);
                }
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "BeginRecord"))
                {
                    translator.PushChatSoundEventType(L, ChatSoundEventType.BeginRecord);
                }
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "FinishRecord"))
                {
                    translator.PushChatSoundEventType(L, ChatSoundEventType.FinishRecord);
                }
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "CancelRecord"))
                {
                    translator.PushChatSoundEventType(L, ChatSoundEventType.CancelRecord);
                }
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Record2File"))
                {
                    translator.PushChatSoundEventType(L, ChatSoundEventType.Record2File);
                }
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "RecordEdge"))
                {
                    translator.PushChatSoundEventType(L, ChatSoundEventType.RecordEdge);
                }
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "CloseWindow"))
                {
                    translator.PushChatSoundEventType(L, ChatSoundEventType.CloseWindow);
                }
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Terminate"))
                {
                    translator.PushChatSoundEventType(L, ChatSoundEventType.Terminate);
                }
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WindowEdge"))
                {
                    translator.PushChatSoundEventType(L, ChatSoundEventType.WindowEdge);
                }
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "File2WWW"))
                {
                    translator.PushChatSoundEventType(L, ChatSoundEventType.File2WWW);
                }
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PushFileEdge"))
                {
                    translator.PushChatSoundEventType(L, ChatSoundEventType.PushFileEdge);
                }
                
                else
                {
                    // A string naming no member raises a Lua error; nothing is pushed.
                    return LuaAPI.luaL_error(L, "invalid string for ChatSoundEventType!");
                }
                
            }
            else
            {
                // For any other type the LuaTypes enum name is appended to the message, so a table
                // argument ends it with LUA_TTABLE.
                return LuaAPI.luaL_error(L, "invalid lua type for ChatSoundEventType! Expect number or string, got + " + lua_type);
            }
            
            // The single pushed ChatSoundEventType is returned to Lua as one result.
            return 1;
        }
    }
}
