/*
 * Exposes the RoleManager class to Lua scripts through XLua. __Register fills the instance
 * metatable with 17 methods, 19 getters and 8 setters. It then fills the class table with the
 * static Instance getter and the TOTAL_PARTS_COUNT getter and setter. Each instance callback finds
 * the ObjectTranslator for the Lua state and takes the RoleManager from stack slot 1. It converts
 * the later slots to C# values, calls the member, pushes any result and returns how many values it
 * pushed. A C# exception inside the try blocks becomes a Lua error rather than crossing into
 * native code, and Lua cannot construct a RoleManager through this class table.
 */
using System;
using XLua;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static callbacks and no state. Each callback is a Lua C function, so its int
    /// return value is the number of results it left on the Lua stack for the caller, 0 or 1 here.
    /// </summary>
    public class RoleManagerWrap
    {
        /// <summary>
        /// Registration for one Lua state runs in two phases. Object members come first, between
        /// BeginObjectRegister and EndObjectRegister, then class members between BeginClassRegister
        /// and EndClassRegister; each phase must close before the next opens.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			// The translator is the per-state bridge that maps Lua values to C# objects and back,
			// and the pool finds the one owned by this L.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(RoleManager);
			// The counts after the translator match what is registered below: 0 metamethods, 17
			// METHOD_IDX entries, 19 GETTER_IDX entries and 8 SETTER_IDX entries. Keep them
			// matched when a registration is added or removed.
			Utils.BeginObjectRegister(type, L, translator, 0, 17, 19, 8, -1);
			
			
			
			
			
			// The strings are the keys Lua code uses, as in mgr:AppReset(args). Each key maps to
			// the static callback below that unpacks that call's arguments and forwards them to
			// the C# member of the same name.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AppReset", _m_AppReset);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckRoleData", _m_CheckRoleData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetInitialItems", _m_GetInitialItems);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetDefaultItems", _m_GetDefaultItems);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetExtra", _m_SetExtra);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddRole", _m_AddRole);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetRole", _m_GetRole);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetSelf", _m_SetSelf);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetSelfData", _m_SetSelfData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddRoleData", _m_AddRoleData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetRoleData", _m_GetRoleData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckRoleName", _m_CheckRoleName);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "DestroyRole", _m_DestroyRole);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadRecentRoles", _m_LoadRecentRoles);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddRecentRoleData", _m_AddRecentRoleData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveRecentRoles", _m_SaveRecentRoles);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OpenRoleDressing", _m_OpenRoleDressing);
			
			// Of these 19 getter keys, only Channel, newerChannels, newerLevel, channelNames,
			// isLevelUp, mMyAnchorInfo, isBindPhoneNumber and inviteMask also get a setter below.
			// The others, such as UID, Self, Extra or RrecentRoles, can be read but not assigned
			// from Lua through this table.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Channel", _g_get_Channel);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "InNewerChannel", _g_get_InNewerChannel);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ChannelName", _g_get_ChannelName);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "UID", _g_get_UID);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "OID", _g_get_OID);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Self", _g_get_Self);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Extra", _g_get_Extra);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "SelfData", _g_get_SelfData);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "RoleRoot", _g_get_RoleRoot);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Cart", _g_get_Cart);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "HeadMask", _g_get_HeadMask);
			// The Lua key keeps the RrecentRoles spelling exactly, so scripts must use that same
			// spelling to read it.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "RrecentRoles", _g_get_RrecentRoles);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "newerChannels", _g_get_newerChannels);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "newerLevel", _g_get_newerLevel);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "channelNames", _g_get_channelNames);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "isLevelUp", _g_get_isLevelUp);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "mMyAnchorInfo", _g_get_mMyAnchorInfo);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "isBindPhoneNumber", _g_get_isBindPhoneNumber);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "inviteMask", _g_get_inviteMask);
			
			// Each setter key repeats a getter key above, so the same name works for both reading
			// and assigning from Lua.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "Channel", _s_set_Channel);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "newerChannels", _s_set_newerChannels);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "newerLevel", _s_set_newerLevel);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "channelNames", _s_set_channelNames);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "isLevelUp", _s_set_isLevelUp);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "mMyAnchorInfo", _s_set_mMyAnchorInfo);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "isBindPhoneNumber", _s_set_isBindPhoneNumber);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "inviteMask", _s_set_inviteMask);
			
            
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The counts 1, 2 and 1 match what follows: one class field (UnderlyingSystemType),
		    // two static getters and one static setter. __CreateInstance is what runs when Lua
		    // calls the class table like a constructor.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 2, 1);
			// Lets Lua read the System.Type of RoleManager straight from the class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(RoleManager));
			
			
			// Instance and TOTAL_PARTS_COUNT sit on the class table, not on objects, so Lua reads
			// them from RoleManager itself; of the two, only TOTAL_PARTS_COUNT is also writable.
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Instance", _g_get_Instance);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "TOTAL_PARTS_COUNT", _g_get_TOTAL_PARTS_COUNT);
			Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "TOTAL_PARTS_COUNT", _s_set_TOTAL_PARTS_COUNT);
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		
		/// <summary>
		/// MonoPInvokeCallback lets this static method be handed to native Lua code as a function
		/// pointer on ahead-of-time compiled runtimes. Every callback in this class carries the
		/// same attribute.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            // Any attempt to construct RoleManager from Lua ends here with a Lua error, so scripts
            // have to get an existing object instead, for example through the Instance getter.
            return LuaAPI.luaL_error(L, "RoleManager does not have a constructor!");
        }
        
		
        
		
        
        
        
        
        /// <summary>
        /// Lua call form mgr:AppReset(args): slot 1 holds the RoleManager and slot 2 the argument
        /// that is converted to an object array. Nothing is pushed, so it returns 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AppReset(RealStatePtr L)
        {			
            // The try covers translator lookup, argument conversion and the call itself, so a
            // failed cast or an exception thrown inside AppReset becomes a Lua error. The other
            // method callbacks follow the same pattern.
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                {
                    RoleManager __cs_cast = (RoleManager)translator.FastGetCSObj(L, 1);
                
                    // The whole second Lua argument becomes one System.Object[]. Arguments are not
                    // gathered from several stack slots, and any Lua values after slot 2 are never
                    // read.
                    System.Object[] _args = (System.Object[])translator.GetObject(L, 2, typeof(System.Object[]));
                        
                    __cs_cast.AppReset( _args );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                // Concatenating the exception uses its ToString, so the Lua error text carries the
                // exception type, message and stack trace, not just the message.
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// Takes a BELROREN.PacketUserInfo from slot 2 and lets RoleManager build a RoleData from
        /// it. It pushes that single RoleData through the translator, hence the return of 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CheckRoleData(RealStatePtr L)
        {			
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                {
                    RoleManager __cs_cast = (RoleManager)translator.FastGetCSObj(L, 1);
                
                    BELROREN.PacketUserInfo _user = (BELROREN.PacketUserInfo)translator.GetObject(L, 2, typeof(BELROREN.PacketUserInfo));
                    RoleData __cs_ret = __cs_cast.CheckRoleData( _user );
                    translator.Push(L, __cs_ret);
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// Gender is read with the translator's generic out-parameter Get instead of GetObject plus
        /// a cast. The whole Dictionary keyed by RolePart, with a list of RoleInitialItem per part,
        /// is pushed back as one Lua value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetInitialItems(RealStatePtr L)
        {			
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                {
                    RoleManager __cs_cast = (RoleManager)translator.FastGetCSObj(L, 1);
                    Gender _gender;translator.Get(L, 2, out _gender);
                    
                        System.Collections.Generic.Dictionary<RolePart, System.Collections.Generic.List<RoleInitialItem>> __cs_ret = __cs_cast.GetInitialItems( _gender );
                        translator.Push(L, __cs_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// Same argument handling as GetInitialItems, but the result is an int array, pushed as one
        /// value so the call returns 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetDefaultItems(RealStatePtr L)
        {			
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                {
                    RoleManager __cs_cast = (RoleManager)translator.FastGetCSObj(L, 1);
                    Gender _gender;translator.Get(L, 2, out _gender);
                    
                        System.Int32[] __cs_ret = __cs_cast.GetDefaultItems( _gender );
                        translator.Push(L, __cs_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// The Role in slot 2 is handed to SetExtra and nothing is pushed back. Extra has a getter
        /// but no setter registered, so Lua cannot assign Extra directly.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetExtra(RealStatePtr L)
        {			
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                {
                    RoleManager __cs_cast = (RoleManager)translator.FastGetCSObj(L, 1);
                
                    Role _role = (Role)translator.GetObject(L, 2, typeof(Role));
                        
                    __cs_cast.SetExtra( _role );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// Arguments arrive in C# order: mgr:AddRole(2, r) puts 2 in slot 2 as roleType and r in
        /// slot 3 as role. roleType is read with xlua_tointeger without first checking that slot 2
        /// holds a Lua number.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AddRole(RealStatePtr L)
        {			
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                {
                    RoleManager __cs_cast = (RoleManager)translator.FastGetCSObj(L, 1);
                    int _roleType = LuaAPI.xlua_tointeger(L, 2);
                    Role _role = (Role)translator.GetObject(L, 3, typeof(Role));
                        
                    __cs_cast.AddRole( _roleType, _role );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// Looks up by the integer role type in slot 2 and pushes whatever Role comes back as the
        /// single result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetRole(RealStatePtr L)
        {			
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                {
                    RoleManager __cs_cast = (RoleManager)translator.FastGetCSObj(L, 1);
                    int _roleType = LuaAPI.xlua_tointeger(L, 2);
                    
                        Role __cs_ret = __cs_cast.GetRole( _roleType );
                        translator.Push(L, __cs_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// Two plain Lua values are expected: an integer role type in slot 2 and a string in slot
        /// 3, read with lua_tostring. No result is pushed.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetSelf(RealStatePtr L)
        {			
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                {
                    RoleManager __cs_cast = (RoleManager)translator.FastGetCSObj(L, 1);
                    int _roleType = LuaAPI.xlua_tointeger(L, 2);
                    string _extra = LuaAPI.lua_tostring(L, 3);
                        
                    __cs_cast.SetSelf( _roleType, _extra );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// Passes the RoleData in slot 2 to SetSelfData and pushes nothing. SelfData has a getter
        /// but no setter registered, so Lua cannot assign it directly.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetSelfData(RealStatePtr L)
        {			
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                {
                    RoleManager __cs_cast = (RoleManager)translator.FastGetCSObj(L, 1);
                
                    RoleData _roleData = (RoleData)translator.GetObject(L, 2, typeof(RoleData));
                        
                    __cs_cast.SetSelfData( _roleData );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// Same shape as SetSelfData: one RoleData taken from slot 2, passed on, and no result
        /// pushed.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AddRoleData(RealStatePtr L)
        {			
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                {
                    RoleManager __cs_cast = (RoleManager)translator.FastGetCSObj(L, 1);
                
                    RoleData _roleData = (RoleData)translator.GetObject(L, 2, typeof(RoleData));
                        
                    __cs_cast.AddRoleData( _roleData );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// The only overloaded method in this table, so it inspects the stack before converting
        /// anything. The argument count and the Lua type in slot 2 decide between GetRoleData(int)
        /// and GetRoleData(string).
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetRoleData(RealStatePtr L)
        {			
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
            	// lua_gettop also counts the RoleManager in slot 1, so a call with one argument
            	// gives 2.
            	int gen_param_count = LuaAPI.lua_gettop(L);
            
                // The number check runs first. mgr:GetRoleData(7) has count 2 and a number in slot
                // 2, so GetRoleData(7) runs, while the string "7" has Lua type string and goes to
                // the name overload below instead.
                if(gen_param_count == 2&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
                {
                    RoleManager __cs_cast = (RoleManager)translator.FastGetCSObj(L, 1);
                    int _roleId = LuaAPI.xlua_tointeger(L, 2);
                    
                        RoleData __cs_ret = __cs_cast.GetRoleData( _roleId );
                        translator.Push(L, __cs_ret);
                    
                    
                    
                    return 1;
                }
                // nil is accepted alongside strings, so mgr:GetRoleData(nil) also takes the name
                // overload, with whatever lua_tostring returns for nil as the name.
                if(gen_param_count == 2&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING))
                {
                    RoleManager __cs_cast = (RoleManager)translator.FastGetCSObj(L, 1);
                    string _name = LuaAPI.lua_tostring(L, 2);
                    
                        RoleData __cs_ret = __cs_cast.GetRoleData( _name );
                        translator.Push(L, __cs_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            // Reached only when neither branch returned. Examples are mgr:GetRoleData() with count
            // 1, a table or boolean in slot 2, or mgr:GetRoleData(1, 2) with count 3.
            return LuaAPI.luaL_error(L, "invalid arguments to RoleManager.GetRoleData!");
        }
        
        /// <summary>
        /// Passes the role type from slot 2 and the name from slot 3 and pushes nothing. The Lua
        /// call yields no values whatever CheckRoleName does with them.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CheckRoleName(RealStatePtr L)
        {			
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                {
                    RoleManager __cs_cast = (RoleManager)translator.FastGetCSObj(L, 1);
                    int _roleType = LuaAPI.xlua_tointeger(L, 2);
                    string _roleName = LuaAPI.lua_tostring(L, 3);
                        
                    __cs_cast.CheckRoleName( _roleType, _roleName );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// Only the integer role type from slot 2 is passed on, and no result is pushed.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_DestroyRole(RealStatePtr L)
        {			
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                {
                    RoleManager __cs_cast = (RoleManager)translator.FastGetCSObj(L, 1);
                    int _roleType = LuaAPI.xlua_tointeger(L, 2);
                        
                    __cs_cast.DestroyRole( _roleType );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// Takes nothing beyond the RoleManager in slot 1. Any extra Lua arguments stay unread, and
        /// no result is pushed.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_LoadRecentRoles(RealStatePtr L)
        {			
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                {
                    RoleManager __cs_cast = (RoleManager)translator.FastGetCSObj(L, 1);
                    
                    __cs_cast.LoadRecentRoles(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// The flag in slot 3 follows Lua truth rules through lua_toboolean. Leaving it out gives
        /// nil and so false, while 0 or an empty string count as true.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AddRecentRoleData(RealStatePtr L)
        {			
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                {
                    RoleManager __cs_cast = (RoleManager)translator.FastGetCSObj(L, 1);
                    RoleData _roleData = (RoleData)translator.GetObject(L, 2, typeof(RoleData));
                    bool _isNeedSave = LuaAPI.lua_toboolean(L, 3);
                        
                    __cs_cast.AddRecentRoleData( _roleData, _isNeedSave );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// Like LoadRecentRoles, it reads only the RoleManager in slot 1 and returns nothing to
        /// Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SaveRecentRoles(RealStatePtr L)
        {			
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                {
                    RoleManager __cs_cast = (RoleManager)translator.FastGetCSObj(L, 1);
                    
                    __cs_cast.SaveRecentRoles(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// Takes one Item from slot 2, hands it to OpenRoleDressing and pushes nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OpenRoleDressing(RealStatePtr L)
        {			
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                {
                    RoleManager __cs_cast = (RoleManager)translator.FastGetCSObj(L, 1);
                
                    Item _res = (Item)translator.GetObject(L, 2, typeof(Item));
                        
                    __cs_cast.OpenRoleDressing( _res );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        /// <summary>
        /// Instance getters take the object from slot 1, push one value and return 1. Channel is
        /// pushed as a Lua integer, and it is one of the eight keys that also has a setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Channel(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                RoleManager __cs_cast = (RoleManager)translator.FastGetCSObj(L, 1);
                    LuaAPI.xlua_pushinteger(L, __cs_cast.Channel);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushed as a Lua boolean. With no setter registered, Lua can only read it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_InNewerChannel(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                RoleManager __cs_cast = (RoleManager)translator.FastGetCSObj(L, 1);
                    LuaAPI.lua_pushboolean(L, __cs_cast.InNewerChannel);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushed as a Lua string with lua_pushstring and read-only from Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ChannelName(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                RoleManager __cs_cast = (RoleManager)translator.FastGetCSObj(L, 1);
                    LuaAPI.lua_pushstring(L, __cs_cast.ChannelName);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Static getter: no object sits on the stack, so it skips FastGetCSObj and pushes
        /// RoleManager.Instance through the translator. This gives Lua the object that the instance
        /// callbacks then expect in slot 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Instance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                translator.Push(L, RoleManager.Instance);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushed as a Lua integer. With no setter registered, UID is read-only from Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_UID(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                RoleManager __cs_cast = (RoleManager)translator.FastGetCSObj(L, 1);
                    LuaAPI.xlua_pushinteger(L, __cs_cast.UID);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushed as a Lua string and read-only from Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_OID(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                RoleManager __cs_cast = (RoleManager)translator.FastGetCSObj(L, 1);
                    LuaAPI.lua_pushstring(L, __cs_cast.OID);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Values of object type go through translator.Push, which handles arbitrary C# objects.
        /// Numbers, booleans and strings in this class use the direct LuaAPI push calls instead.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Self(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                RoleManager __cs_cast = (RoleManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, __cs_cast.Self);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes Extra through the translator; SetExtra is the registered method that takes a
        /// Role, but there is no Extra setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Extra(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                RoleManager __cs_cast = (RoleManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, __cs_cast.Extra);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes SelfData through the translator. With no setter registered, Lua reads it but
        /// cannot assign it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_SelfData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                RoleManager __cs_cast = (RoleManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, __cs_cast.SelfData);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Object push through the translator, and RoleRoot is read-only from Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_RoleRoot(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                RoleManager __cs_cast = (RoleManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, __cs_cast.RoleRoot);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Object push through the translator, and Cart is read-only from Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Cart(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                RoleManager __cs_cast = (RoleManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, __cs_cast.Cart);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Object push through the translator, and HeadMask is read-only from Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_HeadMask(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                RoleManager __cs_cast = (RoleManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, __cs_cast.HeadMask);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Reads the member under its own RrecentRoles spelling and pushes it as one value. No
        /// setter exists for it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_RrecentRoles(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                RoleManager __cs_cast = (RoleManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, __cs_cast.RrecentRoles);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the List&lt;int&gt; currently held in newerChannels. The matching setter replaces
        /// that list with another object instead of editing it in place.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_newerChannels(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                RoleManager __cs_cast = (RoleManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, __cs_cast.newerChannels);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Integer push, paired with the newerLevel setter below.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_newerLevel(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                RoleManager __cs_cast = (RoleManager)translator.FastGetCSObj(L, 1);
                    LuaAPI.xlua_pushinteger(L, __cs_cast.newerLevel);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the Dictionary&lt;int, string&gt; held in channelNames as one value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_channelNames(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                RoleManager __cs_cast = (RoleManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, __cs_cast.channelNames);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Static getter with no translator lookup and no object argument. The value goes straight
        /// onto the stack as an integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_TOTAL_PARTS_COUNT(RealStatePtr L)
        {
            try {
                LuaAPI.xlua_pushinteger(L, RoleManager.TOTAL_PARTS_COUNT);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Boolean push, paired with the isLevelUp setter below.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_isLevelUp(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                RoleManager __cs_cast = (RoleManager)translator.FastGetCSObj(L, 1);
                    LuaAPI.lua_pushboolean(L, __cs_cast.isLevelUp);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the BELROREN.AnchorInfo object through the translator.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_mMyAnchorInfo(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                RoleManager __cs_cast = (RoleManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, __cs_cast.mMyAnchorInfo);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Boolean push, paired with the isBindPhoneNumber setter below.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_isBindPhoneNumber(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                RoleManager __cs_cast = (RoleManager)translator.FastGetCSObj(L, 1);
                    LuaAPI.lua_pushboolean(L, __cs_cast.isBindPhoneNumber);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// String push, paired with the inviteMask setter below.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_inviteMask(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                RoleManager __cs_cast = (RoleManager)translator.FastGetCSObj(L, 1);
                    LuaAPI.lua_pushstring(L, __cs_cast.inviteMask);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Instance setters take the object from slot 1 and the new value from slot 2. They return
        /// 0 because nothing is pushed, so obj.Channel = 5 in Lua arrives with 5 in slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Channel(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                RoleManager __cs_cast = (RoleManager)translator.FastGetCSObj(L, 1);
                // The Lua type in slot 2 is not checked before xlua_tointeger converts it and the
                // result is assigned.
                __cs_cast.Channel = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// GetObject fetches slot 2 and the result is cast to List&lt;int&gt;. If the translator
        /// hands back some other type, the cast throws and the catch turns that into a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_newerChannels(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                RoleManager __cs_cast = (RoleManager)translator.FastGetCSObj(L, 1);
                __cs_cast.newerChannels = (System.Collections.Generic.List<int>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<int>));
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Integer setter: like Channel, the value is taken from slot 2 with xlua_tointeger.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_newerLevel(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                RoleManager __cs_cast = (RoleManager)translator.FastGetCSObj(L, 1);
                __cs_cast.newerLevel = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces channelNames with the Dictionary&lt;int, string&gt; from slot 2. A mismatched
        /// type fails the cast and is reported as a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_channelNames(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                RoleManager __cs_cast = (RoleManager)translator.FastGetCSObj(L, 1);
                __cs_cast.channelNames = (System.Collections.Generic.Dictionary<int, string>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, string>));
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Static setter: with no object on the stack the new value sits in slot 1, not slot 2.
        /// RoleManager.TOTAL_PARTS_COUNT = 12 in Lua reads 12 from slot 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_TOTAL_PARTS_COUNT(RealStatePtr L)
        {
            try {
                RoleManager.TOTAL_PARTS_COUNT = LuaAPI.xlua_tointeger(L, 1);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// lua_toboolean makes nil and false into false and every other value true. Assigning 0
        /// from Lua therefore sets isLevelUp to true.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_isLevelUp(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                RoleManager __cs_cast = (RoleManager)translator.FastGetCSObj(L, 1);
                __cs_cast.isLevelUp = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Slot 2 is fetched with GetObject and cast to BELROREN.AnchorInfo before it replaces
        /// mMyAnchorInfo.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_mMyAnchorInfo(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                RoleManager __cs_cast = (RoleManager)translator.FastGetCSObj(L, 1);
                __cs_cast.mMyAnchorInfo = (BELROREN.AnchorInfo)translator.GetObject(L, 2, typeof(BELROREN.AnchorInfo));
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Uses the same Lua truth rule as isLevelUp: only nil and false give false.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_isBindPhoneNumber(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                RoleManager __cs_cast = (RoleManager)translator.FastGetCSObj(L, 1);
                __cs_cast.isBindPhoneNumber = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// The new value is read from slot 2 with lua_tostring and assigned to inviteMask as a
        /// string.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_inviteMask(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                RoleManager __cs_cast = (RoleManager)translator.FastGetCSObj(L, 1);
                __cs_cast.inviteMask = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
