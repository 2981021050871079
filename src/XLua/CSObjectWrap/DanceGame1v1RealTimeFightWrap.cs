/*
 * Registers DanceGame1v1RealTimeFight with xLua so Lua scripts can construct it and see its
 * UnderlyingSystemType. No instance members are exposed, so Lua can create and pass the object
 * around but calls nothing on it. Construction accepts no arguments.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

    public class DanceGame1v1RealTimeFightWrap
    {
        public static void __Register(RealStatePtr L)
        {
            System.Type type2;
            ObjectTranslator objTranslator = ObjectTranslatorPool.Instance.Find(L);
            // All member counts are zero; nothing is registered between this Begin and the End
            // that follows.
            Utils.BeginObjectRegister(typeof(DanceGame1v1RealTimeFight), L, objTranslator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(DanceGame1v1RealTimeFight), L, objTranslator, null, null, null, null, null);
            // The class side carries one field and no static accessors, with __CreateInstance as
            // constructor.
            Utils.BeginClassRegister(typeof(DanceGame1v1RealTimeFight), L, new LuaCSFunction(DanceGame1v1RealTimeFightWrap.__CreateInstance), 1, 0, 0);
            if ((type2 = typeof(DanceGame1v1RealTimeFight)) != null)
            {
                Utils.RegisterObject(L, objTranslator, Utils.CLS_IDX, "UnderlyingSystemType", type2);
            }
            Utils.EndClassRegister(typeof(DanceGame1v1RealTimeFight), L, objTranslator);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator objTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // A stack top of exactly 1 is the no-argument call; any extra argument is refused.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    DanceGame1v1RealTimeFight obj = new DanceGame1v1RealTimeFight();
                    objTranslator.Push(L, obj);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            // Reports a wrong argument count to Lua without creating an object.
            return LuaAPI.luaL_error(L, "invalid arguments to DanceGame1v1RealTimeFight constructor!");
        }
    }
}
