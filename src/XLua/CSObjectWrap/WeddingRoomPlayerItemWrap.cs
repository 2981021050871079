/*
 * Exposes WeddingRoomPlayerItem to Lua through xLua: __Register builds the instance method table
 * and the class table for one Lua state, and the static callbacks below are what Lua calls. Each
 * callback finds the ObjectTranslator for the calling state, reads its arguments from fixed Lua
 * stack slots, calls the C# member and returns how many values it pushed back.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class WeddingRoomPlayerItemWrap 
    {
		public WeddingRoomPlayerItemWrap()
		{
		}
		
		/// <summary>
		/// Registers the type with the given Lua state; the counts passed to each Begin call match
		/// the entries registered before its End call, here two methods and one class field.
		/// </summary>
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(WeddingRoomPlayerItem), L, translator, 0, 2, 0, 0, -1);
			
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnClose", _m_OnClose);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetInfo", _m_SetInfo);

			
			Utils.EndObjectRegister(typeof(WeddingRoomPlayerItem), L, translator, null, null,
			    null, null, null);
		    
			// __CreateInstance becomes the constructor Lua reaches through the class table;
			// UnderlyingSystemType is the one class field, hence the count of 1.
			Utils.BeginClassRegister(typeof(WeddingRoomPlayerItem), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType",
			    typeof(WeddingRoomPlayerItem));
			
			
            Utils.EndClassRegister(typeof(WeddingRoomPlayerItem), L, translator);
        }

		/// <summary>
		/// Builds an object only when the stack holds exactly two slots and the second is
		/// assignable to GameObject; slot 1 is not passed on, so Lua supplies exactly one argument.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<UnityEngine.GameObject>(L, 2))
				{
					UnityEngine.GameObject __cs_arg_0 = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
				    var __cs_ret = new WeddingRoomPlayerItem(__cs_arg_0);
					translator.Push(L, __cs_ret);
				    
					return 1;
				}
				
			}
			catch(System.Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			// Any other argument count or type ends here as a Lua error, so no object is created.
			return LuaAPI.luaL_error(L, "invalid arguments to WeddingRoomPlayerItem constructor!");
        }
		
		
        
		/// <summary>
		/// Slot 1 holds the receiver; OnClose takes no arguments and returns nothing, so zero
		/// results go back to Lua.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnClose(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            WeddingRoomPlayerItem gen_to_be_invoked = (WeddingRoomPlayerItem)translator.FastGetCSObj(L, 1);
            
            try {
                
                {
                    
                    gen_to_be_invoked.OnClose(  );
					
                    
                    
                    return 0;
                }
                
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetInfo(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            WeddingRoomPlayerItem gen_to_be_invoked = (WeddingRoomPlayerItem)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                {
                    // Slot 1 is the receiver, slot 2 the packet info and slot 3 the selection
                    // index, converted to a C# int.
                    BELROREN.PacketSlotUserInfo _info = (BELROREN.PacketSlotUserInfo)translator.GetObject(L, 2, typeof(BELROREN.PacketSlotUserInfo));
                    int _selectIndex = LuaAPI.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.SetInfo( _info, _selectIndex );
					
                    
                    
                    return 0;
                }
                
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            
        }
        
		
		
		
		
    }
}
