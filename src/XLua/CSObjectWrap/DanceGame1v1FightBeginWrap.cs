/*
 * Makes DanceGame1v1FightBegin constructible from Lua through xLua. No instance methods, getters
 * or setters are exposed; only a no-argument constructor and the UnderlyingSystemType class field
 * are registered. Errors raised in C# while constructing reach Lua as "c# exception:" errors.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

    public class DanceGame1v1FightBeginWrap
    {
        public static void __Register(RealStatePtr L)
        {
            System.Type type2;
            ObjectTranslator objTranslator = ObjectTranslatorPool.Instance.Find(L);
            // All four member counts are zero, so the object registration adds nothing beyond what
            // xLua installs for the type itself.
            Utils.BeginObjectRegister(typeof(DanceGame1v1FightBegin), L, objTranslator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(DanceGame1v1FightBegin), L, objTranslator, null, null, null, null, null);
            // The 1 counts the single class field registered next; __CreateInstance is the
            // constructor Lua calls.
            Utils.BeginClassRegister(typeof(DanceGame1v1FightBegin), L, new LuaCSFunction(DanceGame1v1FightBeginWrap.__CreateInstance), 1, 0, 0);
            if ((type2 = typeof(DanceGame1v1FightBegin)) != null)
            {
                Utils.RegisterObject(L, objTranslator, Utils.CLS_IDX, "UnderlyingSystemType", type2);
            }
            Utils.EndClassRegister(typeof(DanceGame1v1FightBegin), L, objTranslator);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator objTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // A stack top of 1 means the call carried no constructor arguments; anything else
                // is rejected below.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    DanceGame1v1FightBegin obj = new DanceGame1v1FightBegin();
                    objTranslator.Push(L, obj);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            // Reached for any argument count other than none; no instance is created.
            return LuaAPI.luaL_error(L, "invalid arguments to DanceGame1v1FightBegin constructor!");
        }
    }
}
