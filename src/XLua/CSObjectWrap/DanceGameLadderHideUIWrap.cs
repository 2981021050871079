/*
 * Exposes DanceGameLadderHideUI to Lua through xLua: a Hide method, read/write access to the
 * fields _hideUIs, _timeLab and _timecutdown, a no-argument constructor and the
 * UnderlyingSystemType class field. Getters and setters take the object from stack slot 1. A
 * getter pushes the field and returns one result; a setter converts slot 2 to the field's type and
 * returns none. Lua reads ui._timeLab through the getter table and writes ui._timeLab = label
 * through the setter table. Every accessor and the Hide call turn C# exceptions into "c#
 * exception:" Lua errors.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

    public class DanceGameLadderHideUIWrap
    {
        public static void __Register(RealStatePtr L)
        {
            System.Type type2;
            ObjectTranslator objTranslator = ObjectTranslatorPool.Instance.Find(L);
            // The counts 0, 1, 3, 3 match the registrations below: one method, three getters and
            // three setters. Adding a field means registering both an accessor and a matching
            // count here.
            Utils.BeginObjectRegister(typeof(DanceGameLadderHideUI), L, objTranslator, 0, 1, 3, 3, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Hide", new LuaCSFunction(DanceGameLadderHideUIWrap._m_Hide));
            // A GETTER_IDX entry makes a plain field read in Lua, such as ui._hideUIs, call the
            // getter wrapper instead of looking up a method.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_hideUIs", new LuaCSFunction(DanceGameLadderHideUIWrap._g_get__hideUIs));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_timeLab", new LuaCSFunction(DanceGameLadderHideUIWrap._g_get__timeLab));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_timecutdown", new LuaCSFunction(DanceGameLadderHideUIWrap._g_get__timecutdown));
            // A SETTER_IDX entry routes an assignment in Lua, such as ui._hideUIs = arr, to the
            // setter wrapper with ui in slot 1 and arr in slot 2.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_hideUIs", new LuaCSFunction(DanceGameLadderHideUIWrap._s_set__hideUIs));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_timeLab", new LuaCSFunction(DanceGameLadderHideUIWrap._s_set__timeLab));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_timecutdown", new LuaCSFunction(DanceGameLadderHideUIWrap._s_set__timecutdown));
            Utils.EndObjectRegister(typeof(DanceGameLadderHideUI), L, objTranslator, null, null, null, null, null);
            // The 1 counts the single class field registered next; __CreateInstance is the
            // constructor.
            Utils.BeginClassRegister(typeof(DanceGameLadderHideUI), L, new LuaCSFunction(DanceGameLadderHideUIWrap.__CreateInstance), 1, 0, 0);
            if ((type2 = typeof(DanceGameLadderHideUI)) != null)
            {
                Utils.RegisterObject(L, objTranslator, Utils.CLS_IDX, "UnderlyingSystemType", type2);
            }
            Utils.EndClassRegister(typeof(DanceGameLadderHideUI), L, objTranslator);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator objTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // A stack top of 1 means no constructor arguments, the only accepted form.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    DanceGameLadderHideUI obj = new DanceGameLadderHideUI();
                    objTranslator.Push(L, obj);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            // Raised for any other argument count; no instance is created.
            return LuaAPI.luaL_error(L, "invalid arguments to DanceGameLadderHideUI constructor!");
        }

        /// <summary>
        /// Getter for _hideUIs: returns the GameObject array stored on the object in slot 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _g_get__hideUIs(RealStatePtr L)
        {
            ObjectTranslator objTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // The cast sits inside the try, so a failure to obtain the object here is also
                // reported as a Lua error.
                DanceGameLadderHideUI ui = (DanceGameLadderHideUI) objTranslator.FastGetCSObj(L, 1);
                objTranslator.Push(L, ui._hideUIs);
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            // One result, the pushed field value, goes back to Lua.
            return 1;
        }

        /// <summary>
        /// Getter for _timecutdown: pushes the UILabel stored in that field and returns one result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _g_get__timecutdown(RealStatePtr L)
        {
            ObjectTranslator objTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DanceGameLadderHideUI ui = (DanceGameLadderHideUI) objTranslator.FastGetCSObj(L, 1);
                objTranslator.Push(L, ui._timecutdown);
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        /// <summary>
        /// Getter for _timeLab, following the same shape as the other two getters.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _g_get__timeLab(RealStatePtr L)
        {
            ObjectTranslator objTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DanceGameLadderHideUI ui = (DanceGameLadderHideUI) objTranslator.FastGetCSObj(L, 1);
                objTranslator.Push(L, ui._timeLab);
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        /// <summary>
        /// Calls Hide on the receiver in slot 1 and returns no results to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _m_Hide(RealStatePtr L)
        {
            int num;
            ObjectTranslator objTranslator = ObjectTranslatorPool.Instance.Find(L);
            DanceGameLadderHideUI ui = (DanceGameLadderHideUI) objTranslator.FastGetCSObj(L, 1);
            try
            {
                ui.Hide();
                // Hide returns nothing, so zero values are left for Lua.
                num = 0;
            }
            catch (Exception exception)
            {
                num = LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            return num;
        }

        /// <summary>
        /// Setter for _hideUIs: slot 1 is the target object and slot 2 the new value from the Lua
        /// assignment.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _s_set__hideUIs(RealStatePtr L)
        {
            ObjectTranslator objTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DanceGameLadderHideUI ui = (DanceGameLadderHideUI) objTranslator.FastGetCSObj(L, 1);
                // GetObject converts the Lua value in slot 2 toward GameObject[], and the cast
                // then checks the result before it is stored in the field.
                ui._hideUIs = (UnityEngine.GameObject[]) objTranslator.GetObject(L, 2, typeof(UnityEngine.GameObject[]));
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            // Setters hand no values back to Lua.
            return 0;
        }

        /// <summary>
        /// Setter for _timecutdown: stores the value from slot 2, converted to UILabel, into the
        /// field.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _s_set__timecutdown(RealStatePtr L)
        {
            ObjectTranslator objTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DanceGameLadderHideUI ui = (DanceGameLadderHideUI) objTranslator.FastGetCSObj(L, 1);
                ui._timecutdown = (UILabel) objTranslator.GetObject(L, 2, typeof(UILabel));
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        /// <summary>
        /// Setter for _timeLab: converts slot 2 to UILabel and assigns it, returning no results.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _s_set__timeLab(RealStatePtr L)
        {
            ObjectTranslator objTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DanceGameLadderHideUI ui = (DanceGameLadderHideUI) objTranslator.FastGetCSObj(L, 1);
                ui._timeLab = (UILabel) objTranslator.GetObject(L, 2, typeof(UILabel));
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }
    }
}
