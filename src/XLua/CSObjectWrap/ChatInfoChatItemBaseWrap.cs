/*
 * Lets Lua scripts use ChatInfo.ChatItemBase objects through xLua. __Register fills the type's
 * method, getter and setter tables, then builds a class table whose constructor raises an error.
 * Each static callback receives the Lua state, finds that state's ObjectTranslator and takes the
 * C# item from stack slot 1. It then reads any further arguments from slot 2 upward, calls the
 * matching C# member, pushes any result and returns how many values it left for Lua. A C#
 * exception thrown inside a callback's try block becomes a Lua error carrying the exception text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class ChatInfoChatItemBaseWrap
    {
		/// <summary>
		/// The constructor does nothing, because only the static members take part in binding.
		/// </summary>
		public ChatInfoChatItemBaseWrap()
		{
		}
        /// <summary>
        /// Registration happens in two phases: the object phase gives item instances their methods
        /// and properties, and the class phase describes the type itself. The callbacks are
        /// reachable from Lua only after this has run for a given state.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			// Each Lua state has its own translator, so every callback looks it up again from L
			// rather than keeping one in a field.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The 10, 8 and 7 match the counts of methods, getters and setters registered below,
			// so adding or removing a registration means updating the matching number here.
			Utils.BeginObjectRegister(typeof(ChatInfo.ChatItemBase), L, translator, 0, 10, 8, 7, -1);
			
			
            // Lua calls these with colon syntax, for example item:GetSlot(), which is why each
            // callback finds the item in slot 1. The names, including AddToBorad, must match the
            // spelling Lua uses.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetSlot", _m_GetSlot);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetData", _m_SetData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "PreCalcDimension", _m_PreCalcDimension);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitUI", _m_InitUI);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetUI", _m_SetUI);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Destroy", _m_Destroy);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Show", _m_Show);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddToBorad", _m_AddToBorad);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetRootEmpty", _m_SetRootEmpty);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RootNotNull", _m_RootNotNull);
            
			
			// IsVisible has no matching setter below, so Lua can read it through this table but
			// cannot assign it. The other seven getters are paired with setters.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsVisible", _g_get_IsVisible);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "height", _g_get_height);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "chatInfo", _g_get_chatInfo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "root", _g_get_root);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "prefab", _g_get_prefab);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "parent", _g_get_parent);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "h", _g_get_h);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "rootisshow", _g_get_rootisshow);
            
			// Setters have the same member names as the getters. This one stores the Lua integer
			// into height.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "height", _s_set_height);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "chatInfo", _s_set_chatInfo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "root", _s_set_root);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "prefab", _s_set_prefab);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "parent", _s_set_parent);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "h", _s_set_h);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "rootisshow", _s_set_rootisshow);
            
			// Passing null for every optional hook leaves member lookup to the tables filled
			// above.
			Utils.EndObjectRegister(typeof(ChatInfo.ChatItemBase), L, translator, null, null,
			    null, null, null);

		    // The 1 counts the single class-level entry, UnderlyingSystemType, registered next.
		    Utils.BeginClassRegister(typeof(ChatInfo.ChatItemBase), L, __CreateInstance, 1, 0, 0);
			
			
			// Lua code can read UnderlyingSystemType from the class table to get the System.Type
			// of ChatInfo.ChatItemBase.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ChatInfo.ChatItemBase));
			Utils.EndClassRegister(typeof(ChatInfo.ChatItemBase), L, translator);
        }
		
		/// <summary>
		/// MonoPInvokeCallback marks the static method as a callback that native Lua code can
		/// invoke under ahead-of-time compilation. Each callback in this file carries it.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            // Calling ChatInfo.ChatItemBase as a constructor from Lua always ends in this error,
            // so items reach Lua only as objects that C# code has already created.
            return LuaAPI.luaL_error(L, "ChatInfo.ChatItemBase does not have a constructor!");
        }
        
		
        
		
        
        
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetSlot(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            // In the method callbacks, the self lookup and cast happen before the try block. Only
            // argument reading and the member call itself are covered by the catch below.
            ChatInfo.ChatItemBase gen_to_be_invoked = (ChatInfo.ChatItemBase)translator.FastGetCSObj(L, 1);
            
            try {
            
                
                {
                    
                        int gen_ret = gen_to_be_invoked.GetSlot(  );
                        // The integer from GetSlot is pushed, and the return value 1 tells Lua
                        // that one value is on the stack.
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                // The text is built from the exception's ToString, so the Lua error shows the
                // exception type, its message and the stack trace.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetData(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            ChatInfo.ChatItemBase gen_to_be_invoked = (ChatInfo.ChatItemBase)translator.FastGetCSObj(L, 1);
            
            try {
            
                
                {
                    // Arguments follow self in order. For item:SetData(msg, prefab), the message
                    // is read from slot 2 and the prefab from slot 3.
                    ChatMessage _chat = (ChatMessage)translator.GetObject(L, 2, typeof(ChatMessage));
                    UnityEngine.GameObject _prefab = (UnityEngine.GameObject)translator.GetObject(L, 3, typeof(UnityEngine.GameObject));
                    
                    gen_to_be_invoked.SetData( _chat, _prefab );
                    
                    
                    
                    // A return value of 0 means the Lua call yields no values.
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_PreCalcDimension(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            ChatInfo.ChatItemBase gen_to_be_invoked = (ChatInfo.ChatItemBase)translator.FastGetCSObj(L, 1);
            
            try {
            
                
                {
                    
                    // PreCalcDimension takes no arguments, so only slot 1 is read.
                    gen_to_be_invoked.PreCalcDimension(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_InitUI(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            ChatInfo.ChatItemBase gen_to_be_invoked = (ChatInfo.ChatItemBase)translator.FastGetCSObj(L, 1);
            
            try {
            
                
                {
                    
                    gen_to_be_invoked.InitUI(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetUI(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            ChatInfo.ChatItemBase gen_to_be_invoked = (ChatInfo.ChatItemBase)translator.FastGetCSObj(L, 1);
            
            try {
            
                
                {
                    
                    gen_to_be_invoked.SetUI(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Destroy(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            ChatInfo.ChatItemBase gen_to_be_invoked = (ChatInfo.ChatItemBase)translator.FastGetCSObj(L, 1);
            
            try {
            
                
                {
                    
                    // Destroy acts only on the C# side. The wrapper does not change the Lua
                    // reference, which still points to the same object afterward.
                    gen_to_be_invoked.Destroy(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Show(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            ChatInfo.ChatItemBase gen_to_be_invoked = (ChatInfo.ChatItemBase)translator.FastGetCSObj(L, 1);
            
            try {
            
                
                {
                    // Lua truthiness decides the flag: nil and false give false, and any other
                    // value gives true. For example, item:Show(0) passes true and item:Show()
                    // passes false.
                    bool _bShow = LuaAPI.lua_toboolean(L, 2);
                    
                    gen_to_be_invoked.Show( _bShow );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AddToBorad(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            ChatInfo.ChatItemBase gen_to_be_invoked = (ChatInfo.ChatItemBase)translator.FastGetCSObj(L, 1);
            
            try {
            
                
                {
                    // For item:AddToBorad(parentObj, 3), parentObj comes from slot 2 and the
                    // integer 3 from slot 3.
                    UnityEngine.GameObject _parent = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                    int _slot = LuaAPI.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.AddToBorad( _parent, _slot );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetRootEmpty(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            ChatInfo.ChatItemBase gen_to_be_invoked = (ChatInfo.ChatItemBase)translator.FastGetCSObj(L, 1);
            
            try {
            
                
                {
                    
                    gen_to_be_invoked.SetRootEmpty(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_RootNotNull(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            ChatInfo.ChatItemBase gen_to_be_invoked = (ChatInfo.ChatItemBase)translator.FastGetCSObj(L, 1);
            
            try {
            
                
                {
                    
                        bool gen_ret = gen_to_be_invoked.RootNotNull(  );
                        // The boolean from RootNotNull reaches Lua as a native boolean, so Lua can
                        // test it directly in an if statement.
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
        
        
        
        
        /// <summary>
        /// Unlike the method callbacks, the getters look up the item inside the try block, so a
        /// failure during lookup is also reported as a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_IsVisible(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    
                ChatInfo.ChatItemBase gen_to_be_invoked = (ChatInfo.ChatItemBase)translator.FastGetCSObj(L, 1);
                // IsVisible is pushed as a Lua boolean, and the return value 1 reports that one
                // value was pushed.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsVisible);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_height(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    
                ChatInfo.ChatItemBase gen_to_be_invoked = (ChatInfo.ChatItemBase)translator.FastGetCSObj(L, 1);
                // height is pushed as a Lua integer. The h getter below does the same for h.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.height);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_chatInfo(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    
                ChatInfo.ChatItemBase gen_to_be_invoked = (ChatInfo.ChatItemBase)translator.FastGetCSObj(L, 1);
                // Reference values such as chatInfo go through translator.Push, which turns the C#
                // object into a Lua value.
                translator.Push(L, gen_to_be_invoked.chatInfo);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_root(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    
                ChatInfo.ChatItemBase gen_to_be_invoked = (ChatInfo.ChatItemBase)translator.FastGetCSObj(L, 1);
                // root, prefab and parent are pushed the same way as chatInfo.
                translator.Push(L, gen_to_be_invoked.root);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_prefab(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    
                ChatInfo.ChatItemBase gen_to_be_invoked = (ChatInfo.ChatItemBase)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.prefab);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_parent(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    
                ChatInfo.ChatItemBase gen_to_be_invoked = (ChatInfo.ChatItemBase)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.parent);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_h(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    
                ChatInfo.ChatItemBase gen_to_be_invoked = (ChatInfo.ChatItemBase)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.h);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_rootisshow(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    
                ChatInfo.ChatItemBase gen_to_be_invoked = (ChatInfo.ChatItemBase)translator.FastGetCSObj(L, 1);
                // rootisshow is pushed as a Lua boolean, like IsVisible.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.rootisshow);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// In a setter the item is in slot 1 and the new value is in slot 2. Nothing is returned to
        /// Lua, so the callback returns 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_height(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                
                ChatInfo.ChatItemBase gen_to_be_invoked = (ChatInfo.ChatItemBase)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.height = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_chatInfo(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                
                ChatInfo.ChatItemBase gen_to_be_invoked = (ChatInfo.ChatItemBase)translator.FastGetCSObj(L, 1);
                // The value in slot 2 is converted with GetObject and cast to ChatMessage. An
                // exception from that cast is caught below and becomes a Lua error.
                gen_to_be_invoked.chatInfo = (ChatMessage)translator.GetObject(L, 2, typeof(ChatMessage));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_root(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                
                ChatInfo.ChatItemBase gen_to_be_invoked = (ChatInfo.ChatItemBase)translator.FastGetCSObj(L, 1);
                // root, prefab and parent accept only values that cast to UnityEngine.GameObject.
                gen_to_be_invoked.root = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_prefab(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                
                ChatInfo.ChatItemBase gen_to_be_invoked = (ChatInfo.ChatItemBase)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.prefab = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_parent(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                
                ChatInfo.ChatItemBase gen_to_be_invoked = (ChatInfo.ChatItemBase)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.parent = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_h(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                
                ChatInfo.ChatItemBase gen_to_be_invoked = (ChatInfo.ChatItemBase)translator.FastGetCSObj(L, 1);
                // h is set from the Lua integer in slot 2, in the same way as height.
                gen_to_be_invoked.h = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_rootisshow(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                
                ChatInfo.ChatItemBase gen_to_be_invoked = (ChatInfo.ChatItemBase)translator.FastGetCSObj(L, 1);
                // Lua truthiness applies here too: assigning 0 or an empty string sets rootisshow
                // to true, and only nil or false set it to false.
                gen_to_be_invoked.rootisshow = LuaAPI.lua_toboolean(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
