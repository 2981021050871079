/*
 * Registers DanceControllerWindow with xLua with an empty method table, so Lua gets only the class
 * table, its UnderlyingSystemType field and a constructor. The constructor builds an instance only
 * when exactly one value is on the stack, and it raises exceptions inline with the same "c#
 * exception:" prefix that the DanceAnimator wrapper uses.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class DanceControllerWindowWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(DanceControllerWindow);
            // The zero counts match the lack of any RegisterFunc call between Begin and End.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(type, L, new LuaCSFunction(__CreateInstance), 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", type);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    DanceControllerWindow instance = new DanceControllerWindow();
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (Exception error)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + error);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to DanceControllerWindow constructor!");
        }
    }
}
