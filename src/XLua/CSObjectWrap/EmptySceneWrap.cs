/*
 * Lets Lua scripts create EmptyScene objects. __Register builds an empty instance metatable and a
 * class table carrying UnderlyingSystemType, and __CreateInstance answers calls on that class
 * table with a new EmptyScene.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua.LuaDLL;

    public class EmptySceneWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Zero metamethods, methods, getters and setters are registered, so the End call
            // passes null for every hook.
            Utils.BeginObjectRegister(typeof(EmptyScene), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(EmptyScene), L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(EmptyScene), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(EmptyScene));
            Utils.EndClassRegister(typeof(EmptyScene), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Index 1 holds the class table, so a stack top of 1 means Lua called the
                // constructor with no arguments; any argument falls through to the
                // invalid-arguments error.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    EmptyScene obj = new EmptyScene();
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to EmptyScene constructor!");
        }
    }
}
