/*
 * Exposes SingSelectSongWindow to Lua only as a class that can be constructed: it registers no
 * instance members, and the class table holds just UnderlyingSystemType and the parameterless
 * constructor below.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class SingSelectSongWindowWrap
    {
        public SingSelectSongWindowWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // All counts are zero because no instance methods, getters or setters are registered.
            Utils.BeginObjectRegister(typeof(SingSelectSongWindow), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(SingSelectSongWindow), L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(typeof(SingSelectSongWindow), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(SingSelectSongWindow));
            Utils.EndClassRegister(typeof(SingSelectSongWindow), L, translator);
        }

        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // As in the other wrappers, a single stack slot means the class table was called
                // with no arguments, which is the only form this constructor accepts.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    SingSelectSongWindow obj = new SingSelectSongWindow();
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to SingSelectSongWindow constructor!");
        }

    }
}
