/*
 * Registers UpFileProgress with Lua so scripts can construct it. Its object metatable has no
 * members, and its class table has a no-argument constructor and an UnderlyingSystemType field.
 */
using System;

namespace XLua.CSObjectWrap
{
    public class UpFileProgressWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // All four counts are 0 because nothing is registered between BeginObjectRegister and
            // EndObjectRegister.
            Utils.BeginObjectRegister(typeof(UpFileProgress), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(UpFileProgress), L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(typeof(UpFileProgress), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UpFileProgress));
            Utils.EndClassRegister(typeof(UpFileProgress), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // A top of 1 means the class table was called with no arguments; only then is an
                // instance pushed and 1 returned, and any other call reaches the invalid-arguments
                // error.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    UpFileProgress instance = new UpFileProgress();
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to UpFileProgress constructor!");
        }
    }
}
