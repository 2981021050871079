/*
 * Exposes SingNote to Lua through XLua: __Register fills the object metatable with the SetNote and
 * UpdateNote methods, seven field getters and five field setters, and fills the class table with a
 * constructor and UnderlyingSystemType. Each callback receives the Lua state, looks up the
 * ObjectTranslator bound to that state, reads the receiver from stack slot 1 and any arguments
 * from later slots, and calls into SingNote. Each callback then returns how many values it left on
 * the stack. Exceptions thrown inside the try blocks are reported to Lua as errors carrying the
 * exception text, so Lua code sees them as ordinary errors.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class SingNoteWrap
    {
        public SingNoteWrap()
        {
        }

        /// <summary>
        /// Registration runs in two blocks, object members then class members, and every
        /// RegisterFunc or RegisterObject call has to sit between its block's Begin and End call.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts 0, 2, 7, 5 are metamethods, methods, getters and setters, and they match
            // the RegisterFunc calls that follow: two METHOD_IDX entries, seven GETTER_IDX entries
            // and five SETTER_IDX entries. Adding or removing a member means changing the matching
            // count as well.
            Utils.BeginObjectRegister(typeof(SingNote), L, translator, 0, 2, 7, 5, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetNote", _m_SetNote);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateNote", _m_UpdateNote);
            // AllNoteNum and HitNoteNum get getters but no setters, so they are read-only from
            // Lua; that is why there are two more getters than setters.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AllNoteNum", _g_get_AllNoteNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "HitNoteNum", _g_get_HitNoteNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_background", _g_get__background);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_fillAll", _g_get__fillAll);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_fillLeft", _g_get__fillLeft);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_fillCenter", _g_get__fillCenter);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_fillRight", _g_get__fillRight);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_background", _s_set__background);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_fillAll", _s_set__fillAll);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_fillLeft", _s_set__fillLeft);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_fillCenter", _s_set__fillCenter);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_fillRight", _s_set__fillRight);
            Utils.EndObjectRegister(typeof(SingNote), L, translator, null, null, null, null, null);

            // The class table gets one field, UnderlyingSystemType, and no static getters or
            // setters, hence 1, 0, 0; __CreateInstance is the function run when Lua calls the
            // class table.
            Utils.BeginClassRegister(typeof(SingNote), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(SingNote));
            Utils.EndClassRegister(typeof(SingNote), L, translator);
        }

        /// <summary>
        /// The attribute marks the method as a native callback, so ahead-of-time builds can hand it
        /// to the Lua runtime as a C function.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // When Lua calls the class table, the table itself is in slot 1, so a top of 1
                // means no arguments were given. SingNote() is accepted, while SingNote(x) gives a
                // top of 2 and falls through to the invalid-arguments error.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    SingNote obj = new SingNote();
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (Exception e)
            {
                // The caught exception is reported as a Lua error whose message is "c# exception:"
                // followed by the exception's text.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to SingNote constructor!");
        }

        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetNote(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 holds the instance the method was called on, as in note:SetNote(n, h, i), so
            // the real arguments start at slot 2.
            SingNote gen_to_be_invoked = (SingNote)translator.FastGetCSObj(L, 1);
            try
            {
                BmsNote linkNote;
                // The translator converts the Lua value in slot 2 into a BmsNote.
                translator.Get(L, 2, out linkNote);
                // Lua numbers are doubles and are narrowed to float here; lua_tonumber gives 0 for
                // a value that is neither a number nor a numeric string, and slot 4 is read as an
                // integer.
                float beatLineHeight = (float)LuaAPI.lua_tonumber(L, 3);
                int index = LuaAPI.xlua_tointeger(L, 4);
                gen_to_be_invoked.SetNote(linkNote, beatLineHeight, index);

                // SetNote has no result, so the callback tells Lua that zero values were returned.
                return 0;
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_UpdateNote(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SingNote gen_to_be_invoked = (SingNote)translator.FastGetCSObj(L, 1);
            try
            {
                // Both arguments are narrowed from double to float, so note:UpdateNote(0.016, 5)
                // calls UpdateNote(0.016f, 5f).
                float dTime = (float)LuaAPI.lua_tonumber(L, 2);
                float moveSpeed = (float)LuaAPI.lua_tonumber(L, 3);
                bool gen_ret = gen_to_be_invoked.UpdateNote(dTime, moveSpeed);
                // The bool result is pushed as a Lua boolean, and returning 1 makes it the single
                // value Lua receives.
                LuaAPI.lua_pushboolean(L, gen_ret);
                return 1;
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_AllNoteNum(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // A getter receives the instance in slot 1; the int count is pushed as a Lua
                // integer.
                SingNote gen_to_be_invoked = (SingNote)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.AllNoteNum);
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returning 1 hands the one pushed value back to Lua as the field's value.
            return 1;
        }

        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_HitNoteNum(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                SingNote gen_to_be_invoked = (SingNote)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.HitNoteNum);
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get__background(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                SingNote gen_to_be_invoked = (SingNote)translator.FastGetCSObj(L, 1);
                // Reference-typed fields go through translator.Push rather than a primitive push,
                // so the translator picks how the object is represented in Lua.
                translator.Push(L, gen_to_be_invoked._background);
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get__fillAll(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                SingNote gen_to_be_invoked = (SingNote)translator.FastGetCSObj(L, 1);
                // _fillAll and the three fill fields below are read the same way as _background,
                // differing only in the field pushed.
                translator.Push(L, gen_to_be_invoked._fillAll);
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get__fillLeft(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                SingNote gen_to_be_invoked = (SingNote)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked._fillLeft);
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get__fillCenter(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                SingNote gen_to_be_invoked = (SingNote)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked._fillCenter);
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get__fillRight(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                SingNote gen_to_be_invoked = (SingNote)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked._fillRight);
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set__background(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                SingNote gen_to_be_invoked = (SingNote)translator.FastGetCSObj(L, 1);
                // A setter gets the instance in slot 1 and the assigned value in slot 2, as in
                // note._background = sprite; GetObject converts slot 2 for typeof(UISprite) and
                // the cast checks the result.
                gen_to_be_invoked._background = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // An assignment produces no value, so setters return 0.
            return 0;
        }

        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set__fillAll(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                SingNote gen_to_be_invoked = (SingNote)translator.FastGetCSObj(L, 1);
                // The fill fields hold UnityEngine.GameObject values, so slot 2 is converted for
                // that type instead of UISprite.
                gen_to_be_invoked._fillAll = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set__fillLeft(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                SingNote gen_to_be_invoked = (SingNote)translator.FastGetCSObj(L, 1);
                // Each setter replaces only its own field and leaves the other fill fields
                // unchanged.
                gen_to_be_invoked._fillLeft = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set__fillCenter(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                SingNote gen_to_be_invoked = (SingNote)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked._fillCenter = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set__fillRight(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                SingNote gen_to_be_invoked = (SingNote)translator.FastGetCSObj(L, 1);
                // _fillRight is the last of the five settable fields counted in
                // BeginObjectRegister.
                gen_to_be_invoked._fillRight = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

    }
}
