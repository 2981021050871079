/*
 * Exposes SingRoomPosition to Lua with three instance methods (Init, _OnClick, SetState) and
 * read/write access to the _effects array, and registers a constructor and UnderlyingSystemType on
 * the class table. Each method callback reads the instance from slot 1 and any integer argument
 * from slot 2, then calls the matching SingRoomPosition member. None of the methods returns a
 * value, so each of them reports zero results to Lua.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class SingRoomPositionWrap
    {
        public SingRoomPositionWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts 0, 3, 1, 1 match the three METHOD_IDX registrations and the single getter
            // and setter pair for _effects.
            Utils.BeginObjectRegister(typeof(SingRoomPosition), L, translator, 0, 3, 1, 1, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "_OnClick", _m__OnClick);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetState", _m_SetState);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_effects", _g_get__effects);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_effects", _s_set__effects);
            Utils.EndObjectRegister(typeof(SingRoomPosition), L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(typeof(SingRoomPosition), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(SingRoomPosition));
            Utils.EndClassRegister(typeof(SingRoomPosition), L, translator);
        }

        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    // Only a call with no arguments builds an instance; for example,
                    // SingRoomPosition(1) raises the invalid-arguments error.
                    SingRoomPosition obj = new SingRoomPosition();
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to SingRoomPosition constructor!");
        }

        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Init(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SingRoomPosition gen_to_be_invoked = (SingRoomPosition)translator.FastGetCSObj(L, 1);
            try
            {
                // The position comes from slot 2 as an integer, after the instance in slot 1.
                int position = LuaAPI.xlua_tointeger(L, 2);
                gen_to_be_invoked.Init(position);
                return 0;
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m__OnClick(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SingRoomPosition gen_to_be_invoked = (SingRoomPosition)translator.FastGetCSObj(L, 1);
            try
            {
                // _OnClick takes nothing beyond the instance, so Lua can call it directly as
                // pos:_OnClick().
                gen_to_be_invoked._OnClick();
                return 0;
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetState(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SingRoomPosition gen_to_be_invoked = (SingRoomPosition)translator.FastGetCSObj(L, 1);
            try
            {
                // The state is read from slot 2 as an integer and passed to SetState unchanged.
                int state = LuaAPI.xlua_tointeger(L, 2);
                gen_to_be_invoked.SetState(state);
                return 0;
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get__effects(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                SingRoomPosition gen_to_be_invoked = (SingRoomPosition)translator.FastGetCSObj(L, 1);
                // The whole EffectTarget array is pushed as one value through the translator.
                translator.Push(L, gen_to_be_invoked._effects);
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set__effects(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                SingRoomPosition gen_to_be_invoked = (SingRoomPosition)translator.FastGetCSObj(L, 1);
                // Assignment replaces the whole array; slot 2 is converted for
                // typeof(EffectTarget[]) and cast.
                gen_to_be_invoked._effects = (EffectTarget[])translator.GetObject(L, 2, typeof(EffectTarget[]));
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

    }
}
