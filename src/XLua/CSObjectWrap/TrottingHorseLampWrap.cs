/*
 * Binds TrottingHorseLamp for Lua. __Register fills the instance method, getter and setter tables,
 * then the class table; each entry is a static callback that xLua invokes with a Lua state.
 * Instance callbacks take the target object from stack index 1 through the ObjectTranslator found
 * for that state, read any argument from index 2, and touch the matching field or method. The
 * static ins callbacks work on the class-level field with no instance on the stack. Each callback
 * wraps its work in a try block that reports a C# exception as a Lua error, and otherwise returns
 * how many results it left on the stack.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using UnityEngine;
    using XLua;

    public class TrottingHorseLampWrap
    {
        public TrottingHorseLampWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts 0, 3, 13, 12 match what is registered below: no metamethods, three
            // methods, thirteen getters and twelve setters. Adding or removing a member means
            // changing the matching count together with its RegisterFunc line.
            Utils.BeginObjectRegister(typeof(TrottingHorseLamp), L, translator, 0, 3, 13, 12, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddContent", new LuaDLL.lua_CSFunction(TrottingHorseLampWrap._m_AddContent));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Reset", new LuaDLL.lua_CSFunction(TrottingHorseLampWrap._m_Reset));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetVisible", new LuaDLL.lua_CSFunction(TrottingHorseLampWrap._m_SetVisible));
            // Visible is registered as a getter only, so Lua changes it through the SetVisible
            // method. Hide, by contrast, appears in both the getter and the setter tables.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Visible", new LuaDLL.lua_CSFunction(TrottingHorseLampWrap._g_get_Visible));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Hide", new LuaDLL.lua_CSFunction(TrottingHorseLampWrap._g_get_Hide));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "label", new LuaDLL.lua_CSFunction(TrottingHorseLampWrap._g_get_label));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "widget", new LuaDLL.lua_CSFunction(TrottingHorseLampWrap._g_get_widget));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "board", new LuaDLL.lua_CSFunction(TrottingHorseLampWrap._g_get_board));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "elements", new LuaDLL.lua_CSFunction(TrottingHorseLampWrap._g_get_elements));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "textureBg", new LuaDLL.lua_CSFunction(TrottingHorseLampWrap._g_get_textureBg));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "textureHead", new LuaDLL.lua_CSFunction(TrottingHorseLampWrap._g_get_textureHead));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "closebtn", new LuaDLL.lua_CSFunction(TrottingHorseLampWrap._g_get_closebtn));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "bgminvalue", new LuaDLL.lua_CSFunction(TrottingHorseLampWrap._g_get_bgminvalue));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "bgmaxvalue", new LuaDLL.lua_CSFunction(TrottingHorseLampWrap._g_get_bgmaxvalue));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "headminpos", new LuaDLL.lua_CSFunction(TrottingHorseLampWrap._g_get_headminpos));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "headmaxpos", new LuaDLL.lua_CSFunction(TrottingHorseLampWrap._g_get_headmaxpos));
            // The setter list mirrors the getter list minus Visible, which is why it has twelve
            // entries against thirteen getters.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Hide", new LuaDLL.lua_CSFunction(TrottingHorseLampWrap._s_set_Hide));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "label", new LuaDLL.lua_CSFunction(TrottingHorseLampWrap._s_set_label));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "widget", new LuaDLL.lua_CSFunction(TrottingHorseLampWrap._s_set_widget));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "board", new LuaDLL.lua_CSFunction(TrottingHorseLampWrap._s_set_board));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "elements", new LuaDLL.lua_CSFunction(TrottingHorseLampWrap._s_set_elements));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "textureBg", new LuaDLL.lua_CSFunction(TrottingHorseLampWrap._s_set_textureBg));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "textureHead", new LuaDLL.lua_CSFunction(TrottingHorseLampWrap._s_set_textureHead));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "closebtn", new LuaDLL.lua_CSFunction(TrottingHorseLampWrap._s_set_closebtn));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "bgminvalue", new LuaDLL.lua_CSFunction(TrottingHorseLampWrap._s_set_bgminvalue));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "bgmaxvalue", new LuaDLL.lua_CSFunction(TrottingHorseLampWrap._s_set_bgmaxvalue));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "headminpos", new LuaDLL.lua_CSFunction(TrottingHorseLampWrap._s_set_headminpos));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "headmaxpos", new LuaDLL.lua_CSFunction(TrottingHorseLampWrap._s_set_headmaxpos));
            // Closes the instance-side registration opened above, passing null for every optional
            // callback slot.
            Utils.EndObjectRegister(typeof(TrottingHorseLamp), L, translator, null, null, null, null, null);
            // The class-side counts 1, 1, 1 match the single class field (UnderlyingSystemType),
            // the single static getter and the single static setter, both of which serve ins.
            Utils.BeginClassRegister(typeof(TrottingHorseLamp), L, new LuaDLL.lua_CSFunction(TrottingHorseLampWrap.__CreateInstance), 1, 1, 1);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(TrottingHorseLamp));
            // ins is exposed as a static field on the class table, so Lua reads and writes it on
            // the class itself rather than on an instance.
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "ins", new LuaDLL.lua_CSFunction(TrottingHorseLampWrap._g_get_ins));
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "ins", new LuaDLL.lua_CSFunction(TrottingHorseLampWrap._s_set_ins));
            Utils.EndClassRegister(typeof(TrottingHorseLamp), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Only a bare call is accepted. The sole stack value is then the class table, so
                // passing any argument skips construction and falls through to the
                // invalid-arguments error.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    TrottingHorseLamp o = new TrottingHorseLamp();
                    translator.Push(L, (object) o);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                // An exception from the TrottingHorseLamp constructor or from pushing the result
                // reaches Lua as an error whose message holds the exception's full ToString text.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            // Reached whenever the stack size is not exactly one.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to TrottingHorseLamp constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_AddContent(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The instance lookup sits before the try block, so the handler below covers only the
            // message read and the AddContent call.
            TrottingHorseLamp o = (TrottingHorseLamp) translator.FastGetCSObj(L, 1);
            try
            {
                HorseLampMsg msg;
                // Converts whatever Lua value sits at index 2 into a HorseLampMsg through the
                // translator's generic Get.
                translator.Get<HorseLampMsg>(L, 2, out msg);
                o.AddContent(msg);
                // Nothing is pushed, so the Lua call yields no values.
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Reset(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            TrottingHorseLamp o = (TrottingHorseLamp) translator.FastGetCSObj(L, 1);
            try
            {
                // Reset takes no argument beyond self; any extra values on the stack are left
                // unread.
                o.Reset();
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_SetVisible(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            TrottingHorseLamp o = (TrottingHorseLamp) translator.FastGetCSObj(L, 1);
            try
            {
                // lua_toboolean follows Lua truthiness: nil and false give false, and any other
                // value, including the number 0, gives true. A call with no second argument
                // therefore passes false.
                bool flag = LuaDLL.Lua.lua_toboolean(L, 2);
                o.SetVisible(flag);
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Visible(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                TrottingHorseLamp o = (TrottingHorseLamp) translator.FastGetCSObj(L, 1);
                // Visible goes back to Lua as a boolean. The getter does not change the object, so
                // repeated reads have no side effects here.
                LuaDLL.Lua.lua_pushboolean(L, o.Visible);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            // Returns 1 for the single pushed value; the catch path returns through luaL_error
            // instead.
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Hide(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                TrottingHorseLamp o = (TrottingHorseLamp) translator.FastGetCSObj(L, 1);
                // Hide is read from the instance at index 1 and pushed as a Lua boolean, mirroring
                // _s_set_Hide, which writes the same member.
                LuaDLL.Lua.lua_pushboolean(L, o.Hide);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_ins(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // ins is static, so no instance is read from the stack; the current value of the
                // class field is pushed as it stands.
                translator.Push(L, (object) TrottingHorseLamp.ins);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_label(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                TrottingHorseLamp o = (TrottingHorseLamp) translator.FastGetCSObj(L, 1);
                // label, widget, board, elements, the two textures and closebtn are
                // reference-typed, so all of their getters go through the translator's generic
                // object Push rather than a typed push.
                translator.Push(L, (object) o.label);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_widget(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                TrottingHorseLamp o = (TrottingHorseLamp) translator.FastGetCSObj(L, 1);
                translator.Push(L, (object) o.widget);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_board(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                TrottingHorseLamp o = (TrottingHorseLamp) translator.FastGetCSObj(L, 1);
                translator.Push(L, (object) o.board);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_elements(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                TrottingHorseLamp o = (TrottingHorseLamp) translator.FastGetCSObj(L, 1);
                // The whole GameObject array is pushed as a single value.
                translator.Push(L, (object) o.elements);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_textureBg(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                TrottingHorseLamp o = (TrottingHorseLamp) translator.FastGetCSObj(L, 1);
                translator.Push(L, (object) o.textureBg);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_textureHead(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                TrottingHorseLamp o = (TrottingHorseLamp) translator.FastGetCSObj(L, 1);
                translator.Push(L, (object) o.textureHead);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_closebtn(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                TrottingHorseLamp o = (TrottingHorseLamp) translator.FastGetCSObj(L, 1);
                translator.Push(L, (object) o.closebtn);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_bgminvalue(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                TrottingHorseLamp o = (TrottingHorseLamp) translator.FastGetCSObj(L, 1);
                // bgminvalue is pushed as a Lua number; lua_pushnumber takes a double, and
                // widening the float to double loses nothing.
                LuaDLL.Lua.lua_pushnumber(L, o.bgminvalue);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_bgmaxvalue(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                TrottingHorseLamp o = (TrottingHorseLamp) translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushnumber(L, o.bgmaxvalue);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_headminpos(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                TrottingHorseLamp o = (TrottingHorseLamp) translator.FastGetCSObj(L, 1);
                // headminpos uses the translator's Vector3-specific push rather than the generic
                // object Push used for the reference-typed members.
                translator.PushUnityEngineVector3(L, o.headminpos);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_headmaxpos(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                TrottingHorseLamp o = (TrottingHorseLamp) translator.FastGetCSObj(L, 1);
                // headmaxpos is pushed the same way as headminpos, so Lua sees both bounds in the
                // same form.
                translator.PushUnityEngineVector3(L, o.headmaxpos);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_Hide(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                TrottingHorseLamp o = (TrottingHorseLamp) translator.FastGetCSObj(L, 1);
                // The new value is at index 2, after the instance. Lua truthiness applies, so
                // assigning nil or false clears Hide and any other value sets it.
                o.Hide = LuaDLL.Lua.lua_toboolean(L, 2);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            // Setters return 0 because they leave no result on the stack.
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_ins(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // For this static setter the value is at index 1, since no instance precedes it.
                // GetObject converts it for TrottingHorseLamp, and the cast throws into the catch
                // if the result is of another type.
                TrottingHorseLamp.ins = (TrottingHorseLamp) translator.GetObject(L, 1, typeof(TrottingHorseLamp));
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_label(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                TrottingHorseLamp o = (TrottingHorseLamp) translator.FastGetCSObj(L, 1);
                // Reads index 2 with GetObject for the declared field type, then casts. The same
                // pattern serves widget, board, elements, both textures and closebtn.
                o.label = (UILabel) translator.GetObject(L, 2, typeof(UILabel));
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_widget(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                TrottingHorseLamp o = (TrottingHorseLamp) translator.FastGetCSObj(L, 1);
                o.widget = (UIWidget) translator.GetObject(L, 2, typeof(UIWidget));
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_board(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                TrottingHorseLamp o = (TrottingHorseLamp) translator.FastGetCSObj(L, 1);
                // board takes a plain GameObject rather than a UI component, so GetObject is asked
                // for typeof(GameObject).
                o.board = (GameObject) translator.GetObject(L, 2, typeof(GameObject));
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_elements(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                TrottingHorseLamp o = (TrottingHorseLamp) translator.FastGetCSObj(L, 1);
                // elements takes a whole GameObject[]; the new array replaces the field rather
                // than being merged with the existing contents.
                o.elements = (GameObject[]) translator.GetObject(L, 2, typeof(GameObject[]));
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_textureBg(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                TrottingHorseLamp o = (TrottingHorseLamp) translator.FastGetCSObj(L, 1);
                // textureBg and textureHead share the UITexture type but are separate fields, each
                // with its own setter.
                o.textureBg = (UITexture) translator.GetObject(L, 2, typeof(UITexture));
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_textureHead(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                TrottingHorseLamp o = (TrottingHorseLamp) translator.FastGetCSObj(L, 1);
                o.textureHead = (UITexture) translator.GetObject(L, 2, typeof(UITexture));
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_closebtn(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                TrottingHorseLamp o = (TrottingHorseLamp) translator.FastGetCSObj(L, 1);
                o.closebtn = (UIButton) translator.GetObject(L, 2, typeof(UIButton));
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_bgminvalue(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                TrottingHorseLamp o = (TrottingHorseLamp) translator.FastGetCSObj(L, 1);
                // lua_tonumber yields a double that is narrowed to float; for example, 0.1 from
                // Lua becomes about 0.100000001. Under standard Lua rules a value that is not
                // convertible to a number reads as 0.
                o.bgminvalue = (float) LuaDLL.Lua.lua_tonumber(L, 2);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_bgmaxvalue(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                TrottingHorseLamp o = (TrottingHorseLamp) translator.FastGetCSObj(L, 1);
                // Nothing here ties bgmaxvalue to bgminvalue, so Lua can store a maximum below the
                // minimum.
                o.bgmaxvalue = (float) LuaDLL.Lua.lua_tonumber(L, 2);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_headminpos(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                TrottingHorseLamp o = (TrottingHorseLamp) translator.FastGetCSObj(L, 1);
                Vector3 v;
                // Reads argument 2 into a local Vector3, which is then assigned to headminpos in
                // one step.
                translator.Get(L, 2, out v);
                o.headminpos = v;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_headmaxpos(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                TrottingHorseLamp o = (TrottingHorseLamp) translator.FastGetCSObj(L, 1);
                Vector3 v;
                translator.Get(L, 2, out v);
                // As with headminpos, no ordering between headminpos and headmaxpos is enforced
                // when either is written.
                o.headmaxpos = v;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }
    }
}
