/*
 * Registers the ProgressDirection enum with xLua so Lua can use it. Instances get no members. The
 * class table receives TOLEFT, TORIGHT, TOTOP and TOBOTTOM, the enum's Type and a __CastFrom
 * converter, and then EndClassRegister closes it. __CastFrom converts a number or one of the four
 * upper-case names into a ProgressDirection and pushes it, or raises a Lua error.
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
    public class ProgressDirectionWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(ProgressDirection), L, translator, 0, 0, 0, 0);
            Utils.EndObjectRegister(typeof(ProgressDirection), L, translator, null, null,
                null, null, null);


            // 6 entries follow: four values, UnderlyingSystemType and __CastFrom.
            Utils.BeginClassRegister(typeof(ProgressDirection), L, null, 6, 0, 0);
            // Names are registered in upper case, and __CastFrom matches exactly these spellings.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TOLEFT", ProgressDirection.TOLEFT);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TORIGHT", ProgressDirection.TORIGHT);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TOTOP", ProgressDirection.TOTOP);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TOBOTTOM", ProgressDirection.TOBOTTOM);


            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ProgressDirection));

            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
		    Utils.EndClassRegister(typeof(ProgressDirection), L, translator);
        }

        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast without checking, so 10 produces a ProgressDirection holding
                // 10.
                translator.PushProgressDirection(L, (ProgressDirection)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Strings are tested in the same order as the registrations; the first exact match
                // is pushed.
                if (LuaAPI.xlua_is_eq_str(L, 1, "TOLEFT"))
                {
                    translator.PushProgressDirection(L, ProgressDirection.TOLEFT);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TORIGHT"))
				{
					translator.PushProgressDirection(L, ProgressDirection.TORIGHT);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TOTOP"))
				{
					translator.PushProgressDirection(L, ProgressDirection.TOTOP);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TOBOTTOM"))
				{
					translator.PushProgressDirection(L, ProgressDirection.TOBOTTOM);
				}
				else
                {
                    // A string outside the four names, for example "toleft", raises a Lua error.
                    return LuaAPI.luaL_error(L, "invalid string for ProgressDirection!");
                }
            }
            else
            {
                // Any non-number, non-string argument raises an error that reports its Lua type.
                return LuaAPI.luaL_error(L, "invalid lua type for ProgressDirection! Expect number or string, got + " + lua_type);
            }

            // Returns one value to Lua: the ProgressDirection pushed above.
            return 1;
        }
    }
}
