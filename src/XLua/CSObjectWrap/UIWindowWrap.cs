/*
 * Exposes UIWindow to Lua through XLua. __Register fills the object metatable with nine method
 * wrappers plus getters and setters for Root, ConfigData and param, and gives the class table a
 * constructor and an UnderlyingSystemType field. Each wrapper finds the ObjectTranslator for the
 * Lua state, reads self from stack slot 1 and arguments from slot 2 on, and calls the C# member.
 * It then pushes any result and returns how many values it left on the stack. Any C# exception
 * becomes a Lua error carrying the exception text.
 */
using System;

namespace XLua.CSObjectWrap
{
    public class UIWindowWrap
    {
        public static void __Register(IntPtr L)
        {
            // The translator for this Lua state maps between Lua values and C# objects; every
            // wrapper looks it up again from L.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The numbers size the tables for 0 metamethods, 9 methods, 3 getters and 3 setters,
            // so adding a registration below means raising its count here.
            Utils.BeginObjectRegister(typeof(UIWindow), L, translator, 0, 9, 3, 3, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Destroy", _m_Destroy);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Open", _m_Open);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Close", _m_Close);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Update", _m_Update);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnRefresh", _m_OnRefresh);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsOpen", _m_IsOpen);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetChildComponentLua", _m_GetChildComponentLua);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RepeatAction", _m_RepeatAction);

            // Getters and setters use the C# property names, so Lua reads and writes window.Root
            // and the others as plain fields.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Root", _g_get_Root);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ConfigData", _g_get_ConfigData);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "param", _g_get_param);

            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Root", _s_set_Root);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ConfigData", _s_set_ConfigData);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "param", _s_set_param);
            Utils.EndObjectRegister(typeof(UIWindow), L, translator, null, null, null, null, null);

            // The class table holds one field and no static getters or setters; __CreateInstance
            // answers calls made on the class table itself.
            Utils.BeginClassRegister(typeof(UIWindow), L, __CreateInstance, 1, 0, 0);
            // UnderlyingSystemType lets Lua code reach the System.Type of UIWindow from the class
            // table.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UIWindow));
            Utils.EndClassRegister(typeof(UIWindow), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // When Lua calls the constructor with no arguments, the class table is the only
                // stack value, so a top of 1 selects the parameterless constructor; any argument
                // falls through to the error below.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    UIWindow instance = new UIWindow();
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (Exception e)
            {
                // luaL_error raises a Lua error instead of returning normally, so this return only
                // satisfies the C# signature.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to UIWindow constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Init(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 holds self because Lua calls methods with colon syntax, as in window:Init();
            // an object there that is not a UIWindow makes the cast throw.
            UIWindow self = (UIWindow)translator.FastGetCSObj(L, 1);
            try
            {
                self.Init();
                // Returning 0 tells Lua the call produced no results.
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Destroy(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UIWindow self = (UIWindow)translator.FastGetCSObj(L, 1);
            try
            {
                self.Destroy();
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Open(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UIWindow self = (UIWindow)translator.FastGetCSObj(L, 1);
            try
            {
                // GetParams gathers the values from slot 2 up to the top of the stack into one
                // array, so Lua's variable arguments reach Open's params array.
                object[] args = translator.GetParams<object>(L, 2);
                bool result = self.Open(args);
                // The boolean result becomes the single return value, hence the 1 returned.
                LuaDLL.Lua.lua_pushboolean(L, result);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Close(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UIWindow self = (UIWindow)translator.FastGetCSObj(L, 1);
            try
            {
                bool result = self.Close();
                LuaDLL.Lua.lua_pushboolean(L, result);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Update(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UIWindow self = (UIWindow)translator.FastGetCSObj(L, 1);
            try
            {
                // lua_tonumber yields 0 for a value that is neither a number nor a numeric string,
                // so a missing argument reaches Update as 0 seconds.
                float elapseSeconds = (float)LuaDLL.Lua.lua_tonumber(L, 2);
                bool result = self.Update(elapseSeconds);
                LuaDLL.Lua.lua_pushboolean(L, result);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnRefresh(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UIWindow self = (UIWindow)translator.FastGetCSObj(L, 1);
            try
            {
                self.OnRefresh();
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_IsOpen(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UIWindow self = (UIWindow)translator.FastGetCSObj(L, 1);
            try
            {
                // IsOpen applies the C# rule directly: true only when Root exists and is active
                // itself.
                bool result = self.IsOpen();
                LuaDLL.Lua.lua_pushboolean(L, result);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetChildComponentLua(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UIWindow self = (UIWindow)translator.FastGetCSObj(L, 1);
            try
            {
                // The child name and component type name come from slots 2 and 3.
                // GetChildComponentLua returns null on any miss, and Push sends that null to Lua
                // as nil.
                string name = LuaDLL.Lua.lua_tostring(L, 2);
                string componentType = LuaDLL.Lua.lua_tostring(L, 3);
                UnityEngine.Component component = self.GetChildComponentLua(name, componentType);
                translator.Push(L, component);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_RepeatAction(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UIWindow self = (UIWindow)translator.FastGetCSObj(L, 1);
            try
            {
                float intervalTime = (float)LuaDLL.Lua.lua_tonumber(L, 2);
                // GetDelegate wraps the Lua function in slot 3 as a RepeatActionNode, so
                // RepeatActionDone receives a C# delegate that calls back into Lua.
                RepeatActionDone.RepeatActionNode fun = translator.GetDelegate<RepeatActionDone.RepeatActionNode>(L, 3);
                self.RepeatAction(intervalTime, fun);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Root(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Property getters read self inside the try, so a bad self object is also reported
                // as a Lua error.
                UIWindow self = (UIWindow)translator.FastGetCSObj(L, 1);
                translator.Push(L, self.Root);
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ConfigData(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                UIWindow self = (UIWindow)translator.FastGetCSObj(L, 1);
                translator.Push(L, self.ConfigData);
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_param(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                UIWindow self = (UIWindow)translator.FastGetCSObj(L, 1);
                // Lua receives the C# array as an object and not as a converted table.
                translator.Push(L, self.param);
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Root(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                UIWindow self = (UIWindow)translator.FastGetCSObj(L, 1);
                // Slot 2 holds the value being assigned. GetObject converts it to a GameObject,
                // and Lua nil becomes a null Root, which makes IsOpen report false.
                self.Root = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            // Setters return 0 because an assignment leaves nothing on the stack for Lua.
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ConfigData(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                UIWindow self = (UIWindow)translator.FastGetCSObj(L, 1);
                // ConfigData follows the same slot 2 rule as Root, with the translator converting
                // the value to BELROREN.WindowConfig.
                self.ConfigData = (BELROREN.WindowConfig)translator.GetObject(L, 2, typeof(BELROREN.WindowConfig));
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_param(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                UIWindow self = (UIWindow)translator.FastGetCSObj(L, 1);
                // GetObject converts the slot 2 value into an object[] before it is stored in
                // param.
                self.param = (object[])translator.GetObject(L, 2, typeof(object[]));
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
}
