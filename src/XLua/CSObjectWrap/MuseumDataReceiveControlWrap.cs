/*
 * Exposes MuseumDataReceiveControl to Lua through three parts: a constructor taking one unsigned
 * 64-bit value, six methods, and read/write access to mResourcesName. Of the methods, one returns
 * an int and one takes an OnByteArrayChange callback. Unlike the overloaded wrappers, these method
 * callbacks check neither argument count nor Lua types; they read fixed stack slots and pass the
 * values straight through. The wrapper imposes no order on the calls, so any sequencing among them
 * comes from the wrapped class and its Lua callers. Exceptions on the C# side come back to Lua as
 * errors carrying the exception text.
 */
namespace XLua.CSObjectWrap
{
    using System;

    public class MuseumDataReceiveControlWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts match the registrations below: six methods, plus one getter and one
            // setter for mResourcesName.
            Utils.BeginObjectRegister(typeof(MuseumDataReceiveControl), L, translator, 0, 6, 1, 1, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnReadyReceiveBegin", new LuaDLL.lua_CSFunction(_m_OnReadyReceiveBegin));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetNextResquestPartIndex", new LuaDLL.lua_CSFunction(_m_GetNextResquestPartIndex));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartReadyReceiveData", new LuaDLL.lua_CSFunction(_m_StartReadyReceiveData));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartRequestData", new LuaDLL.lua_CSFunction(_m_StartRequestData));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnReceiveFail", new LuaDLL.lua_CSFunction(_m_OnReceiveFail));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnReceiveDataCheckFail", new LuaDLL.lua_CSFunction(_m_OnReceiveDataCheckFail));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "mResourcesName", new LuaDLL.lua_CSFunction(_g_get_mResourcesName));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "mResourcesName", new LuaDLL.lua_CSFunction(_s_set_mResourcesName));
            Utils.EndObjectRegister(typeof(MuseumDataReceiveControl), L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(MuseumDataReceiveControl), L, new LuaDLL.lua_CSFunction(__CreateInstance), 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(MuseumDataReceiveControl));
            Utils.EndClassRegister(typeof(MuseumDataReceiveControl), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Slot 2 may be a plain Lua number or an xLua uint64 value. Both are read with
                // lua_touint64, so a number 12 and a uint64 holding 12 give the constructor the
                // same argument.
                if ((LuaDLL.Lua.lua_gettop(L) == 2) && ((LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER) || LuaDLL.Lua.lua_isuint64(L, 2)))
                {
                    // Slot 1 is the value being called, so the top of 2 checked above means
                    // exactly one argument.
                    ulong num = LuaDLL.Lua.lua_touint64(L, 2);
                    MuseumDataReceiveControl o = new MuseumDataReceiveControl(num);
                    translator.Push(L, o);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to MuseumDataReceiveControl constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_OnReadyReceiveBegin(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // No argument count is checked, so anything Lua passes after the receiver is ignored.
            MuseumDataReceiveControl control = (MuseumDataReceiveControl) translator.FastGetCSObj(L, 1);
            try
            {
                control.OnReadyReceiveBegin();
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetNextResquestPartIndex(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            MuseumDataReceiveControl control = (MuseumDataReceiveControl) translator.FastGetCSObj(L, 1);
            try
            {
                int nextResquestPartIndex = control.GetNextResquestPartIndex();
                // The int result is pushed with xlua_pushinteger, and the 1 returned makes it the
                // call's single result.
                LuaDLL.Lua.xlua_pushinteger(L, nextResquestPartIndex);
                return 1;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_StartReadyReceiveData(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            MuseumDataReceiveControl control = (MuseumDataReceiveControl) translator.FastGetCSObj(L, 1);
            try
            {
                // Slots 2 to 5 are read by position with no type check: two integers, a string and
                // an OnByteArrayChange delegate, as in control:StartReadyReceiveData(4096, 512,
                // "x", fn).
                int mDataLength = LuaDLL.Lua.xlua_tointeger(L, 2);
                int mDataSegmLen = LuaDLL.Lua.xlua_tointeger(L, 3);
                string mText = LuaDLL.Lua.lua_tostring(L, 4);
                // GetDelegate turns the Lua value in slot 5 into an OnByteArrayChange. The result
                // is handed to the wrapped method without a null check here.
                OnByteArrayChange onCompleted = translator.GetDelegate<OnByteArrayChange>(L, 5);
                control.StartReadyReceiveData(mDataLength, mDataSegmLen, mText, onCompleted);
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_StartRequestData(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            MuseumDataReceiveControl control = (MuseumDataReceiveControl) translator.FastGetCSObj(L, 1);
            try
            {
                // The index is taken from slot 2 as an int with no type check, and it is the only
                // argument read.
                int curPartIndex = LuaDLL.Lua.xlua_tointeger(L, 2);
                control.StartRequestData(curPartIndex);
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_OnReceiveFail(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            MuseumDataReceiveControl control = (MuseumDataReceiveControl) translator.FastGetCSObj(L, 1);
            try
            {
                // OnReceiveFail and OnReceiveDataCheckFail are separate argument-free entries. Lua
                // chooses which one to call, and the wrapper only forwards.
                control.OnReceiveFail();
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_OnReceiveDataCheckFail(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            MuseumDataReceiveControl control = (MuseumDataReceiveControl) translator.FastGetCSObj(L, 1);
            try
            {
                control.OnReceiveDataCheckFail();
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_mResourcesName(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                MuseumDataReceiveControl control = (MuseumDataReceiveControl) translator.FastGetCSObj(L, 1);
                // The field goes back as a Lua string. The 1 after the try is returned only when
                // this push completed without an exception.
                LuaDLL.Lua.lua_pushstring(L, control.mResourcesName);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_mResourcesName(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                MuseumDataReceiveControl control = (MuseumDataReceiveControl) translator.FastGetCSObj(L, 1);
                // Slot 2 is read with lua_tostring, without a type check, and stored directly in
                // the field.
                control.mResourcesName = LuaDLL.Lua.lua_tostring(L, 2);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }
    }
}
