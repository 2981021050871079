/*
 * Registers DanceGame1v1FightRankReward with xLua so Lua can construct it and read its
 * UnderlyingSystemType. The object side gets no methods or properties, so an instance created here
 * is only usable from Lua as an opaque value. Construction takes no arguments, and a C# exception
 * during it becomes a Lua error.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

    public class DanceGame1v1FightRankRewardWrap
    {
        public static void __Register(RealStatePtr L)
        {
            System.Type type2;
            ObjectTranslator objTranslator = ObjectTranslatorPool.Instance.Find(L);
            // Zero metamethods, methods, getters and setters are declared; the Begin/End pair
            // still runs so the type gets its object registration.
            Utils.BeginObjectRegister(typeof(DanceGame1v1FightRankReward), L, objTranslator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(DanceGame1v1FightRankReward), L, objTranslator, null, null, null, null, null);
            // The class table gets one field and no static accessors; __CreateInstance is wired as
            // its constructor.
            Utils.BeginClassRegister(typeof(DanceGame1v1FightRankReward), L, new LuaCSFunction(DanceGame1v1FightRankRewardWrap.__CreateInstance), 1, 0, 0);
            if ((type2 = typeof(DanceGame1v1FightRankReward)) != null)
            {
                Utils.RegisterObject(L, objTranslator, Utils.CLS_IDX, "UnderlyingSystemType", type2);
            }
            Utils.EndClassRegister(typeof(DanceGame1v1FightRankReward), L, objTranslator);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator objTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Exactly one stack value, for example a plain Class() call, is the only accepted
                // shape.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    DanceGame1v1FightRankReward obj = new DanceGame1v1FightRankReward();
                    objTranslator.Push(L, obj);
                    // Returns one result to Lua: the newly pushed instance.
                    return 1;
                }
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            // Any other argument count ends here with a Lua error and no object.
            return LuaAPI.luaL_error(L, "invalid arguments to DanceGame1v1FightRankReward constructor!");
        }
    }
}
