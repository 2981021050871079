/*
 * Binds BabyShopWindow for Lua scripts via xLua, with five instance methods, a read/write m_babyId
 * field and a constructor that takes no arguments. Lua calls land in the static callbacks here.
 * Each one fetches the translator for the state, reads self from stack index 1 and any further
 * arguments from later slots, then calls the window and returns how many values it pushed.
 * Exceptions thrown by the window reach Lua as errors whose message holds the full exception text.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class BabyShopWindowWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts passed are 5 methods, 1 getter and 1 setter, matching the RegisterFunc
            // calls below. Adding or removing a member means updating these numbers.
            Utils.BeginObjectRegister(typeof(BabyShopWindow), L, translator, 0, 5, 1, 1, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnRefreshItem", new LuaCSFunction(_m_OnRefreshItem));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnSelectItem", new LuaCSFunction(_m_OnSelectItem));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnRefresh1", new LuaCSFunction(_m_OnRefresh1));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnMale", new LuaCSFunction(_m_OnMale));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnFemale", new LuaCSFunction(_m_OnFemale));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_babyId", new LuaCSFunction(_g_get_m_babyId));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_babyId", new LuaCSFunction(_s_set_m_babyId));
            Utils.EndObjectRegister(typeof(BabyShopWindow), L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(typeof(BabyShopWindow), L, new LuaCSFunction(__CreateInstance), 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BabyShopWindow));
            Utils.EndClassRegister(typeof(BabyShopWindow), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Only the bare call is accepted, with the class table alone at index 1. For
                // example, calling the class with one argument gives a top of 2 and the
                // invalid-arguments error.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    BabyShopWindow window = new BabyShopWindow();
                    translator.Push(L, window);
                    return 1;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Reached when the argument count check fails. luaL_error raises the Lua error, so
            // this return only satisfies the C# signature.
            return LuaAPI.luaL_error(L, "invalid arguments to BabyShopWindow constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_OnRefreshItem(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            BabyShopWindow window = (BabyShopWindow)translator.FastGetCSObj(L, 1);
            try
            {
                // Slot 2 is converted to a GameObject, while slot 3 passes through as a plain
                // object. Whatever Lua value is in slot 3 therefore reaches OnRefreshItem after
                // only the translator's default conversion.
                GameObject item = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
                object data = translator.GetObject(L, 3, typeof(object));
                window.OnRefreshItem(item, data);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_OnSelectItem(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            BabyShopWindow window = (BabyShopWindow)translator.FastGetCSObj(L, 1);
            try
            {
                // The selected entry arrives untyped from slot 2, and the window is left to
                // interpret it.
                object data = translator.GetObject(L, 2, typeof(object));
                window.OnSelectItem(data);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_OnRefresh1(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            BabyShopWindow window = (BabyShopWindow)translator.FastGetCSObj(L, 1);
            try
            {
                // Lua method calls made with colon syntax put the window at slot 1. Methods that
                // take no arguments, like this one, read nothing else from the stack.
                window.OnRefresh1();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_OnMale(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            BabyShopWindow window = (BabyShopWindow)translator.FastGetCSObj(L, 1);
            try
            {
                window.OnMale();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_OnFemale(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            BabyShopWindow window = (BabyShopWindow)translator.FastGetCSObj(L, 1);
            try
            {
                window.OnFemale();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_m_babyId(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BabyShopWindow window = (BabyShopWindow)translator.FastGetCSObj(L, 1);
                // Exactly one value, the id as a Lua integer, is pushed here, which is why the
                // callback returns 1 below.
                LuaAPI.xlua_pushinteger(L, window.m_babyId);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_m_babyId(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BabyShopWindow window = (BabyShopWindow)translator.FastGetCSObj(L, 1);
                // Slot 2 holds the new value from an assignment such as window.m_babyId = 5, and
                // it is read as an integer. Nothing is pushed back, so the callback returns 0.
                window.m_babyId = LuaAPI.xlua_tointeger(L, 2);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
}
