/*
 * Exposes ChatMessage to Lua through xLua. __Register builds two tables: an instance table with
 * five methods, ten field getters and one setter, and a class table with a constructor, three
 * static factories, a type object and the static g_idx field. Each Lua name is bound to one of the
 * static callbacks below. Every callback finds the ObjectTranslator for the Lua state, reads its
 * target and arguments off the Lua stack, calls into ChatMessage, pushes any result and returns
 * how many values it pushed. A C# exception thrown inside a callback's try block becomes a Lua
 * error whose text begins with "c# exception:".
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds no state of its own; every callback is static and gets everything it needs from the
    /// Lua state pointer it receives.
    /// </summary>
    public class ChatMessageWrap 
    {
        /// <summary>
        /// Instance members are registered between BeginObjectRegister and EndObjectRegister, and
        /// static members between BeginClassRegister and EndClassRegister. Each RegisterFunc call
        /// must sit inside the pair whose table it targets, because the METHOD_IDX, GETTER_IDX,
        /// SETTER_IDX and CLS_* indices address tables that the matching Begin call left on the Lua
        /// stack.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			// The translator is looked up per Lua state and converts values between the Lua stack
			// and C# objects for this registration.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The 0, 5, 10 and 1 are the metamethod, method, getter and setter counts, and they
            // match the registrations below. Adding or removing a member means changing the
            // matching count here.
            Utils.BeginObjectRegister(typeof(ChatMessage), L, translator, 0, 5, 10, 1, -1);
            
			
            // These names are the Lua-side keys. Lua calls them with colon syntax, so the
            // ChatMessage itself arrives at stack slot 1 in each callback.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetIdx", _m_SetIdx);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetRead", _m_SetRead);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetVoiceRead", _m_SetVoiceRead);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetSlotSn", _m_GetSlotSn);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "FillData", _m_FillData);
			
			
            // Of these ten fields, only sendusersn also gets a setter below, so the other nine are
            // read-only through this table.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "idx", _g_get_idx);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sendusersn", _g_get_sendusersn);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "recvusersn", _g_get_recvusersn);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "pencode", _g_get_pencode);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "bgcode", _g_get_bgcode);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "content", _g_get_content);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "channel", _g_get_channel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "read", _g_get_read);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "type", _g_get_type);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "voiceread", _g_get_voiceread);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "sendusersn", _s_set_sendusersn);
            
			
			Utils.EndObjectRegister(typeof(ChatMessage), L, translator, null, null, 
			    null, null, null);

		    // __CreateInstance runs when Lua calls the class table. The 4, 1 and 1 count the class
		    // fields (three factories plus UnderlyingSystemType), the static getters and the
		    // static setters.
		    Utils.BeginClassRegister(typeof(ChatMessage), L, __CreateInstance, 4, 1, 1);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "CreateByMsg", _m_CreateByMsg_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "CreateBySelf", _m_CreateBySelf_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "CreateOtherMsg", _m_CreateOtherMsg_xlua_st_);
			// Gives Lua the System.Type object for ChatMessage under the name
			// UnderlyingSystemType.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ChatMessage));
			
			// g_idx is the only static field exposed, and it is registered as both a getter and a
			// setter under the same name.
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "g_idx", _g_get_g_idx);
            
			Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "g_idx", _s_set_g_idx);
            
			Utils.EndClassRegister(typeof(ChatMessage), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                // The one stack value here is the class table passed by the call. So only
                // ChatMessage() with no arguments builds an instance; ChatMessage(x) skips this
                // branch and ends in the invalid-arguments error.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    ChatMessage gen_ret = new ChatMessage();
					// Hands the new object to Lua as its single return value.
					translator.Push(L, gen_ret);
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                // Raises a Lua error carrying the exception's text. The int from luaL_error is
                // returned to satisfy the callback signature.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when the constructor gets any argument.
            return LuaAPI.luaL_error(L, "invalid arguments to ChatMessage constructor!");
            
        }
        
        /// <summary>
        /// Calls SetIdx on the object at slot 1 and returns 0, because nothing is pushed back to
        /// Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetIdx(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// Converts the userdata at slot 1 back to the ChatMessage it wraps.
				ChatMessage gen_to_be_invoked = (ChatMessage)translator.FastGetCSObj(L, 1);
            try {
                
				{
					
					gen_to_be_invoked.SetIdx(  );
					
					
					
					return 0;
				}
				
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
        
        /// <summary>
        /// Chooses among nine CreateByMsg overloads by trial. Each branch needs exactly one
        /// argument and tests whether it is assignable to one type. The order is
        /// CS_PacketChatPrivateRes, CS_PacketChatRoomRes, CS_PacketBabyRoomTalkRes,
        /// CS_PacketChatGuildRes, CS_PacketChatXiaolabaRes, CS_PacketChatDalabaRes,
        /// ClientChatLog.ChatInfo, CS_PacketSystemGonggaoRes, then CS_PacketChatLobbyRes. The first
        /// test that passes wins. For example, a CS_PacketChatGuildRes lands in the fourth branch
        /// unless it is also assignable to an earlier type, so reordering the branches can change
        /// which overload runs.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CreateByMsg_xlua_st_(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                // This is a static call made with dot syntax, so there is no object slot and the
                // stack holds only the arguments.
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                if(gen_param_count == 1&& translator.Assignable<BELROREN.CS_PacketChatPrivateRes>(L, 1)) 
                {
                    // GetObject converts slot 1 to the tested type, so the cast makes C# pick the
                    // CreateByMsg overload for that type.
                    BELROREN.CS_PacketChatPrivateRes _chat = (BELROREN.CS_PacketChatPrivateRes)translator.GetObject(L, 1, typeof(BELROREN.CS_PacketChatPrivateRes));
                    
                        ChatMessage gen_ret = ChatMessage.CreateByMsg( _chat );
                        // The built ChatMessage is the single value returned to Lua.
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 1&& translator.Assignable<BELROREN.CS_PacketChatRoomRes>(L, 1)) 
                {
                    BELROREN.CS_PacketChatRoomRes _chat = (BELROREN.CS_PacketChatRoomRes)translator.GetObject(L, 1, typeof(BELROREN.CS_PacketChatRoomRes));
                    
                        ChatMessage gen_ret = ChatMessage.CreateByMsg( _chat );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 1&& translator.Assignable<BELROREN.CS_PacketBabyRoomTalkRes>(L, 1)) 
                {
                    BELROREN.CS_PacketBabyRoomTalkRes _chat = (BELROREN.CS_PacketBabyRoomTalkRes)translator.GetObject(L, 1, typeof(BELROREN.CS_PacketBabyRoomTalkRes));
                    
                        ChatMessage gen_ret = ChatMessage.CreateByMsg( _chat );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 1&& translator.Assignable<BELROREN.CS_PacketChatGuildRes>(L, 1)) 
                {
                    BELROREN.CS_PacketChatGuildRes _chat = (BELROREN.CS_PacketChatGuildRes)translator.GetObject(L, 1, typeof(BELROREN.CS_PacketChatGuildRes));
                    
                        ChatMessage gen_ret = ChatMessage.CreateByMsg( _chat );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 1&& translator.Assignable<BELROREN.CS_PacketChatXiaolabaRes>(L, 1)) 
                {
                    BELROREN.CS_PacketChatXiaolabaRes _chat = (BELROREN.CS_PacketChatXiaolabaRes)translator.GetObject(L, 1, typeof(BELROREN.CS_PacketChatXiaolabaRes));
                    
                        ChatMessage gen_ret = ChatMessage.CreateByMsg( _chat );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 1&& translator.Assignable<BELROREN.CS_PacketChatDalabaRes>(L, 1)) 
                {
                    BELROREN.CS_PacketChatDalabaRes _chat = (BELROREN.CS_PacketChatDalabaRes)translator.GetObject(L, 1, typeof(BELROREN.CS_PacketChatDalabaRes));
                    
                        ChatMessage gen_ret = ChatMessage.CreateByMsg( _chat );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 1&& translator.Assignable<BELROREN.ClientChatLog.ChatInfo>(L, 1)) 
                {
                    BELROREN.ClientChatLog.ChatInfo _chat = (BELROREN.ClientChatLog.ChatInfo)translator.GetObject(L, 1, typeof(BELROREN.ClientChatLog.ChatInfo));
                    
                        ChatMessage gen_ret = ChatMessage.CreateByMsg( _chat );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 1&& translator.Assignable<BELROREN.CS_PacketSystemGonggaoRes>(L, 1)) 
                {
                    BELROREN.CS_PacketSystemGonggaoRes _chat = (BELROREN.CS_PacketSystemGonggaoRes)translator.GetObject(L, 1, typeof(BELROREN.CS_PacketSystemGonggaoRes));
                    
                        ChatMessage gen_ret = ChatMessage.CreateByMsg( _chat );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 1&& translator.Assignable<BELROREN.CS_PacketChatLobbyRes>(L, 1)) 
                {
                    BELROREN.CS_PacketChatLobbyRes _chat = (BELROREN.CS_PacketChatLobbyRes)translator.GetObject(L, 1, typeof(BELROREN.CS_PacketChatLobbyRes));
                    
                        ChatMessage gen_ret = ChatMessage.CreateByMsg( _chat );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when the argument count is not 1 or when none of the nine type tests passes.
            return LuaAPI.luaL_error(L, "invalid arguments to ChatMessage.CreateByMsg!");
        }
		
        
        /// <summary>
        /// CreateBySelf has one overload, so neither the argument count nor the types are checked
        /// and no invalid-arguments error exists. Slots 1 and 4 are read as integers, slot 2 as a
        /// string, and slot 3 is converted by the translator into a ChatChannel.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CreateBySelf_xlua_st_(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
            
            
            
                {
                    int _recv = LuaAPI.xlua_tointeger(L, 1);
                    string _content = LuaAPI.lua_tostring(L, 2);
                    // The translator's Get fills the ChatChannel out variable from whatever Lua
                    // value sits at slot 3.
                    ChatChannel _chat_channel;translator.Get(L, 3, out _chat_channel);
                    int _chat_type = LuaAPI.xlua_tointeger(L, 4);
                    
                        ChatMessage gen_ret = ChatMessage.CreateBySelf( _recv, _content, _chat_channel, _chat_type );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Chooses an overload by argument count, checking the larger counts first. With 4
        /// arguments all four values are passed. With 3 arguments, _invest is 0. With 2 arguments,
        /// _type and _invest are both 0. For example, CreateOtherMsg(name, ch, 2) takes the
        /// 3-argument branch and calls CreateOtherMsg(name, ch, 2, 0).
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CreateOtherMsg_xlua_st_(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Slot 1 may be nil or a string, and slot 2 must be assignable to ChatChannel.
                // Slots 3 and 4 must have the Lua type number, so a string such as "5" in either
                // slot fails this test even though it looks numeric.
                if(gen_param_count == 4&& (LuaAPI.lua_isnil(L, 1) || LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING)&& translator.Assignable<ChatChannel>(L, 2)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 4)) 
                {
                    string _pname = LuaAPI.lua_tostring(L, 1);
                    ChatChannel _chat_channel;translator.Get(L, 2, out _chat_channel);
                    int _type = LuaAPI.xlua_tointeger(L, 3);
                    int _invest = LuaAPI.xlua_tointeger(L, 4);
                    
                        ChatMessage gen_ret = ChatMessage.CreateOtherMsg( _pname, _chat_channel, _type, _invest );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 3&& (LuaAPI.lua_isnil(L, 1) || LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING)&& translator.Assignable<ChatChannel>(L, 2)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3)) 
                {
                    string _pname = LuaAPI.lua_tostring(L, 1);
                    ChatChannel _chat_channel;translator.Get(L, 2, out _chat_channel);
                    int _type = LuaAPI.xlua_tointeger(L, 3);
                    
                        // The literal 0 supplies the fourth argument the Lua caller left out.
                        ChatMessage gen_ret = ChatMessage.CreateOtherMsg( _pname, _chat_channel, _type, 0 );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 2&& (LuaAPI.lua_isnil(L, 1) || LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING)&& translator.Assignable<ChatChannel>(L, 2)) 
                {
                    string _pname = LuaAPI.lua_tostring(L, 1);
                    ChatChannel _chat_channel;translator.Get(L, 2, out _chat_channel);
                    
                        // Both integer arguments default to 0 when only the name and channel are
                        // given.
                        ChatMessage gen_ret = ChatMessage.CreateOtherMsg( _pname, _chat_channel, 0, 0 );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached with fewer than 2 or more than 4 arguments, or when any type test fails. An
            // example is a number in slot 1 or a non-number third argument.
            return LuaAPI.luaL_error(L, "invalid arguments to ChatMessage.CreateOtherMsg!");
        }
        
        /// <summary>
        /// Calls SetRead on the object at slot 1. Like SetIdx, it returns 0 values to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetRead(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				ChatMessage gen_to_be_invoked = (ChatMessage)translator.FastGetCSObj(L, 1);
            try {
                
				{
					
					gen_to_be_invoked.SetRead(  );
					
					
					
					return 0;
				}
				
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Calls SetVoiceRead on the object at slot 1 and pushes nothing back.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetVoiceRead(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				ChatMessage gen_to_be_invoked = (ChatMessage)translator.FastGetCSObj(L, 1);
            try {
                
				{
					
					gen_to_be_invoked.SetVoiceRead(  );
					
					
					
					return 0;
				}
				
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// GetSlotSn's int result goes back to Lua as an integer, making one return value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetSlotSn(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				ChatMessage gen_to_be_invoked = (ChatMessage)translator.FastGetCSObj(L, 1);
            try {
                
				{
					
						int gen_ret = gen_to_be_invoked.GetSlotSn(  );
						LuaAPI.xlua_pushinteger(L, gen_ret);
					
					
					
					return 1;
				}
				
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// FillData's out parameter becomes the Lua return value: Lua calls msg:FillData() with no
        /// argument and receives the ChatInfo that was filled in.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_FillData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				ChatMessage gen_to_be_invoked = (ChatMessage)translator.FastGetCSObj(L, 1);
            try {
                
                // Left unassigned here; the out contract obliges FillData to set it before the
                // Push below reads it.
                BELROREN.ClientChatLog.ChatInfo _chat_info;
				{
					
					gen_to_be_invoked.FillData( out _chat_info );
					translator.Push(L, _chat_info);
					
                    
					
					
					
					return 1;
				}
				
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        /// <summary>
        /// Each getter reads the object at slot 1, pushes one field value and returns 1. The final
        /// return sits outside the try, so it runs only when no exception was thrown.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_idx(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    ChatMessage gen_to_be_invoked = (ChatMessage)translator.FastGetCSObj(L, 1);
                // idx is pushed as a Lua integer.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.idx);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sendusersn(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    ChatMessage gen_to_be_invoked = (ChatMessage)translator.FastGetCSObj(L, 1);
                // sendusersn is the only instance field that also has a setter, _s_set_sendusersn,
                // further below.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.sendusersn);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_recvusersn(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    ChatMessage gen_to_be_invoked = (ChatMessage)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.recvusersn);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_pencode(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    ChatMessage gen_to_be_invoked = (ChatMessage)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.pencode);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_bgcode(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    ChatMessage gen_to_be_invoked = (ChatMessage)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.bgcode);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_content(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    ChatMessage gen_to_be_invoked = (ChatMessage)translator.FastGetCSObj(L, 1);
                // content goes to Lua as a string rather than as wrapped userdata.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.content);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_channel(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    ChatMessage gen_to_be_invoked = (ChatMessage)translator.FastGetCSObj(L, 1);
                // channel is pushed through the translator's ChatChannel-specific push rather than
                // the generic Push used for objects.
                translator.PushChatChannel(L, gen_to_be_invoked.channel);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_read(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    ChatMessage gen_to_be_invoked = (ChatMessage)translator.FastGetCSObj(L, 1);
                // read is pushed as a Lua boolean, so Lua code can test it directly in a
                // condition.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.read);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_type(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    ChatMessage gen_to_be_invoked = (ChatMessage)translator.FastGetCSObj(L, 1);
                // type is pushed as a Lua integer, as are pencode, bgcode, recvusersn and
                // sendusersn.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.type);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_voiceread(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    ChatMessage gen_to_be_invoked = (ChatMessage)translator.FastGetCSObj(L, 1);
                // voiceread is pushed as a Lua boolean, like read above.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.voiceread);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        
        
        /// <summary>
        /// A static getter reads no object, so it needs no translator and takes g_idx straight from
        /// the class.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_g_idx(RealStatePtr L)
        {
            try {
			    
                LuaAPI.xlua_pushinteger(L, ChatMessage.g_idx);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// An instance setter finds its object at slot 1 and the new value at slot 2. It pushes
        /// nothing and so returns 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sendusersn(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    ChatMessage gen_to_be_invoked = (ChatMessage)translator.FastGetCSObj(L, 1);
                // The Lua value is converted to an integer before it is stored in sendusersn.
                gen_to_be_invoked.sendusersn = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        
        /// <summary>
        /// A static setter has no object before the value, so the new value is at slot 1. For
        /// example, ChatMessage.g_idx = 7 in Lua stores 7 in the static field.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_g_idx(RealStatePtr L)
        {
            try {
				ChatMessage.g_idx = LuaAPI.xlua_tointeger(L, 1);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
