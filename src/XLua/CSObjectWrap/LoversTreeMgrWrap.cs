/*
 * Exposes the members of LoversTreeMgr to Lua scripts through xLua. __Register fills the object
 * metatable with 42 methods, 17 property getters and 3 setters, then builds the class table, whose
 * constructor entry is __CreateInstance. Each callback is static and receives only the Lua state:
 * it finds the ObjectTranslator for that state, reads the receiver from stack slot 1 and any
 * arguments from slot 2 onward, calls the matching C# member, pushes any result and returns how
 * many values it left on the stack. Four methods choose a C# overload by argument count and Lua
 * type, and every callback turns a thrown exception into a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static callbacks and no fields, so nothing is kept between calls. The same
    /// callbacks serve every LoversTreeMgr instance, and each call finds its translator again from
    /// the Lua state it receives.
    /// </summary>
    public class LoversTreeMgrWrap
    {
        /// <summary>
        /// Object members are registered between BeginObjectRegister and EndObjectRegister, and
        /// class members between BeginClassRegister and EndClassRegister. The METHOD_IDX,
        /// GETTER_IDX, SETTER_IDX and CLS_IDX constants address tables that the Begin calls leave
        /// on the Lua stack, so each Begin must be matched by its End in this order and nothing
        /// else may be pushed in between.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			// The translator bound to this Lua state converts C# objects to Lua values and back
			// for every registration below.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The last four numbers are the counts of metamethods, methods, getters and setters
			// registered below: 0, 42, 17 and 3. They match the RegisterFunc calls in each group,
			// so keep them in step when a member is added or removed.
			Utils.BeginObjectRegister(typeof(LoversTreeMgr), L, translator, 0, 42, 17, 3);
			
			
            
			// Scripts look methods up by these strings, which keep the C# spelling and case, as in
			// setAvatar and hasWeddingRoom. Renaming a string breaks every script that still uses
			// the old name, even though the C# method is unchanged.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GameEnterForward", _m_GameEnterForward);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UserIsFree", _m_UserIsFree);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SendConfession", _m_SendConfession);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SendConfessionReq", _m_SendConfessionReq);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckCoupleState", _m_CheckCoupleState);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OpenLoveTreeWithCoupleChange", _m_OpenLoveTreeWithCoupleChange);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ToSingleDog", _m_ToSingleDog);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SendCoupleRankListReq", _m_SendCoupleRankListReq);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "setAvatar", _m_setAvatar);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "setSelfAvatar", _m_setSelfAvatar);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "closeAvatar", _m_closeAvatar);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "EnterRoom", _m_EnterRoom);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SendCoupleInfoReq", _m_SendCoupleInfoReq);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SendCoupleConfessListReq", _m_SendCoupleConfessListReq);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SendCoupleBless", _m_SendCoupleBless);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetWeddingVeil", _m_GetWeddingVeil);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CacheWeddingVeil", _m_CacheWeddingVeil);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetCacheWeddingVeil", _m_GetCacheWeddingVeil);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CachePastorData", _m_CachePastorData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetPastorData", _m_GetPastorData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CacheBestMan1Data", _m_CacheBestMan1Data);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetBestMan1Data", _m_GetBestMan1Data);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CacheBestMan2Data", _m_CacheBestMan2Data);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetBestMan2Data", _m_GetBestMan2Data);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CacheBestGirl1Data", _m_CacheBestGirl1Data);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetBestGirl1Data", _m_GetBestGirl1Data);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CacheBestGirl2Data", _m_CacheBestGirl2Data);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetBestGirl2Data", _m_GetBestGirl2Data);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "FreeLookLoversReq", _m_FreeLookLoversReq);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "FreeOpenLoversTree", _m_FreeOpenLoversTree);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "hasWeddingRoom", _m_hasWeddingRoom);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SendWeddingRoomListReq", _m_SendWeddingRoomListReq);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "EnterWindow", _m_EnterWindow);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LeaveWindow", _m_LeaveWindow);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OpenCoupleNameBoard", _m_OpenCoupleNameBoard);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CloseCoupleNameBoard", _m_CloseCoupleNameBoard);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OpenCoupleLeftMenu", _m_OpenCoupleLeftMenu);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CloseCoupleLeftMenu", _m_CloseCoupleLeftMenu);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetRandCoupleName", _m_GetRandCoupleName);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RecvRedPacket", _m_RecvRedPacket);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnCoupleInfoRes", _m_OnCoupleInfoRes);
			
			// A getter runs when a script reads a property, as in local s = mgr.coupleState. There
			// are 17 entries here, matching the getter count given to BeginObjectRegister.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "windowisOpen", _g_get_windowisOpen);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "letterContent", _g_get_letterContent);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "coupleInfo", _g_get_coupleInfo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "couplename", _g_get_couplename);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "couplesn", _g_get_couplesn);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "coufessInfo", _g_get_coufessInfo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "coupleState", _g_get_coupleState);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ringShopList", _g_get_ringShopList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "coupleRanking", _g_get_coupleRanking);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "weddingRoomInfoList", _g_get_weddingRoomInfoList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "refusedMailTitle", _g_get_refusedMailTitle);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "refusedMailContent", _g_get_refusedMailContent);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "weddingMarchTime", _g_get_weddingMarchTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "weddingRoomFreshTime", _g_get_weddingRoomFreshTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "campos", _g_get_campos);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "camrotation", _g_get_camrotation);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "redPacketGains", _g_get_redPacketGains);
			
			// Only letterContent, campos and camrotation get a setter entry. The other 14
			// properties have a getter here but no setter.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "letterContent", _s_set_letterContent);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "campos", _s_set_campos);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "camrotation", _s_set_camrotation);
            
			// The five nulls leave out custom index and newindex handlers, a base type and array
			// accessors. Lookups on an instance therefore use only the method, getter and setter
			// tables filled above.
			Utils.EndObjectRegister(typeof(LoversTreeMgr), L, translator, null, null,
			    null, null, null);

            // __CreateInstance becomes the function that runs when a script calls the class table.
            // The 1 is the single class field registered below, UnderlyingSystemType, and the two
            // zeros mean there are no static getters or setters.
            Utils.BeginClassRegister(typeof(LoversTreeMgr), L, __CreateInstance, 1, 0, 0);
			
			
            
			// Puts the System.Type object for LoversTreeMgr on the class table under
			// UnderlyingSystemType, so scripts can reach the Type itself.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(LoversTreeMgr));
			
			
			// Closes the class registration opened by BeginClassRegister. It has to come after
			// every class-level RegisterObject call.
			Utils.EndClassRegister(typeof(LoversTreeMgr), L, translator);
        }
		
		/// <summary>
		/// Native Lua calls this static method through a function pointer. Ahead-of-time builds
		/// need this attribute on every such callback, so keep it on each method that is passed to
		/// RegisterFunc or used as the constructor.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            // The callback is static and gets only the state pointer, so the translator is looked
            // up again on each call.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				// Only the parameterless constructor is exposed. The one slot holds the class
				// table passed by the call, so LoversTreeMgr() matches, while LoversTreeMgr(1)
				// gives a depth of two and falls through to the error below.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					// Each call builds a fresh instance; nothing here reuses or caches an earlier
					// one.
					LoversTreeMgr gen_ret = new LoversTreeMgr();
					// Push wraps the new C# object as a Lua value, so the script receives it as
					// the call's result.
					translator.Push(L, gen_ret);
					
					
					
					// One value, the new object, is left on the stack for the caller.
					return 1;
				}
				
            } catch(System.Exception gen_e) {
                // Exception.ToString includes the exception type, its message and the stack trace,
                // so the Lua error raised here shows the script where the C# side failed.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
			
            // Reached only when the stack depth isn't one. It sits outside the try because nothing
            // was attempted that could throw.
            return LuaAPI.luaL_error(L, "invalid arguments to LoversTreeMgr constructor!");
            
        }
		
		
		
		
        
        
		/// <summary>
		/// Calls Init on the receiver and returns nothing. Colon syntax, mgr:Init(), puts mgr in
		/// slot 1. Dot syntax, mgr.Init(), leaves slot 1 empty, so the cast or the call throws and
		/// the catch reports it.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Init(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                // Arguments after the receiver are ignored. This single-signature wrapper makes no
                // count or type check, unlike the overloaded wrappers further down.
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            
                    
                    gen_to_be_invoked.Init(  );
                    
                    
                    
                    // Init is void, so zero results are reported back to Lua.
                    return 0;
            } catch(System.Exception gen_e) {
                // Every wrapper ends with this catch, so a C# exception reaches the script as a
                // Lua error instead of crossing the native boundary.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Same shape as Init: no arguments and no results. If slot 1 holds a C# object of another
		/// type, the cast throws InvalidCastException and the script sees it through the catch.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GameEnterForward(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            
                    
                    gen_to_be_invoked.GameEnterForward(  );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Returns the result of UserIsFree to the script as one value.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_UserIsFree(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            
                
                {
                    
                    bool gen_ret = gen_to_be_invoked.UserIsFree(  );
                    // The bool is pushed as a native Lua boolean, so the script can test it
                    // directly in an if.
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    // Exactly one value, the boolean, is left on the stack.
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Takes one integer after the receiver and forwards it to SendConfession.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SendConfession(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                // xlua_tointeger reads slot 2 with no type test. SendConfessionReq below checks
                // for LUA_TNUMBER first, but this wrapper doesn't.
                int _confessType = LuaAPI.xlua_tointeger(L, 2);
                
                gen_to_be_invoked.SendConfession( _confessType );
                
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// SendConfessionReq has two C# overloads. The wrapper picks one from the argument count
		/// and Lua types, and reports an error if neither matches.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SendConfessionReq(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                // The count includes the receiver, so three script arguments give a depth of four.
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // With four slots, two numbers followed by a string or nil pick the
                // three-parameter overload. For example, mgr:SendConfessionReq(2, 10, "hi") lands
                // here.
                if(gen_param_count == 4&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER&& (LuaAPI.lua_isnil(L, 4) || LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TSTRING))
                {
                    LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                    int _confessType = LuaAPI.xlua_tointeger(L, 2);
                    int _confessRoomsn = LuaAPI.xlua_tointeger(L, 3);
                    // The check above also lets nil through, so a script may pass nil for the chat
                    // text and still reach this overload.
                    string _chattext = LuaAPI.lua_tostring(L, 4);
                    
                    gen_to_be_invoked.SendConfessionReq( _confessType, _confessRoomsn, _chattext );
                    
                    
                    
                    return 0;
                }
                // Two numbers after the receiver pick the two-parameter overload, so
                // mgr:SendConfessionReq(1, 5) lands here. mgr:SendConfessionReq(1, "5") fails the
                // LUA_TNUMBER test and falls through to the error below.
                if(gen_param_count == 3&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER)
                {
                    LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                    int _confessType = LuaAPI.xlua_tointeger(L, 2);
                    int _confessRoomsn = LuaAPI.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.SendConfessionReq( _confessType, _confessRoomsn );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when no branch matched: a depth other than three or four, or a non-number
            // where a number is required. Any extra argument also changes the count and lands
            // here.
            return LuaAPI.luaL_error(L, "invalid arguments to LoversTreeMgr.SendConfessionReq!");
        }
        
		/// <summary>
		/// Forwards CheckCoupleState with no arguments; only the receiver in slot 1 is read.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CheckCoupleState(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            
                    
                    gen_to_be_invoked.CheckCoupleState(  );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// No arguments and no results; the wrapper only forwards the call to
		/// OpenLoveTreeWithCoupleChange.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OpenLoveTreeWithCoupleChange(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            
                    
                    gen_to_be_invoked.OpenLoveTreeWithCoupleChange(  );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Forwards ToSingleDog on the receiver, passing no arguments and pushing nothing back.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ToSingleDog(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            
                    
                    gen_to_be_invoked.ToSingleDog(  );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// SendCoupleRankListReq has a bool overload and a parameterless one. The bool branch is
		/// tested first.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SendCoupleRankListReq(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // A boolean second argument selects the bool overload. An explicit nil still
                // counts toward the depth of two but isn't LUA_TBOOLEAN, so
                // mgr:SendCoupleRankListReq(nil) matches neither branch and raises the error
                // below.
                if(gen_param_count == 2&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN)
                {
                    LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                    // The type was just checked, so the value is a real true or false rather than
                    // some other value read for its truth.
                    bool _ifSearch = LuaAPI.lua_toboolean(L, 2);
                    
                    gen_to_be_invoked.SendCoupleRankListReq( _ifSearch );
                    
                    
                    
                    return 0;
                }
                // The receiver alone, as in mgr:SendCoupleRankListReq(), picks the parameterless
                // overload.
                if(gen_param_count == 1)
                {
                    LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                    
                    gen_to_be_invoked.SendCoupleRankListReq( );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached for any depth other than one or two, or for a second argument that isn't a
            // boolean.
            return LuaAPI.luaL_error(L, "invalid arguments to LoversTreeMgr.SendCoupleRankListReq!");
        }
        
		/// <summary>
		/// Passes one CoupleInfo object from the script to setAvatar.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_setAvatar(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                // GetObject converts slot 2 toward BELROREN.CoupleInfo. The explicit cast throws
                // InvalidCastException if the object it returns is some other type, and the catch
                // reports that to the script.
                BELROREN.CoupleInfo _ci = (BELROREN.CoupleInfo)translator.GetObject(L, 2, typeof(BELROREN.CoupleInfo));
                
                gen_to_be_invoked.setAvatar( _ci );
                
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Forwards setSelfAvatar with no arguments and no results.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_setSelfAvatar(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            
                    
                    gen_to_be_invoked.setSelfAvatar(  );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Forwards closeAvatar with no arguments and no results.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_closeAvatar(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            
                    
                    gen_to_be_invoked.closeAvatar(  );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Passes one integer room serial to EnterRoom.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_EnterRoom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                // The room serial in slot 2 is read as an int without a type check.
                int _rsn = LuaAPI.xlua_tointeger(L, 2);
                
                gen_to_be_invoked.EnterRoom( _rsn );
                
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Forwards SendCoupleInfoReq with only the receiver. Nothing is returned, so any reply has
		/// to reach the script by some other route.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SendCoupleInfoReq(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            
                    
                    gen_to_be_invoked.SendCoupleInfoReq(  );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Forwards SendCoupleConfessListReq with only the receiver and pushes nothing back.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SendCoupleConfessListReq(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            
                    
                    gen_to_be_invoked.SendCoupleConfessListReq(  );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Passes one integer id, read from slot 2, to SendCoupleBless.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SendCoupleBless(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                int _id = LuaAPI.xlua_tointeger(L, 2);
                
                gen_to_be_invoked.SendCoupleBless( _id );
                
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Takes a RoleData and returns a RoleData. Both sides go through the translator as C#
		/// objects.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetWeddingVeil(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                // GetObject converts slot 2 toward RoleData, and the cast throws if the object it
                // returns is another type.
                RoleData _roledata = (RoleData)translator.GetObject(L, 2, typeof(RoleData));
                
                    RoleData gen_ret = gen_to_be_invoked.GetWeddingVeil( _roledata );
                    // Push wraps the returned RoleData so the script receives it as the call's
                    // result.
                    translator.Push(L, gen_ret);
                    
                    
                    
                    // One result, the RoleData, is left on the stack.
                    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Script argument order is (sn, roledata): the integer key is read from slot 2 and the
		/// RoleData from slot 3.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CacheWeddingVeil(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                // The key is read without a type test, so argument order matters; swapping the two
                // arguments would reach the C# call with the wrong values.
                int _sn = LuaAPI.xlua_tointeger(L, 2);
                RoleData _roledata = (RoleData)translator.GetObject(L, 3, typeof(RoleData));
                
                gen_to_be_invoked.CacheWeddingVeil( _sn, _roledata );
                
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Lookup counterpart of CacheWeddingVeil, taking the same integer key. The wrapper only
		/// forwards sn and pushes whatever RoleData comes back.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetCacheWeddingVeil(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                int _sn = LuaAPI.xlua_tointeger(L, 2);
                
                    // The value returned by GetCacheWeddingVeil goes straight to Push; the wrapper
                    // doesn't inspect it.
                    RoleData gen_ret = gen_to_be_invoked.GetCacheWeddingVeil( _sn );
                    translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// The Cache*Data wrappers for the pastor, best-man and best-girl roles all take the same
		/// form: one RoleData read from slot 2, and no result.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CachePastorData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                RoleData _roledata = (RoleData)translator.GetObject(L, 2, typeof(RoleData));
                
                gen_to_be_invoked.CachePastorData( _roledata );
                
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// The matching Get*Data wrappers take no argument and push one RoleData.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetPastorData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                
                    RoleData gen_ret = gen_to_be_invoked.GetPastorData(  );
                    translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Same form as CachePastorData. The 1 and 2 suffixes name separate C# methods, and each
		/// has its own wrapper and its own registered name.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CacheBestMan1Data(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                RoleData _roledata = (RoleData)translator.GetObject(L, 2, typeof(RoleData));
                
                gen_to_be_invoked.CacheBestMan1Data( _roledata );
                
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Reads back through GetBestMan1Data and pushes a single RoleData.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetBestMan1Data(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                
                    RoleData gen_ret = gen_to_be_invoked.GetBestMan1Data(  );
                    translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Same form as CacheBestMan1Data, forwarding to the second best-man method.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CacheBestMan2Data(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                RoleData _roledata = (RoleData)translator.GetObject(L, 2, typeof(RoleData));
                
                gen_to_be_invoked.CacheBestMan2Data( _roledata );
                
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Pushes the RoleData returned by GetBestMan2Data as the only result.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetBestMan2Data(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                
                    RoleData gen_ret = gen_to_be_invoked.GetBestMan2Data(  );
                    translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Same form as the other Cache*Data wrappers: one RoleData argument, no result.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CacheBestGirl1Data(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                RoleData _roledata = (RoleData)translator.GetObject(L, 2, typeof(RoleData));
                
                gen_to_be_invoked.CacheBestGirl1Data( _roledata );
                
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Pushes the RoleData returned by GetBestGirl1Data as the only result.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetBestGirl1Data(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                
                    RoleData gen_ret = gen_to_be_invoked.GetBestGirl1Data(  );
                    translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Same form as CacheBestGirl1Data, forwarding to the second method of the pair.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CacheBestGirl2Data(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                RoleData _roledata = (RoleData)translator.GetObject(L, 2, typeof(RoleData));
                
                gen_to_be_invoked.CacheBestGirl2Data( _roledata );
                
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Pushes the RoleData returned by GetBestGirl2Data as the only result.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetBestGirl2Data(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                
                    RoleData gen_ret = gen_to_be_invoked.GetBestGirl2Data(  );
                    translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Forwards FreeLookLoversReq with no arguments and no results.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_FreeLookLoversReq(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            
                    
                    gen_to_be_invoked.FreeLookLoversReq(  );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Forwards FreeOpenLoversTree with no arguments and no results.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_FreeOpenLoversTree(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            
                    
                    gen_to_be_invoked.FreeOpenLoversTree(  );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Returns the result of hasWeddingRoom to the script as one boolean.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_hasWeddingRoom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            
                
                {
                    
                    bool gen_ret = gen_to_be_invoked.hasWeddingRoom(  );
                    // Pushed as a native Lua boolean, so it works directly in a script condition.
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Forwards SendWeddingRoomListReq with only the receiver.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SendWeddingRoomListReq(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            
                    
                    gen_to_be_invoked.SendWeddingRoomListReq(  );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// The wrapper doesn't touch windowisOpen; any change to that property comes from the C#
		/// EnterWindow method.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_EnterWindow(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            
                    
                    gen_to_be_invoked.EnterWindow(  );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Like EnterWindow, this only forwards the call. The getter below reads windowisOpen
		/// straight from the object.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_LeaveWindow(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            
                    
                    gen_to_be_invoked.LeaveWindow(  );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// OpenCoupleNameBoard has a parameterless overload and one taking (int, string). The
		/// one-slot branch is tested first.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OpenCoupleNameBoard(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // The receiver alone, as in mgr:OpenCoupleNameBoard(), selects the parameterless
                // overload.
                if(gen_param_count == 1)
                {
                    LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                    
                    gen_to_be_invoked.OpenCoupleNameBoard( );
                    
                    
                    
                    return 0;
                }
                // A number plus a string or nil selects the two-parameter overload, for example
                // mgr:OpenCoupleNameBoard(7, "title"). A single argument, as in
                // mgr:OpenCoupleNameBoard(7), gives a depth of two and matches neither branch.
                if(gen_param_count == 3&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER&& (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING))
                {
                    LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                    int _c_sn = LuaAPI.xlua_tointeger(L, 2);
                    // nil passed the check above, so the title may be given as nil.
                    string _invite_title = LuaAPI.lua_tostring(L, 3);
                    
                    gen_to_be_invoked.OpenCoupleNameBoard( _c_sn, _invite_title );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached for a depth other than one or three, or for argument types the checks
            // reject.
            return LuaAPI.luaL_error(L, "invalid arguments to LoversTreeMgr.OpenCoupleNameBoard!");
        }
        
		/// <summary>
		/// Forwards CloseCoupleNameBoard with no arguments and no results.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CloseCoupleNameBoard(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            
                    
                    gen_to_be_invoked.CloseCoupleNameBoard(  );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// OpenCoupleLeftMenu has a one-integer and a two-integer overload. The longer form is
		/// tested first, so both branches stay reachable.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OpenCoupleLeftMenu(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Two numbers after the receiver, as in mgr:OpenCoupleLeftMenu(0, 3), pick the
                // overload that also takes the ring id.
                if(gen_param_count == 3&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER)
                {
                    LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                    int _initial_btn_index = LuaAPI.xlua_tointeger(L, 2);
                    int _ring_tid = LuaAPI.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.OpenCoupleLeftMenu( _initial_btn_index, _ring_tid );
                    
                    
                    
                    return 0;
                }
                // One number, as in mgr:OpenCoupleLeftMenu(1), picks the overload with only the
                // initial button index.
                if(gen_param_count == 2&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
                {
                    LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                    int _initial_btn_index = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.OpenCoupleLeftMenu( _initial_btn_index );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached for any other depth, or for a non-number argument such as a string.
            return LuaAPI.luaL_error(L, "invalid arguments to LoversTreeMgr.OpenCoupleLeftMenu!");
        }
        
		/// <summary>
		/// Forwards CloseCoupleLeftMenu with no arguments and no results.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CloseCoupleLeftMenu(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            
                    
                    gen_to_be_invoked.CloseCoupleLeftMenu(  );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Returns the string from GetRandCoupleName as one Lua string.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetRandCoupleName(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            
                
                {
                    
                    string gen_ret = gen_to_be_invoked.GetRandCoupleName(  );
                    // lua_pushstring converts the C# string into a Lua string value for the
                    // script.
                    LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Script argument order is (rolename, num); both values are passed to RecvRedPacket.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_RecvRedPacket(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                // The name in slot 2 and the count in slot 3 are read without type tests, since
                // this method has a single signature.
                string _rolename = LuaAPI.lua_tostring(L, 2);
                int _num = LuaAPI.xlua_tointeger(L, 3);
                
                gen_to_be_invoked.RecvRedPacket( _rolename, _num );
                
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Passes a C# MemoryStream that the script already holds to OnCoupleInfoRes.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnCoupleInfoRes(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                // GetObject converts slot 2 toward MemoryStream. The explicit cast throws if the
                // object it returns is some other type.
                System.IO.MemoryStream _memStream = (System.IO.MemoryStream)translator.GetObject(L, 2, typeof(System.IO.MemoryStream));
                
                gen_to_be_invoked.OnCoupleInfoRes( _memStream );
                
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Every property getter reads the receiver from slot 1 and pushes one value. The return 1
        /// sits after the try, so it runs only when nothing threw.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_windowisOpen(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                // windowisOpen is pushed as a Lua boolean.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.windowisOpen);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_letterContent(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                // letterContent is pushed as a Lua string. It is one of the three properties that
                // also has a setter below.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.letterContent);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_coupleInfo(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                // coupleInfo goes through the general Push, which the translator uses for types
                // that have no dedicated push call.
                translator.Push(L, gen_to_be_invoked.coupleInfo);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_couplename(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                // couplename is pushed with lua_pushstring as a Lua string.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.couplename);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_couplesn(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                // xlua_pushinteger passes couplesn to Lua as an integer.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.couplesn);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_coufessInfo(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                // coufessInfo, spelled as it is on the C# side, is pushed through the general
                // Push.
                translator.Push(L, gen_to_be_invoked.coufessInfo);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_coupleState(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                // coupleState goes through the general Push. It has no setter entry, so scripts
                // can read it but this binding registers no assignment for it.
                translator.Push(L, gen_to_be_invoked.coupleState);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ringShopList(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                // ringShopList is pushed through the general Push as whatever object the field
                // holds.
                translator.Push(L, gen_to_be_invoked.ringShopList);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_coupleRanking(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                // coupleRanking is pushed through the general Push.
                translator.Push(L, gen_to_be_invoked.coupleRanking);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_weddingRoomInfoList(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                // weddingRoomInfoList is pushed through the general Push.
                translator.Push(L, gen_to_be_invoked.weddingRoomInfoList);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_refusedMailTitle(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                // refusedMailTitle is pushed as a Lua string.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.refusedMailTitle);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_refusedMailContent(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                // refusedMailContent is pushed as a Lua string.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.refusedMailContent);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_weddingMarchTime(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                // weddingMarchTime is pushed as a Lua integer.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.weddingMarchTime);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_weddingRoomFreshTime(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                // weddingRoomFreshTime is pushed as a Lua integer.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.weddingRoomFreshTime);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_campos(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                // campos is a UnityEngine.Vector3 struct, so reading it yields a copy. In
                // mgr.campos.x = 1, the script changes only that copy; to change the field, read
                // campos, edit it and assign it back through the setter.
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.campos);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_camrotation(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                // camrotation is a Quaternion struct and is pushed as a copy, so editing the
                // pushed value leaves the field as it was until it is assigned back.
                translator.PushUnityEngineQuaternion(L, gen_to_be_invoked.camrotation);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_redPacketGains(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                // redPacketGains is pushed through the general Push.
                translator.Push(L, gen_to_be_invoked.redPacketGains);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Setters find the new value in slot 2, after the receiver, and push no results, so they
        /// return 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_letterContent(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                // lua_tostring reads slot 2 with no type check before it is stored in
                // letterContent.
                gen_to_be_invoked.letterContent = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_campos(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                // translator.Get fills a Vector3 from the Lua value in slot 2. The whole struct is
                // then assigned, which matches the copy-in and copy-out behavior of the getter.
                UnityEngine.Vector3 gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.campos = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_camrotation(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                // The Quaternion is read from slot 2 and assigned to camrotation as a whole value,
                // the counterpart of the copying getter above.
                UnityEngine.Quaternion gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.camrotation = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
