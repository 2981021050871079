/*
 * Makes DanceGameArenaStageWindow constructible from Lua through xLua, along with its
 * UnderlyingSystemType class field. No instance members are exposed on the object side. The single
 * constructor takes no arguments, and failures raised in C# come back to Lua as "c# exception:"
 * errors.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

    public class DanceGameArenaStageWindowWrap
    {
        public static void __Register(RealStatePtr L)
        {
            System.Type type2;
            ObjectTranslator objTranslator = ObjectTranslatorPool.Instance.Find(L);
            // Zero member counts: the object registration adds no methods or accessors.
            Utils.BeginObjectRegister(typeof(DanceGameArenaStageWindow), L, objTranslator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(DanceGameArenaStageWindow), L, objTranslator, null, null, null, null, null);
            // Declares one class field, filled by UnderlyingSystemType, and wires __CreateInstance
            // as constructor.
            Utils.BeginClassRegister(typeof(DanceGameArenaStageWindow), L, new LuaCSFunction(DanceGameArenaStageWindowWrap.__CreateInstance), 1, 0, 0);
            if ((type2 = typeof(DanceGameArenaStageWindow)) != null)
            {
                Utils.RegisterObject(L, objTranslator, Utils.CLS_IDX, "UnderlyingSystemType", type2);
            }
            Utils.EndClassRegister(typeof(DanceGameArenaStageWindow), L, objTranslator);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator objTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // A stack top of 1 is the no-argument call; other counts are rejected.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    DanceGameArenaStageWindow obj = new DanceGameArenaStageWindow();
                    objTranslator.Push(L, obj);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            // Reached on a wrong argument count, with no instance created.
            return LuaAPI.luaL_error(L, "invalid arguments to DanceGameArenaStageWindow constructor!");
        }
    }
}
