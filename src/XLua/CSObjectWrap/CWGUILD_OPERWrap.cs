/*
 * Exposes the BELROREN.GUILD_OPER enum to Lua through xLua as a class table holding each named
 * member, the underlying System.Type and a __CastFrom converter. __Register first builds the
 * instance side, which has no members. It then fills the class table between BeginClassRegister
 * and EndClassRegister, so every RegisterObject and RegisterFunc call must stay inside that pair.
 * __CastFrom turns a Lua number or member-name string at stack slot 1 into the enum value and
 * hands it to the translator found for the calling Lua state.
 */
using System;

using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;


namespace XLua.CSObjectWrap
{
    public class CWGUILD_OPERWrap
    {
        public CWGUILD_OPERWrap()
        {
        }
        public static void __Register(RealStatePtr L)
        {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The instance side gets no methods, getters or setters, which is why
			// EndObjectRegister receives only nulls; Lua code reaches the values through the class
			// table instead.
			Utils.BeginObjectRegister(typeof(BELROREN.GUILD_OPER), L, translator, 0, 0, 0, 0, -1);

			Utils.EndObjectRegister(typeof(BELROREN.GUILD_OPER), L, translator, null, null,
			    null, null, null);

		    // The 12 equals the entries added below: ten enum members, UnderlyingSystemType and
		    // __CastFrom. Adding or removing a member here means changing this count too.
		    Utils.BeginClassRegister(typeof(BELROREN.GUILD_OPER), L, null, 12, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_OPER_CREATE", BELROREN.GUILD_OPER.GUILD_OPER_CREATE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_OPER_ENTER", BELROREN.GUILD_OPER.GUILD_OPER_ENTER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_OPER_LEAVE", BELROREN.GUILD_OPER.GUILD_OPER_LEAVE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_OPER_KICK", BELROREN.GUILD_OPER.GUILD_OPER_KICK);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_OPER_CHANGE_ICON", BELROREN.GUILD_OPER.GUILD_OPER_CHANGE_ICON);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_OPER_UPDATE_ICON", BELROREN.GUILD_OPER.GUILD_OPER_UPDATE_ICON);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_OPER_APPOINTMENT_UP", BELROREN.GUILD_OPER.GUILD_OPER_APPOINTMENT_UP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_OPER_APPOINTMENT_DOWN", BELROREN.GUILD_OPER.GUILD_OPER_APPOINTMENT_DOWN);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_OPER_CONTRIBUTE_GCASH", BELROREN.GUILD_OPER.GUILD_OPER_CONTRIBUTE_GCASH);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_OPER_CONTRIBUTE_MCASH", BELROREN.GUILD_OPER.GUILD_OPER_CONTRIBUTE_MCASH);
			// Unlike the entries above, UnderlyingSystemType holds the System.Type object itself
			// rather than an enum value.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BELROREN.GUILD_OPER));
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(BELROREN.GUILD_OPER), L, translator);
        }

        /// <summary>
        /// The attribute marks the method as a native callback so Lua can invoke it when code is
        /// compiled ahead of time, as under IL2CPP.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only the first argument is examined; any further arguments are ignored.
            var type = LuaAPI.lua_type(L, 1);
            
            if (type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is narrowed to int and cast with no range check, so a number that
                // matches no named member still yields a GUILD_OPER holding that number.
                translator.PushCWGUILD_OPER(L, (BELROREN.GUILD_OPER)(int)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(type == LuaTypes.LUA_TSTRING)
            {
                // Names are compared in the order they were registered and the first match is
                // pushed; for example "GUILD_OPER_KICK" fails three comparisons and matches on the
                // fourth.
                if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_OPER_CREATE"))
                {
                    translator.PushCWGUILD_OPER(L, BELROREN.GUILD_OPER.GUILD_OPER_CREATE);
                }
				else
                if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_OPER_ENTER"))
                {
                    translator.PushCWGUILD_OPER(L, BELROREN.GUILD_OPER.GUILD_OPER_ENTER);
                }
				else
                if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_OPER_LEAVE"))
                {
                    translator.PushCWGUILD_OPER(L, BELROREN.GUILD_OPER.GUILD_OPER_LEAVE);
                }
				else
                if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_OPER_KICK"))
                {
                    translator.PushCWGUILD_OPER(L, BELROREN.GUILD_OPER.GUILD_OPER_KICK);
                }
				else
                if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_OPER_CHANGE_ICON"))
                {
                    translator.PushCWGUILD_OPER(L, BELROREN.GUILD_OPER.GUILD_OPER_CHANGE_ICON);
                }
				else
                if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_OPER_UPDATE_ICON"))
                {
                    translator.PushCWGUILD_OPER(L, BELROREN.GUILD_OPER.GUILD_OPER_UPDATE_ICON);
                }
				else
                if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_OPER_APPOINTMENT_UP"))
                {
                    translator.PushCWGUILD_OPER(L, BELROREN.GUILD_OPER.GUILD_OPER_APPOINTMENT_UP);
                }
				else
                if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_OPER_APPOINTMENT_DOWN"))
                {
                    translator.PushCWGUILD_OPER(L, BELROREN.GUILD_OPER.GUILD_OPER_APPOINTMENT_DOWN);
                }
				else
                if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_OPER_CONTRIBUTE_GCASH"))
                {
                    translator.PushCWGUILD_OPER(L, BELROREN.GUILD_OPER.GUILD_OPER_CONTRIBUTE_GCASH);
                }
				else
                if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_OPER_CONTRIBUTE_MCASH"))
                {
                    translator.PushCWGUILD_OPER(L, BELROREN.GUILD_OPER.GUILD_OPER_CONTRIBUTE_MCASH);
                }
                else
                {
                    // A string naming none of the ten members raises a Lua error instead of
                    // pushing a value.
                    return LuaAPI.luaL_error(L, "invalid string for CW.GUILD_OPER!");
                }
            }
            else
            {
                // Booleans, tables, nil, a missing argument and every other type that is neither
                // number nor string end here, with the LuaTypes value appended to the message.
                return LuaAPI.luaL_error(L, "invalid lua type for CW.GUILD_OPER! Expect number or string, got + " + type);
            }
            
            // Each successful branch pushed exactly one value, so one result is reported to Lua.
            return 1;
        }
    }
}
