/*
 * Makes the DragDirection enum reachable from Lua through xLua. __Register gives instances no
 * members and fills the class table with Vertical, Horizontal, the enum's Type and the __CastFrom
 * converter. __CastFrom turns a number, or one of the two names, into a DragDirection and pushes
 * it, or else raises a Lua error.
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
    public class DragDirectionWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(DragDirection), L, translator, 0, 0, 0, 0);
            Utils.EndObjectRegister(typeof(DragDirection), L, translator, null, null,
                null, null, null);


            // 4 counts the entries added below: two values, UnderlyingSystemType and __CastFrom.
            Utils.BeginClassRegister(typeof(DragDirection), L, null, 4, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Vertical", DragDirection.Vertical);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Horizontal", DragDirection.Horizontal);


            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(DragDirection));

            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
		    Utils.EndClassRegister(typeof(DragDirection), L, translator);
        }

        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Any integer is taken as is, so 5 yields a DragDirection holding 5 even though
                // only two names are registered.
                translator.PushDragDirection(L, (DragDirection)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if (LuaAPI.xlua_is_eq_str(L, 1, "Vertical"))
                {
                    translator.PushDragDirection(L, DragDirection.Vertical);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Horizontal"))
				{
					translator.PushDragDirection(L, DragDirection.Horizontal);
				}
				else
                {
                    // Only the exact strings "Vertical" and "Horizontal" are accepted; anything
                    // else raises a Lua error.
                    return LuaAPI.luaL_error(L, "invalid string for DragDirection!");
                }
            }
            else
            {
                // Nil, booleans, tables and other types fail here, with the seen Lua type appended
                // to the message.
                return LuaAPI.luaL_error(L, "invalid lua type for DragDirection! Expect number or string, got + " + lua_type);
            }

            // Returning 1 makes the single pushed enum value the result seen by Lua.
            return 1;
        }
    }
}
