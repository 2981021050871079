/*
 * Gives Lua read and write access to six fields of GuildSofaPosition through xLua: two Transform
 * arrays, a Camera and three floats. __Register wires each getter and setter into the instance
 * metatable and a constructor into the class table. Every callback finds the translator for the
 * Lua state, takes self from stack slot 1 and reports C# exceptions to Lua as errors. Object
 * fields pass through the translator. The float fields go straight through the Lua number API, so
 * they widen to double on read and narrow to float on write.
 */
using System;
using UnityEngine;


namespace XLua.CSObjectWrap
{
    public class GuildSofaPositionWrap
    {
        public GuildSofaPositionWrap()
        {
        }
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts are 0 metamethods, 0 methods, 6 getters and 6 setters. They must stay
            // equal to the RegisterFunc calls that follow.
            Utils.BeginObjectRegister(typeof(GuildSofaPosition), L, translator, 0, 0, 6, 6, -1);
            // Lua keys use the C# field names unchanged, leading underscore included, so Lua code
            // reads obj._pos and not obj.pos.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_pos", _g_get__pos);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_pos2", _g_get__pos2);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_maincam", _g_get__maincam);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_midx", _g_get__midx);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_leftx", _g_get__leftx);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_rightx", _g_get__rightx);
            // Each setter key mirrors a getter key, so all six fields can be both read and written
            // from Lua.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_pos", _s_set__pos);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_pos2", _s_set__pos2);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_maincam", _s_set__maincam);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_midx", _s_set__midx);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_leftx", _s_set__leftx);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_rightx", _s_set__rightx);
            Utils.EndObjectRegister(typeof(GuildSofaPosition), L, translator, null, null, null, null, null);
            // UnderlyingSystemType is the only class field, and there are no static getters or
            // setters.
            Utils.BeginClassRegister(typeof(GuildSofaPosition), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(GuildSofaPosition));
            Utils.EndClassRegister(typeof(GuildSofaPosition), L, translator);
        }
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Only the parameterless constructor is bound. A call from Lua with any argument
                // falls through to the invalid-arguments error.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    GuildSofaPosition gen_ret = new GuildSofaPosition();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to GuildSofaPosition constructor!");
        }
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get__pos(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                GuildSofaPosition gen_to_be_invoked = (GuildSofaPosition)translator.FastGetCSObj(L, 1);
                // The Transform array goes through the translator's generic Push, unlike the float
                // fields below, which use lua_pushnumber.
                translator.Push(L, gen_to_be_invoked._pos);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get__pos2(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                GuildSofaPosition gen_to_be_invoked = (GuildSofaPosition)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked._pos2);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get__maincam(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                GuildSofaPosition gen_to_be_invoked = (GuildSofaPosition)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked._maincam);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get__midx(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                GuildSofaPosition gen_to_be_invoked = (GuildSofaPosition)translator.FastGetCSObj(L, 1);
                // The float widens to double for lua_pushnumber. For example, 0.1f reads in Lua as
                // about 0.100000001490116, not 0.1.
                LuaDLL.Lua.lua_pushnumber(L, gen_to_be_invoked._midx);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get__leftx(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                GuildSofaPosition gen_to_be_invoked = (GuildSofaPosition)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushnumber(L, gen_to_be_invoked._leftx);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get__rightx(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                GuildSofaPosition gen_to_be_invoked = (GuildSofaPosition)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushnumber(L, gen_to_be_invoked._rightx);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set__pos(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                GuildSofaPosition gen_to_be_invoked = (GuildSofaPosition)translator.FastGetCSObj(L, 1);
                // The value in slot 2 is converted to a Transform array by the translator and
                // replaces the whole field. The argument count is not checked.
                gen_to_be_invoked._pos = (UnityEngine.Transform[])translator.GetObject(L, 2, typeof(UnityEngine.Transform[]));
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set__pos2(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                GuildSofaPosition gen_to_be_invoked = (GuildSofaPosition)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked._pos2 = (UnityEngine.Transform[])translator.GetObject(L, 2, typeof(UnityEngine.Transform[]));
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set__maincam(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                GuildSofaPosition gen_to_be_invoked = (GuildSofaPosition)translator.FastGetCSObj(L, 1);
                // The camera reference is replaced with whatever the translator returns for slot
                // 2.
                gen_to_be_invoked._maincam = (UnityEngine.Camera)translator.GetObject(L, 2, typeof(UnityEngine.Camera));
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set__midx(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                GuildSofaPosition gen_to_be_invoked = (GuildSofaPosition)translator.FastGetCSObj(L, 1);
                // lua_tonumber returns a double, which is narrowed to float, so extra precision is
                // lost: 0.1 set from Lua is stored as 0.1f and reads back as about
                // 0.100000001490116. Under the Lua C API, a value that is neither a number nor a
                // numeric string converts to 0.
                gen_to_be_invoked._midx = (float)LuaDLL.Lua.lua_tonumber(L, 2);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set__leftx(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                GuildSofaPosition gen_to_be_invoked = (GuildSofaPosition)translator.FastGetCSObj(L, 1);
                // Narrows the same way as _midx. Writing 16777217 from Lua stores 16777216, the
                // nearest float.
                gen_to_be_invoked._leftx = (float)LuaDLL.Lua.lua_tonumber(L, 2);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set__rightx(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                GuildSofaPosition gen_to_be_invoked = (GuildSofaPosition)translator.FastGetCSObj(L, 1);
                // Assigning nil from Lua sets _rightx to 0, because lua_tonumber yields 0 for nil.
                gen_to_be_invoked._rightx = (float)LuaDLL.Lua.lua_tonumber(L, 2);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
