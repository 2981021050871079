/*
 * Registers BabyEvolutionWindow with xLua as a type with no instance methods or fields and one
 * class entry, UnderlyingSystemType. Lua can build it only with no arguments.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class BabyEvolutionWindowWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // All counts are zero because no member of the instance is exposed to Lua.
            Utils.BeginObjectRegister(typeof(BabyEvolutionWindow), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(BabyEvolutionWindow), L, translator, null, null, null, null, null);

            // The 1 is the single class entry, UnderlyingSystemType.
            Utils.BeginClassRegister(typeof(BabyEvolutionWindow), L, new LuaCSFunction(__CreateInstance), 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BabyEvolutionWindow));
            Utils.EndClassRegister(typeof(BabyEvolutionWindow), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // A top of 1 means only the class table is on the stack. Any argument leads to the
                // invalid-arguments error below.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    translator.Push(L, new BabyEvolutionWindow());
                    return 1;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to BabyEvolutionWindow constructor!");
        }
    }
}
