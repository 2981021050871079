/*
 * Exposes GuildShopWindow to Lua with no instance members, only a class table carrying
 * UnderlyingSystemType and a constructor. __Register must run before Lua can construct the type;
 * __CreateInstance builds a new window and pushes it back.
 */
using System;
using UnityEngine;


namespace XLua.CSObjectWrap
{
    public class GuildShopWindowWrap
    {
        public GuildShopWindowWrap()
        {
        }
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // All four member counts are zero because no methods, getters or setters are
            // registered for instances.
            Utils.BeginObjectRegister(typeof(GuildShopWindow), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(GuildShopWindow), L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(GuildShopWindow), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(GuildShopWindow));
            Utils.EndClassRegister(typeof(GuildShopWindow), L, translator);
        }
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // A top of 1 means only the class table is on the stack, so the parameterless
                // constructor runs. Passing any argument gives the invalid-arguments error.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    GuildShopWindow gen_ret = new GuildShopWindow();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to GuildShopWindow constructor!");
        }
    }
}
