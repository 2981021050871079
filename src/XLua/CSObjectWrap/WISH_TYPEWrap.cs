/*
 * Publishes WISH_TYPE to Lua through a class table holding ALL_WISH, GUY_WISH, MY_WISH, the enum's
 * System.Type and a __CastFrom converter. __CastFrom accepts a Lua number or one of those three
 * names and pushes the matching WISH_TYPE back. Both methods resolve the ObjectTranslator from the
 * Lua state pointer they receive.
 */
using XLua;
using System;

namespace XLua.CSObjectWrap
{
    public class WISH_TYPEWrap
	{
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(WISH_TYPE), L, translator, 0, 0, 0, 0, (int)LuaIndexes.LUA_NOREF);
			Utils.EndObjectRegister(typeof(WISH_TYPE), L, translator, null, null, null, null, null);

            // The count of 5 covers three values, UnderlyingSystemType and __CastFrom.
            Utils.BeginClassRegister(typeof(WISH_TYPE), L, null, 5, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ALL_WISH", WISH_TYPE.ALL_WISH);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUY_WISH", WISH_TYPE.GUY_WISH);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MY_WISH", WISH_TYPE.MY_WISH);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(WISH_TYPE));
			
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(WISH_TYPE), L, translator);
        }
		
		
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
			
            if (lua_type == LuaTypes.LUA_TNUMBER)
			{
                // The integer is cast without checking it against the three members, so any number
                // produces a WISH_TYPE, for example 42 gives a WISH_TYPE holding 42.
                translator.PushWISH_TYPE(L, (WISH_TYPE)LuaDLL.Lua.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ALL_WISH"))
                {
                    translator.PushWISH_TYPE(L, WISH_TYPE.ALL_WISH);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "GUY_WISH"))
                {
                    translator.PushWISH_TYPE(L, WISH_TYPE.GUY_WISH);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "MY_WISH"))
                {
                    translator.PushWISH_TYPE(L, WISH_TYPE.MY_WISH);
                }
                else
                {
                    // An unrecognised name raises a Lua error. Nothing is pushed, and this return
                    // is only nominal.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for WISH_TYPE!");
                }
            }
			else
            {
				return LuaDLL.Lua.luaL_error(L, "invalid lua type for WISH_TYPE! Expect number or string, got + " + lua_type);
            }

			// Tells Lua that exactly one value, the pushed WISH_TYPE, is the result.
			return 1;
        }
		
	}
}
