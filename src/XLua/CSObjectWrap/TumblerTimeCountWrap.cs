/*
 * Binds TumblerTimeCount for Lua. __Register exposes one instance method, RefeshTime, and a static
 * Ins field on the class table, plus a constructor that accepts only a bare call. RefeshTime takes
 * the instance from stack index 1 and an integer from index 2 and forwards the integer. The Ins
 * callbacks read or replace the class-level field, taking the new value from stack index 1.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;

    public class TumblerTimeCountWrap
    {
        public TumblerTimeCountWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts 0, 1, 0, 0 match the single RefeshTime method and the absence of any
            // metamethods, instance getters or instance setters.
            Utils.BeginObjectRegister(typeof(TumblerTimeCount), L, translator, 0, 1, 0, 0, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefeshTime", new LuaDLL.lua_CSFunction(TumblerTimeCountWrap._m_RefeshTime));
            Utils.EndObjectRegister(typeof(TumblerTimeCount), L, translator, null, null, null, null, null);
            // The counts 1, 1, 1 cover UnderlyingSystemType plus the Ins getter and setter
            // registered below.
            Utils.BeginClassRegister(typeof(TumblerTimeCount), L, new LuaDLL.lua_CSFunction(TumblerTimeCountWrap.__CreateInstance), 1, 1, 1);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(TumblerTimeCount));
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Ins", new LuaDLL.lua_CSFunction(TumblerTimeCountWrap._g_get_Ins));
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "Ins", new LuaDLL.lua_CSFunction(TumblerTimeCountWrap._s_set_Ins));
            Utils.EndClassRegister(typeof(TumblerTimeCount), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // As with the other wrappers, a stack holding only the class table means no
                // arguments were given; any argument leads to the constructor error.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    TumblerTimeCount o = new TumblerTimeCount();
                    translator.Push(L, (object) o);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to TumblerTimeCount constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RefeshTime(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The instance is fetched before the try block, so the handler covers only the integer
            // read and the RefeshTime call.
            TumblerTimeCount count = (TumblerTimeCount) translator.FastGetCSObj(L, 1);
            try
            {
                // Self stays at index 1 and the total time is read from index 2 as an int.
                int totalTime = LuaDLL.Lua.xlua_tointeger(L, 2);
                count.RefeshTime(totalTime);
                // Nothing is pushed, so Lua receives no return value.
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Ins(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Ins is static, so it is pushed without reading any instance from the stack.
                translator.Push(L, (object) TumblerTimeCount.Ins);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_Ins(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // The value being assigned is at index 1 because no instance precedes it; the cast
                // throws for an object of another type, which then reaches the catch.
                TumblerTimeCount.Ins = (TumblerTimeCount) translator.GetObject(L, 1, typeof(TumblerTimeCount));
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }
    }
}
