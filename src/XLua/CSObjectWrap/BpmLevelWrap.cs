/*
 * Registers the BpmLevel enum with xLua, so Lua scripts can read its values and convert to it.
 * __Register leaves the instance metatable empty and puts Easy, Normal, Hard, the Type object and
 * __CastFrom into the class table. __CastFrom reads argument 1 and pushes a BpmLevel for a number
 * or a matching name, or raises a Lua error.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;


    public class BpmLevelWrap 
    {
        
        
        public BpmLevelWrap()
        {
        }
        
		
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// With all zero counts and null slots in EndObjectRegister, BpmLevel values get no
			// members on the Lua side.
			Utils.BeginObjectRegister(typeof(BpmLevel), L, translator, 0, 0, 0, 0, -1);
			
			
			
			Utils.EndObjectRegister(typeof(BpmLevel), L, translator, null, null, 
			    null, null, null);

            // 5 counts three enum values, UnderlyingSystemType and __CastFrom.
            Utils.BeginClassRegister(typeof(BpmLevel), L, null, 5, 0, 0);
			
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Easy", BpmLevel.Easy);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Normal", BpmLevel.Normal);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Hard", BpmLevel.Hard);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BpmLevel));
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
			Utils.EndClassRegister(typeof(BpmLevel), L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Numbers are cast without a range check, so an integer matching no named member
                // still becomes a BpmLevel.
                translator.PushBpmLevel(L, (BpmLevel)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if(LuaAPI.xlua_is_eq_str(L, 1, "Easy"))
                    translator.PushBpmLevel(L, BpmLevel.Easy);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Normal"))
                    translator.PushBpmLevel(L, BpmLevel.Normal);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Hard"))
                    translator.PushBpmLevel(L, BpmLevel.Hard);
                else
                    return LuaAPI.luaL_error(L, "invalid string for BpmLevel!");
            }
            else
                return LuaAPI.luaL_error(L, "invalid lua type for BpmLevel! Expect number or string, got + " + lua_type);
            
            // The single pushed BpmLevel is the only return value.
            return 1;
        }
        
		
		
		
    }
}
