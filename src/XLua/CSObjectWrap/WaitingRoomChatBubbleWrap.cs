/*
 * Binds WaitingRoomChatBubble for Lua in two styles. AddRoleChat and DelRoleChat are instance
 * methods, so they take the object at index 1 and a Role at index 2. ShowBubble and HideBubble are
 * static and registered in the class table, so they take the Role at index 1. Every callback
 * returns 0 results and converts a C# exception into a Lua error.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class WaitingRoomChatBubbleWrap
    {
		public WaitingRoomChatBubbleWrap()
		{ }
		
		public static void __Register(System.IntPtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The method count of 2 is for AddRoleChat and DelRoleChat; no instance getters or
			// setters are bound.
			Utils.BeginObjectRegister(typeof(WaitingRoomChatBubble), L, translator, 0, 2, 0, 0, -1);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddRoleChat", _m_AddRoleChat);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "DelRoleChat", _m_DelRoleChat);
			
			Utils.EndObjectRegister(typeof(WaitingRoomChatBubble), L, translator, null, null, null, null, null);

		    // The class field count is 3: ShowBubble, HideBubble and UnderlyingSystemType. There
		    // are no static properties, so both static accessor counts are 0.
		    Utils.BeginClassRegister(typeof(WaitingRoomChatBubble), L, __CreateInstance, 3, 0, 0);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "ShowBubble", _m_ShowBubble_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "HideBubble", _m_HideBubble_xlua_st_);
            
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(WaitingRoomChatBubble));
			
			
			
			Utils.EndClassRegister(typeof(WaitingRoomChatBubble), L, translator);
		}
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
			    // Only a call with no arguments is accepted, since the class table alone occupies
			    // index 1.
			    if(LuaDLL.Lua.lua_gettop(L) == 1 )
			    {
			        WaitingRoomChatBubble __cl_gen_ret = new WaitingRoomChatBubble();
					translator.Push(L, __cl_gen_ret);
			        return 1;
			    }
			    
			} catch(System.Exception e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
			return LuaDLL.Lua.luaL_error(L, "invalid arguments to WaitingRoomChatBubble constructor!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AddRoleChat(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // With a colon call such as bubble:AddRoleChat(role), the receiver is at index 1 and
            // is fetched before the try block.
            WaitingRoomChatBubble __cl_gen_to_be_invoked = (WaitingRoomChatBubble)translator.FastGetCSObj(L, 1);
            try {
                {
                    // GetObject converts the Lua value at index 2 to a Role, checked against
                    // typeof(Role), before the instance method runs.
                    Role _role = (Role)translator.GetObject(L, 2, typeof(Role));
                    
                    __cl_gen_to_be_invoked.AddRoleChat( _role );
                    
                    return 0;
                }
                
            } catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_DelRoleChat(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            WaitingRoomChatBubble __cl_gen_to_be_invoked = (WaitingRoomChatBubble)translator.FastGetCSObj(L, 1);
            try {
                {
                    // Uses the same argument layout as AddRoleChat: receiver at 1, Role at 2.
                    Role _role = (Role)translator.GetObject(L, 2, typeof(Role));
                    
                    __cl_gen_to_be_invoked.DelRoleChat( _role );
                    
                    return 0;
                }
                
            } catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ShowBubble_xlua_st_(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
                {
                    // No receiver is read here, so the Role is taken from index 1. Lua must use a
                    // dot call, WaitingRoomChatBubble.ShowBubble(role); a colon call would place
                    // the class table at index 1 instead of the role.
                    Role _rap = (Role)translator.GetObject(L, 1, typeof(Role));
                    WaitingRoomChatBubble.ShowBubble( _rap );
                    
                    return 0;
                }
                
            } catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_HideBubble_xlua_st_(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
                {
                    // Mirrors ShowBubble: a dot call with the Role as the only argument at index
                    // 1.
                    Role _rap = (Role)translator.GetObject(L, 1, typeof(Role));
                    WaitingRoomChatBubble.HideBubble( _rap );
                    
                    return 0;
                }
                
            } catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
    }
}
