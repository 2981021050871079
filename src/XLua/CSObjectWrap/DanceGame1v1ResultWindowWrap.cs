/*
 * Registers DanceGame1v1ResultWindow with xLua so Lua can construct it and read
 * UnderlyingSystemType from the class. The object side exposes no members, so no C# methods or
 * fields of this type are reachable from Lua through this wrapper. The constructor takes no
 * arguments.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

    public class DanceGame1v1ResultWindowWrap
    {
        public static void __Register(RealStatePtr L)
        {
            System.Type type2;
            ObjectTranslator objTranslator = ObjectTranslatorPool.Instance.Find(L);
            // The zero counts leave the type with an empty object registration.
            Utils.BeginObjectRegister(typeof(DanceGame1v1ResultWindow), L, objTranslator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(DanceGame1v1ResultWindow), L, objTranslator, null, null, null, null, null);
            // One class field is declared, matching the UnderlyingSystemType registration below;
            // __CreateInstance builds instances.
            Utils.BeginClassRegister(typeof(DanceGame1v1ResultWindow), L, new LuaCSFunction(DanceGame1v1ResultWindowWrap.__CreateInstance), 1, 0, 0);
            if ((type2 = typeof(DanceGame1v1ResultWindow)) != null)
            {
                Utils.RegisterObject(L, objTranslator, Utils.CLS_IDX, "UnderlyingSystemType", type2);
            }
            Utils.EndClassRegister(typeof(DanceGame1v1ResultWindow), L, objTranslator);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator objTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Only the no-argument form, with the stack top at 1, is accepted.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    DanceGame1v1ResultWindow obj = new DanceGame1v1ResultWindow();
                    objTranslator.Push(L, obj);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            // Raised for any argument count other than none; no instance exists afterward.
            return LuaAPI.luaL_error(L, "invalid arguments to DanceGame1v1ResultWindow constructor!");
        }
    }
}
