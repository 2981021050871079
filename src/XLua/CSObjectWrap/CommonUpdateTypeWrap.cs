/*
 * Makes Common.UpdateType usable from Lua. __Register publishes UT_INSTALL, UT_REQUIRED,
 * UT_OPTIONAL, the System.Type and __CastFrom on a class table, and __CastFrom converts a Lua
 * argument back into an UpdateType. Each call resolves its ObjectTranslator from the Lua state
 * pointer, so both methods work through the translator that state owns.
 */
using XLua;
using System;

namespace XLua.CSObjectWrap
{
    public class CommonUpdateTypeWrap
	{
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(Common.UpdateType), L, translator, 0, 0, 0, 0, (int)LuaIndexes.LUA_NOREF);
			Utils.EndObjectRegister(typeof(Common.UpdateType), L, translator, null, null, null, null, null);

            // The count of 5 covers the entries registered below: the three values plus
            // UnderlyingSystemType and __CastFrom.
            Utils.BeginClassRegister(typeof(Common.UpdateType), L, null, 5, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UT_INSTALL", Common.UpdateType.UT_INSTALL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UT_REQUIRED", Common.UpdateType.UT_REQUIRED);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UT_OPTIONAL", Common.UpdateType.UT_OPTIONAL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Common.UpdateType));
			
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(Common.UpdateType), L, translator);
        }
		
		
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
			
            if (lua_type == LuaTypes.LUA_TNUMBER)
			{
                // A number is cast to the enum with no range check, so passing 7 yields an
                // UpdateType holding 7 even when no member has that value.
                translator.PushCommonUpdateType(L, (Common.UpdateType)LuaDLL.Lua.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "UT_INSTALL"))
                {
                    translator.PushCommonUpdateType(L, Common.UpdateType.UT_INSTALL);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "UT_REQUIRED"))
                {
                    translator.PushCommonUpdateType(L, Common.UpdateType.UT_REQUIRED);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "UT_OPTIONAL"))
                {
                    translator.PushCommonUpdateType(L, Common.UpdateType.UT_OPTIONAL);
                }
                else
                {
                    // A string that matches none of the three names raises a Lua error. luaL_error
                    // does not return normally, and its result only satisfies the return type.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for Common.UpdateType!");
                }
            }
			else
            {
				return LuaDLL.Lua.luaL_error(L, "invalid lua type for Common.UpdateType! Expect number or string, got + " + lua_type);
            }

			// Reports one result, which is the value left on the stack by whichever push branch
			// ran.
			return 1;
        }
		
	}
}
