/*
 * Exposes RoleController to Lua through xLua. __Register builds an instance table of 17 methods
 * (onMove included), 6 getters and 2 setters. It also builds a class table with
 * UnderlyingSystemType, a constructor and the static DURATION accessor. Each instance callback
 * takes self from stack slot 1, converts the remaining slots, calls the C# member and returns how
 * many values it pushed, 0 or 1. A C# exception becomes a Lua error carrying its text through
 * luaL_error. Among the instance callbacks, only PlayAnimation and onMove check argument types or
 * counts before calling.
 */
using System;
using UnityEngine;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public partial class RoleControllerWrap
    {
        /// <summary>
        /// Receives the Lua state and opens and closes object registration before class
        /// registration starts.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts 17, 6 and 2 must equal the method, getter and setter registrations below,
            // and 0 means no metamethods are registered. Adding a member means raising the
            // matching count.
            Utils.BeginObjectRegister(typeof(RoleController), L, translator, 0, 17, 6, 2, -1);
            // The quoted strings are the names Lua code uses, and each maps to one wrapper below.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetAnimator", _m_SetAnimator);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetAnimatorController", _m_SetAnimatorController);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayAnimation", _m_PlayAnimation);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsPlayingAnim", _m_IsPlayingAnim);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "MoveToObject", _m_MoveToObject);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "BeginMoving", _m_BeginMoving);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "EndMoving", _m_EndMoving);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddMoveFinishAction", _m_AddMoveFinishAction);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddRouteNode", _m_AddRouteNode);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "StopMove", _m_StopMove);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "IgnoreGravity", _m_IgnoreGravity);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetRange", _m_SetRange);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckRangeZ", _m_CheckRangeZ);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetShoesHeight", _m_SetShoesHeight);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Frozen", _m_Frozen);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UnFrozen", _m_UnFrozen);
            // onMove is an event but is registered among the methods, so Lua calls it like a
            // method, passing an operator string.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "onMove", _e_onMove);

            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Ranged", _g_get_Ranged);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "UseGravity", _g_get_UseGravity);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Position", _g_get_Position);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Animator", _g_get_Animator);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "controller", _g_get_controller);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "mMoving", _g_get_mMoving);

            Utils.RegisterFunc(L, Utils.SETTER_IDX, "controller", _s_set_controller);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "mMoving", _s_set_mMoving);

            Utils.EndObjectRegister(typeof(RoleController), L, translator, null, null, null, null, null);

            // The counts 1, 1 and 1 match the one class field (UnderlyingSystemType), the DURATION
            // getter and the DURATION setter.
            Utils.BeginClassRegister(typeof(RoleController), L, __CreateInstance, 1, 1, 1);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(RoleController));
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "DURATION", _g_get_DURATION);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "DURATION", _s_set_DURATION);
            Utils.EndClassRegister(typeof(RoleController), L, translator);
        }

        /// <summary>
        /// Accepts exactly one stack value; a call with any extra argument reaches the
        /// invalid-arguments error at the end.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    RoleController created = new RoleController();
                    translator.Push(L, created);
                    return 1;
                }
            }
            catch (Exception e)
            {
                // Concatenating the exception adds its ToString output, so the Lua error shows the
                // exception type, message and stack trace.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to RoleController constructor!");
        }

        /// <summary>
        /// Slot 2 becomes the new Animator, which later plays and moves use; nothing is pushed
        /// back.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_SetAnimator(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RoleController self = (RoleController)translator.FastGetCSObj(L, 1);
            try
            {
                Animator animator = (Animator)translator.GetObject(L, 2, typeof(Animator));
                self.SetAnimator(animator);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        /// <summary>
        /// Same shape as SetAnimator, with a RuntimeAnimatorController in slot 2 applied to the
        /// current Animator.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_SetAnimatorController(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RoleController self = (RoleController)translator.FastGetCSObj(L, 1);
            try
            {
                RuntimeAnimatorController animatorCtrl = (RuntimeAnimatorController)translator.GetObject(L, 2, typeof(RuntimeAnimatorController));
                self.SetAnimatorController(animatorCtrl);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        /// <summary>
        /// Slot 2 must be nil or a string, and the stack size, counting self, then picks the
        /// overload: 5 passes loop, delay and speed; 4 passes loop and delay; 3 passes loop; 2
        /// passes the name alone, with loop defaulting to true. Example: obj:PlayAnimation(name,
        /// false, 0.5) puts 4 values on the stack, so loop is false, delay 0.5 and speed stays 1.
        /// Any other shape, such as a number where loop belongs, falls through to the
        /// invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_PlayAnimation(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RoleController self = (RoleController)translator.FastGetCSObj(L, 1);
            int argCount = LuaAPI.lua_gettop(L);
            try
            {
                bool nameIsString = LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING;
                if (nameIsString)
                {
                    if (argCount == 5
                        && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN
                        && LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER
                        && LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER)
                    {
                        string aniName = LuaAPI.lua_tostring(L, 2);
                        bool loop = LuaAPI.lua_toboolean(L, 3);
                        // Lua numbers are doubles and are narrowed to float for the C# call.
                        float delay = (float)LuaAPI.lua_tonumber(L, 4);
                        float speed = (float)LuaAPI.lua_tonumber(L, 5);
                        self.PlayAnimation(aniName, loop, delay, speed);
                        return 0;
                    }
                    if (argCount == 4
                        && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN
                        && LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER)
                    {
                        string aniName = LuaAPI.lua_tostring(L, 2);
                        bool loop = LuaAPI.lua_toboolean(L, 3);
                        float delay = (float)LuaAPI.lua_tonumber(L, 4);
                        self.PlayAnimation(aniName, loop, delay);
                        return 0;
                    }
                    if (argCount == 3 && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN)
                    {
                        string aniName = LuaAPI.lua_tostring(L, 2);
                        bool loop = LuaAPI.lua_toboolean(L, 3);
                        self.PlayAnimation(aniName, loop);
                        return 0;
                    }
                    if (argCount == 2)
                    {
                        string aniName = LuaAPI.lua_tostring(L, 2);
                        self.PlayAnimation(aniName);
                        return 0;
                    }
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to RoleController.PlayAnimation!");
        }

        /// <summary>
        /// Pushes one boolean, true when the name equals the last name played, so the wrapper
        /// returns 1.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_IsPlayingAnim(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RoleController self = (RoleController)translator.FastGetCSObj(L, 1);
            try
            {
                string aniName = LuaAPI.lua_tostring(L, 2);
                LuaAPI.lua_pushboolean(L, self.IsPlayingAnim(aniName));
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        /// <summary>
        /// Slots 2 to 7 map to time, target, mid, index, targetPos and MaxOffset, with no type
        /// checks. lua_tonumber yields 0 for a non-number, and MoveToObject turns a time of 0 into
        /// DURATION.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_MoveToObject(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RoleController self = (RoleController)translator.FastGetCSObj(L, 1);
            try
            {
                float time = (float)LuaAPI.lua_tonumber(L, 2);
                GameObject target = (GameObject)translator.GetObject(L, 3, typeof(GameObject));
                BELROREN.SOCIAL_ROOM_POS mid;
                // translator.Get fills the enum and the Vector3 from their slots through out
                // parameters.
                translator.Get(L, 4, out mid);
                int index = LuaAPI.xlua_tointeger(L, 5);
                Vector3 targetPos;
                translator.Get(L, 6, out targetPos);
                float maxOffset = (float)LuaAPI.lua_tonumber(L, 7);
                self.MoveToObject(time, target, mid, index, targetPos, maxOffset);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        /// <summary>
        /// A missing or zero duration arrives as 0, and BeginMoving replaces it with DURATION.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_BeginMoving(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RoleController self = (RoleController)translator.FastGetCSObj(L, 1);
            try
            {
                float duration = (float)LuaAPI.lua_tonumber(L, 2);
                self.BeginMoving(duration);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_EndMoving(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RoleController self = (RoleController)translator.FastGetCSObj(L, 1);
            try
            {
                self.EndMoving();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        /// <summary>
        /// GetDelegate wraps the Lua function in slot 2 as an ActionCallBack, which replaces any
        /// callback stored before.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_AddMoveFinishAction(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RoleController self = (RoleController)translator.FastGetCSObj(L, 1);
            try
            {
                ActionCallBack function = translator.GetDelegate<ActionCallBack>(L, 2);
                self.AddMoveFinishAction(function);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        /// <summary>
        /// The RouteNode object in slot 2 is appended to the route list as it is.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_AddRouteNode(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RoleController self = (RoleController)translator.FastGetCSObj(L, 1);
            try
            {
                RouteNode routeNode = (RouteNode)translator.GetObject(L, 2, typeof(RouteNode));
                self.AddRouteNode(routeNode);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        /// <summary>
        /// Clears the route list only; the role's mMoving flag is unchanged.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_StopMove(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RoleController self = (RoleController)translator.FastGetCSObj(L, 1);
            try
            {
                self.StopMove();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        /// <summary>
        /// lua_toboolean is false only for nil and false, so IgnoreGravity(0) or a string argument
        /// still switches Rigidbody gravity off.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_IgnoreGravity(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RoleController self = (RoleController)translator.FastGetCSObj(L, 1);
            try
            {
                bool ignore = LuaAPI.lua_toboolean(L, 2);
                self.IgnoreGravity(ignore);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        /// <summary>
        /// Reads two Vector2 values from slots 2 and 3, in the order rangeMin, rangeMax.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_SetRange(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RoleController self = (RoleController)translator.FastGetCSObj(L, 1);
            try
            {
                Vector2 rangeMin;
                Vector2 rangeMax;
                translator.Get(L, 2, out rangeMin);
                translator.Get(L, 3, out rangeMax);
                self.SetRange(rangeMin, rangeMax);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_CheckRangeZ(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RoleController self = (RoleController)translator.FastGetCSObj(L, 1);
            try
            {
                self.CheckRangeZ();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        /// <summary>
        /// SetShoesHeight stores negative heights as their absolute value, so -0.5 from Lua is kept
        /// as 0.5.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_SetShoesHeight(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RoleController self = (RoleController)translator.FastGetCSObj(L, 1);
            try
            {
                float height = (float)LuaAPI.lua_tonumber(L, 2);
                self.SetShoesHeight(height);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        /// <summary>
        /// Forwards with no arguments and pushes no results.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_Frozen(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RoleController self = (RoleController)translator.FastGetCSObj(L, 1);
            try
            {
                self.Frozen();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        /// <summary>
        /// Forwards with no arguments and pushes no results, like Frozen.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_UnFrozen(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RoleController self = (RoleController)translator.FastGetCSObj(L, 1);
            try
            {
                self.UnFrozen();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        /// <summary>
        /// Getters read self inside the try block, so a conversion failure there becomes a Lua
        /// error; each returns 1 for its single pushed value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_Ranged(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                RoleController self = (RoleController)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, self.Ranged);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_UseGravity(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                RoleController self = (RoleController)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, self.UseGravity);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// The value is the transform's world position at the moment of the call.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_Position(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                RoleController self = (RoleController)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineVector3(L, self.Position);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Pushes whichever Animator is cached, which may be one set through SetAnimator.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_Animator(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                RoleController self = (RoleController)translator.FastGetCSObj(L, 1);
                translator.Push(L, self.Animator);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_controller(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                RoleController self = (RoleController)translator.FastGetCSObj(L, 1);
                translator.Push(L, self.controller);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Reports the flag that MoveToObject checks before starting a move.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_mMoving(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                RoleController self = (RoleController)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, self.mMoving);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Static getter: it has no self and does no translator lookup.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_DURATION(IntPtr L)
        {
            try
            {
                LuaAPI.lua_pushnumber(L, RoleController.DURATION);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Slot 2 is converted to CharacterController and stored on the field.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_controller(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                RoleController self = (RoleController)translator.FastGetCSObj(L, 1);
                self.controller = (CharacterController)translator.GetObject(L, 2, typeof(CharacterController));
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Writing true here blocks MoveToObject until EndMoving runs or false is written. The
        /// value follows Lua truthiness, so 0 counts as true.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_mMoving(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                RoleController self = (RoleController)translator.FastGetCSObj(L, 1);
                self.mMoving = LuaAPI.lua_toboolean(L, 2);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// A static setter has no self, so the value is in slot 1. A nil or non-number gives 0,
        /// after which MoveToObject's short-time fallback and BeginMoving(0) both use 0 for every
        /// role.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_DURATION(IntPtr L)
        {
            try
            {
                RoleController.DURATION = (float)LuaAPI.lua_tonumber(L, 1);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _e_onMove(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Lua calls obj:onMove("+", fn) or obj:onMove("-", fn) to add or remove a handler.
                RoleController gen_to_be_invoked = (RoleController)translator.FastGetCSObj(L, 1);
                // If slot 3 converts to null, the call errors before the operator string is read.
                OnVector3Change gen_delegate = translator.GetDelegate<OnVector3Change>(L, 3);
                if (gen_delegate == null) {
                    return LuaAPI.luaL_error(L, "#3 need OnVector3Change!");
                }
                // Only exactly three stack values with "+" or "-" in slot 2 change the event;
                // anything else falls through to the invalid-arguments error.
                if (LuaAPI.lua_gettop(L) == 3) {
                    if (LuaAPI.xlua_is_eq_str(L, 2, "+")) {
                        gen_to_be_invoked.onMove += gen_delegate;
                        return 0;
                    }
                    if (LuaAPI.xlua_is_eq_str(L, 2, "-")) {
                        gen_to_be_invoked.onMove -= gen_delegate;
                        return 0;
                    }
                }
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to RoleController.onMove!");
        }
    }
}
