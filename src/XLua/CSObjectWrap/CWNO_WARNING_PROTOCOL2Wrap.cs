/*
 * Binds the single-member BELROREN.NO_WARNING_PROTOCOL2 enum to Lua via xLua. __Register places
 * that member, the System.Type and a __CastFrom converter on the class table and adds no instance
 * members. __CastFrom converts a Lua number or the member's name into the enum value.
 */
using System;

using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;


namespace XLua.CSObjectWrap
{
    public class CWNO_WARNING_PROTOCOL2Wrap
    {
        public CWNO_WARNING_PROTOCOL2Wrap()
        {
        }
        public static void __Register(RealStatePtr L)
        {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(BELROREN.NO_WARNING_PROTOCOL2), L, translator, 0, 0, 0, 0, -1);

			Utils.EndObjectRegister(typeof(BELROREN.NO_WARNING_PROTOCOL2), L, translator, null, null,
			    null, null, null);

		    // The 3 matches the class entries: NO_WARNING_PROTOCOL2_1, UnderlyingSystemType and
		    // __CastFrom.
		    Utils.BeginClassRegister(typeof(BELROREN.NO_WARNING_PROTOCOL2), L, null, 3, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NO_WARNING_PROTOCOL2_1", BELROREN.NO_WARNING_PROTOCOL2.NO_WARNING_PROTOCOL2_1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BELROREN.NO_WARNING_PROTOCOL2));
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(BELROREN.NO_WARNING_PROTOCOL2), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            var type = LuaAPI.lua_type(L, 1);
            
            if (type == LuaTypes.LUA_TNUMBER)
            {
                // Any integer is converted, not just the one named member, because the cast
                // performs no check.
                translator.PushCWNO_WARNING_PROTOCOL2(L, (BELROREN.NO_WARNING_PROTOCOL2)(int)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(type == LuaTypes.LUA_TSTRING)
            {
                // With one member, the string path is a single comparison, and every other string
                // goes to the error branch.
                if(LuaAPI.xlua_is_eq_str(L, 1, "NO_WARNING_PROTOCOL2_1"))
                {
                    translator.PushCWNO_WARNING_PROTOCOL2(L, BELROREN.NO_WARNING_PROTOCOL2.NO_WARNING_PROTOCOL2_1);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for CW.NO_WARNING_PROTOCOL2!");
                }
            }
            else
            {
                // Arguments that are neither number nor string, including a missing argument,
                // raise a Lua error carrying the numeric type code.
                return LuaAPI.luaL_error(L, "invalid lua type for CW.NO_WARNING_PROTOCOL2! Expect number or string, got + " + type);
            }
            
            // Exactly one value was pushed, so one result is returned.
            return 1;
        }
    }
}
