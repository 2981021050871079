/*
 * Exposes UnopenBuilding to Lua. Its object metatable gets one method, _OnClick, and a getter and
 * setter for budingName. Its class table gets a no-argument constructor and an
 * UnderlyingSystemType field. Each wrapper reads self from slot 1, calls the C# member and turns
 * any C# exception into a Lua error.
 */
using System;

namespace XLua.CSObjectWrap
{
    public class UnopenBuildingWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts declare 0 metamethods, 1 method, 1 getter and 1 setter, matching the
            // three registrations that follow.
            Utils.BeginObjectRegister(typeof(UnopenBuilding), L, translator, 0, 1, 1, 1, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "_OnClick", _m__OnClick);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "budingName", _g_get_budingName);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "budingName", _s_set_budingName);
            Utils.EndObjectRegister(typeof(UnopenBuilding), L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(typeof(UnopenBuilding), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UnopenBuilding));
            Utils.EndClassRegister(typeof(UnopenBuilding), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Only a bare constructor call, with the class table as the sole stack value,
                // creates an instance; any arguments lead to the invalid-arguments error.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    UnopenBuilding instance = new UnopenBuilding();
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to UnopenBuilding constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m__OnClick(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // self is fetched before the try, from slot 1 of the colon call.
            UnopenBuilding self = (UnopenBuilding)translator.FastGetCSObj(L, 1);
            try
            {
                // _OnClick returns nothing and may open a window; an exception it throws surfaces
                // in Lua as an error.
                self._OnClick();
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_budingName(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                UnopenBuilding self = (UnopenBuilding)translator.FastGetCSObj(L, 1);
                // The name is pushed as a Lua string, the one value this getter returns.
                LuaDLL.Lua.lua_pushstring(L, self.budingName);
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_budingName(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                UnopenBuilding self = (UnopenBuilding)translator.FastGetCSObj(L, 1);
                // lua_tostring converts the value in slot 2, so a number given from Lua is stored
                // as its string form.
                self.budingName = LuaDLL.Lua.lua_tostring(L, 2);
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
}
