/*
 * Binds the CoupleType enum to Lua. __Register stores eCT_Lover, eCT_Coule, the enum's System.Type
 * and a __CastFrom function in a class table, and __CastFrom maps a Lua number or name back to a
 * CoupleType on the stack.
 */
using XLua;
using System;

namespace XLua.CSObjectWrap
{
    public class CoupleTypeWrap
	{
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(CoupleType), L, translator, 0, 0, 0, 0, (int)LuaIndexes.LUA_NOREF);
			Utils.EndObjectRegister(typeof(CoupleType), L, translator, null, null, null, null, null);

            // Four entries go into the class table: two values, UnderlyingSystemType and
            // __CastFrom.
            Utils.BeginClassRegister(typeof(CoupleType), L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "eCT_Lover", CoupleType.eCT_Lover);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "eCT_Coule", CoupleType.eCT_Coule);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(CoupleType));
			
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(CoupleType), L, translator);
        }
		
		
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
			
            if (lua_type == LuaTypes.LUA_TNUMBER)
			{
                translator.PushCoupleType(L, (CoupleType)LuaDLL.Lua.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names are compared in order against the literals as spelled here, so Lua must
                // pass "eCT_Coule" exactly as written to reach the second member.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "eCT_Lover"))
                {
                    translator.PushCoupleType(L, CoupleType.eCT_Lover);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "eCT_Coule"))
                {
                    translator.PushCoupleType(L, CoupleType.eCT_Coule);
                }
                else
                {
                    return LuaDLL.Lua.luaL_error(L, "invalid string for CoupleType!");
                }
            }
			else
            {
				// Any type other than a number or a string, such as nil, a table or a boolean,
				// ends here with a Lua error naming the type received.
				return LuaDLL.Lua.luaL_error(L, "invalid lua type for CoupleType! Expect number or string, got + " + lua_type);
            }

			return 1;
        }
		
	}
}
