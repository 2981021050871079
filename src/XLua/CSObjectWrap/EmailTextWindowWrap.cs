/*
 * Lets Lua scripts construct EmailTextWindow objects. __Register installs an empty instance
 * metatable and a class table holding UnderlyingSystemType, and __CreateInstance builds a new
 * EmailTextWindow when Lua calls that class table.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua.LuaDLL;

    public class EmailTextWindowWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // No metamethods, methods, getters or setters are registered for EmailTextWindow, so
            // every count is zero and the matching End call receives only nulls.
            Utils.BeginObjectRegister(typeof(EmailTextWindow), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(EmailTextWindow), L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(EmailTextWindow), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(EmailTextWindow));
            Utils.EndClassRegister(typeof(EmailTextWindow), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // A Lua call passes the class table as argument 1, so a top of exactly 1 means a
                // call with no arguments; anything else reaches the invalid-arguments error.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    EmailTextWindow obj = new EmailTextWindow();
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to EmailTextWindow constructor!");
        }
    }
}
