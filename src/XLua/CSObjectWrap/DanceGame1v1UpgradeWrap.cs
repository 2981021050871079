/*
 * Lets Lua construct DanceGame1v1Upgrade through xLua and read its UnderlyingSystemType. No
 * instance methods or properties are registered. Construction takes no arguments, and C#
 * exceptions become "c# exception:" Lua errors.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

    public class DanceGame1v1UpgradeWrap
    {
        public static void __Register(RealStatePtr L)
        {
            System.Type type2;
            ObjectTranslator objTranslator = ObjectTranslatorPool.Instance.Find(L);
            // No metamethods, methods, getters or setters; only the registration bracket runs.
            Utils.BeginObjectRegister(typeof(DanceGame1v1Upgrade), L, objTranslator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(DanceGame1v1Upgrade), L, objTranslator, null, null, null, null, null);
            // The class table receives one field and uses __CreateInstance as its constructor.
            Utils.BeginClassRegister(typeof(DanceGame1v1Upgrade), L, new LuaCSFunction(DanceGame1v1UpgradeWrap.__CreateInstance), 1, 0, 0);
            if ((type2 = typeof(DanceGame1v1Upgrade)) != null)
            {
                Utils.RegisterObject(L, objTranslator, Utils.CLS_IDX, "UnderlyingSystemType", type2);
            }
            Utils.EndClassRegister(typeof(DanceGame1v1Upgrade), L, objTranslator);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator objTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // A stack top of 1, meaning no arguments, is the only accepted call shape.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    DanceGame1v1Upgrade obj = new DanceGame1v1Upgrade();
                    objTranslator.Push(L, obj);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            // Any argument count other than none reaches this error.
            return LuaAPI.luaL_error(L, "invalid arguments to DanceGame1v1Upgrade constructor!");
        }
    }
}
