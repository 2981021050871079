/*
 * Lets Lua scripts construct EmailGiftWindow objects. __Register adds an empty instance metatable
 * and a class table whose only field is UnderlyingSystemType, and __CreateInstance is the
 * constructor Lua reaches through that class table.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua.LuaDLL;

    public class EmailGiftWindowWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // All four member counts are zero because no methods, getters or setters of
            // EmailGiftWindow are registered here, so the matching End call gets null for every
            // hook.
            Utils.BeginObjectRegister(typeof(EmailGiftWindow), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(EmailGiftWindow), L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(EmailGiftWindow), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(EmailGiftWindow));
            Utils.EndClassRegister(typeof(EmailGiftWindow), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // A call with no arguments leaves only the class table at index 1, so a top of
                // exactly 1 is the one accepted form; any extra argument falls through to the
                // invalid-arguments error below.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    EmailGiftWindow obj = new EmailGiftWindow();
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to EmailGiftWindow constructor!");
        }
    }
}
