/*
 * Lets Lua scripts create EmptyWindowForReOpen objects. __Register gives the type an empty
 * instance metatable and a class table holding UnderlyingSystemType, and __CreateInstance returns
 * a new instance when Lua calls the class table.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua.LuaDLL;

    public class EmptyWindowForReOpenWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // None of EmptyWindowForReOpen's members are registered, so every member count is zero
            // and the paired End call gets only null hooks.
            Utils.BeginObjectRegister(typeof(EmptyWindowForReOpen), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(EmptyWindowForReOpen), L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(EmptyWindowForReOpen), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(EmptyWindowForReOpen));
            Utils.EndClassRegister(typeof(EmptyWindowForReOpen), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // The class table occupies index 1, so a top of exactly 1 is a call with no
                // arguments; any other count ends in the invalid-arguments error below.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    EmptyWindowForReOpen obj = new EmptyWindowForReOpen();
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to EmptyWindowForReOpen constructor!");
        }
    }
}
