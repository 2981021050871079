/*
 * Exposes SingResources to Lua as a class with a static NeedDownloadFiles function and a static
 * SingPath property, and registers nothing on instances. Static callbacks have no receiver on the
 * stack, so their first argument is in slot 1 rather than slot 2.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class SingResourcesWrap
    {
        public SingResourcesWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // All four counts are zero because no instance methods, getters or setters are
            // registered.
            Utils.BeginObjectRegister(typeof(SingResources), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(SingResources), L, translator, null, null, null, null, null);

            // 2, 1, 1 counts NeedDownloadFiles and UnderlyingSystemType as class fields, plus one
            // static getter and one static setter for SingPath.
            Utils.BeginClassRegister(typeof(SingResources), L, __CreateInstance, 2, 1, 1);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "NeedDownloadFiles", _m_NeedDownloadFiles_xlua_st_);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(SingResources));
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "SingPath", _g_get_SingPath);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "SingPath", _s_set_SingPath);

            Utils.EndClassRegister(typeof(SingResources), L, translator);
        }

        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    SingResources obj = new SingResources();
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to SingResources constructor!");
        }

        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_NeedDownloadFiles_xlua_st_(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Because the function is static, as in SingResources.NeedDownloadFiles(list), the
                // string list comes from slot 1.
                System.Collections.Generic.List<string> _infos = (System.Collections.Generic.List<string>)translator.GetObject(L, 1, typeof(System.Collections.Generic.List<string>));

                System.Collections.Generic.List<DownloadFile> gen_ret = SingResources.NeedDownloadFiles(_infos);
                // The returned List<DownloadFile> goes back to Lua through the translator as a
                // single value.
                translator.Push(L, gen_ret);
                return 1;
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_SingPath(IntPtr L)
        {
            try
            {
                // The string is pushed directly with the Lua string API, so this getter never
                // looks up a translator.
                LuaAPI.lua_pushstring(L, SingResources.SingPath);
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_SingPath(IntPtr L)
        {
            try
            {
                // The assigned value is in slot 1 because there is no instance; lua_tostring also
                // accepts a number and turns it into its string form.
                SingResources.SingPath = LuaAPI.lua_tostring(L, 1);
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
