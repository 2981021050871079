/*
 * Wraps RoomInfoItem for Lua. Objects are built from a GameObject and expose one method, SetInfo,
 * which has two overloads. Both overloads take one argument, so the callback picks between them by
 * testing which type the value in slot 2 can be assigned to, in a fixed order.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using System;
using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class RoomInfoItemWrap 
	{
        public RoomInfoItemWrap()
		{
		}
		
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(RoomInfoItem), L, translator, 0, 1, 0, 0, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetInfo", _m_SetInfo);
			
			
			Utils.EndObjectRegister(typeof(RoomInfoItem), L, translator, null, null, 
			    null, null, null);

		    Utils.BeginClassRegister(typeof(RoomInfoItem), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(RoomInfoItem));
			
			Utils.EndClassRegister(typeof(RoomInfoItem), L, translator);
        }
		
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
				// Construction needs exactly one argument, and it must be assignable to
				// GameObject. RoomInfoItem(go) gives a stack top of 2 with the object in slot 2.
				if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<UnityEngine.GameObject>(L, 2))
				{
				    UnityEngine.GameObject _goItem = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
					RoomInfoItem gen_ret = new RoomInfoItem(_goItem);
					translator.Push(L, gen_ret);
					return 1;
				}
				
			} catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            
            return LuaAPI.luaL_error(L, "invalid arguments to RoomInfoItem constructor!");
            
        }
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SetInfo(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RoomInfoItem gen_to_be_invoked = (RoomInfoItem)translator.FastGetCSObj(L, 1);
            
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                
                // Both branches need a top of 2, so their order matters. A value assignable to
                // PacketRoomInfo takes this branch even if it would also fit AnchorInfo.
                if(gen_param_count == 2&& translator.Assignable<BELROREN.PacketRoomInfo>(L, 2))
                {
                    BELROREN.PacketRoomInfo SelectRankInfo = (BELROREN.PacketRoomInfo)translator.GetObject(L, 2, typeof(BELROREN.PacketRoomInfo));
                    
                    gen_to_be_invoked.SetInfo( SelectRankInfo );
                    
                    
                    
                    return 0;
                }
                // Tried only after the PacketRoomInfo test has failed.
                if(gen_param_count == 2&& translator.Assignable<BELROREN.AnchorInfo>(L, 2))
                {
                    BELROREN.AnchorInfo AnchorInfo = (BELROREN.AnchorInfo)translator.GetObject(L, 2, typeof(BELROREN.AnchorInfo));
                    
                    gen_to_be_invoked.SetInfo( AnchorInfo );
                    
                    
                    
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when slot 2 fits neither type, or when the call passes a different number of
            // arguments.
            return LuaAPI.luaL_error(L, "invalid arguments to RoomInfoItem.SetInfo!");
        }
        
		
		
		
		
    }
}
