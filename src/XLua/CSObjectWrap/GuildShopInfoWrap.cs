/*
 * Exposes GuildShopInfo to Lua through xLua. __Register builds the instance metatable with one
 * method, three getters and two setters, then a class table whose call runs __CreateInstance. Each
 * callback looks up the ObjectTranslator for the Lua state, reads self from stack slot 1 and any
 * argument from slot 2, and reports C# exceptions to Lua as errors. Getters return 1 because they
 * push one value; SetData and the setters return 0 because they push nothing.
 */
using System;
using UnityEngine;


namespace XLua.CSObjectWrap
{
    public class GuildShopInfoWrap
    {
        public GuildShopInfoWrap()
        {
        }
        /// <summary>
        /// Must run against a Lua state before Lua can index GuildShopInfo objects. Every
        /// RegisterFunc call has to sit between the matching Begin and End calls.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts 0, 1, 3, 2 are metamethods, methods, getters and setters, and they match
            // the RegisterFunc calls below. Adding a member means raising the matching count. The
            // last argument passes -1 as the type id.
            Utils.BeginObjectRegister(typeof(GuildShopInfo), L, translator, 0, 1, 3, 2, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetData", _m_SetData);
            // Data gets a getter but no setter is registered for it, so Lua can read it and cannot
            // assign it; only SetData changes it from Lua.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Data", _g_get_Data);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "gameObject", _g_get_gameObject);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "btn", _g_get_btn);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "gameObject", _s_set_gameObject);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "btn", _s_set_btn);
            Utils.EndObjectRegister(typeof(GuildShopInfo), L, translator, null, null, null, null, null);
            // The 1 counts the single class field UnderlyingSystemType, with 0 static getters and
            // 0 static setters. __CreateInstance serves as the constructor when Lua calls the
            // class.
            Utils.BeginClassRegister(typeof(GuildShopInfo), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(GuildShopInfo));
            Utils.EndClassRegister(typeof(GuildShopInfo), L, translator);
        }
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Slot 1 holds the class table being called, so one Lua argument gives a top of 2.
                // Any other count, or an argument the translator cannot assign to GameObject,
                // falls through to the invalid-arguments error below.
                if (LuaDLL.Lua.lua_gettop(L) == 2 && translator.Assignable<UnityEngine.GameObject>(L, 2))
                {
                    UnityEngine.GameObject _i = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                    GuildShopInfo gen_ret = new GuildShopInfo(_i);
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                // Exceptions, including any thrown by the GuildShopInfo constructor, reach Lua as
                // an error whose message carries the exception text.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to GuildShopInfo constructor!");
        }
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetData(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Self is fetched before the try block, so only failures while converting the argument
            // or inside SetData are caught and turned into Lua errors.
            GuildShopInfo gen_to_be_invoked = (GuildShopInfo)translator.FastGetCSObj(L, 1);
            try
            {
                // The argument count is not checked; whatever is in slot 2 is converted to a
                // GuildGift by the translator.
                BELROREN.GuildGift _data = (BELROREN.GuildGift)translator.GetObject(L, 2, typeof(BELROREN.GuildGift));
                gen_to_be_invoked.SetData(_data);
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Data(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                GuildShopInfo gen_to_be_invoked = (GuildShopInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Data);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_gameObject(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                GuildShopInfo gen_to_be_invoked = (GuildShopInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.gameObject);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_btn(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                GuildShopInfo gen_to_be_invoked = (GuildShopInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.btn);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_gameObject(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                GuildShopInfo gen_to_be_invoked = (GuildShopInfo)translator.FastGetCSObj(L, 1);
                // Slot 2 is converted to GameObject and assigned to the member on the object found
                // in slot 1.
                gen_to_be_invoked.gameObject = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_btn(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                GuildShopInfo gen_to_be_invoked = (GuildShopInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.btn = (UIButton)translator.GetObject(L, 2, typeof(UIButton));
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
