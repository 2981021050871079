/*
 * Exposes BlessListViewWindow to Lua only as a constructible type. The object section opens and
 * closes with no members, and the class table gets a no-argument constructor and
 * UnderlyingSystemType. __CreateInstance builds an instance only when the stack holds exactly one
 * value; otherwise it raises a Lua error.
 */
namespace XLua.CSObjectWrap
{
    using System;

    public class BlessListViewWindowWrap
    {
        public BlessListViewWindowWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator objTranslator = ObjectTranslatorPool.Instance.Find(L);
            // All counts are zero: instances get no methods, getters or setters through this
            // wrapper.
            Utils.BeginObjectRegister(typeof(BlessListViewWindow), L, objTranslator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(BlessListViewWindow), L, objTranslator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(BlessListViewWindow), L, new LuaDLL.lua_CSFunction(__CreateInstance), 1, 0, 0);
            Utils.RegisterObject(L, objTranslator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BlessListViewWindow));
            Utils.EndClassRegister(typeof(BlessListViewWindow), L, objTranslator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                if ((LuaDLL.Lua.lua_gettop(L) == 1))
                {
                    BlessListViewWindow obj = new BlessListViewWindow();
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to BlessListViewWindow constructor!");
        }
    }
}
