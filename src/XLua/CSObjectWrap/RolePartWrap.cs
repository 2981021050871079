/*
 * Makes the RolePart enum usable from Lua via xLua. __Register adds no instance members, then
 * places nine named values, from All through PartEnd, on the class table. It also adds the enum's
 * Type and the __CastFrom converter before closing the table. __CastFrom takes one Lua argument,
 * casts a number directly or matches a name exactly, and pushes the RolePart. A name that does not
 * match and any other type both raise a Lua error. The names All and PartEnd also exist in
 * IndependentPart, but each enum has its own class table, so they do not collide.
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
    public class RolePartWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(RolePart), L, translator, 0, 0, 0, 0);
            Utils.EndObjectRegister(typeof(RolePart), L, translator, null, null,
                null, null, null);


            // 11 covers the entries added before EndClassRegister: nine values,
            // UnderlyingSystemType and __CastFrom.
            Utils.BeginClassRegister(typeof(RolePart), L, null, 11, 0, 0);
            // Values are stored by name on the class table, so Lua reads RolePart.Hair and so on;
            // the same strings are the ones __CastFrom accepts.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "All", RolePart.All);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "One", RolePart.One);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Hair", RolePart.Hair);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Coat", RolePart.Coat);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Pant", RolePart.Pant);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Shoes", RolePart.Shoes);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Face", RolePart.Face);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Hand", RolePart.Hand);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PartEnd", RolePart.PartEnd);


			// Exposes the System.Type of RolePart to Lua code.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(RolePart));

            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
		    Utils.EndClassRegister(typeof(RolePart), L, translator);
        }

        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // No range check is applied, so any integer, such as 42, becomes a RolePart with
                // that numeric value.
                translator.PushRolePart(L, (RolePart)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Exact-match comparisons run top to bottom until one name fits; a new enum value
                // needs its own branch here.
                if (LuaAPI.xlua_is_eq_str(L, 1, "All"))
                {
                    translator.PushRolePart(L, RolePart.All);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "One"))
				{
					translator.PushRolePart(L, RolePart.One);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Hair"))
				{
					translator.PushRolePart(L, RolePart.Hair);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Coat"))
				{
					translator.PushRolePart(L, RolePart.Coat);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Pant"))
				{
					translator.PushRolePart(L, RolePart.Pant);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Shoes"))
				{
					translator.PushRolePart(L, RolePart.Shoes);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Face"))
				{
					translator.PushRolePart(L, RolePart.Face);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Hand"))
				{
					translator.PushRolePart(L, RolePart.Hand);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PartEnd"))
				{
					translator.PushRolePart(L, RolePart.PartEnd);
				}
				else
                {
                    // A string that matches none of the nine names raises a Lua error with this
                    // message.
                    return LuaAPI.luaL_error(L, "invalid string for RolePart!");
                }
            }
            else
            {
                // Nil, tables, booleans and other types are rejected, and the message reports the
                // type received.
                return LuaAPI.luaL_error(L, "invalid lua type for RolePart! Expect number or string, got + " + lua_type);
            }

            // One result: the RolePart pushed by the matching branch.
            return 1;
        }
    }
}
