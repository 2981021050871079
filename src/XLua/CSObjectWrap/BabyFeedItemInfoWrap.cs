/*
 * Binds BabyFeedItemInfo for xLua: a one-argument constructor that takes a GameObject, the SetData
 * and UpdateData methods, and a getter and setter for the public gameObject field. Each callback
 * looks up the translator for L, takes self from slot 1 where one is needed, and reports C#
 * exceptions as Lua errors. The methods and the setter return no values, and the constructor and
 * the getter return one.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class BabyFeedItemInfoWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts match the registrations below: two methods, one getter and one setter.
            // The private ItemInfo field is not exposed to Lua.
            Utils.BeginObjectRegister(typeof(BabyFeedItemInfo), L, translator, 0, 2, 1, 1, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetData", new LuaCSFunction(_m_SetData));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateData", new LuaCSFunction(_m_UpdateData));

            Utils.RegisterFunc(L, Utils.GETTER_IDX, "gameObject", new LuaCSFunction(_g_get_gameObject));

            Utils.RegisterFunc(L, Utils.SETTER_IDX, "gameObject", new LuaCSFunction(_s_set_gameObject));

            Utils.EndObjectRegister(typeof(BabyFeedItemInfo), L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(typeof(BabyFeedItemInfo), L, new LuaCSFunction(__CreateInstance), 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BabyFeedItemInfo));
            Utils.EndClassRegister(typeof(BabyFeedItemInfo), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Construction needs exactly one GameObject after the class table. A call with no
                // arguments falls through to the error, because the class has no parameterless
                // constructor.
                if (LuaAPI.lua_gettop(L) == 2 && translator.Assignable<UnityEngine.GameObject>(L, 2))
                {
                    UnityEngine.GameObject go = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                    translator.Push(L, new BabyFeedItemInfo(go));
                    return 1;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to BabyFeedItemInfo constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_SetData(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            BabyFeedItemInfo self = (BabyFeedItemInfo)translator.FastGetCSObj(L, 1);
            try
            {
                // GetParams gathers the arguments from slot 2 up to the top of the stack into one
                // object array for the params parameter, and SetData stores that array.
                object[] item = translator.GetParams<object>(L, 2);
                self.SetData(item);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_UpdateData(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // As in _m_SetData, self is read before the try, so only the call itself is covered by
            // the catch.
            BabyFeedItemInfo self = (BabyFeedItemInfo)translator.FastGetCSObj(L, 1);
            try
            {
                // Takes no arguments beyond self and returns nothing to Lua.
                self.UpdateData();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_gameObject(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BabyFeedItemInfo self = (BabyFeedItemInfo)translator.FastGetCSObj(L, 1);
                // Pushes the stored GameObject reference, which is whatever the constructor or the
                // setter last assigned.
                translator.Push(L, self.gameObject);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_gameObject(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BabyFeedItemInfo self = (BabyFeedItemInfo)translator.FastGetCSObj(L, 1);
                // Assigns the GameObject from slot 2 to the field, replacing the one given at
                // construction.
                self.gameObject = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
}
