/*
 * Registers BabyTaskWindow with xLua so Lua can construct it, but exposes no instance methods,
 * fields or properties. The class table carries only the constructor and UnderlyingSystemType.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class BabyTaskWindowWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // All member counts are zero because nothing is registered between Begin and End. Any
            // member added here needs matching counts.
            Utils.BeginObjectRegister(typeof(BabyTaskWindow), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(BabyTaskWindow), L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(typeof(BabyTaskWindow), L, new LuaCSFunction(__CreateInstance), 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BabyTaskWindow));
            Utils.EndClassRegister(typeof(BabyTaskWindow), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Accepts only a call with no arguments, where the class table alone occupies slot
                // 1. Other argument counts reach the invalid-arguments error below.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    BabyTaskWindow window = new BabyTaskWindow();
                    translator.Push(L, window);
                    return 1;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to BabyTaskWindow constructor!");
        }
    }
}
