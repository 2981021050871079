/*
 * Registers DanceGame1v1Window with xLua: a no-argument constructor plus the UnderlyingSystemType
 * class field. The object side is empty, so Lua gets no callable members on instances from this
 * wrapper. Exceptions during construction are reported to Lua as errors.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

    public class DanceGame1v1WindowWrap
    {
        public static void __Register(RealStatePtr L)
        {
            System.Type type2;
            ObjectTranslator objTranslator = ObjectTranslatorPool.Instance.Find(L);
            // The counts are all zero because nothing is registered before EndObjectRegister.
            Utils.BeginObjectRegister(typeof(DanceGame1v1Window), L, objTranslator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(DanceGame1v1Window), L, objTranslator, null, null, null, null, null);
            // One class field and no static getters or setters; __CreateInstance constructs.
            Utils.BeginClassRegister(typeof(DanceGame1v1Window), L, new LuaCSFunction(DanceGame1v1WindowWrap.__CreateInstance), 1, 0, 0);
            if ((type2 = typeof(DanceGame1v1Window)) != null)
            {
                Utils.RegisterObject(L, objTranslator, Utils.CLS_IDX, "UnderlyingSystemType", type2);
            }
            Utils.EndClassRegister(typeof(DanceGame1v1Window), L, objTranslator);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator objTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Only a call with the stack top at 1, so no arguments, creates the window object.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    DanceGame1v1Window obj = new DanceGame1v1Window();
                    objTranslator.Push(L, obj);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            // Used when the argument count does not match the no-argument constructor.
            return LuaAPI.luaL_error(L, "invalid arguments to DanceGame1v1Window constructor!");
        }
    }
}
