/*
 * Lets Lua scripts use ChatInfo.ChatItemManagerBase objects through xLua, registering four methods
 * and no properties. Each callback takes the manager from slot 1, reads its arguments from the
 * following slots, calls the C# method and pushes any result. CreateChatItem and GetInstantiate
 * pass ChatInfo.ChatItemBase objects between Lua and C#, and Lua then uses those items through the
 * members registered by ChatInfoChatItemBaseWrap. C# exceptions thrown inside each try block
 * become Lua errors.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class ChatInfoChatItemManagerBaseWrap
    {
		public ChatInfoChatItemManagerBaseWrap()
		{
		}
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The 4 matches the four methods registered below. The two zeros reflect that no
			// getters or setters are registered.
			Utils.BeginObjectRegister(typeof(ChatInfo.ChatItemManagerBase), L, translator, 0, 4, 0, 0, -1);
			
			
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CreateChatItem", _m_CreateChatItem);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "DestroyChatItem", _m_DestroyChatItem);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetVisibleChatItem", _m_SetVisibleChatItem);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetInstantiate", _m_GetInstantiate);
            
			
			
			
			
			Utils.EndObjectRegister(typeof(ChatInfo.ChatItemManagerBase), L, translator, null, null,
			    null, null, null);

		    // The 1 counts the single UnderlyingSystemType entry on the class table.
		    Utils.BeginClassRegister(typeof(ChatInfo.ChatItemManagerBase), L, __CreateInstance, 1, 0, 0);
			
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ChatInfo.ChatItemManagerBase));
			Utils.EndClassRegister(typeof(ChatInfo.ChatItemManagerBase), L, translator);
        }
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            // Managers cannot be constructed from Lua, so Lua only ever works with instances that
            // C# code has already created.
            return LuaAPI.luaL_error(L, "ChatInfo.ChatItemManagerBase does not have a constructor!");
        }
        
		
        
		
        
        
        
        
        /// <summary>
        /// For mgr:CreateChatItem(msg), the ChatMessage is read from slot 2, and the ChatItemBase
        /// that comes back is pushed so Lua can call its members.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CreateChatItem(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            ChatInfo.ChatItemManagerBase gen_to_be_invoked = (ChatInfo.ChatItemManagerBase)translator.FastGetCSObj(L, 1);
            
            try {
            
                
                {
                    ChatMessage _chat = (ChatMessage)translator.GetObject(L, 2, typeof(ChatMessage));
                    
                        ChatInfo.ChatItemBase gen_ret = gen_to_be_invoked.CreateChatItem( _chat );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_DestroyChatItem(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            ChatInfo.ChatItemManagerBase gen_to_be_invoked = (ChatInfo.ChatItemManagerBase)translator.FastGetCSObj(L, 1);
            
            try {
            
                
                {
                    // The slot is the only argument and comes from slot 2.
                    int _slot = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.DestroyChatItem( _slot );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetVisibleChatItem(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            ChatInfo.ChatItemManagerBase gen_to_be_invoked = (ChatInfo.ChatItemManagerBase)translator.FastGetCSObj(L, 1);
            
            try {
            
                
                {
                    // The argument order is the flag first and then the slot. For
                    // mgr:SetVisibleChatItem(true, 4), slot 2 holds true and slot 3 holds 4, and
                    // Lua truthiness decides the flag.
                    bool _bVisible = LuaAPI.lua_toboolean(L, 2);
                    int _slot = LuaAPI.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.SetVisibleChatItem( _bVisible, _slot );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetInstantiate(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            ChatInfo.ChatItemManagerBase gen_to_be_invoked = (ChatInfo.ChatItemManagerBase)translator.FastGetCSObj(L, 1);
            
            try {
            
                
                {
                    // GetInstantiate takes an item, such as one returned by CreateChatItem, and
                    // returns a UnityEngine.GameObject, which is pushed back to Lua.
                    ChatInfo.ChatItemBase _baseChat = (ChatInfo.ChatItemBase)translator.GetObject(L, 2, typeof(ChatInfo.ChatItemBase));
                    
                        UnityEngine.GameObject gen_ret = gen_to_be_invoked.GetInstantiate( _baseChat );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
        
        
        
        
    }
}
