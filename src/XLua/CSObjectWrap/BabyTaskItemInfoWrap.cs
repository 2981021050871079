/*
 * Makes BabyTaskItemInfo usable from Lua through xLua. It offers a constructor that wraps a
 * GameObject, SetData taking a variable number of values, Update, and a read/write gameObject
 * member. __Register fills the method, getter and setter tables and the class table. Each callback
 * then resolves the translator for the Lua state, reads self from slot 1, forwards the call and
 * converts C# exceptions into Lua errors.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class BabyTaskItemInfoWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Two methods, one getter and one setter are declared here. These counts must track
            // the RegisterFunc calls that follow.
            Utils.BeginObjectRegister(typeof(BabyTaskItemInfo), L, translator, 0, 2, 1, 1, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetData", new LuaCSFunction(_m_SetData));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Update", new LuaCSFunction(_m_Update));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "gameObject", new LuaCSFunction(_g_get_gameObject));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "gameObject", new LuaCSFunction(_s_set_gameObject));
            Utils.EndObjectRegister(typeof(BabyTaskItemInfo), L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(typeof(BabyTaskItemInfo), L, new LuaCSFunction(__CreateInstance), 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BabyTaskItemInfo));
            Utils.EndClassRegister(typeof(BabyTaskItemInfo), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // The constructor needs exactly one argument after the class table, and it must be
                // assignable to GameObject. For example, passing a number gives the
                // invalid-arguments error instead of calling the constructor.
                if (LuaAPI.lua_gettop(L) == 2 && translator.Assignable<GameObject>(L, 2))
                {
                    GameObject _gameObject = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
                    BabyTaskItemInfo info = new BabyTaskItemInfo(_gameObject);
                    translator.Push(L, info);
                    return 1;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to BabyTaskItemInfo constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_SetData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            BabyTaskItemInfo info = (BabyTaskItemInfo)translator.FastGetCSObj(L, 1);
            try
            {
                // Collects every argument from slot 2 up to the top of the stack into one object
                // array. So info:SetData(1, "a") hands SetData a two-element array.
                object[] args = translator.GetParams<object>(L, 2);
                info.SetData(args);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_Update(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            BabyTaskItemInfo info = (BabyTaskItemInfo)translator.FastGetCSObj(L, 1);
            try
            {
                // Update takes no arguments, so only self is read from the stack.
                info.Update();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_gameObject(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BabyTaskItemInfo info = (BabyTaskItemInfo)translator.FastGetCSObj(L, 1);
                // The GameObject is pushed through the translator, and the 1 returned below
                // matches this single push.
                translator.Push(L, info.gameObject);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_gameObject(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BabyTaskItemInfo info = (BabyTaskItemInfo)translator.FastGetCSObj(L, 1);
                // The assigned value in slot 2 is converted to GameObject before being stored. The
                // setter returns 0 because it pushes nothing.
                info.gameObject = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
}
