/*
 * Exposes TouchCheck to Lua with no instance methods, getters or setters. The instance tables are
 * opened and closed empty, the class table carries only the underlying Type, and a constructor
 * callback creates a new TouchCheck and pushes it onto the Lua stack.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;

    public class TouchCheckWrap
    {
        public TouchCheckWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(TouchCheck), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(TouchCheck), L, translator, null, null, null, null, null);
            // The counts 1, 0, 0 cover the single class field, UnderlyingSystemType, and no static
            // getters or setters.
            Utils.BeginClassRegister(typeof(TouchCheck), L, new LuaDLL.lua_CSFunction(TouchCheckWrap.__CreateInstance), 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(TouchCheck));
            Utils.EndClassRegister(typeof(TouchCheck), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // A stack size of one means the only value is the class table the call went
                // through, so only a call with no arguments constructs; anything else ends in the
                // error below.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    TouchCheck o = new TouchCheck();
                    translator.Push(L, (object) o);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to TouchCheck constructor!");
        }
    }
}
