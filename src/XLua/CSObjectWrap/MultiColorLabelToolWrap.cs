/*
 * Exposes MultiColorLabelTool to Lua through xLua. __Register builds the instance metatable with
 * six method entries, and sets __CreateInstance as the handler for calls on the class table. Each
 * method callback finds the ObjectTranslator for the Lua state, takes the receiver from stack slot
 * 1, converts the remaining slots to C# values, invokes the real method and pushes any result.
 * Overloads are chosen by stack size and the Lua types of the slots, and some of them fill missing
 * trailing arguments with fixed defaults. A C# exception is turned into a Lua error carrying the
 * exception text.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    public class MultiColorLabelToolWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The count arguments match the registrations that follow: six METHOD_IDX entries and
            // no getters or setters. Keep them in step when adding or removing a RegisterFunc
            // call.
            Utils.BeginObjectRegister(typeof(MultiColorLabelTool), L, translator, 0, 6, 0, 0, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Begin", new LuaDLL.lua_CSFunction(_m_Begin));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "End", new LuaDLL.lua_CSFunction(_m_End));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "addStr", new LuaDLL.lua_CSFunction(_m_addStr));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "getcmd", new LuaDLL.lua_CSFunction(_m_getcmd));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "getshortcmd", new LuaDLL.lua_CSFunction(_m_getshortcmd));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetLabel", new LuaDLL.lua_CSFunction(_m_SetLabel));
            Utils.EndObjectRegister(typeof(MultiColorLabelTool), L, translator, null, null, null, null, null);
            // The 1 here matches the single class-level field, UnderlyingSystemType, registered
            // next. __CreateInstance runs when Lua calls the class table.
            Utils.BeginClassRegister(typeof(MultiColorLabelTool), L, new LuaDLL.lua_CSFunction(__CreateInstance), 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(MultiColorLabelTool));
            Utils.EndClassRegister(typeof(MultiColorLabelTool), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Slot 1 holds the value the constructor was called on, so Lua arguments start at
                // slot 2. A top of 3 means two arguments: a UILabel, then a boolean.
                if ((LuaDLL.Lua.lua_gettop(L) == 3) && translator.Assignable<UILabel>(L, 2) && (LuaTypes.LUA_TBOOLEAN == LuaDLL.Lua.lua_type(L, 3)))
                {
                    UILabel mLabel = (UILabel) translator.GetObject(L, 2, typeof(UILabel));
                    bool boldEffect = LuaDLL.Lua.lua_toboolean(L, 3);
                    MultiColorLabelTool o = new MultiColorLabelTool(mLabel, boldEffect);
                    translator.Push(L, o);
                    return 1;
                }
                // With only a label given, the bold flag defaults to false, so
                // MultiColorLabelTool(lbl) builds the same object as MultiColorLabelTool(lbl,
                // false).
                if ((LuaDLL.Lua.lua_gettop(L) == 2) && translator.Assignable<UILabel>(L, 2))
                {
                    UILabel label2 = (UILabel) translator.GetObject(L, 2, typeof(UILabel));
                    MultiColorLabelTool tool2 = new MultiColorLabelTool(label2, false);
                    translator.Push(L, tool2);
                    return 1;
                }
                // A call with no arguments yields a tool with a null label. SetLabel, registered
                // above, takes the same label and flag arguments.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    MultiColorLabelTool tool3 = new MultiColorLabelTool(null, false);
                    translator.Push(L, tool3);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                // The exception text goes to luaL_error, so the failure surfaces in Lua as an
                // error instead of escaping into native code.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            // Reached when no branch matched. Examples are two arguments whose first is not a
            // UILabel, a non-boolean second argument, or three or more arguments.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to MultiColorLabelTool constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Begin(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 is the receiver from a colon call such as tool:Begin(). No argument count is
            // checked, so extra Lua arguments are ignored.
            MultiColorLabelTool tool = (MultiColorLabelTool) translator.FastGetCSObj(L, 1);
            try
            {
                tool.Begin();
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_End(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            MultiColorLabelTool tool = (MultiColorLabelTool) translator.FastGetCSObj(L, 1);
            try
            {
                tool.End();
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_addStr(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            MultiColorLabelTool tool = (MultiColorLabelTool) translator.FastGetCSObj(L, 1);
            // The top counts the receiver too, so tool:addStr("a", "b") gives 3 and
            // tool:addStr("a") gives 2.
            int num = LuaDLL.Lua.lua_gettop(L);
            try
            {
                string str;
                string str2;
                // Each text slot may be nil or a string. Lua numbers have type LUA_TNUMBER and are
                // rejected, so tool:addStr(5, "b") falls through to the invalid-arguments error.
                if ((num == 3) && (LuaDLL.Lua.lua_isnil(L, 2) || (LuaTypes.LUA_TSTRING == LuaDLL.Lua.lua_type(L, 2))) && (LuaDLL.Lua.lua_isnil(L, 3) || (LuaTypes.LUA_TSTRING == LuaDLL.Lua.lua_type(L, 3))))
                {
                    str = LuaDLL.Lua.lua_tostring(L, 2);
                    str2 = LuaDLL.Lua.lua_tostring(L, 3);
                    tool.addStr(str, str2);
                    return 0;
                }
                string str3;
                if ((num == 2) && (LuaDLL.Lua.lua_isnil(L, 2) || (LuaTypes.LUA_TSTRING == LuaDLL.Lua.lua_type(L, 2))))
                {
                    str3 = LuaDLL.Lua.lua_tostring(L, 2);
                    // With one argument, the second string defaults to the literal "ffffff".
                    tool.addStr(str3, "ffffff");
                    return 0;
                }
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to MultiColorLabelTool.addStr!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_getcmd(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            MultiColorLabelTool tool = (MultiColorLabelTool) translator.FastGetCSObj(L, 1);
            try
            {
                // The list is pushed through the translator as a C# object, unlike getshortcmd,
                // which pushes a plain Lua string.
                List<string> cmd = tool.getcmd();
                translator.Push(L, cmd);
                return 1;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_getshortcmd(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            MultiColorLabelTool tool = (MultiColorLabelTool) translator.FastGetCSObj(L, 1);
            try
            {
                string shortcmd = tool.getshortcmd();
                // One Lua string is pushed, and the returned 1 tells Lua there is one result.
                LuaDLL.Lua.lua_pushstring(L, shortcmd);
                return 1;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_SetLabel(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            MultiColorLabelTool tool = (MultiColorLabelTool) translator.FastGetCSObj(L, 1);
            int num = LuaDLL.Lua.lua_gettop(L);
            try
            {
                // These are the same overloads as the three- and two-slot constructor cases, but
                // there is no zero-argument form. tool:SetLabel() therefore ends in the
                // invalid-arguments error.
                if ((num == 3) && translator.Assignable<UILabel>(L, 2) && (LuaTypes.LUA_TBOOLEAN == LuaDLL.Lua.lua_type(L, 3)))
                {
                    UILabel mLabel = (UILabel) translator.GetObject(L, 2, typeof(UILabel));
                    bool boldEffect = LuaDLL.Lua.lua_toboolean(L, 3);
                    tool.SetLabel(mLabel, boldEffect);
                    return 0;
                }
                if ((num == 2) && translator.Assignable<UILabel>(L, 2))
                {
                    UILabel label2 = (UILabel) translator.GetObject(L, 2, typeof(UILabel));
                    tool.SetLabel(label2, false);
                    return 0;
                }
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to MultiColorLabelTool.SetLabel!");
        }
    }
}
