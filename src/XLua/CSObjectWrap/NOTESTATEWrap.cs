/*
 * Makes the NOTESTATE enum visible to Lua. __Register gives the enum an empty instance metatable
 * and a class table with its five values, the Type object and __CastFrom. Lua scripts use
 * __CastFrom to convert a number or one of the five member names into a NOTESTATE; anything else
 * raises a Lua error.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;

    public class NOTESTATEWrap 
    {
        
        
        public NOTESTATEWrap()
        {
        }
        
		
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Zero counts and the later null slots leave NOTESTATE values without instance members
			// in Lua.
			Utils.BeginObjectRegister(typeof(NOTESTATE), L, translator, 0, 0, 0, 0, -1);
			
			
			
			Utils.EndObjectRegister(typeof(NOTESTATE), L, translator, null, null, 
			    null, null, null);

            // The count 7 is NOTESTATE_UNJUDGED, NOTESTATE_JUDGED, NOTESTATE_INJUDGE,
            // NOTESTATE_MISSED and NOTESTATE_OVER, plus UnderlyingSystemType and __CastFrom.
            Utils.BeginClassRegister(typeof(NOTESTATE), L, null, 7, 0, 0);
			
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NOTESTATE_UNJUDGED", NOTESTATE.NOTESTATE_UNJUDGED);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NOTESTATE_JUDGED", NOTESTATE.NOTESTATE_JUDGED);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NOTESTATE_INJUDGE", NOTESTATE.NOTESTATE_INJUDGE);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NOTESTATE_MISSED", NOTESTATE.NOTESTATE_MISSED);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NOTESTATE_OVER", NOTESTATE.NOTESTATE_OVER);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(NOTESTATE));
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
			Utils.EndClassRegister(typeof(NOTESTATE), L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer goes through a plain enum cast, which keeps values that match no
                // named member.
                translator.PushNOTESTATE(L, (NOTESTATE)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names must equal a full member name including the NOTESTATE_ prefix, so a short
                // form such as "MISSED" reaches the error branch.
                if(LuaAPI.xlua_is_eq_str(L, 1, "NOTESTATE_UNJUDGED"))
                    translator.PushNOTESTATE(L, NOTESTATE.NOTESTATE_UNJUDGED);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "NOTESTATE_JUDGED"))
                    translator.PushNOTESTATE(L, NOTESTATE.NOTESTATE_JUDGED);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "NOTESTATE_INJUDGE"))
                    translator.PushNOTESTATE(L, NOTESTATE.NOTESTATE_INJUDGE);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "NOTESTATE_MISSED"))
                    translator.PushNOTESTATE(L, NOTESTATE.NOTESTATE_MISSED);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "NOTESTATE_OVER"))
                    translator.PushNOTESTATE(L, NOTESTATE.NOTESTATE_OVER);
                else
                    return LuaAPI.luaL_error(L, "invalid string for NOTESTATE!");
            }
            else
                return LuaAPI.luaL_error(L, "invalid lua type for NOTESTATE! Expect number or string, got + " + lua_type);
            
            // The pushed NOTESTATE is the single result left for Lua.
            return 1;
        }
        
		
		
		
    }
}
