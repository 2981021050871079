/*
 * Exposes the game's Room type to Lua through xLua. __Register fills the Lua tables for Room
 * objects and for the Room class, pointing each member name at one of the static callbacks below.
 * Each callback reads its arguments from the Lua stack, calls the matching Room member, pushes any
 * result and returns how many values it pushed. For instance members the Room sits at index 1 and
 * arguments start at 2; for class members arguments start at 1. Overloads with optional trailing
 * arguments are picked by counting arguments with lua_gettop and testing Lua type tags, and an
 * error is raised when no form fits. Every Room call runs inside a try, so a C# exception reaches
 * Lua as an error carrying the exception text.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds no fields. Lua reaches Room only through the functions that __Register installs, and
    /// each of those finds what it needs from the Lua state passed in.
    /// </summary>
    public class RoomWrap
    {
        public RoomWrap()
        {
        }
        
		/// <summary>
		/// Fills the tables for one Lua state in a fixed order. The object tables shared by every
		/// Room instance are built first, between BeginObjectRegister and EndObjectRegister. The
		/// class table that Lua sees as Room is built second, between BeginClassRegister and
		/// EndClassRegister. Each Begin must be closed by its End before the next group starts.
		/// </summary>
		public static void __Register(RealStatePtr L)
		{
		    // The translator belongs to this Lua state. It maps C# objects to Lua values for the
		    // calls made during registration.
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    // The counts match the registrations that follow: 48 METHOD_IDX entries, 24 GETTER_IDX
		    // entries and 22 SETTER_IDX entries. The leading 0 is the meta-function count, since
		    // no metamethods are registered. Keep these numbers in step when members are added or
		    // removed.
		    Utils.BeginObjectRegister(typeof(Room), L, translator, 0, 48, 24, 22, -1);
		    // Instance methods. Lua calls them with colon syntax, room:Name(...), so the Room is
		    // at stack index 1 when the callback runs.
		    Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayerInSofa", _m_PlayerInSofa);
		    Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayerReady", _m_PlayerReady);
		    Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayerTeam", _m_PlayerTeam);
		    Utils.RegisterFunc(L, Utils.METHOD_IDX, "AllPlayerReady", _m_AllPlayerReady);
		    Utils.RegisterFunc(L, Utils.METHOD_IDX, "AllPlayerExistAndReady", _m_AllPlayerExistAndReady);
		    Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayerTeamOk", _m_PlayerTeamOk);
		    Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetWatchPlayerCount", _m_GetWatchPlayerCount);
		    Utils.RegisterFunc(L, Utils.METHOD_IDX, "ResetSingRoom", _m_ResetSingRoom);
		    Utils.RegisterFunc(L, Utils.METHOD_IDX, "RegetUdpAddr", _m_RegetUdpAddr);
		    Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckDownloadSong", _m_CheckDownloadSong);
		    Utils.RegisterFunc(L, Utils.METHOD_IDX, "ChangeMasterReq", _m_ChangeMasterReq);
		    Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartGame", _m_StartGame);
		    Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetGameScoreRes", _m_GetGameScoreRes);
		    Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateRoles", _m_UpdateRoles);
		    Utils.RegisterFunc(L, Utils.METHOD_IDX, "SlotID", _m_SlotID);
		    Utils.RegisterFunc(L, Utils.METHOD_IDX, "IDSlot", _m_IDSlot);
		    Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetKtvIndex", _m_GetKtvIndex);
		    Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetShowingRoleIds", _m_GetShowingRoleIds);
		    Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetRole", _m_GetRole);
		    Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetRoleData", _m_GetRoleData);
		    Utils.RegisterFunc(L, Utils.METHOD_IDX, "ClearRoles", _m_ClearRoles);
		    Utils.RegisterFunc(L, Utils.METHOD_IDX, "CreateRoles", _m_CreateRoles);
		    Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetDancePlayerNum", _m_GetDancePlayerNum);
		    Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetSNSPlayerNum", _m_GetSNSPlayerNum);
		    Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnRoomFlyState", _m_OnRoomFlyState);
		    Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnRoomEnterPos", _m_OnRoomEnterPos);
		    Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnRoomPosSpeedRes", _m_OnRoomPosSpeedRes);
		    Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnRoomPushSwing", _m_OnRoomPushSwing);
		    Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnRoomTakePosRes", _m_OnRoomTakePosRes);
		    Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnRoomAction", _m_OnRoomAction);
		    Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnRoomAddExpRes", _m_OnRoomAddExpRes);
		    Utils.RegisterFunc(L, Utils.METHOD_IDX, "AnchorInviteShow", _m_AnchorInviteShow);
		    Utils.RegisterFunc(L, Utils.METHOD_IDX, "AnchorClickShow", _m_AnchorClickShow);
		    Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateQiuQian", _m_UpdateQiuQian);
		    Utils.RegisterFunc(L, Utils.METHOD_IDX, "playInteractAnim", _m_playInteractAnim);
		    Utils.RegisterFunc(L, Utils.METHOD_IDX, "RecoverRolePos", _m_RecoverRolePos);
		    Utils.RegisterFunc(L, Utils.METHOD_IDX, "SwitchFly", _m_SwitchFly);
		    Utils.RegisterFunc(L, Utils.METHOD_IDX, "RoleHasWing", _m_RoleHasWing);
		    Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetMyRole", _m_GetMyRole);
		    Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetMyPlayer", _m_GetMyPlayer);
		    Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsPlayerFly", _m_IsPlayerFly);
		    Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayerInPos", _m_PlayerInPos);
		    Utils.RegisterFunc(L, Utils.METHOD_IDX, "InvitePassenger", _m_InvitePassenger);
		    Utils.RegisterFunc(L, Utils.METHOD_IDX, "KickPassenger", _m_KickPassenger);
		    Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetDistance", _m_GetDistance);
		    Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestPassenger", _m_RequestPassenger);
		    Utils.RegisterFunc(L, Utils.METHOD_IDX, "PassengerOff", _m_PassengerOff);
		    Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckCanDrive", _m_CheckCanDrive);
		    
			// Instance property getters. Reading room.Name in Lua runs the paired _g_get_ callback
			// with the Room at index 1.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "RoomInfo", _g_get_RoomInfo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Players", _g_get_Players);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Scene", _g_get_Scene);
            // Singers and Songs get getters but no setters below. They are read-only from Lua,
            // which is why there are two more getters than setters.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Singers", _g_get_Singers);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Songs", _g_get_Songs);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TumblerRandSeed", _g_get_TumblerRandSeed);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TumblersUsnLst", _g_get_TumblersUsnLst);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Game", _g_get_Game);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "iswedding", _g_get_iswedding);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_positions", _g_get__positions);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_udpClient", _g_get__udpClient);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_receiveAudioBuffer", _g_get__receiveAudioBuffer);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_micRecord", _g_get__micRecord);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "anchorInfo", _g_get_anchorInfo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "anchorSingTimes", _g_get_anchorSingTimes);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "anchorSongList", _g_get_anchorSongList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "anchorPhoto_url", _g_get_anchorPhoto_url);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "anchorPhoto_md5", _g_get_anchorPhoto_md5);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "singGame", _g_get_singGame);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "serverMsgGameEnd", _g_get_serverMsgGameEnd);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "passengerInviteRejectTime", _g_get_passengerInviteRejectTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "passengerKickTime", _g_get_passengerKickTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "waitPresentRes", _g_get_waitPresentRes);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SwingStartTime", _g_get_SwingStartTime);
            
			// Instance property setters. Assigning room.Name = v runs the paired _s_set_ callback
			// with the Room at index 1 and v at index 2.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "RoomInfo", _s_set_RoomInfo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Players", _s_set_Players);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Scene", _s_set_Scene);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "TumblerRandSeed", _s_set_TumblerRandSeed);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "TumblersUsnLst", _s_set_TumblersUsnLst);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Game", _s_set_Game);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "iswedding", _s_set_iswedding);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_positions", _s_set__positions);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_udpClient", _s_set__udpClient);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_receiveAudioBuffer", _s_set__receiveAudioBuffer);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_micRecord", _s_set__micRecord);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "anchorInfo", _s_set_anchorInfo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "anchorSingTimes", _s_set_anchorSingTimes);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "anchorSongList", _s_set_anchorSongList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "anchorPhoto_url", _s_set_anchorPhoto_url);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "anchorPhoto_md5", _s_set_anchorPhoto_md5);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "singGame", _s_set_singGame);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "serverMsgGameEnd", _s_set_serverMsgGameEnd);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "passengerInviteRejectTime", _s_set_passengerInviteRejectTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "passengerKickTime", _s_set_passengerKickTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "waitPresentRes", _s_set_waitPresentRes);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "SwingStartTime", _s_set_SwingStartTime);
            
		    // Closes the instance tables. The null arguments pass no extra indexer or newindexer
		    // functions.
		    Utils.EndObjectRegister(typeof(Room), L, translator, null, null,
		        null, null, null);

		    // Class registration. __CreateInstance answers Room(...) calls from Lua. The 40 class
		    // fields are the 39 static functions below plus the UnderlyingSystemType entry. Five
		    // class getters and five class setters follow.
		    Utils.BeginClassRegister(typeof(Room), L, __CreateInstance, 40, 5, 5);
		    // Static methods. Lua calls them with a dot, Room.Name(...), so the first argument is
		    // at index 1 and no instance comes before it.
		    Utils.RegisterFunc(L, Utils.CLS_IDX, "GetRoomSlotReq", _m_GetRoomSlotReq_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "RandMusicReq", _m_RandMusicReq_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "ChangeMusicReq", _m_ChangeMusicReq_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "RandStageReq", _m_RandStageReq_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "ChangeStageReq", _m_ChangeStageReq_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "RandModeReq", _m_RandModeReq_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "ChangeModeReq", _m_ChangeModeReq_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetUdpAddrReq", _m_GetUdpAddrReq_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "LeaveRoomReq", _m_LeaveRoomReq_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "LeaveRoomeSceneFinish", _m_LeaveRoomeSceneFinish_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "ReadyGameReq", _m_ReadyGameReq_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "NotStartGameReq", _m_NotStartGameReq_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetRoomSongListReq", _m_GetRoomSongListReq_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "SelectSongReq", _m_SelectSongReq_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "DeleteSongReq", _m_DeleteSongReq_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "OperateSlotReq", _m_OperateSlotReq_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "StartGameReq", _m_StartGameReq_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "SetRoomRandomType", _m_SetRoomRandomType_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "SendGameSyncReq", _m_SendGameSyncReq_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "SendGameScore", _m_SendGameScore_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "SendGameCombo", _m_SendGameCombo_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "SendGameShowTime", _m_SendGameShowTime_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "SendGameExpression", _m_SendGameExpression_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GameEndReq", _m_GameEndReq_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "RoomModifyReq", _m_RoomModifyReq_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "SendRoomFlyState", _m_SendRoomFlyState_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "SendRoomEnterPos", _m_SendRoomEnterPos_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "SendRoomPosSpeedReq", _m_SendRoomPosSpeedReq_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "SendRoomPushSwing", _m_SendRoomPushSwing_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "SendRoomTakePos", _m_SendRoomTakePos_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "SendRoomAction", _m_SendRoomAction_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetAnchorSongListReq", _m_GetAnchorSongListReq_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetAnchorRoomInfoReq", _m_GetAnchorRoomInfoReq_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "AnchorSelectSongReq", _m_AnchorSelectSongReq_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "AnchorDeleteSongReq", _m_AnchorDeleteSongReq_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "AnchorSetPriceReq", _m_AnchorSetPriceReq_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "AnchorSetShowReq", _m_AnchorSetShowReq_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "IsGaming", _m_IsGaming_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "WaitingRoomAutoReady", _m_WaitingRoomAutoReady_xlua_st_);
			// Puts the System.Type of Room into the class table; this entry is the 40th class
			// field counted above.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Room));
			
			// Class-level getters. They read Room's static state and take no instance from the
			// stack.
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "CurrentRoom", _g_get_CurrentRoom);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "_isEnterRoom", _g_get__isEnterRoom);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "TaskLeaveCallback", _g_get_TaskLeaveCallback);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "iswaitingenterposres", _g_get_iswaitingenterposres);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "anchorsn", _g_get_anchorsn);
            
			// Class-level setters take the new value at index 1, whereas instance setters take it
			// at index 2.
			Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "CurrentRoom", _s_set_CurrentRoom);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "_isEnterRoom", _s_set__isEnterRoom);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "TaskLeaveCallback", _s_set_TaskLeaveCallback);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "iswaitingenterposres", _s_set_iswaitingenterposres);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "anchorsn", _s_set_anchorsn);
            
		    // Closes the class table opened by BeginClassRegister.
		    Utils.EndClassRegister(typeof(Room), L, translator);
		}

        /// <summary>
        /// Backs Room(...) in Lua. The class table itself sits at index 1, so a gettop of 1 means
        /// no arguments and runs the parameterless constructor. A gettop of 3 means two arguments,
        /// which must be assignable to PacketRoomInfo and to a List of PacketSlotUserInfo. Anything
        /// else falls through to the invalid-arguments error. For example, Room(info) has gettop 2,
        /// matches neither branch and is rejected.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(RealStatePtr L)
        {
            
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    Room gen_ret = new Room();
                    // The new Room is the single value returned to Lua. Returning 1 tells Lua how
                    // many results to take from the stack.
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
                // Both Assignable checks run before either conversion, so a mismatched second
                // argument leaves the constructor uncalled.
                if(LuaDLL.Lua.lua_gettop(L) == 3 && translator.Assignable<BELROREN.PacketRoomInfo>(L, 2)&& translator.Assignable<System.Collections.Generic.List<BELROREN.PacketSlotUserInfo>>(L, 3))
                {
                    BELROREN.PacketRoomInfo _roominfo = (BELROREN.PacketRoomInfo)translator.GetObject(L, 2, typeof(BELROREN.PacketRoomInfo));
                    System.Collections.Generic.List<BELROREN.PacketSlotUserInfo> _players = (System.Collections.Generic.List<BELROREN.PacketSlotUserInfo>)translator.GetObject(L, 3, typeof(System.Collections.Generic.List<BELROREN.PacketSlotUserInfo>));
                    
                    Room gen_ret = new Room(_roominfo, _players);
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // A constructor exception becomes a Lua error. Its message is the prefix followed
                // by the exception's ToString text, including the stack trace.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when neither argument pattern matched, for any count other than 1 or 3
            // or for wrong types.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Room constructor!");
            
        }
        
        
        /// <summary>
        /// Lua form is room:PlayerInSofa(index), returning a boolean. The index is read from
        /// position 2 with xlua_tointeger. No type check runs first, so that conversion decides
        /// what a non-number becomes.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_PlayerInSofa(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    // FastGetCSObj returns the C# object bound to the userdata at index 1. Calling with a
		    // dot instead of a colon would leave the integer argument at that index instead of the
		    // Room.
		    Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
            
            
			
			try {
				
				{
					int index = LuaAPI.xlua_tointeger(L, 2);
					
					// The bool result is pushed as a Lua boolean, and the 1 returned below reports
					// that one result.
					bool gen_ret = gen_to_be_invoked.PlayerInSofa( index );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    return 1;
				}
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			
        }
        
        
        /// <summary>
        /// Lua form is room:PlayerReady(index), returning a boolean. The stack layout matches
        /// PlayerInSofa: the Room at 1 and the integer at 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_PlayerReady(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
            
            
			
			try {
				
				{
					int index = LuaAPI.xlua_tointeger(L, 2);
					
					bool gen_ret = gen_to_be_invoked.PlayerReady( index );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    return 1;
				}
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			
        }
        
        
        /// <summary>
        /// Lua form is room:PlayerTeam(index). The result is a BELROREN.TEAMIDX enum, so it is
        /// pushed with the translator's PushCWTEAMIDX rather than an integer push.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_PlayerTeam(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
            
            
			
			try {
				
				{
					int index = LuaAPI.xlua_tointeger(L, 2);
					
					BELROREN.TEAMIDX gen_ret = gen_to_be_invoked.PlayerTeam( index );
                    translator.PushCWTEAMIDX(L, gen_ret);
                    
                    return 1;
				}
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			
        }
        
        
        /// <summary>
        /// Lua form is room:AllPlayerReady(), returning a boolean. gettop is never checked, so
        /// extra arguments are ignored.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AllPlayerReady(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
            
            
			
			try {
				
				{
					
					bool gen_ret = gen_to_be_invoked.AllPlayerReady(  );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    return 1;
				}
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			
        }
        
        
        /// <summary>
        /// Lua form is room:AllPlayerExistAndReady(), returning a boolean. The Room at index 1 is
        /// the only stack value read.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AllPlayerExistAndReady(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
            
            
			
			try {
				
				{
					
					bool gen_ret = gen_to_be_invoked.AllPlayerExistAndReady(  );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    return 1;
				}
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			
        }
        
        
        /// <summary>
        /// Lua form is room:PlayerTeamOk(), returning a boolean. The try keeps a throwing call from
        /// crossing back into native Lua code as a C# exception; it is raised in Lua instead.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_PlayerTeamOk(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
            
            
			
			try {
				
				{
					
					bool gen_ret = gen_to_be_invoked.PlayerTeamOk(  );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    return 1;
				}
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			
        }
        
        
        /// <summary>
        /// Lua form is room:GetWatchPlayerCount(), returning an integer. The int is pushed with
        /// xlua_pushinteger.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetWatchPlayerCount(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
            
            
			
			try {
				
				{
					
					int gen_ret = gen_to_be_invoked.GetWatchPlayerCount(  );
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    return 1;
				}
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			
        }
        
        
        /// <summary>
        /// Lua form is Room.GetRoomSlotReq([sendinfo]). One boolean argument is passed through as
        /// given, and with no arguments sendinfo defaults to true. Any other shape is rejected. For
        /// example, Room.GetRoomSlotReq(1) has a number where a boolean is needed, fails the type
        /// test and raises the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetRoomSlotReq_xlua_st_(RealStatePtr L)
        {
            
            
            
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                
                // The type test is strict: only a real Lua boolean passes, so nil or a number in
                // this position does not select this branch.
                if(gen_param_count == 1&& (LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TBOOLEAN))
                {
                    bool sendinfo = LuaAPI.lua_toboolean(L, 1);
                    
                    Room.GetRoomSlotReq( sendinfo );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 0)
                {
                    
                    // The default here is true. ChangeMusicReq, ChangeStageReq and ChangeModeReq
                    // default their trailing flag to false instead.
                    Room.GetRoomSlotReq( true );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached only when neither the one-boolean nor the zero-argument form returned.
            return LuaAPI.luaL_error(L, "invalid arguments to Room.GetRoomSlotReq!");
            
        }
        
        
        /// <summary>
        /// Lua form is Room.RandMusicReq(mode). The BELROREN.GAMEMODE value at index 1 is read with
        /// translator.Get, with no count or Assignable check first.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_RandMusicReq_xlua_st_(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
            
            try {
                
                
                // translator.Get writes the converted enum into the out local before the static
                // call uses it.
                BELROREN.GAMEMODE _mode;translator.Get(L, 1, out _mode);
                    
                Room.RandMusicReq( _mode );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        /// <summary>
        /// Lua form is Room.ChangeMusicReq(addType, position, selecter[, isSingle]). Four arguments
        /// must be three numbers followed by a boolean. Three numbers alone call with isSingle
        /// false. For example, Room.ChangeMusicReq(1, 2, 3) has gettop 3 and takes the second
        /// branch. Room.ChangeMusicReq(1, 2, 3, nil) has gettop 4 but fails the boolean test and
        /// falls to the error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ChangeMusicReq_xlua_st_(RealStatePtr L)
        {
            
            
            
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                
                // These checks only look at Lua type tags. They do not check ranges or whether a
                // number is whole.
                if(gen_param_count == 4&& (LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)&& (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)&& (LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER)&& (LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TBOOLEAN))
                {
                    int _addType = LuaAPI.xlua_tointeger(L, 1);
                    int _position = LuaAPI.xlua_tointeger(L, 2);
                    int _selecter = LuaAPI.xlua_tointeger(L, 3);
                    bool isSingle = LuaAPI.lua_toboolean(L, 4);
                    
                    Room.ChangeMusicReq( _addType, _position, _selecter, isSingle );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 3&& (LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)&& (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)&& (LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER))
                {
                    int _addType = LuaAPI.xlua_tointeger(L, 1);
                    int _position = LuaAPI.xlua_tointeger(L, 2);
                    int _selecter = LuaAPI.xlua_tointeger(L, 3);
                    
                    // The missing fourth argument is supplied as false here, so Room always
                    // receives all four parameters.
                    Room.ChangeMusicReq( _addType, _position, _selecter, false );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached when the argument count is not 3 or 4, or a type tag does not match.
            return LuaAPI.luaL_error(L, "invalid arguments to Room.ChangeMusicReq!");
            
        }
        
        
        /// <summary>
        /// Lua form is room:ResetSingRoom(). Nothing is pushed, so the final return reports zero
        /// results.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ResetSingRoom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
            
            
			
			try {
				
				gen_to_be_invoked.ResetSingRoom(  );
				
				
				
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			
			return 0;
        }
        
        
        /// <summary>
        /// Lua form is Room.RandStageReq(). No translator is looked up because nothing is read from
        /// or pushed to the stack, and any arguments are ignored.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_RandStageReq_xlua_st_(RealStatePtr L)
        {
            
            try {
                
                    
                Room.RandStageReq(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        /// <summary>
        /// Lua form is Room.ChangeStageReq(stageID[, sendInfo]). A number plus a boolean passes
        /// both through; a lone number calls with sendInfo false. For example,
        /// Room.ChangeStageReq(5, 1) has a number where the boolean belongs, matches neither branch
        /// and is rejected.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ChangeStageReq_xlua_st_(RealStatePtr L)
        {
            
            
            
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                
                if(gen_param_count == 2&& (LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)&& (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN))
                {
                    int _stageID = LuaAPI.xlua_tointeger(L, 1);
                    bool _sendInfo = LuaAPI.lua_toboolean(L, 2);
                    
                    Room.ChangeStageReq( _stageID, _sendInfo );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 1&& (LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER))
                {
                    int _stageID = LuaAPI.xlua_tointeger(L, 1);
                    
                    // The one-argument form supplies false for sendInfo.
                    Room.ChangeStageReq( _stageID, false );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to Room.ChangeStageReq!");
            
        }
        
        
        /// <summary>
        /// Lua form is Room.RandModeReq(), returning the GAMEMODE that Room chose. It is pushed
        /// through the translator's PushCWGAMEMODE.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_RandModeReq_xlua_st_(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
            
            try {
                
                    
                var gen_ret = Room.RandModeReq(  );
                translator.PushCWGAMEMODE(L, gen_ret);
                    
                
                
                // One result, the enum value pushed above.
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        /// <summary>
        /// Lua form is Room.ChangeModeReq(mode[, sendInfo]). Unlike the number-based overloads, the
        /// mode is tested with Assignable&lt;GAMEMODE&gt;, which asks the translator whether the
        /// Lua value at index 1 can become that enum. sendInfo defaults to false when absent.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ChangeModeReq_xlua_st_(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                
                if(gen_param_count == 2&& translator.Assignable<BELROREN.GAMEMODE>(L, 1)&& (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN))
                {
                    BELROREN.GAMEMODE _mode;translator.Get(L, 1, out _mode);
                    bool _sendInfo = LuaAPI.lua_toboolean(L, 2);
                    
                    Room.ChangeModeReq( _mode, _sendInfo );
                    
                    
                    
                    return 0;
                }
                // Tried only after the two-argument form fails, though the two forms differ in
                // count anyway.
                if(gen_param_count == 1&& translator.Assignable<BELROREN.GAMEMODE>(L, 1))
                {
                    BELROREN.GAMEMODE _mode;translator.Get(L, 1, out _mode);
                    
                    Room.ChangeModeReq( _mode, false );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached when the mode is not assignable or the count is neither 1 nor 2.
            return LuaAPI.luaL_error(L, "invalid arguments to Room.ChangeModeReq!");
            
        }
        
        
        /// <summary>
        /// Lua form is Room.GetUdpAddrReq(). No arguments are read and no results are returned.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetUdpAddrReq_xlua_st_(RealStatePtr L)
        {
            
            try {
                
                    
                Room.GetUdpAddrReq(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        /// <summary>
        /// Lua form is room:RegetUdpAddr(). Unlike the static GetUdpAddrReq above, this is an
        /// instance method, so Lua must pass the Room with colon syntax.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_RegetUdpAddr(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
            
            
			
			try {
				
				gen_to_be_invoked.RegetUdpAddr(  );
				
				
				
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			
			return 0;
        }
        
        
        /// <summary>
        /// Lua form is Room.LeaveRoomReq([callback]). One argument must pass
        /// Assignable&lt;MethodCallback1&gt; and is wrapped by GetDelegate; with no arguments Room
        /// receives null. A single argument that fails the Assignable check matches neither branch
        /// and raises the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_LeaveRoomReq_xlua_st_(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                
                if(gen_param_count == 1&& (translator.Assignable<MethodCallback1>(L, 1)))
                {
                    // GetDelegate produces a C# delegate of type MethodCallback1 from the Lua
                    // value, which Room can hold and invoke after this callback returns.
                    MethodCallback1 _callback = translator.GetDelegate<MethodCallback1>(L, 1);
                    
                    Room.LeaveRoomReq( _callback );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 0)
                {
                    
                    // The zero-argument form passes an explicit null callback.
                    Room.LeaveRoomReq( null );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to Room.LeaveRoomReq!");
            
        }
        
        
        /// <summary>
        /// Lua form is Room.LeaveRoomeSceneFinish(). The name is registered exactly as spelled, so
        /// Lua code must use the same spelling.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_LeaveRoomeSceneFinish_xlua_st_(RealStatePtr L)
        {
            
            try {
                
                    
                Room.LeaveRoomeSceneFinish(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        /// <summary>
        /// Lua form is Room.ReadyGameReq(checkall). Neither count nor type is checked.
        /// lua_toboolean yields false only for nil and false and true for everything else. So
        /// Room.ReadyGameReq() calls with false, and Room.ReadyGameReq(0) calls with true.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ReadyGameReq_xlua_st_(RealStatePtr L)
        {
            try {
                
                    bool _checkall = LuaAPI.lua_toboolean(L, 1);
                    
                    Room.ReadyGameReq( _checkall );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        /// <summary>
        /// Lua form is Room.NotStartGameReq(). Any arguments are left unread.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_NotStartGameReq_xlua_st_(RealStatePtr L)
        {
            
            try {
                
                    
                Room.NotStartGameReq(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        /// <summary>
        /// Lua form is Room.GetRoomSongListReq(), a static call with nothing read and nothing
        /// returned.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetRoomSongListReq_xlua_st_(RealStatePtr L)
        {
            
            try {
                
                    
                Room.GetRoomSongListReq(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        /// <summary>
        /// Lua form is Room.SelectSongReq(songid). The id is converted straight from index 1 with
        /// no gettop or type check.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SelectSongReq_xlua_st_(RealStatePtr L)
        {
            try {
                
                    int _songid = LuaAPI.xlua_tointeger(L, 1);
                    
                    Room.SelectSongReq( _songid );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        /// <summary>
        /// Lua form is Room.DeleteSongReq(queueid, sendInfo). Both arguments are read unchecked.
        /// Leaving out sendInfo leaves index 2 empty, which lua_toboolean reads as false.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_DeleteSongReq_xlua_st_(RealStatePtr L)
        {
            try {
                
                    int _queueid = LuaAPI.xlua_tointeger(L, 1);
                    bool _sendInfo = LuaAPI.lua_toboolean(L, 2);
                    
                    Room.DeleteSongReq( _queueid, _sendInfo );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        /// <summary>
        /// Lua form is room:CheckDownloadSong(), an instance call with no arguments and no results.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CheckDownloadSong(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
            
            
			
			try {
				
				gen_to_be_invoked.CheckDownloadSong(  );
				
				
				
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			
			return 0;
        }
        
        
        /// <summary>
        /// Lua form is Room.OperateSlotReq(operate, index). The stack order matches the C#
        /// parameter order: operate at 1 and index at 2, both read without checks.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OperateSlotReq_xlua_st_(RealStatePtr L)
        {
            try {
                
                    int operate = LuaAPI.xlua_tointeger(L, 1);
                    int index = LuaAPI.xlua_tointeger(L, 2);
                    
                    Room.OperateSlotReq( operate, index );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        /// <summary>
        /// Lua form is room:ChangeMasterReq(playerid). Because this is an instance method, the
        /// player id sits at index 2, behind the Room.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ChangeMasterReq(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
            
            
			
			try {
				
				{
					int _playerid = LuaAPI.xlua_tointeger(L, 2);
					
					gen_to_be_invoked.ChangeMasterReq( _playerid );
					
					
					
				}
				
				
				
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			
			return 0;
        }
        
        
        /// <summary>
        /// Lua form is Room.StartGameReq([headindex]). One number is passed through, and no
        /// arguments calls with 0. For example, Room.StartGameReq(true) has a boolean where a
        /// number is required and is rejected.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_StartGameReq_xlua_st_(RealStatePtr L)
        {
            
            
            
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                
                if(gen_param_count == 1&& (LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER))
                {
                    int _headindex = LuaAPI.xlua_tointeger(L, 1);
                    
                    Room.StartGameReq( _headindex );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 0)
                {
                    
                    // The zero-argument form supplies 0 for headindex.
                    Room.StartGameReq( 0 );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to Room.StartGameReq!");
            
        }
        
        
        /// <summary>
        /// Lua form is room:StartGame([flag]). The count includes the Room at index 1. A gettop of
        /// 2 with a boolean at index 2 passes that boolean; a gettop of 1, meaning no arguments,
        /// passes false. The local named headindex holds that bool.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_StartGame(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
            
            int gen_param_count = LuaAPI.lua_gettop(L);
            
			
			try {
                
                // A gettop of 2 with a non-boolean at index 2 fails here and also fails the count
                // test below, so it ends in the error.
                if(gen_param_count == 2&& (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN))
                {
                    bool headindex = LuaAPI.lua_toboolean(L, 2);
                    
                    gen_to_be_invoked.StartGame( headindex );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 1)
                {
                    
                    gen_to_be_invoked.StartGame( false );
                    
                    
                    
                    return 0;
                }
                
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            
            // The message names Room.StartGame even though this is an instance method.
            return LuaAPI.luaL_error(L, "invalid arguments to Room.StartGame!");
            
        }
        
        
        /// <summary>
        /// Lua form is Room.SetRoomRandomType(). Nothing goes in and nothing comes out.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetRoomRandomType_xlua_st_(RealStatePtr L)
        {
            
            try {
                
                    
                Room.SetRoomRandomType(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        /// <summary>
        /// Lua form is Room.SendGameSyncReq(). A static call that ignores any arguments.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SendGameSyncReq_xlua_st_(RealStatePtr L)
        {
            
            try {
                
                    
                Room.SendGameSyncReq(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        /// <summary>
        /// Lua form is Room.SendGameScore(panjung, sshit, quit[, finish]). The first argument must
        /// be assignable to a List of BELROREN.PANJUNG, and each flag must be a real Lua boolean.
        /// With three arguments finish is false; with four it is passed through. For example,
        /// Room.SendGameScore(list, true, nil) is rejected because nil fails the LUA_TBOOLEAN test,
        /// even though lua_toboolean would read it as false.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SendGameScore_xlua_st_(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                
                if(gen_param_count == 4&& translator.Assignable<System.Collections.Generic.List<BELROREN.PANJUNG>>(L, 1)&& (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN)&& (LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN)&& (LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TBOOLEAN))
                {
                    // GetObject converts index 1 to the list type. The cast only narrows the
                    // object it returns.
                    System.Collections.Generic.List<BELROREN.PANJUNG> panjung = (System.Collections.Generic.List<BELROREN.PANJUNG>)translator.GetObject(L, 1, typeof(System.Collections.Generic.List<BELROREN.PANJUNG>));
                    bool sshit = LuaAPI.lua_toboolean(L, 2);
                    bool quit = LuaAPI.lua_toboolean(L, 3);
                    bool finish = LuaAPI.lua_toboolean(L, 4);
                    
                    Room.SendGameScore( panjung, sshit, quit, finish );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 3&& translator.Assignable<System.Collections.Generic.List<BELROREN.PANJUNG>>(L, 1)&& (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN)&& (LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN))
                {
                    System.Collections.Generic.List<BELROREN.PANJUNG> panjung = (System.Collections.Generic.List<BELROREN.PANJUNG>)translator.GetObject(L, 1, typeof(System.Collections.Generic.List<BELROREN.PANJUNG>));
                    bool sshit = LuaAPI.lua_toboolean(L, 2);
                    bool quit = LuaAPI.lua_toboolean(L, 3);
                    
                    // The three-argument form fills in false for finish.
                    Room.SendGameScore( panjung, sshit, quit, false );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached when the count is not 3 or 4, or the list or any flag has the wrong type.
            return LuaAPI.luaL_error(L, "invalid arguments to Room.SendGameScore!");
            
        }
        
        
        /// <summary>
        /// Lua form is room:GetGameScoreRes(buffer). The MemoryStream at index 2 is converted with
        /// GetObject and no Assignable check first. The stream is handed to Room without being read
        /// or repositioned here.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetGameScoreRes(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
            
            
			
			try {
				
				{
					System.IO.MemoryStream _buffer = (System.IO.MemoryStream)translator.GetObject(L, 2, typeof(System.IO.MemoryStream));
					
					gen_to_be_invoked.GetGameScoreRes( _buffer );
					
					
					
				}
				
				
				
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			
			return 0;
        }
        
        
        /// <summary>
        /// Lua form is Room.SendGameCombo(combo). The integer is read from index 1 without checks.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SendGameCombo_xlua_st_(RealStatePtr L)
        {
            try {
                
                    int combo = LuaAPI.xlua_tointeger(L, 1);
                    
                    Room.SendGameCombo( combo );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        /// <summary>
        /// Lua form is Room.SendGameShowTime(showTime, flag, withoutsong). Both trailing booleans
        /// go through lua_toboolean, so leaving them out sends false for each, and any non-nil,
        /// non-false value sends true.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SendGameShowTime_xlua_st_(RealStatePtr L)
        {
            try {
                
                    int showTime = LuaAPI.xlua_tointeger(L, 1);
                    bool flag = LuaAPI.lua_toboolean(L, 2);
                    bool withoutsong = LuaAPI.lua_toboolean(L, 3);
                    
                    Room.SendGameShowTime( showTime, flag, withoutsong );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        /// <summary>
        /// Lua form is Room.SendGameExpression(exped), with one integer read from index 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SendGameExpression_xlua_st_(RealStatePtr L)
        {
            try {
                
                    int exped = LuaAPI.xlua_tointeger(L, 1);
                    
                    Room.SendGameExpression( exped );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        /// <summary>
        /// Lua form is Room.GameEndReq(leavemode). The mode is a plain int rather than an enum, so
        /// any integer Lua passes reaches Room unchanged.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GameEndReq_xlua_st_(RealStatePtr L)
        {
            try {
                
                    int _leavemode = LuaAPI.xlua_tointeger(L, 1);
                    
                    Room.GameEndReq( _leavemode );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        /// <summary>
        /// Lua form is room:UpdateRoles(). No arguments and no result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_UpdateRoles(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
            
            
			
			try {
				
				gen_to_be_invoked.UpdateRoles(  );
				
				
				
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			
			return 0;
        }
        
        
        /// <summary>
        /// Lua form is room:SlotID(index), returning an integer. Its name mirrors IDSlot below,
        /// which takes a player id instead; both push their int with xlua_pushinteger.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SlotID(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
            
            
			
			try {
				
				{
					int index = LuaAPI.xlua_tointeger(L, 2);
					
					int gen_ret = gen_to_be_invoked.SlotID( index );
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    return 1;
				}
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			
        }
        
        
        /// <summary>
        /// Lua form is room:IDSlot(playerid), returning an integer. The id is read from index 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_IDSlot(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
            
            
			
			try {
				
				{
					int _playerid = LuaAPI.xlua_tointeger(L, 2);
					
					int gen_ret = gen_to_be_invoked.IDSlot( _playerid );
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    return 1;
				}
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			
        }
        
        
        /// <summary>
        /// Lua form is room:GetKtvIndex(slot), returning an integer. The slot is read from index 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetKtvIndex(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
            
            
			
			try {
				
				{
					int slot = LuaAPI.xlua_tointeger(L, 2);
					
					int gen_ret = gen_to_be_invoked.GetKtvIndex( slot );
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    return 1;
				}
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			
        }
        
        
        /// <summary>
        /// Lua form is room:GetShowingRoleIds(). The List&lt;int&gt; result goes out through
        /// translator.Push, so Lua receives whatever form the translator uses for that list type.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetShowingRoleIds(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
            
            
			
			try {
				
				{
					
					System.Collections.Generic.List<int> gen_ret = gen_to_be_invoked.GetShowingRoleIds(  );
                    translator.Push(L, gen_ret);
                    
                    return 1;
				}
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			
        }
        
        
        /// <summary>
        /// Lua form is room:GetRole(playerid). The Role returned by Room is pushed through the
        /// translator.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetRole(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
            
            
			
			try {
				
				{
					int playerid = LuaAPI.xlua_tointeger(L, 2);
					
					Role gen_ret = gen_to_be_invoked.GetRole( playerid );
                    translator.Push(L, gen_ret);
                    
                    return 1;
				}
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			
        }
        
        
        /// <summary>
        /// Lua form is room:GetRoleData(playerid). It returns a BELROREN.PacketBaseInfo object,
        /// pushed through the translator in the same way as GetRole's result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetRoleData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
            
            
			
			try {
				
				{
					int playerid = LuaAPI.xlua_tointeger(L, 2);
					
					BELROREN.PacketBaseInfo gen_ret = gen_to_be_invoked.GetRoleData( playerid );
                    translator.Push(L, gen_ret);
                    
                    return 1;
				}
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			
        }
        
        
        /// <summary>
        /// Lua form is room:ClearRoles(). It takes no arguments and returns no results.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ClearRoles(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
            
            
			
			try {
				
				gen_to_be_invoked.ClearRoles(  );
				
				
				
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			
			return 0;
        }
        
        
        /// <summary>
        /// Lua form is room:CreateRoles(). An instance call with nothing returned to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CreateRoles(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
            
            
			
			try {
				
				gen_to_be_invoked.CreateRoles(  );
				
				
				
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			
			return 0;
        }
        
        
        /// <summary>
        /// Lua form is room:GetDancePlayerNum(), returning an integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetDancePlayerNum(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
            
            
			
			try {
				
				{
					
					int gen_ret = gen_to_be_invoked.GetDancePlayerNum(  );
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    return 1;
				}
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			
        }
        
        
        /// <summary>
        /// Lua form is room:GetSNSPlayerNum(), returning an integer pushed with xlua_pushinteger.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetSNSPlayerNum(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
            
            
			
			try {
				
				{
					
					int gen_ret = gen_to_be_invoked.GetSNSPlayerNum(  );
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    return 1;
				}
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			
        }
        
        
        /// <summary>
        /// Lua form is Room.RoomModifyReq(key, value). Both arguments are read with lua_tostring
        /// and no type check. A Lua number at either position becomes its string form; for other
        /// types, whatever lua_tostring returns is what Room receives.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_RoomModifyReq_xlua_st_(RealStatePtr L)
        {
            try {
                
                    string _key = LuaAPI.lua_tostring(L, 1);
                    string _value = LuaAPI.lua_tostring(L, 2);
                    
                    Room.RoomModifyReq( _key, _value );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        /// <summary>
        /// Lua form is Room.SendRoomFlyState(flyState). A BELROREN.FLY_STATE enum is read from
        /// index 1 through translator.Get.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SendRoomFlyState_xlua_st_(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
            
            try {
                
                BELROREN.FLY_STATE _flyState;translator.Get(L, 1, out _flyState);
                    
                Room.SendRoomFlyState( _flyState );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        /// <summary>
        /// Lua form is room:OnRoomFlyState(buffer). The MemoryStream at index 2 is handed to Room
        /// as it is; this callback neither reads nor rewinds it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnRoomFlyState(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
            
            
			
			try {
				
				{
					System.IO.MemoryStream buffer = (System.IO.MemoryStream)translator.GetObject(L, 2, typeof(System.IO.MemoryStream));
					
					gen_to_be_invoked.OnRoomFlyState( buffer );
					
					
					
				}
				
				
				
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			
			return 0;
        }
        
        
        /// <summary>
        /// Lua form is Room.SendRoomEnterPos(spos, userid, pos, eulerAngle). Four values are read
        /// in stack order: a SOCIAL_ROOM_POS enum, an int and two Vector3 values. The enum and both
        /// vectors go through translator.Get; the int is read directly.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SendRoomEnterPos_xlua_st_(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
            
            try {
                
                BELROREN.SOCIAL_ROOM_POS _spos;translator.Get(L, 1, out _spos);
                int _userid = LuaAPI.xlua_tointeger(L, 2);
                // Vector3 is a struct, so Get fills a local value through the out parameter before
                // the call uses it.
                UnityEngine.Vector3 _pos;translator.Get(L, 3, out _pos);
                UnityEngine.Vector3 _eulerAngle;translator.Get(L, 4, out _eulerAngle);
                    
                Room.SendRoomEnterPos( _spos, _userid, _pos, _eulerAngle );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        /// <summary>
        /// Lua form is room:OnRoomEnterPos(buffer), the handler whose name matches
        /// SendRoomEnterPos. The stream from index 2 is passed through untouched.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnRoomEnterPos(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
            
            
			
			try {
				
				{
					System.IO.MemoryStream buffer = (System.IO.MemoryStream)translator.GetObject(L, 2, typeof(System.IO.MemoryStream));
					
					gen_to_be_invoked.OnRoomEnterPos( buffer );
					
					
					
				}
				
				
				
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			
			return 0;
        }
        
        
        /// <summary>
        /// Lua form is Room.SendRoomPosSpeedReq(). It is static and takes no arguments.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SendRoomPosSpeedReq_xlua_st_(RealStatePtr L)
        {
            
            try {
                
                    
                Room.SendRoomPosSpeedReq(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        /// <summary>
        /// Lua form is room:OnRoomPosSpeedRes(buffer). The MemoryStream comes from index 2 and goes
        /// straight to Room.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnRoomPosSpeedRes(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
            
            
			
			try {
				
				{
					System.IO.MemoryStream buffer = (System.IO.MemoryStream)translator.GetObject(L, 2, typeof(System.IO.MemoryStream));
					
					gen_to_be_invoked.OnRoomPosSpeedRes( buffer );
					
					
					
				}
				
				
				
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			
			return 0;
        }
        
        
        /// <summary>
        /// Lua form is Room.SendRoomPushSwing(speed). Speed is read as an int from index 1, with no
        /// type check.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SendRoomPushSwing_xlua_st_(RealStatePtr L)
        {
            try {
                
                    int speed = LuaAPI.xlua_tointeger(L, 1);
                    
                    Room.SendRoomPushSwing( speed );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        /// <summary>
        /// Lua form is room:OnRoomPushSwing(buffer). It is the instance-side counterpart by name of
        /// SendRoomPushSwing.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnRoomPushSwing(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
            
            
			
			try {
				
				{
					System.IO.MemoryStream buffer = (System.IO.MemoryStream)translator.GetObject(L, 2, typeof(System.IO.MemoryStream));
					
					gen_to_be_invoked.OnRoomPushSwing( buffer );
					
					
					
				}
				
				
				
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			
			return 0;
        }
        
        
        /// <summary>
        /// Lua form is Room.SendRoomTakePos(onOff). The switch is an int rather than a boolean, so
        /// Lua should pass a number, not true or false.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SendRoomTakePos_xlua_st_(RealStatePtr L)
        {
            try {
                
                    int onOff = LuaAPI.xlua_tointeger(L, 1);
                    
                    Room.SendRoomTakePos( onOff );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        /// <summary>
        /// Lua form is room:OnRoomTakePosRes(buffer). The stream at index 2 is passed on as
        /// received.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnRoomTakePosRes(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
            
            
			
			try {
				
				{
					System.IO.MemoryStream buffer = (System.IO.MemoryStream)translator.GetObject(L, 2, typeof(System.IO.MemoryStream));
					
					gen_to_be_invoked.OnRoomTakePosRes( buffer );
					
					
					
				}
				
				
				
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			
			return 0;
        }
        
        
        /// <summary>
        /// Lua form is Room.SendRoomAction(act), with one integer at index 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SendRoomAction_xlua_st_(RealStatePtr L)
        {
            try {
                
                    int act = LuaAPI.xlua_tointeger(L, 1);
                    
                    Room.SendRoomAction( act );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        /// <summary>
        /// Lua form is room:OnRoomAction(buffer). The MemoryStream comes from index 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnRoomAction(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
            
            
			
			try {
				
				{
					System.IO.MemoryStream buffer = (System.IO.MemoryStream)translator.GetObject(L, 2, typeof(System.IO.MemoryStream));
					
					gen_to_be_invoked.OnRoomAction( buffer );
					
					
					
				}
				
				
				
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			
			return 0;
        }
        
        
        /// <summary>
        /// Lua form is room:OnRoomAddExpRes(buffer). Unlike the other On handlers, it has no Send
        /// function of matching name registered in this class.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnRoomAddExpRes(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
            
            
			
			try {
				
				{
					System.IO.MemoryStream buffer = (System.IO.MemoryStream)translator.GetObject(L, 2, typeof(System.IO.MemoryStream));
					
					gen_to_be_invoked.OnRoomAddExpRes( buffer );
					
					
					
				}
				
				
				
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			
			return 0;
        }
        
        
        /// <summary>
        /// Lua form is Room.GetAnchorSongListReq(). No arguments are read.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetAnchorSongListReq_xlua_st_(RealStatePtr L)
        {
            
            try {
                
                    
                Room.GetAnchorSongListReq(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        /// <summary>
        /// Lua form is Room.GetAnchorRoomInfoReq(). A static call with no arguments and no results.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetAnchorRoomInfoReq_xlua_st_(RealStatePtr L)
        {
            
            try {
                
                    
                Room.GetAnchorRoomInfoReq(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        /// <summary>
        /// Lua form is Room.AnchorSelectSongReq(songid). The id is read from index 1 unchecked.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AnchorSelectSongReq_xlua_st_(RealStatePtr L)
        {
            try {
                
                    int _songid = LuaAPI.xlua_tointeger(L, 1);
                    
                    Room.AnchorSelectSongReq( _songid );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        /// <summary>
        /// Lua form is Room.AnchorDeleteSongReq(queueid, userid). Unlike DeleteSongReq, the second
        /// argument is an int, not a boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AnchorDeleteSongReq_xlua_st_(RealStatePtr L)
        {
            try {
                
                    int _queueid = LuaAPI.xlua_tointeger(L, 1);
                    int _userid = LuaAPI.xlua_tointeger(L, 2);
                    
                    Room.AnchorDeleteSongReq( _queueid, _userid );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        /// <summary>
        /// Lua form is Room.AnchorSetPriceReq(price). The price is read as an int from index 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AnchorSetPriceReq_xlua_st_(RealStatePtr L)
        {
            try {
                
                    int _price = LuaAPI.xlua_tointeger(L, 1);
                    
                    Room.AnchorSetPriceReq( _price );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        /// <summary>
        /// Lua form is room:AnchorInviteShow(price). It is an instance method, unlike the static
        /// anchor requests around it, so the price sits at index 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AnchorInviteShow(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
            
            
			
			try {
				
				{
					int _price = LuaAPI.xlua_tointeger(L, 2);
					
					gen_to_be_invoked.AnchorInviteShow( _price );
					
					
					
				}
				
				
				
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			
			return 0;
        }
        
        
        /// <summary>
        /// Lua form is room:AnchorClickShow(random). The integer is read from index 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AnchorClickShow(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
            
            
			
			try {
				
				{
					int random = LuaAPI.xlua_tointeger(L, 2);
					
					gen_to_be_invoked.AnchorClickShow( random );
					
					
					
				}
				
				
				
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			
			return 0;
        }
        
        
        /// <summary>
        /// Lua form is Room.AnchorSetShowReq(price, loca). Only the second argument, a
        /// BELROREN.EPOS enum, needs the translator; the int at index 1 is read directly.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AnchorSetShowReq_xlua_st_(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
            try {
                
                int _price = LuaAPI.xlua_tointeger(L, 1);
                BELROREN.EPOS _loca;translator.Get(L, 2, out _loca);
                    
                Room.AnchorSetShowReq( _price, _loca );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        /// <summary>
        /// Lua form is room:UpdateQiuQian(id). The id is read from index 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_UpdateQiuQian(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
            
            
			
			try {
				
				{
					int _id = LuaAPI.xlua_tointeger(L, 2);
					
					gen_to_be_invoked.UpdateQiuQian( _id );
					
					
					
				}
				
				
				
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			
			return 0;
        }
        
        
        /// <summary>
        /// Lua form is Room.IsGaming(), returning a boolean. It is a class-level query and needs no
        /// Room instance.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_IsGaming_xlua_st_(RealStatePtr L)
        {
            try {
                
                    
                    bool gen_ret = Room.IsGaming(  );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        /// <summary>
        /// Lua form is Room.WaitingRoomAutoReady(). Nothing is read and nothing is returned.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_WaitingRoomAutoReady_xlua_st_(RealStatePtr L)
        {
            
            try {
                
                    
                Room.WaitingRoomAutoReady(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        /// <summary>
        /// Lua form is room:playInteractAnim(actId, dancetype, expless). The name is registered
        /// with a lower-case first letter, so Lua must call it that way. The three ints sit at
        /// indices 2, 3 and 4, behind the Room.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_playInteractAnim(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
            
            
			
			try {
				
				{
					int _actId = LuaAPI.xlua_tointeger(L, 2);
					int _dancetype = LuaAPI.xlua_tointeger(L, 3);
					int _expless = LuaAPI.xlua_tointeger(L, 4);
					
					gen_to_be_invoked.playInteractAnim( _actId, _dancetype, _expless );
					
					
					
				}
				
				
				
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			
			return 0;
        }
        
        
        /// <summary>
        /// Lua form is room:RecoverRolePos(role). The Role at index 2 is obtained with GetObject
        /// and cast, with no Assignable check before the cast.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_RecoverRolePos(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
            
            
			
			try {
				
				{
					Role role = (Role)translator.GetObject(L, 2, typeof(Role));
					
					gen_to_be_invoked.RecoverRolePos( role );
					
					
					
				}
				
				
				
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			
			return 0;
        }
        
        
        /// <summary>
        /// Lua form is room:SwitchFly(toPlayerId, flyState). The player id is at index 2, and the
        /// FLY_STATE enum at index 3 is read through translator.Get.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SwitchFly(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
            
            
			
			try {
				
					int toPlayerId = LuaAPI.xlua_tointeger(L, 2);
				BELROREN.FLY_STATE cwflystate;translator.Get(L, 3, out cwflystate);
				gen_to_be_invoked.SwitchFly( toPlayerId, cwflystate );
				
				
				
				
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			
			return 0;
        }
        
        
        /// <summary>
        /// Lua form is room:RoleHasWing(player_id), returning a boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_RoleHasWing(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
            
            
			
			try {
				
				{
					int player_id = LuaAPI.xlua_tointeger(L, 2);
					
					bool gen_ret = gen_to_be_invoked.RoleHasWing( player_id );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    return 1;
				}
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			
        }
        
        
        /// <summary>
        /// Lua form is room:GetMyRole(). It returns a Role pushed through the translator.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetMyRole(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
            
            
			
			try {
				
				{
					
					Role gen_ret = gen_to_be_invoked.GetMyRole(  );
                    translator.Push(L, gen_ret);
                    
                    return 1;
				}
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			
        }
        
        
        /// <summary>
        /// Lua form is room:GetMyPlayer(). It returns a BELROREN.PacketSlotUserInfo pushed through
        /// the translator.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetMyPlayer(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
            
            
			
			try {
				
				{
					
					BELROREN.PacketSlotUserInfo gen_ret = gen_to_be_invoked.GetMyPlayer(  );
                    translator.Push(L, gen_ret);
                    
                    return 1;
				}
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			
        }
        
        
        /// <summary>
        /// Lua form is room:IsPlayerFly(playerId), returning a boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_IsPlayerFly(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
            
            
			
			try {
				
				{
					int playerId = LuaAPI.xlua_tointeger(L, 2);
					
					bool gen_ret = gen_to_be_invoked.IsPlayerFly( playerId );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    return 1;
				}
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			
        }
        
        
        /// <summary>
        /// Lua form is room:PlayerInPos(posID, playerID), returning a boolean. The enum comes first
        /// at index 2 and the int second at index 3, the reverse of SwitchFly's int-then-enum
        /// order.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_PlayerInPos(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
            
            
			
			try {
				
				{
					BELROREN.SOCIAL_ROOM_POS posID;translator.Get(L, 2, out posID);
					int playerID = LuaAPI.xlua_tointeger(L, 3);
					
					bool gen_ret = gen_to_be_invoked.PlayerInPos( posID, playerID );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    return 1;
				}
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			
        }
        
        
        /// <summary>
        /// Lua form is room:InvitePassenger(to_userid). Nothing is returned.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_InvitePassenger(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
            
            
			
			try {
				
				{
					int to_userid = LuaAPI.xlua_tointeger(L, 2);
					
					gen_to_be_invoked.InvitePassenger( to_userid );
					
					
					
				}
				
				
				
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			
			return 0;
        }
        
        
        /// <summary>
        /// Lua form is room:KickPassenger(to_userid). The user id is read from index 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_KickPassenger(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
            
            
			
			try {
				
				{
					int to_userid = LuaAPI.xlua_tointeger(L, 2);
					
					gen_to_be_invoked.KickPassenger( to_userid );
					
					
					
				}
				
				
				
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			
			return 0;
        }
        
        
        /// <summary>
        /// Lua form is room:GetDistance(slot, toslot). The float result is pushed with
        /// lua_pushnumber, so Lua receives a plain number rather than an integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetDistance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
            
            
			
			try {
				
				{
					int slot = LuaAPI.xlua_tointeger(L, 2);
					int toslot = LuaAPI.xlua_tointeger(L, 3);
					
					float gen_ret = gen_to_be_invoked.GetDistance( slot, toslot );
                    LuaAPI.lua_pushnumber(L, gen_ret);
                    
                    return 1;
				}
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			
        }
        
        
        /// <summary>
        /// Lua form is room:RequestPassenger(to_userid). The same stack layout as InvitePassenger.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_RequestPassenger(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
            
            
			
			try {
				
				{
					int to_userid = LuaAPI.xlua_tointeger(L, 2);
					
					gen_to_be_invoked.RequestPassenger( to_userid );
					
					
					
				}
				
				
				
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			
			return 0;
        }
        
        
        /// <summary>
        /// Lua form is room:PassengerOff(). It takes no arguments.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_PassengerOff(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
            
            
			
			try {
				
				gen_to_be_invoked.PassengerOff(  );
				
				
				
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			
			return 0;
        }
        
        
        /// <summary>
        /// Lua form is room:CheckCanDrive(checkid), returning a boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CheckCanDrive(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
            
            
			
			try {
				
				{
					int checkid = LuaAPI.xlua_tointeger(L, 2);
					
					bool gen_ret = gen_to_be_invoked.CheckCanDrive( checkid );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    return 1;
				}
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			
        }
        
        
        /// <summary>
        /// Handles reads of Room.CurrentRoom. As a class getter it reads nothing from the stack and
        /// pushes the static value as its one result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentRoom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                translator.Push(L, Room.CurrentRoom);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Handles reads of room.RoomInfo. The instance comes from index 1 and its PacketRoomInfo
        /// is pushed.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_RoomInfo(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Getters fetch the instance inside the try, unlike the method callbacks above,
                // which fetch it before entering the try.
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.RoomInfo);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Handles reads of room.Players, pushing the instance's list of PacketSlotUserInfo.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Players(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Players);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Handles reads of room.Scene, which holds a SceneController according to its setter's
        /// cast.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Scene(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Scene);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Handles reads of room.Singers. No setter is registered for it, so Lua can read it but
        /// has no registered handler for assigning it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Singers(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Singers);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Handles reads of room.Songs. Like Singers, it is read-only from Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Songs(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Songs);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Handles reads of room.TumblerRandSeed. The int is pushed with xlua_pushinteger rather
        /// than through the translator.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_TumblerRandSeed(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.TumblerRandSeed);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Handles reads of room.TumblersUsnLst, a List&lt;int&gt; according to its setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_TumblersUsnLst(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.TumblersUsnLst);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Handles reads of room.Game, a DanceGame according to its setter's cast.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Game(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Game);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Handles reads of room.iswedding, pushed as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_iswedding(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.iswedding);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Handles reads of Room._isEnterRoom. This class-level bool is pushed directly, so no
        /// translator lookup is made.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get__isEnterRoom(RealStatePtr L)
        {
            
            try {
                LuaAPI.lua_pushboolean(L, Room._isEnterRoom);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Handles reads of Room.TaskLeaveCallback. The static MethodCallback1 delegate is pushed
        /// through the translator.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_TaskLeaveCallback(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                translator.Push(L, Room.TaskLeaveCallback);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Handles reads of room._positions, an array of SingRoomPosition.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get__positions(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked._positions);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Handles reads of room._udpClient, a BELROREN.UDPClient.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get__udpClient(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked._udpClient);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Handles reads of room._receiveAudioBuffer, a ReceiveAudioBuffer object.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get__receiveAudioBuffer(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked._receiveAudioBuffer);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Handles reads of room._micRecord, a MicRecord object.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get__micRecord(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked._micRecord);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Handles reads of room.anchorInfo, a BELROREN.AnchorInfo.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_anchorInfo(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.anchorInfo);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Handles reads of room.anchorSingTimes, a Dictionary&lt;int, int&gt;. It is pushed
        /// through the translator, not converted entry by entry here.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_anchorSingTimes(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.anchorSingTimes);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Handles reads of room.anchorSongList, a List of BELROREN.AnchorSong.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_anchorSongList(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.anchorSongList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Handles reads of room.anchorPhoto_url, a List&lt;string&gt; according to its setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_anchorPhoto_url(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.anchorPhoto_url);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Handles reads of room.anchorPhoto_md5, also a List&lt;string&gt;.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_anchorPhoto_md5(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.anchorPhoto_md5);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Handles reads of room.singGame, a SingGame object.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_singGame(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.singGame);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Handles reads of room.serverMsgGameEnd, a bool pushed with lua_pushboolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_serverMsgGameEnd(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.serverMsgGameEnd);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Handles reads of room.passengerInviteRejectTime, a Dictionary&lt;int, uint&gt; pushed
        /// through the translator.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_passengerInviteRejectTime(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.passengerInviteRejectTime);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Handles reads of room.passengerKickTime, which has the same Dictionary&lt;int, uint&gt;
        /// type.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_passengerKickTime(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.passengerKickTime);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Handles reads of room.waitPresentRes, a bool pushed directly.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_waitPresentRes(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.waitPresentRes);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Handles reads of Room.iswaitingenterposres, a class-level bool that needs no instance or
        /// translator.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_iswaitingenterposres(RealStatePtr L)
        {
            
            try {
                LuaAPI.lua_pushboolean(L, Room.iswaitingenterposres);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Handles reads of Room.anchorsn, a class-level int pushed with xlua_pushinteger.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_anchorsn(RealStatePtr L)
        {
            
            try {
                LuaAPI.xlua_pushinteger(L, Room.anchorsn);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Handles reads of room.SwingStartTime, a float array pushed through the translator.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_SwingStartTime(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.SwingStartTime);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Handles assignment to Room.CurrentRoom. With no instance, the new value sits at index 1,
        /// and GetObject converts it to Room before the static field is set.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_CurrentRoom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Room.CurrentRoom = (Room)translator.GetObject(L, 1, typeof(Room));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Handles room.RoomInfo = v, with the instance at 1 and the new PacketRoomInfo at 2. It
        /// returns 0 because an assignment yields no values.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_RoomInfo(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.RoomInfo = (BELROREN.PacketRoomInfo)translator.GetObject(L, 2, typeof(BELROREN.PacketRoomInfo));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Handles room.Players = list. GetObject converts index 2 to a List of PacketSlotUserInfo,
        /// and the cast only narrows what it returns.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Players(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Players = (System.Collections.Generic.List<BELROREN.PacketSlotUserInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<BELROREN.PacketSlotUserInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Handles room.Scene = v, converting index 2 to SceneController.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Scene(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Scene = (SceneController)translator.GetObject(L, 2, typeof(SceneController));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Handles room.TumblerRandSeed = n. The int is read from index 2 with xlua_tointeger and
        /// no type check.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_TumblerRandSeed(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.TumblerRandSeed = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Handles room.TumblersUsnLst = list, converting index 2 to a List&lt;int&gt;.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_TumblersUsnLst(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.TumblersUsnLst = (System.Collections.Generic.List<int>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<int>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Handles room.Game = v, converting index 2 to DanceGame.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Game(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Game = (DanceGame)translator.GetObject(L, 2, typeof(DanceGame));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Handles room.iswedding = v. lua_toboolean means room.iswedding = 0 stores true, since
        /// only nil and false count as false in Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_iswedding(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.iswedding = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Handles Room._isEnterRoom = v. This static bool setter reads index 1, so assigning nil
        /// stores false.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set__isEnterRoom(RealStatePtr L)
        {
		    
            try {
                Room._isEnterRoom = LuaAPI.lua_toboolean(L, 1);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Handles Room.TaskLeaveCallback = fn. GetDelegate wraps the Lua value at index 1 as a
        /// MethodCallback1 that C# code can call later.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_TaskLeaveCallback(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Room.TaskLeaveCallback = translator.GetDelegate<MethodCallback1>(L, 1);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Handles room._positions = v, converting index 2 to a SingRoomPosition array.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set__positions(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked._positions = (SingRoomPosition[])translator.GetObject(L, 2, typeof(SingRoomPosition[]));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Handles room._udpClient = v, converting index 2 to BELROREN.UDPClient.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set__udpClient(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked._udpClient = (BELROREN.UDPClient)translator.GetObject(L, 2, typeof(BELROREN.UDPClient));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Handles room._receiveAudioBuffer = v, converting index 2 to ReceiveAudioBuffer.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set__receiveAudioBuffer(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked._receiveAudioBuffer = (ReceiveAudioBuffer)translator.GetObject(L, 2, typeof(ReceiveAudioBuffer));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Handles room._micRecord = v, converting index 2 to MicRecord.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set__micRecord(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked._micRecord = (MicRecord)translator.GetObject(L, 2, typeof(MicRecord));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Handles room.anchorInfo = v, converting index 2 to BELROREN.AnchorInfo.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_anchorInfo(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.anchorInfo = (BELROREN.AnchorInfo)translator.GetObject(L, 2, typeof(BELROREN.AnchorInfo));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Handles room.anchorSingTimes = v, converting index 2 to Dictionary&lt;int, int&gt;.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_anchorSingTimes(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.anchorSingTimes = (System.Collections.Generic.Dictionary<int, int>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, int>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Handles room.anchorSongList = v, converting index 2 to a List of BELROREN.AnchorSong.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_anchorSongList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.anchorSongList = (System.Collections.Generic.List<BELROREN.AnchorSong>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<BELROREN.AnchorSong>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Handles room.anchorPhoto_url = v, converting index 2 to List&lt;string&gt;.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_anchorPhoto_url(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.anchorPhoto_url = (System.Collections.Generic.List<string>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<string>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Handles room.anchorPhoto_md5 = v. It uses the same List&lt;string&gt; conversion as
        /// anchorPhoto_url.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_anchorPhoto_md5(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.anchorPhoto_md5 = (System.Collections.Generic.List<string>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<string>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Handles room.singGame = v, converting index 2 to SingGame.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_singGame(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.singGame = (SingGame)translator.GetObject(L, 2, typeof(SingGame));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Handles room.serverMsgGameEnd = v. Any value other than nil or false stores true.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_serverMsgGameEnd(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.serverMsgGameEnd = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Handles room.passengerInviteRejectTime = v, converting index 2 to Dictionary&lt;int,
        /// uint&gt;.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_passengerInviteRejectTime(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.passengerInviteRejectTime = (System.Collections.Generic.Dictionary<int, uint>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, uint>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Handles room.passengerKickTime = v, with the same dictionary conversion as
        /// passengerInviteRejectTime.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_passengerKickTime(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.passengerKickTime = (System.Collections.Generic.Dictionary<int, uint>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, uint>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Handles room.waitPresentRes = v, read with lua_toboolean from index 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_waitPresentRes(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.waitPresentRes = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Handles Room.iswaitingenterposres = v. This static bool is read from index 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_iswaitingenterposres(RealStatePtr L)
        {
		    
            try {
                Room.iswaitingenterposres = LuaAPI.lua_toboolean(L, 1);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Handles Room.anchorsn = n. This static int is read from index 1 with xlua_tointeger.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_anchorsn(RealStatePtr L)
        {
		    
            try {
                Room.anchorsn = LuaAPI.xlua_tointeger(L, 1);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Handles room.SwingStartTime = v, converting index 2 to a float array.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_SwingStartTime(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.SwingStartTime = (float[])translator.GetObject(L, 2, typeof(float[]));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
    }
}
