/*
 * Exposes BabyPlayWindow to Lua through xLua. __Register builds an instance method table holding
 * showWin and closeWin, plus a class table whose call creates a new window. Every callback looks
 * up the ObjectTranslator bound to the Lua state and takes self from stack slot 1. Any C#
 * exception is turned into a Lua error that carries the exception text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class BabyPlayWindowWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The 2 here is the count of instance methods registered below, so change it together
            // with the RegisterFunc calls.
            Utils.BeginObjectRegister(typeof(BabyPlayWindow), L, translator, 0, 2, 0, 0, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "showWin", new LuaCSFunction(_m_showWin));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "closeWin", new LuaCSFunction(_m_closeWin));
            Utils.EndObjectRegister(typeof(BabyPlayWindow), L, translator, null, null, null, null, null);

            // __CreateInstance becomes the class table's constructor. The 1 counts the single
            // class field, UnderlyingSystemType, which is registered next.
            Utils.BeginClassRegister(typeof(BabyPlayWindow), L, new LuaCSFunction(__CreateInstance), 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BabyPlayWindow));
            Utils.EndClassRegister(typeof(BabyPlayWindow), L, translator);
        }

        /// <summary>
        /// The attribute marks the callback as callable from native code, which ahead-of-time
        /// builds need for functions handed to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // When Lua calls the class table, the table itself sits at index 1, so a top of
                // exactly 1 means a call with no arguments. Any other count falls through to the
                // invalid-arguments error.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    BabyPlayWindow window = new BabyPlayWindow();
                    translator.Push(L, window);
                    return 1;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to BabyPlayWindow constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_showWin(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            BabyPlayWindow window = (BabyPlayWindow)translator.FastGetCSObj(L, 1);
            try
            {
                window.showWin();
                // Returns 0 because nothing is pushed back to Lua.
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_closeWin(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            BabyPlayWindow window = (BabyPlayWindow)translator.FastGetCSObj(L, 1);
            try
            {
                window.closeWin();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
    }
}
