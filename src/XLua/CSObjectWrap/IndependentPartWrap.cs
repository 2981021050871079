/*
 * Publishes the IndependentPart enum to Lua using xLua. __Register gives instances no members,
 * then writes twelve named values, from All through PartEnd, into the class table. It also adds
 * the enum's Type and the __CastFrom converter before closing the table. __CastFrom reads one
 * argument from Lua and maps it to an IndependentPart. A number is cast directly, and a name
 * string goes through an exact-match chain. The result is pushed and one value is returned; any
 * other input raises a Lua error. Both methods obtain the ObjectTranslator for the given state on
 * every call.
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
    public class IndependentPartWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // With all-zero counts and null callbacks, IndependentPart values carry no instance
            // methods or fields in Lua.
            Utils.BeginObjectRegister(typeof(IndependentPart), L, translator, 0, 0, 0, 0);
            Utils.EndObjectRegister(typeof(IndependentPart), L, translator, null, null,
                null, null, null);


            // 14 is the total number of class-table entries registered next: 12 values,
            // UnderlyingSystemType and __CastFrom.
            Utils.BeginClassRegister(typeof(IndependentPart), L, null, 14, 0, 0);
            // Each RegisterObject stores a value under its name on the class table that CLS_IDX
            // refers to during registration.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "All", IndependentPart.All);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Wing", IndependentPart.Wing);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Head", IndependentPart.Head);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HandTake", IndependentPart.HandTake);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Shoulder", IndependentPart.Shoulder);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Waist", IndependentPart.Waist);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Leg", IndependentPart.Leg);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Ring", IndependentPart.Ring);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Badge", IndependentPart.Badge);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Glass", IndependentPart.Glass);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Throne", IndependentPart.Throne);
			// PartEnd is exposed to Lua like the other values and is also accepted by name in
			// __CastFrom.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PartEnd", IndependentPart.PartEnd);


			// Gives Lua access to the System.Type of IndependentPart alongside the values.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IndependentPart));

            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
		    Utils.EndClassRegister(typeof(IndependentPart), L, translator);
        }

        
        /// <summary>
        /// The attribute marks this static method as callable from native Lua code in AOT builds.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // There is no range check: any integer, including one past PartEnd, is cast and
                // pushed.
                translator.PushIndependentPart(L, (IndependentPart)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // This chain mirrors the RegisterObject list above. A value added there also needs
                // a branch here to be castable by name.
                if (LuaAPI.xlua_is_eq_str(L, 1, "All"))
                {
                    translator.PushIndependentPart(L, IndependentPart.All);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Wing"))
				{
					translator.PushIndependentPart(L, IndependentPart.Wing);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Head"))
				{
					translator.PushIndependentPart(L, IndependentPart.Head);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "HandTake"))
				{
					translator.PushIndependentPart(L, IndependentPart.HandTake);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Shoulder"))
				{
					translator.PushIndependentPart(L, IndependentPart.Shoulder);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Waist"))
				{
					translator.PushIndependentPart(L, IndependentPart.Waist);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Leg"))
				{
					translator.PushIndependentPart(L, IndependentPart.Leg);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Ring"))
				{
					translator.PushIndependentPart(L, IndependentPart.Ring);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Badge"))
				{
					translator.PushIndependentPart(L, IndependentPart.Badge);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Glass"))
				{
					translator.PushIndependentPart(L, IndependentPart.Glass);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Throne"))
				{
					translator.PushIndependentPart(L, IndependentPart.Throne);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PartEnd"))
				{
					translator.PushIndependentPart(L, IndependentPart.PartEnd);
				}
				else
                {
                    // An unmatched string raises a Lua error, so nothing is pushed and the return
                    // value is not used as a result count.
                    return LuaAPI.luaL_error(L, "invalid string for IndependentPart!");
                }
            }
            else
            {
                // Reached for nil, booleans, tables and similar input; the actual Lua type is
                // appended to the message.
                return LuaAPI.luaL_error(L, "invalid lua type for IndependentPart! Expect number or string, got + " + lua_type);
            }

            // One result, the IndependentPart pushed by whichever branch ran.
            return 1;
        }
    }
}
