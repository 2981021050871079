/*
 * Makes the BELROREN.MONEYTYPE enum usable from Lua via xLua. __Register places its four named
 * members, its System.Type and a __CastFrom converter on the class table, and adds no instance
 * members. __CastFrom turns a Lua number or member-name string into a MONEYTYPE and hands it to
 * the translator for the calling state.
 */
using System;

using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;


namespace XLua.CSObjectWrap
{
    public class CWMONEYTYPEWrap
    {
        public CWMONEYTYPEWrap()
        {
        }
        public static void __Register(RealStatePtr L)
        {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(BELROREN.MONEYTYPE), L, translator, 0, 0, 0, 0, -1);

			Utils.EndObjectRegister(typeof(BELROREN.MONEYTYPE), L, translator, null, null,
			    null, null, null);

		    // The 6 counts GCASH, MCASH, DCASH, WCASH, UnderlyingSystemType and __CastFrom, which
		    // are the entries placed in the class table before EndClassRegister closes it.
		    Utils.BeginClassRegister(typeof(BELROREN.MONEYTYPE), L, null, 6, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GCASH", BELROREN.MONEYTYPE.GCASH);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MCASH", BELROREN.MONEYTYPE.MCASH);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DCASH", BELROREN.MONEYTYPE.DCASH);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WCASH", BELROREN.MONEYTYPE.WCASH);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BELROREN.MONEYTYPE));
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(BELROREN.MONEYTYPE), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            var type = LuaAPI.lua_type(L, 1);
            
            if (type == LuaTypes.LUA_TNUMBER)
            {
                // Numbers bypass the name list: the integer is narrowed to int and cast directly,
                // so a value outside the four members is accepted as it is.
                translator.PushCWMONEYTYPE(L, (BELROREN.MONEYTYPE)(int)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(type == LuaTypes.LUA_TSTRING)
            {
                // For example, passing "DCASH" fails the first two comparisons and pushes
                // MONEYTYPE.DCASH on the third.
                if(LuaAPI.xlua_is_eq_str(L, 1, "GCASH"))
                {
                    translator.PushCWMONEYTYPE(L, BELROREN.MONEYTYPE.GCASH);
                }
				else
                if(LuaAPI.xlua_is_eq_str(L, 1, "MCASH"))
                {
                    translator.PushCWMONEYTYPE(L, BELROREN.MONEYTYPE.MCASH);
                }
				else
                if(LuaAPI.xlua_is_eq_str(L, 1, "DCASH"))
                {
                    translator.PushCWMONEYTYPE(L, BELROREN.MONEYTYPE.DCASH);
                }
				else
                if(LuaAPI.xlua_is_eq_str(L, 1, "WCASH"))
                {
                    translator.PushCWMONEYTYPE(L, BELROREN.MONEYTYPE.WCASH);
                }
                else
                {
                    // Any string other than the four member names stops here with a Lua error.
                    return LuaAPI.luaL_error(L, "invalid string for CW.MONEYTYPE!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for CW.MONEYTYPE! Expect number or string, got + " + type);
            }
            
            // This line is reached only after one of the push calls, so the single pushed value is
            // the result.
            return 1;
        }
    }
}
