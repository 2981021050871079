/*
 * Forwards C# delegate calls into one Lua function that this bridge holds, for a family of
 * signatures built from object, nullable float, Vector3 and iTween enum parameters, none of which
 * returns a value. Every method follows the same sequence under luaEnv.luaEnvLock. It pushes the
 * error handler named by errorFuncRef, then the function named by luaReference, then each argument
 * in parameter order, and runs lua_pcall with zero results. A nonzero status is handed to
 * luaEnv.ThrowExceptionFromError; otherwise the stack is cut back to its height before the handler
 * was pushed. The methods share luaEnv, its raw state and translator, and keep nothing between
 * calls.
 */
using System;
using XLua;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the referenced Lua function with four arguments: an object, two nullable floats
        /// and a Vector3. Any return values are discarded. The other methods in this class differ
        /// from this one only in the parameter list, the push call chosen for each parameter, and
        /// the argument count given to lua_pcall.
        /// </summary>
        public void __Gen_Delegate_Imp836(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3)
        {
            // Every call on the one shared Lua state must be serialized, because a lua_State is
            // not safe to use from two threads at once. C# locks are re-entrant, so a Lua callback
            // on the same thread that re-enters another bridge method does not deadlock. The lock
            // is released even when ThrowExceptionFromError throws.
            lock (luaEnv.luaEnvLock)
            {
                try
                {
				    // L is the raw state pointer that every LuaAPI call below works on.
				    RealStatePtr L = luaEnv.rawL;
                    // The handler is pushed first, so it sits below the function and its
                    // arguments. errFunc is its stack slot, which lua_pcall takes as the handler
                    // index. For example, with 3 values already on the stack, the handler lands at
                    // slot 4, so errFunc is 4.
                    int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                    ObjectTranslator translator = luaEnv.translator;

                    // The function must be pushed after the handler and before any argument,
                    // because lua_pcall expects the callee directly beneath its arguments. In the
                    // example it takes slot 5.
                    LuaAPI.lua_getref(L, luaReference);
				    // An object parameter has no useful static type, so PushAny is used; it
				    // decides the Lua representation from the value itself.
				    translator.PushAny(L, p0);
					// The nullable floats go to the Push overload that matches their static type.
					// The argument order must follow the parameter order, because the Lua function
					// receives its arguments positionally.
					translator.Push(L, p1);
					translator.Push(L, p2);
					// A non-nullable Vector3 has its own dedicated pusher rather than the general
					// Push.
					translator.PushUnityEngineVector3(L, p3);
					
				    // The 4 here must equal the number of values pushed after the function. In the
				    // example, the arguments sit in slots 6 to 9, and lua_pcall consumes them
				    // together with the function at slot 5. Asking for 0 results means that, on
				    // success, only the handler at slot 4 remains above the caller's values.
				    int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                    // A nonzero status means the Lua call raised an error. The value passed is
                    // errFunc - 1, the same height the success path restores below.
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    
                    // Drops the handler and anything left above the caller's values. In the
                    // example, the top is set to 3, exactly as it was on entry.
                    LuaAPI.lua_settop(L, errFunc - 1);
                } 
                finally 
                {
                }
            }
        }
        
        /// <summary>
        /// Same sequence as the four-argument form, with a fifth, non-nullable iTween.AxisType
        /// argument pushed through the general Push.
        /// </summary>
        public void __Gen_Delegate_Imp837(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, iTween.AxisType p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                try
                {
				    RealStatePtr L = luaEnv.rawL;
                    int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                    ObjectTranslator translator = luaEnv.translator;

                    LuaAPI.lua_getref(L, luaReference);
				    translator.PushAny(L, p0);
					translator.Push(L, p1);
					translator.Push(L, p2);
					translator.PushUnityEngineVector3(L, p3);
					// The enum has no dedicated pusher here, so it goes through Push, chosen by
					// its static type.
					translator.Push(L, p4);
					
				    // Five values were pushed after the function (slots errFunc + 2 to errFunc +
				    // 6), so nargs is 5.
				    int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errFunc);
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    
                    LuaAPI.lua_settop(L, errFunc - 1);
                } 
                finally 
                {
                }
            }
        }
        
        /// <summary>
        /// Has the same argument count as the AxisType variant, but the fifth parameter is a
        /// nullable iTween.EasingType. Because the types differ, each signature needs its own
        /// method.
        /// </summary>
        public void __Gen_Delegate_Imp838(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.EasingType> p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                try
                {
				    RealStatePtr L = luaEnv.rawL;
                    int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                    ObjectTranslator translator = luaEnv.translator;

                    LuaAPI.lua_getref(L, luaReference);
				    translator.PushAny(L, p0);
					translator.Push(L, p1);
					translator.Push(L, p2);
					translator.PushUnityEngineVector3(L, p3);
					// The nullable enum is pushed through the Push overload for its static type,
					// like the nullable floats.
					translator.Push(L, p4);
					
				    // Five arguments again. Only the type of the last one distinguishes this
				    // method from the one above.
				    int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errFunc);
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    
                    LuaAPI.lua_settop(L, errFunc - 1);
                } 
                finally 
                {
                }
            }
        }
        
        /// <summary>
        /// Combines a nullable AxisType and a nullable EasingType after the Vector3, giving six
        /// arguments.
        /// </summary>
        public void __Gen_Delegate_Imp839(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.AxisType> p4, System.Nullable<iTween.EasingType> p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                try
                {
				    RealStatePtr L = luaEnv.rawL;
                    int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                    ObjectTranslator translator = luaEnv.translator;

                    LuaAPI.lua_getref(L, luaReference);
				    translator.PushAny(L, p0);
					translator.Push(L, p1);
					translator.Push(L, p2);
					translator.PushUnityEngineVector3(L, p3);
					// The axis value is pushed before the easing value, matching the parameter
					// order that the Lua function reads positionally.
					translator.Push(L, p4);
					translator.Push(L, p5);
					
				    // Six pushes follow the function, so nargs is 6. If a push were added or
				    // removed without updating this count, lua_pcall would treat the wrong slot as
				    // the callee.
				    int __gen_error = LuaAPI.lua_pcall(L, 6, 0, errFunc);
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    
                    // Restores the caller's stack height whatever the Lua function left behind,
                    // since 0 results were requested.
                    LuaAPI.lua_settop(L, errFunc - 1);
                } 
                finally 
                {
                }
            }
        }
        
        /// <summary>
        /// After the typed prefix (object, two nullable floats, Vector3, nullable easing), it
        /// appends three more object arguments, for eight in all.
        /// </summary>
        public void __Gen_Delegate_Imp840(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.EasingType> p4, object p5, object p6, object p7)
        {
            lock (luaEnv.luaEnvLock)
            {
                try
                {
				    RealStatePtr L = luaEnv.rawL;
                    int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                    ObjectTranslator translator = luaEnv.translator;

                    LuaAPI.lua_getref(L, luaReference);
				    translator.PushAny(L, p0);
					translator.Push(L, p1);
					translator.Push(L, p2);
					translator.PushUnityEngineVector3(L, p3);
					translator.Push(L, p4);
					// Trailing object parameters all go through PushAny, each deciding its Lua
					// form from its runtime value.
					translator.PushAny(L, p5);
					translator.PushAny(L, p6);
					translator.PushAny(L, p7);
					
				    // Counting p0 to p7 gives 8 arguments.
				    int __gen_error = LuaAPI.lua_pcall(L, 8, 0, errFunc);
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    
                    LuaAPI.lua_settop(L, errFunc - 1);
                } 
                finally 
                {
                }
            }
        }
        
        /// <summary>
        /// Extends the six-argument axis-and-easing form with three trailing objects, for nine
        /// arguments.
        /// </summary>
        public void __Gen_Delegate_Imp841(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.AxisType> p4, System.Nullable<iTween.EasingType> p5, object p6, object p7, object p8)
        {
            lock (luaEnv.luaEnvLock)
            {
                try
                {
				    RealStatePtr L = luaEnv.rawL;
                    int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                    ObjectTranslator translator = luaEnv.translator;

                    LuaAPI.lua_getref(L, luaReference);
				    translator.PushAny(L, p0);
					translator.Push(L, p1);
					translator.Push(L, p2);
					translator.PushUnityEngineVector3(L, p3);
					translator.Push(L, p4);
					translator.Push(L, p5);
					translator.PushAny(L, p6);
					translator.PushAny(L, p7);
					// This is the last of nine pushes. The function sits at errFunc + 1 and the
					// arguments occupy errFunc + 2 to errFunc + 10.
					translator.PushAny(L, p8);
					
				    // nargs 9 matches p0 to p8.
				    int __gen_error = LuaAPI.lua_pcall(L, 9, 0, errFunc);
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    
                    LuaAPI.lua_settop(L, errFunc - 1);
                } 
                finally 
                {
                }
            }
        }
        
        /// <summary>
        /// The easing-only prefix followed by six object arguments, for eleven in all.
        /// </summary>
        public void __Gen_Delegate_Imp842(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.EasingType> p4, object p5, object p6, object p7, object p8, object p9, object p10)
        {
            lock (luaEnv.luaEnvLock)
            {
                try
                {
				    RealStatePtr L = luaEnv.rawL;
                    int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                    ObjectTranslator translator = luaEnv.translator;

                    LuaAPI.lua_getref(L, luaReference);
				    translator.PushAny(L, p0);
					translator.Push(L, p1);
					translator.Push(L, p2);
					translator.PushUnityEngineVector3(L, p3);
					translator.Push(L, p4);
					translator.PushAny(L, p5);
					translator.PushAny(L, p6);
					translator.PushAny(L, p7);
					translator.PushAny(L, p8);
					translator.PushAny(L, p9);
					// The sixth trailing object completes the eleven values above the function.
					translator.PushAny(L, p10);
					
				    // 11 equals the five typed leading values plus six objects.
				    int __gen_error = LuaAPI.lua_pcall(L, 11, 0, errFunc);
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    
                    LuaAPI.lua_settop(L, errFunc - 1);
                } 
                finally 
                {
                }
            }
        }
        
        /// <summary>
        /// The axis-and-easing prefix followed by six objects, for twelve arguments.
        /// </summary>
        public void __Gen_Delegate_Imp843(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.AxisType> p4, System.Nullable<iTween.EasingType> p5, object p6, object p7, object p8, object p9, object p10, object p11)
        {
            lock (luaEnv.luaEnvLock)
            {
                try
                {
				    RealStatePtr L = luaEnv.rawL;
                    int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                    ObjectTranslator translator = luaEnv.translator;

                    LuaAPI.lua_getref(L, luaReference);
				    translator.PushAny(L, p0);
					translator.Push(L, p1);
					translator.Push(L, p2);
					translator.PushUnityEngineVector3(L, p3);
					translator.Push(L, p4);
					translator.Push(L, p5);
					translator.PushAny(L, p6);
					translator.PushAny(L, p7);
					translator.PushAny(L, p8);
					translator.PushAny(L, p9);
					translator.PushAny(L, p10);
					// The last push, for p11. The count of pushes from p0 onward is 12.
					translator.PushAny(L, p11);
					
				    // nargs 12 corresponds to p0 to p11.
				    int __gen_error = LuaAPI.lua_pcall(L, 12, 0, errFunc);
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    
                    LuaAPI.lua_settop(L, errFunc - 1);
                } 
                finally 
                {
                }
            }
        }
        
        /// <summary>
        /// The easing-only prefix followed by nine object arguments, for fourteen in all.
        /// </summary>
        public void __Gen_Delegate_Imp844(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.EasingType> p4, object p5, object p6, object p7, object p8, object p9, object p10, object p11, object p12, object p13)
        {
            lock (luaEnv.luaEnvLock)
            {
                try
                {
				    RealStatePtr L = luaEnv.rawL;
                    int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                    ObjectTranslator translator = luaEnv.translator;

                    LuaAPI.lua_getref(L, luaReference);
				    translator.PushAny(L, p0);
					translator.Push(L, p1);
					translator.Push(L, p2);
					translator.PushUnityEngineVector3(L, p3);
					translator.Push(L, p4);
					translator.PushAny(L, p5);
					translator.PushAny(L, p6);
					translator.PushAny(L, p7);
					translator.PushAny(L, p8);
					translator.PushAny(L, p9);
					translator.PushAny(L, p10);
					translator.PushAny(L, p11);
					translator.PushAny(L, p12);
					// Completes the nine trailing objects, p5 to p13.
					translator.PushAny(L, p13);
					
				    // 5 typed values plus 9 objects gives 14.
				    int __gen_error = LuaAPI.lua_pcall(L, 14, 0, errFunc);
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    
                    LuaAPI.lua_settop(L, errFunc - 1);
                } 
                finally 
                {
                }
            }
        }
        
        /// <summary>
        /// The axis-and-easing prefix followed by nine objects, for fifteen arguments.
        /// </summary>
        public void __Gen_Delegate_Imp845(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.AxisType> p4, System.Nullable<iTween.EasingType> p5, object p6, object p7, object p8, object p9, object p10, object p11, object p12, object p13, object p14)
        {
            lock (luaEnv.luaEnvLock)
            {
                try
                {
				    RealStatePtr L = luaEnv.rawL;
                    int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                    ObjectTranslator translator = luaEnv.translator;

                    LuaAPI.lua_getref(L, luaReference);
				    translator.PushAny(L, p0);
					translator.Push(L, p1);
					translator.Push(L, p2);
					translator.PushUnityEngineVector3(L, p3);
					translator.Push(L, p4);
					translator.Push(L, p5);
					translator.PushAny(L, p6);
					translator.PushAny(L, p7);
					translator.PushAny(L, p8);
					translator.PushAny(L, p9);
					translator.PushAny(L, p10);
					translator.PushAny(L, p11);
					translator.PushAny(L, p12);
					translator.PushAny(L, p13);
					translator.PushAny(L, p14);
					
				    // Worked stack trace: starting from an empty stack, the handler is at 1
				    // (errFunc 1), the function at 2 and arguments p0 to p14 at 3 to 17. lua_pcall
				    // with nargs 15 consumes slots 2 to 17.
				    int __gen_error = LuaAPI.lua_pcall(L, 15, 0, errFunc);
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    
                    // With errFunc 1, this sets the top to 0, leaving the stack empty as it was on
                    // entry.
                    LuaAPI.lua_settop(L, errFunc - 1);
                } 
                finally 
                {
                }
            }
        }
        
        /// <summary>
        /// This form has no Vector3 parameter. After the object come five nullable floats and a
        /// nullable easing value, then six objects, for thirteen arguments.
        /// </summary>
        public void __Gen_Delegate_Imp846(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, System.Nullable<float> p5, System.Nullable<iTween.EasingType> p6, object p7, object p8, object p9, object p10, object p11, object p12)
        {
            lock (luaEnv.luaEnvLock)
            {
                try
                {
				    RealStatePtr L = luaEnv.rawL;
                    int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                    ObjectTranslator translator = luaEnv.translator;

                    LuaAPI.lua_getref(L, luaReference);
				    translator.PushAny(L, p0);
					translator.Push(L, p1);
					translator.Push(L, p2);
					translator.Push(L, p3);
					translator.Push(L, p4);
					// The fifth nullable float, p5. All five are pushed through Push, in parameter
					// order.
					translator.Push(L, p5);
					// The nullable easing value follows the floats.
					translator.Push(L, p6);
					translator.PushAny(L, p7);
					translator.PushAny(L, p8);
					translator.PushAny(L, p9);
					translator.PushAny(L, p10);
					translator.PushAny(L, p11);
					translator.PushAny(L, p12);
					
				    // 1 object plus 5 floats plus 1 easing value plus 6 objects gives 13.
				    int __gen_error = LuaAPI.lua_pcall(L, 13, 0, errFunc);
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    
                    LuaAPI.lua_settop(L, errFunc - 1);
                } 
                finally 
                {
                }
            }
        }
        
        /// <summary>
        /// The widest nullable prefix: five floats, easing, a nullable Vector3, a nullable axis and
        /// another nullable float, then nine objects, for nineteen arguments.
        /// </summary>
        public void __Gen_Delegate_Imp847(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, System.Nullable<float> p5, System.Nullable<iTween.EasingType> p6, System.Nullable<UnityEngine.Vector3> p7, System.Nullable<iTween.AxisType> p8, System.Nullable<float> p9, object p10, object p11, object p12, object p13, object p14, object p15, object p16, object p17, object p18)
        {
            lock (luaEnv.luaEnvLock)
            {
                try
                {
				    RealStatePtr L = luaEnv.rawL;
                    int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                    ObjectTranslator translator = luaEnv.translator;

                    LuaAPI.lua_getref(L, luaReference);
				    translator.PushAny(L, p0);
					translator.Push(L, p1);
					translator.Push(L, p2);
					translator.Push(L, p3);
					translator.Push(L, p4);
					translator.Push(L, p5);
					translator.Push(L, p6);
					// A nullable Vector3 is not passed to PushUnityEngineVector3, which the
					// non-nullable parameters use. It goes through the general Push overload for
					// its static type.
					translator.Push(L, p7);
					translator.Push(L, p8);
					translator.Push(L, p9);
					translator.PushAny(L, p10);
					translator.PushAny(L, p11);
					translator.PushAny(L, p12);
					translator.PushAny(L, p13);
					translator.PushAny(L, p14);
					translator.PushAny(L, p15);
					translator.PushAny(L, p16);
					translator.PushAny(L, p17);
					translator.PushAny(L, p18);
					
				    // Counting p0 to p18 gives 19 arguments.
				    int __gen_error = LuaAPI.lua_pcall(L, 19, 0, errFunc);
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    
                    LuaAPI.lua_settop(L, errFunc - 1);
                } 
                finally 
                {
                }
            }
        }
        
        /// <summary>
        /// Same count and layout as the previous method, except that the eighth parameter (p7) is
        /// an object rather than a nullable Vector3.
        /// </summary>
        public void __Gen_Delegate_Imp848(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, System.Nullable<float> p5, System.Nullable<iTween.EasingType> p6, object p7, System.Nullable<iTween.AxisType> p8, System.Nullable<float> p9, object p10, object p11, object p12, object p13, object p14, object p15, object p16, object p17, object p18)
        {
            lock (luaEnv.luaEnvLock)
            {
                try
                {
				    RealStatePtr L = luaEnv.rawL;
                    int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                    ObjectTranslator translator = luaEnv.translator;

                    LuaAPI.lua_getref(L, luaReference);
				    translator.PushAny(L, p0);
					translator.Push(L, p1);
					translator.Push(L, p2);
					translator.Push(L, p3);
					translator.Push(L, p4);
					translator.Push(L, p5);
					translator.Push(L, p6);
					// Because p7 is declared as object here, it goes through PushAny rather than
					// Push.
					translator.PushAny(L, p7);
					translator.Push(L, p8);
					translator.Push(L, p9);
					translator.PushAny(L, p10);
					translator.PushAny(L, p11);
					translator.PushAny(L, p12);
					translator.PushAny(L, p13);
					translator.PushAny(L, p14);
					translator.PushAny(L, p15);
					translator.PushAny(L, p16);
					translator.PushAny(L, p17);
					translator.PushAny(L, p18);
					
				    // Nineteen arguments, the same as the Vector3 variant. Only the push used for
				    // p7 differs.
				    int __gen_error = LuaAPI.lua_pcall(L, 19, 0, errFunc);
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    
                    LuaAPI.lua_settop(L, errFunc - 1);
                } 
                finally 
                {
                }
            }
        }
        
        /// <summary>
        /// The easing-only prefix followed by two objects, for seven arguments.
        /// </summary>
        public void __Gen_Delegate_Imp849(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.EasingType> p4, object p5, object p6)
        {
            lock (luaEnv.luaEnvLock)
            {
                try
                {
				    RealStatePtr L = luaEnv.rawL;
                    int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                    ObjectTranslator translator = luaEnv.translator;

                    LuaAPI.lua_getref(L, luaReference);
				    translator.PushAny(L, p0);
					translator.Push(L, p1);
					translator.Push(L, p2);
					translator.PushUnityEngineVector3(L, p3);
					translator.Push(L, p4);
					translator.PushAny(L, p5);
					// The second trailing object, p6, is the last value above the function.
					translator.PushAny(L, p6);
					
				    // 5 typed values plus 2 objects gives 7.
				    int __gen_error = LuaAPI.lua_pcall(L, 7, 0, errFunc);
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    
                    // Cuts the stack back to errFunc - 1, removing the handler along with any
                    // leftovers.
                    LuaAPI.lua_settop(L, errFunc - 1);
                } 
                finally 
                {
                }
            }
        }
        
        /// <summary>
        /// An object (p5) sits between typed values, before a nullable axis and a nullable float,
        /// and nine objects follow, for seventeen arguments.
        /// </summary>
        public void __Gen_Delegate_Imp850(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.EasingType> p4, object p5, System.Nullable<iTween.AxisType> p6, System.Nullable<float> p7, object p8, object p9, object p10, object p11, object p12, object p13, object p14, object p15, object p16)
        {
            lock (luaEnv.luaEnvLock)
            {
                try
                {
				    RealStatePtr L = luaEnv.rawL;
                    int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                    ObjectTranslator translator = luaEnv.translator;

                    LuaAPI.lua_getref(L, luaReference);
				    translator.PushAny(L, p0);
					translator.Push(L, p1);
					translator.Push(L, p2);
					translator.PushUnityEngineVector3(L, p3);
					translator.Push(L, p4);
					// p5 is an object in the middle of the typed values, so it uses PushAny, while
					// its neighbours use Push.
					translator.PushAny(L, p5);
					translator.Push(L, p6);
					translator.Push(L, p7);
					translator.PushAny(L, p8);
					translator.PushAny(L, p9);
					translator.PushAny(L, p10);
					translator.PushAny(L, p11);
					translator.PushAny(L, p12);
					translator.PushAny(L, p13);
					translator.PushAny(L, p14);
					translator.PushAny(L, p15);
					translator.PushAny(L, p16);
					
				    // The count is 17, for p0 to p16.
				    int __gen_error = LuaAPI.lua_pcall(L, 17, 0, errFunc);
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    
                    LuaAPI.lua_settop(L, errFunc - 1);
                } 
                finally 
                {
                }
            }
        }
        
        /// <summary>
        /// Carries both a plain Vector3 (p3) and a nullable Vector3 (p5), each pushed differently,
        /// then an axis, a float and nine objects, for seventeen arguments.
        /// </summary>
        public void __Gen_Delegate_Imp851(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.EasingType> p4, System.Nullable<UnityEngine.Vector3> p5, System.Nullable<iTween.AxisType> p6, System.Nullable<float> p7, object p8, object p9, object p10, object p11, object p12, object p13, object p14, object p15, object p16)
        {
            lock (luaEnv.luaEnvLock)
            {
                try
                {
				    RealStatePtr L = luaEnv.rawL;
                    int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                    ObjectTranslator translator = luaEnv.translator;

                    LuaAPI.lua_getref(L, luaReference);
				    translator.PushAny(L, p0);
					translator.Push(L, p1);
					translator.Push(L, p2);
					// The non-nullable Vector3 uses its dedicated pusher.
					translator.PushUnityEngineVector3(L, p3);
					translator.Push(L, p4);
					// The nullable Vector3 goes through the general Push, like the other nullable
					// parameters.
					translator.Push(L, p5);
					translator.Push(L, p6);
					translator.Push(L, p7);
					translator.PushAny(L, p8);
					translator.PushAny(L, p9);
					translator.PushAny(L, p10);
					translator.PushAny(L, p11);
					translator.PushAny(L, p12);
					translator.PushAny(L, p13);
					translator.PushAny(L, p14);
					translator.PushAny(L, p15);
					translator.PushAny(L, p16);
					
				    // Seventeen arguments: eight leading values plus nine objects.
				    int __gen_error = LuaAPI.lua_pcall(L, 17, 0, errFunc);
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    
                    LuaAPI.lua_settop(L, errFunc - 1);
                } 
                finally 
                {
                }
            }
        }
        
        /// <summary>
        /// Five nullable floats, a nullable easing value and a non-nullable iTween.LoopType,
        /// followed by two objects, for ten arguments.
        /// </summary>
        public void __Gen_Delegate_Imp852(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, System.Nullable<float> p5, System.Nullable<iTween.EasingType> p6, iTween.LoopType p7, object p8, object p9)
        {
            lock (luaEnv.luaEnvLock)
            {
                try
                {
				    RealStatePtr L = luaEnv.rawL;
                    int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                    ObjectTranslator translator = luaEnv.translator;

                    LuaAPI.lua_getref(L, luaReference);
				    translator.PushAny(L, p0);
					translator.Push(L, p1);
					translator.Push(L, p2);
					translator.Push(L, p3);
					translator.Push(L, p4);
					translator.Push(L, p5);
					translator.Push(L, p6);
					// The loop type is a non-nullable enum pushed through Push.
					translator.Push(L, p7);
					translator.PushAny(L, p8);
					translator.PushAny(L, p9);
					
				    // 1 object plus 5 floats plus easing plus loop type plus 2 objects gives 10.
				    int __gen_error = LuaAPI.lua_pcall(L, 10, 0, errFunc);
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    
                    LuaAPI.lua_settop(L, errFunc - 1);
                } 
                finally 
                {
                }
            }
        }
        
        /// <summary>
        /// The loop-type form with three trailing objects, for eleven arguments.
        /// </summary>
        public void __Gen_Delegate_Imp853(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, System.Nullable<float> p5, System.Nullable<iTween.EasingType> p6, iTween.LoopType p7, object p8, object p9, object p10)
        {
            lock (luaEnv.luaEnvLock)
            {
                try
                {
				    RealStatePtr L = luaEnv.rawL;
                    int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                    ObjectTranslator translator = luaEnv.translator;

                    LuaAPI.lua_getref(L, luaReference);
				    translator.PushAny(L, p0);
					translator.Push(L, p1);
					translator.Push(L, p2);
					translator.Push(L, p3);
					translator.Push(L, p4);
					translator.Push(L, p5);
					translator.Push(L, p6);
					translator.Push(L, p7);
					translator.PushAny(L, p8);
					translator.PushAny(L, p9);
					// The third trailing object closes the argument list.
					translator.PushAny(L, p10);
					
				    // nargs 11 matches p0 to p10.
				    int __gen_error = LuaAPI.lua_pcall(L, 11, 0, errFunc);
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    
                    LuaAPI.lua_settop(L, errFunc - 1);
                } 
                finally 
                {
                }
            }
        }
        
        /// <summary>
        /// The loop-type form with six trailing objects, for fourteen arguments.
        /// </summary>
        public void __Gen_Delegate_Imp854(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, System.Nullable<float> p5, System.Nullable<iTween.EasingType> p6, iTween.LoopType p7, object p8, object p9, object p10, object p11, object p12, object p13)
        {
            lock (luaEnv.luaEnvLock)
            {
                try
                {
				    RealStatePtr L = luaEnv.rawL;
                    int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                    ObjectTranslator translator = luaEnv.translator;

                    LuaAPI.lua_getref(L, luaReference);
				    translator.PushAny(L, p0);
					translator.Push(L, p1);
					translator.Push(L, p2);
					translator.Push(L, p3);
					translator.Push(L, p4);
					translator.Push(L, p5);
					translator.Push(L, p6);
					translator.Push(L, p7);
					translator.PushAny(L, p8);
					translator.PushAny(L, p9);
					translator.PushAny(L, p10);
					translator.PushAny(L, p11);
					translator.PushAny(L, p12);
					// The sixth trailing object, p13.
					translator.PushAny(L, p13);
					
				    // 8 leading values plus 6 objects gives 14.
				    int __gen_error = LuaAPI.lua_pcall(L, 14, 0, errFunc);
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    
                    LuaAPI.lua_settop(L, errFunc - 1);
                } 
                finally 
                {
                }
            }
        }
        
        /// <summary>
        /// The largest signature here, with twenty arguments. The loop-type prefix is followed by a
        /// nullable Vector3, a nullable axis and a nullable float, then nine objects.
        /// </summary>
        public void __Gen_Delegate_Imp855(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, System.Nullable<float> p5, System.Nullable<iTween.EasingType> p6, iTween.LoopType p7, System.Nullable<UnityEngine.Vector3> p8, System.Nullable<iTween.AxisType> p9, System.Nullable<float> p10, object p11, object p12, object p13, object p14, object p15, object p16, object p17, object p18, object p19)
        {
            lock (luaEnv.luaEnvLock)
            {
                try
                {
				    RealStatePtr L = luaEnv.rawL;
                    int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                    ObjectTranslator translator = luaEnv.translator;

                    LuaAPI.lua_getref(L, luaReference);
				    translator.PushAny(L, p0);
					translator.Push(L, p1);
					translator.Push(L, p2);
					translator.Push(L, p3);
					translator.Push(L, p4);
					translator.Push(L, p5);
					translator.Push(L, p6);
					translator.Push(L, p7);
					// As elsewhere, the nullable Vector3 goes through Push rather than the
					// dedicated Vector3 pusher.
					translator.Push(L, p8);
					translator.Push(L, p9);
					translator.Push(L, p10);
					translator.PushAny(L, p11);
					translator.PushAny(L, p12);
					translator.PushAny(L, p13);
					translator.PushAny(L, p14);
					translator.PushAny(L, p15);
					translator.PushAny(L, p16);
					translator.PushAny(L, p17);
					translator.PushAny(L, p18);
					translator.PushAny(L, p19);
					
				    // Twenty values sit above the function, at errFunc + 2 to errFunc + 21.
				    int __gen_error = LuaAPI.lua_pcall(L, 20, 0, errFunc);
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    
                    // Restores the height from before the handler, removing the handler after the
                    // twenty consumed arguments.
                    LuaAPI.lua_settop(L, errFunc - 1);
                } 
                finally 
                {
                }
            }
        }
        
        /// <summary>
        /// Mirrors the twenty-argument form, except that p8 is an object rather than a nullable
        /// Vector3.
        /// </summary>
        public void __Gen_Delegate_Imp856(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, System.Nullable<float> p5, System.Nullable<iTween.EasingType> p6, iTween.LoopType p7, object p8, System.Nullable<iTween.AxisType> p9, System.Nullable<float> p10, object p11, object p12, object p13, object p14, object p15, object p16, object p17, object p18, object p19)
        {
            lock (luaEnv.luaEnvLock)
            {
                try
                {
				    RealStatePtr L = luaEnv.rawL;
                    int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                    ObjectTranslator translator = luaEnv.translator;

                    LuaAPI.lua_getref(L, luaReference);
				    translator.PushAny(L, p0);
					translator.Push(L, p1);
					translator.Push(L, p2);
					translator.Push(L, p3);
					translator.Push(L, p4);
					translator.Push(L, p5);
					translator.Push(L, p6);
					translator.Push(L, p7);
					// p8 is declared as object, so PushAny is used, while the nullable axis and
					// float after it still use Push.
					translator.PushAny(L, p8);
					translator.Push(L, p9);
					translator.Push(L, p10);
					translator.PushAny(L, p11);
					translator.PushAny(L, p12);
					translator.PushAny(L, p13);
					translator.PushAny(L, p14);
					translator.PushAny(L, p15);
					translator.PushAny(L, p16);
					translator.PushAny(L, p17);
					translator.PushAny(L, p18);
					translator.PushAny(L, p19);
					
				    // The count is still 20. Only the push method for p8 differs from the method
				    // above.
				    int __gen_error = LuaAPI.lua_pcall(L, 20, 0, errFunc);
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    
                    LuaAPI.lua_settop(L, errFunc - 1);
                } 
                finally 
                {
                }
            }
        }
        
        /// <summary>
        /// A short form: an object, two nullable floats, a Vector3 and a non-nullable
        /// iTween.LoopType, for five arguments.
        /// </summary>
        public void __Gen_Delegate_Imp857(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, iTween.LoopType p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                try
                {
				    RealStatePtr L = luaEnv.rawL;
                    int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                    ObjectTranslator translator = luaEnv.translator;

                    LuaAPI.lua_getref(L, luaReference);
				    translator.PushAny(L, p0);
					translator.Push(L, p1);
					translator.Push(L, p2);
					translator.PushUnityEngineVector3(L, p3);
					// The loop type is pushed last through Push, after the dedicated Vector3 push.
					translator.Push(L, p4);
					
				    // Five arguments, the same count as the two five-argument forms above, with
				    // LoopType as the final parameter.
				    int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errFunc);
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    
                    // Returns the stack to the height it had on entry.
                    LuaAPI.lua_settop(L, errFunc - 1);
                } 
                finally 
                {
                }
            }
        }
        
        
    }
}
