/*
 * Binds the Gender enum for Lua scripts through xLua. Registration puts None, Boy, Girl and Both,
 * the Type object and a __CastFrom converter on the class table, and gives instances no members.
 * EndClassRegister comes after all of those entries. __CastFrom accepts a number or one of the
 * four names and pushes the resulting Gender. Unlike a plain cast, a number is first narrowed to a
 * byte.
 */
using System;
using UnityEngine;
using XLua;
using Object = UnityEngine.Object;
using RealStatePtr = System.IntPtr;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class GenderWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(Gender), L, translator, 0, 0, 0, 0);
            Utils.EndObjectRegister(typeof(Gender), L, translator, null, null,
                null, null, null);


            // 6 entries: four values plus UnderlyingSystemType and __CastFrom.
            Utils.BeginClassRegister(typeof(Gender), L, null, 6, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", Gender.None);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Boy", Gender.Boy);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Girl", Gender.Girl);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Both", Gender.Both);


			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Gender));

            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
		    Utils.EndClassRegister(typeof(Gender), L, translator);
        }

        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cut to its low byte before the enum cast. In the default
                // unchecked context, 257 becomes 1 and -1 becomes 255.
                translator.PushGender(L, (Gender)(Byte)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushGender(L, Gender.None);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Boy"))
				{
					translator.PushGender(L, Gender.Boy);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Girl"))
				{
					translator.PushGender(L, Gender.Girl);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Both"))
				{
					translator.PushGender(L, Gender.Both);
				}
				else
                {
                    // A string other than the four exact names raises a Lua error instead of
                    // pushing a value.
                    return LuaAPI.luaL_error(L, "invalid string for Gender!");
                }
            }
            else
            {
                // Any argument type other than number or string is rejected, and the message names
                // the type received.
                return LuaAPI.luaL_error(L, "invalid lua type for Gender! Expect number or string, got + " + lua_type);
            }

            // Exactly one value, the pushed Gender, is returned to Lua.
            return 1;
        }
    }
}
