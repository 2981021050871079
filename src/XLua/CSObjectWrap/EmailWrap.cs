/*
 * Lets Lua scripts create Email objects. __Register sets up an empty instance metatable and a
 * class table whose only field is UnderlyingSystemType, and __CreateInstance is the constructor
 * called through that class table.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua.LuaDLL;

    public class EmailWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // All member counts are zero because no Email methods, getters or setters are exposed
            // to Lua here.
            Utils.BeginObjectRegister(typeof(Email), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(Email), L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(Email), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Email));
            Utils.EndClassRegister(typeof(Email), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Only the class table is on the stack for a call with no arguments, so a top of 1
                // is the single accepted form and extra arguments lead to the invalid-arguments
                // error.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    Email obj = new Email();
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Email constructor!");
        }
    }
}
