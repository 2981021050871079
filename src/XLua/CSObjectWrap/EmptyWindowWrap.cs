/*
 * Lets Lua scripts create EmptyWindow objects. __Register installs an empty instance metatable and
 * a class table whose only field is UnderlyingSystemType, and __CreateInstance builds the object
 * when Lua calls that table.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua.LuaDLL;

    public class EmptyWindowWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Every member count is zero because no EmptyWindow methods, getters or setters are
            // exposed to Lua here.
            Utils.BeginObjectRegister(typeof(EmptyWindow), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(EmptyWindow), L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(EmptyWindow), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(EmptyWindow));
            Utils.EndClassRegister(typeof(EmptyWindow), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Only the class table is on the stack when the constructor is called without
                // arguments, so a top of 1 is required; extra arguments reach the
                // invalid-arguments error.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    EmptyWindow obj = new EmptyWindow();
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to EmptyWindow constructor!");
        }
    }
}
