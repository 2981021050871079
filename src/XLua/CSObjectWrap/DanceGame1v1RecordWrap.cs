/*
 * Makes DanceGame1v1Record creatable from Lua via xLua. Only a no-argument constructor and the
 * UnderlyingSystemType class field are registered, with no instance methods or properties. A C#
 * exception during construction turns into a Lua error.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

    public class DanceGame1v1RecordWrap
    {
        public static void __Register(RealStatePtr L)
        {
            System.Type type2;
            ObjectTranslator objTranslator = ObjectTranslatorPool.Instance.Find(L);
            // Zero methods, getters and setters: the object registration is only the Begin/End
            // bracket.
            Utils.BeginObjectRegister(typeof(DanceGame1v1Record), L, objTranslator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(DanceGame1v1Record), L, objTranslator, null, null, null, null, null);
            // One class field and no static accessors; __CreateInstance is the constructor.
            Utils.BeginClassRegister(typeof(DanceGame1v1Record), L, new LuaCSFunction(DanceGame1v1RecordWrap.__CreateInstance), 1, 0, 0);
            if ((type2 = typeof(DanceGame1v1Record)) != null)
            {
                Utils.RegisterObject(L, objTranslator, Utils.CLS_IDX, "UnderlyingSystemType", type2);
            }
            Utils.EndClassRegister(typeof(DanceGame1v1Record), L, objTranslator);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator objTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Accepts only a call with no constructor arguments, so the stack top is 1.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    DanceGame1v1Record obj = new DanceGame1v1Record();
                    objTranslator.Push(L, obj);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            // Any other argument count ends here with an error.
            return LuaAPI.luaL_error(L, "invalid arguments to DanceGame1v1Record constructor!");
        }
    }
}
