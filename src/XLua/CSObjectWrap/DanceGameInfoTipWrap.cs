/*
 * Registers DanceGameInfoTip with xLua so Lua can construct it and read its UnderlyingSystemType.
 * No instance methods or properties are exposed. The constructor takes no arguments, and C#
 * exceptions during it become Lua errors.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

    public class DanceGameInfoTipWrap
    {
        public static void __Register(RealStatePtr L)
        {
            System.Type type2;
            ObjectTranslator objTranslator = ObjectTranslatorPool.Instance.Find(L);
            // All counts are zero; there are no members to install between Begin and End.
            Utils.BeginObjectRegister(typeof(DanceGameInfoTip), L, objTranslator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(DanceGameInfoTip), L, objTranslator, null, null, null, null, null);
            // One class field and no static accessors; __CreateInstance is the constructor.
            Utils.BeginClassRegister(typeof(DanceGameInfoTip), L, new LuaCSFunction(DanceGameInfoTipWrap.__CreateInstance), 1, 0, 0);
            if ((type2 = typeof(DanceGameInfoTip)) != null)
            {
                Utils.RegisterObject(L, objTranslator, Utils.CLS_IDX, "UnderlyingSystemType", type2);
            }
            Utils.EndClassRegister(typeof(DanceGameInfoTip), L, objTranslator);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator objTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Only a stack top of 1, with no constructor arguments, leads to a new object.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    DanceGameInfoTip obj = new DanceGameInfoTip();
                    objTranslator.Push(L, obj);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            // Any other argument count gets this error.
            return LuaAPI.luaL_error(L, "invalid arguments to DanceGameInfoTip constructor!");
        }
    }
}
