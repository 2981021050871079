/*
 * Exposes RoomInvitePlayerItem to Lua with a parameterless constructor and five methods: GetChild,
 * setObject, SetInfo, update and SetSelect. SetInfo is the only overloaded one. Its callback
 * dispatches among four C# overloads by argument count, by the assignable type of slot 2 and by
 * strict boolean checks on slots 3 and 4. The other callbacks read fixed slots without checking
 * counts. The receiver comes from slot 1, and exceptions inside each try block become Lua errors.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using System;
using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class RoomInvitePlayerItemWrap 
	{
        public RoomInvitePlayerItemWrap()
		{
		}
		
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The 5 equals the number of RegisterFunc calls below. The Lua names keep the C#
			// casing, so setObject and update are lowercase in Lua too.
			Utils.BeginObjectRegister(typeof(RoomInvitePlayerItem), L, translator, 0, 5, 0, 0, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetChild", _m_GetChild);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "setObject", _m_setObject);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetInfo", _m_SetInfo);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "update", _m_update);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetSelect", _m_SetSelect);
			
			
			Utils.EndObjectRegister(typeof(RoomInvitePlayerItem), L, translator, null, null, 
			    null, null, null);

		    Utils.BeginClassRegister(typeof(RoomInvitePlayerItem), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(RoomInvitePlayerItem));
			
			Utils.EndClassRegister(typeof(RoomInvitePlayerItem), L, translator);
        }
		
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					RoomInvitePlayerItem gen_ret = new RoomInvitePlayerItem();
					translator.Push(L, gen_ret);
					return 1;
				}
				
			} catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            
            return LuaAPI.luaL_error(L, "invalid arguments to RoomInvitePlayerItem constructor!");
            
        }
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetChild(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RoomInvitePlayerItem gen_to_be_invoked = (RoomInvitePlayerItem)translator.FastGetCSObj(L, 1);
            try {
                
			    // lua_tostring reads slot 2 as a string; Lua converts a number there to its string
			    // form.
			    string name = LuaAPI.lua_tostring(L, 2);
			    
			    UnityEngine.GameObject gen_ret = gen_to_be_invoked.GetChild( name );
                // The GameObject returned by GetChild is pushed as the single result, hence the
                // return of 1.
                translator.Push(L, gen_ret);
                    
                
                
                return 1;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_setObject(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RoomInvitePlayerItem gen_to_be_invoked = (RoomInvitePlayerItem)translator.FastGetCSObj(L, 1);
            try {
                
			    // No type test precedes this conversion; slot 2 is fetched directly as a
			    // GameObject.
			    UnityEngine.GameObject tf = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
			    
                gen_to_be_invoked.setObject( tf );
                
                
                
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SetInfo(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RoomInvitePlayerItem gen_to_be_invoked = (RoomInvitePlayerItem)translator.FastGetCSObj(L, 1);
            
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                
                // Checks run in this order: 4-argument UserListInfo, 3-argument UserListInfo, then
                // the same pair for FriendInfo. For example, item:SetInfo(friend, true, false)
                // gives a top of 4, fails the UserListInfo test here and in the next branch, and
                // lands in the third branch. Slots 3 and 4 must be real booleans, so nil is
                // rejected rather than read as false.
                if(gen_param_count == 4&& translator.Assignable<BELROREN.UserListInfo>(L, 2)&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN&& LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TBOOLEAN)
                {
                    BELROREN.UserListInfo userInfo = (BELROREN.UserListInfo)translator.GetObject(L, 2, typeof(BELROREN.UserListInfo));
                    bool gen_param_1 = LuaAPI.lua_toboolean(L, 3);
                    bool isMoveAction = LuaAPI.lua_toboolean(L, 4);
                    
                    gen_to_be_invoked.SetInfo( userInfo, gen_param_1, isMoveAction );
                    
                    
                    
                    return 0;
                }
                // The three-argument form passes only the first flag and no isMoveAction value,
                // leaving that to the C# overload.
                if(gen_param_count == 3&& translator.Assignable<BELROREN.UserListInfo>(L, 2)&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN)
                {
                    BELROREN.UserListInfo userInfo = (BELROREN.UserListInfo)translator.GetObject(L, 2, typeof(BELROREN.UserListInfo));
                    bool gen_param_1 = LuaAPI.lua_toboolean(L, 3);
                    
                    gen_to_be_invoked.SetInfo( userInfo, gen_param_1 );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 4&& translator.Assignable<BELROREN.FriendInfo>(L, 2)&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN&& LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TBOOLEAN)
                {
                    BELROREN.FriendInfo friendInfo = (BELROREN.FriendInfo)translator.GetObject(L, 2, typeof(BELROREN.FriendInfo));
                    bool gen_param_1 = LuaAPI.lua_toboolean(L, 3);
                    bool isMoveAction = LuaAPI.lua_toboolean(L, 4);
                    
                    gen_to_be_invoked.SetInfo( friendInfo, gen_param_1, isMoveAction );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 3&& translator.Assignable<BELROREN.FriendInfo>(L, 2)&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN)
                {
                    BELROREN.FriendInfo friendInfo = (BELROREN.FriendInfo)translator.GetObject(L, 2, typeof(BELROREN.FriendInfo));
                    bool gen_param_1 = LuaAPI.lua_toboolean(L, 3);
                    
                    gen_to_be_invoked.SetInfo( friendInfo, gen_param_1 );
                    
                    
                    
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Any other shape ends here, such as a nil flag or a slot 2 that fits neither
            // UserListInfo nor FriendInfo.
            return LuaAPI.luaL_error(L, "invalid arguments to RoomInvitePlayerItem.SetInfo!");
        }
        
		
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_update(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RoomInvitePlayerItem gen_to_be_invoked = (RoomInvitePlayerItem)translator.FastGetCSObj(L, 1);
            try {
                
                    // Takes no arguments and returns nothing to Lua; extra arguments are ignored.
                    gen_to_be_invoked.update(  );
                    
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SetSelect(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RoomInvitePlayerItem gen_to_be_invoked = (RoomInvitePlayerItem)translator.FastGetCSObj(L, 1);
            try {
                
			    // lua_toboolean follows Lua truthiness: only nil and false give false, so
			    // item:SetSelect(0) selects.
			    bool isSelect = LuaAPI.lua_toboolean(L, 2);
			    
                gen_to_be_invoked.SetSelect( isSelect );
                
                
                
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
		
		
		
    }
}
