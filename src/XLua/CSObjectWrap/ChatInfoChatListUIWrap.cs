/*
 * Exposes ChatInfo.ChatListUI to Lua through xLua. __Register fills the instance tables with ten
 * method callbacks and a getter and setter each for chatScrollView and chatPanel. It then sets up
 * the class table, and calling that table creates an instance through __CreateInstance. Each
 * callback finds the ObjectTranslator bound to the Lua state, takes the target object from stack
 * slot 1 and arguments from slot 2 onward, calls the C# member, and returns how many values it
 * pushed. C# exceptions raised inside the try blocks become Lua errors whose message starts with
 * "c# exception:", so Lua code sees them as ordinary errors.
 */
using System;
using XLua;
using System.Collections.Generic;
using RealStatePtr = System.IntPtr;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    public class ChatInfoChatListUIWrap
    {
	    public static void __Register(RealStatePtr L)
        {
			// Looks up the translator tied to this Lua state; every callback below uses it to
			// convert between stack slots and C# objects.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The last four numbers are the metamethod, method, getter and setter counts: 0
            // metamethods, then 10, 2 and 2, matching the registrations that follow.
            Utils.BeginObjectRegister(typeof(ChatInfo.ChatListUI), L, translator, 0, 10, 2, 2);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SwitchChatChannel", _m_SwitchChatChannel);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ScrollViewgoTop", _m_ScrollViewgoTop);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ScrollViewgoBottom", _m_ScrollViewgoBottom);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddChatItem", _m_AddChatItem);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckAllChatState", _m_CheckAllChatState);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetShowNumLimit", _m_SetShowNumLimit);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetViewSize", _m_SetViewSize);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PrivateScrollViewgoBottom", _m_PrivateScrollViewgoBottom);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ClearTask", _m_ClearTask);
			
			
			// A getter and setter under the same name let Lua read and assign obj.chatScrollView
			// and obj.chatPanel like plain fields.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "chatScrollView", _g_get_chatScrollView);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "chatPanel", _g_get_chatPanel);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "chatScrollView", _s_set_chatScrollView);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "chatPanel", _s_set_chatPanel);
            
			Utils.EndObjectRegister(typeof(ChatInfo.ChatListUI), L, translator, null, null,
			    null, null, null);

		    // Declares one class field (UnderlyingSystemType) and no static getters or setters;
		    // __CreateInstance becomes the handler for calling the class table.
		    Utils.BeginClassRegister(typeof(ChatInfo.ChatListUI), L, __CreateInstance, 1, 0, 0);
			// Lets Lua code get the System.Type for ChatInfo.ChatListUI from the class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ChatInfo.ChatListUI));
			
			
			
			Utils.EndClassRegister(typeof(ChatInfo.ChatListUI), L, translator);
        }

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				// The class table arrives in slot 1 of the call, so a top of 3 means exactly two
				// arguments. Both are checked for assignability, so a wrong type falls through to
				// the invalid-arguments error instead of failing a cast. Example:
				// ChatListUI(manager, update) matches, while ChatListUI(manager) has a top of 2
				// and fails.
				if(LuaAPI.lua_gettop(L) == 3 && translator.Assignable<ChatInfo.ChatItemManagerBase>(L, 2) && translator.Assignable<ChatInfo.ChatWindowUpdate>(L, 3))
				{
					ChatInfo.ChatItemManagerBase _chatManager = (ChatInfo.ChatItemManagerBase)translator.GetObject(L, 2, typeof(ChatInfo.ChatItemManagerBase));
					ChatInfo.ChatWindowUpdate _chatUpdate = (ChatInfo.ChatWindowUpdate)translator.GetObject(L, 3, typeof(ChatInfo.ChatWindowUpdate));
					
					var gen_ret = new ChatInfo.ChatListUI(_chatManager, _chatUpdate);
					// Pushes the new instance so the Lua caller gets it as the single return
					// value.
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				// An exception from argument conversion or from the constructor becomes a Lua
				// error carrying the exception text.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached only when the argument count or types did not match.
            return LuaAPI.luaL_error(L, "invalid arguments to ChatInfo.ChatListUI constructor!");
            
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Init(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 holds the receiver from a colon call such as ui:Init(go), so arguments start
            // at slot 2.
            ChatInfo.ChatListUI gen_to_be_invoked = (ChatInfo.ChatListUI)translator.FastGetCSObj(L, 1);
            
			
			try {
				
				// If the value GetObject returns for slot 2 is not a GameObject, the cast throws
				// and the catch below reports it as a Lua error.
				UnityEngine.GameObject _chatWindowUi = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
				gen_to_be_invoked.Init( _chatWindowUi );
				
				
				
				// Init returns void, so nothing is pushed and zero results are reported.
				return 0;
			} catch (System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SwitchChatChannel(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ChatInfo.ChatListUI gen_to_be_invoked = (ChatInfo.ChatListUI)translator.FastGetCSObj(L, 1);
            
			
			try {
				
				// The translator converts slot 2 to List<ChatMessage>; AddChatItem reads its
				// argument the same way.
				System.Collections.Generic.List<ChatMessage> _chatMsgList = (System.Collections.Generic.List<ChatMessage>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<ChatMessage>));
				gen_to_be_invoked.SwitchChatChannel( _chatMsgList );
				
				
				
				return 0;
			} catch (System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ScrollViewgoTop(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ChatInfo.ChatListUI gen_to_be_invoked = (ChatInfo.ChatListUI)translator.FastGetCSObj(L, 1);
            
			
			try {
				
				// Only the receiver is read, so extra Lua arguments are ignored.
				gen_to_be_invoked.ScrollViewgoTop(  );
				
				
				
				return 0;
			} catch (System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ScrollViewgoBottom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ChatInfo.ChatListUI gen_to_be_invoked = (ChatInfo.ChatListUI)translator.FastGetCSObj(L, 1);
            
			
			try {
				
				gen_to_be_invoked.ScrollViewgoBottom(  );
				
				
				
				return 0;
			} catch (System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AddChatItem(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ChatInfo.ChatListUI gen_to_be_invoked = (ChatInfo.ChatListUI)translator.FastGetCSObj(L, 1);
            
			
			try {
				
				System.Collections.Generic.List<ChatMessage> _chatList = (System.Collections.Generic.List<ChatMessage>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<ChatMessage>));
				gen_to_be_invoked.AddChatItem( _chatList );
				
				
				
				return 0;
			} catch (System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CheckAllChatState(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ChatInfo.ChatListUI gen_to_be_invoked = (ChatInfo.ChatListUI)translator.FastGetCSObj(L, 1);
            
			
			try {
				
				gen_to_be_invoked.CheckAllChatState(  );
				
				
				
				return 0;
			} catch (System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetShowNumLimit(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ChatInfo.ChatListUI gen_to_be_invoked = (ChatInfo.ChatListUI)translator.FastGetCSObj(L, 1);
            
        
			// Counts stack slots, including the receiver, to decide which argument form was used.
			int gen_param_count = LuaAPI.lua_gettop(L);
            
			try {
				
                // Two slots with a Lua number in slot 2 pass that number as the limit, so
                // ui:SetShowNumLimit(30) calls SetShowNumLimit(30). Because lua_type must report a
                // number, a numeric string such as "30" does not match.
                if(gen_param_count == 2&& (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER))
                {
                    int limitNum = LuaAPI.xlua_tointeger(L, 2);
                    gen_to_be_invoked.SetShowNumLimit( limitNum );
                    
                    return 0;
                }
                // Only the receiver was given, so -1 is passed: ui:SetShowNumLimit() calls
                // SetShowNumLimit(-1).
                if(gen_param_count == 1)
                {
                    gen_to_be_invoked.SetShowNumLimit( -1 );
                    
                    return 0;
                }
				
			} catch (System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            // Any other shape, such as a string argument or three slots, ends here.
            return LuaAPI.luaL_error(L, "invalid arguments to ChatInfo.ChatListUI.SetShowNumLimit!");
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetViewSize(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ChatInfo.ChatListUI gen_to_be_invoked = (ChatInfo.ChatListUI)translator.FastGetCSObj(L, 1);
            
			
			try {
				
				// No type checks are made here. lua_tonumber yields 0 for a non-numeric value, so
				// ui:SetViewSize(nil, pivot, 5) passes a sizeX of 0.
				float _sizeX = (float)LuaAPI.lua_tonumber(L, 2);
				// Reads the UIWidget.Pivot enum from slot 3 through the translator's typed Get
				// overload.
				UIWidget.Pivot _pivot;translator.Get(L, 3, out _pivot);
				float _indentY = (float)LuaAPI.lua_tonumber(L, 4);
				gen_to_be_invoked.SetViewSize( _sizeX, _pivot, _indentY );
				
				
				
				return 0;
			} catch (System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_PrivateScrollViewgoBottom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ChatInfo.ChatListUI gen_to_be_invoked = (ChatInfo.ChatListUI)translator.FastGetCSObj(L, 1);
            
			
			try {
				
				// Like ScrollViewgoBottom, reads no arguments beyond the receiver.
				gen_to_be_invoked.PrivateScrollViewgoBottom(  );
				
				
				
				return 0;
			} catch (System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ClearTask(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ChatInfo.ChatListUI gen_to_be_invoked = (ChatInfo.ChatListUI)translator.FastGetCSObj(L, 1);
            
			
			try {
				
				gen_to_be_invoked.ClearTask(  );
				
				
				
				return 0;
			} catch (System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_chatScrollView(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				// Here the receiver is fetched inside the try, so a failure to read it is also
				// reported as a Lua error.
				ChatInfo.ChatListUI gen_to_be_invoked = (ChatInfo.ChatListUI)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.chatScrollView);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // One value, the field's current content, is left on the stack for Lua.
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_chatPanel(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ChatInfo.ChatListUI gen_to_be_invoked = (ChatInfo.ChatListUI)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.chatPanel);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_chatScrollView(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ChatInfo.ChatListUI gen_to_be_invoked = (ChatInfo.ChatListUI)translator.FastGetCSObj(L, 1);
                // Slot 2 holds the assigned value from a statement like ui.chatScrollView = sv; a
                // value of another C# type makes the cast throw.
                gen_to_be_invoked.chatScrollView = (UIScrollView)translator.GetObject(L, 2, typeof(UIScrollView));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_chatPanel(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ChatInfo.ChatListUI gen_to_be_invoked = (ChatInfo.ChatListUI)translator.FastGetCSObj(L, 1);
                // Same pattern for chatPanel, converting slot 2 to UIPanel.
                gen_to_be_invoked.chatPanel = (UIPanel)translator.GetObject(L, 2, typeof(UIPanel));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
    }
}
