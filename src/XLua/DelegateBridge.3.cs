/*
 * Each public method here is a fixed-signature entry point that forwards its arguments to the Lua
 * function referenced by luaReference and discards whatever that function returns. Every method
 * follows the same sequence while holding luaEnv.luaEnvLock: it pushes the error handler from
 * errorFuncRef, then the referenced function, then each argument left to right through the shared
 * translator. It then runs lua_pcall with the exact argument count, reports a failed call through
 * luaEnv.ThrowExceptionFromError, and resets the stack to just below the handler. Object
 * parameters go through PushAny, other typed values through translator.Push overloads, Vector3
 * through PushUnityEngineVector3, and bool through lua_pushboolean. When the last parameter is a
 * Vector3 array, its elements are spread as extra trailing arguments.
 */
using System;
using UnityEngine;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {        
        /// <summary>
        /// Forwards six arguments to the referenced Lua function. The parameter order must match
        /// what the Lua side reads positionally: p0 is pushed as an arbitrary object, p1 and p2 as
        /// nullable floats, p3 as a Vector3, then p4 and p5 as iTween enum values.
        /// </summary>
        public void __Gen_Delegate_Imp858(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.EasingType> p4, iTween.LoopType p5)
        {
            // The raw Lua state, the translator and the registry references all belong to luaEnv,
            // so the whole push-call-restore sequence stays inside one lock. This stops another
            // thread from interleaving pushes on the same stack and shifting the indices this
            // method relies on.
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                // The handler is pushed before anything else, and its stack index is kept in
                // errFunc. That fixes it below the function and arguments, so lua_pcall can find
                // it by absolute index, and errFunc - 1 names the slot the stack held before this
                // call began.
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                // lua_getref places the function referenced by luaReference directly above the
                // handler. lua_pcall expects the function to sit just beneath its arguments, so
                // this push must come after the handler and before any argument.
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                // The Vector3 goes through its dedicated push rather than PushAny. This keeps it
                // in whatever Lua-side form the translator uses for that struct, instead of a
                // generic object wrapper.
                translator.PushUnityEngineVector3(L, p3);
                translator.Push(L, p4);
                translator.Push(L, p5);
                // lua_pcall takes the function at top minus 6 and the 6 values above it as
                // arguments, and asks for 0 results. The count must equal the number of pushes
                // above, or the wrong stack slot would be called as the function.
                int __gen_error = LuaAPI.lua_pcall(L, 6, 0, errFunc);
                // A nonzero status means the Lua function raised an error. ThrowExceptionFromError
                // receives errFunc - 1, the stack level from before this call, instead of the
                // handler's own index.
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // On success, lua_pcall has consumed the function and its arguments and left no
                // results, so only the handler remains above the starting level. Setting the top
                // to errFunc - 1 removes it and leaves the stack as it was on entry.
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes the same first six parameters as the method above, plus two trailing objects. This
        /// gives eight Lua arguments in declaration order.
        /// </summary>
        public void __Gen_Delegate_Imp859(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.EasingType> p4, iTween.LoopType p5, object p6, object p7)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.PushUnityEngineVector3(L, p3);
                translator.Push(L, p4);
                translator.Push(L, p5);
                // p6 and p7 are pushed with PushAny, so their runtime type decides how they appear
                // in Lua.
                translator.PushAny(L, p6);
                translator.PushAny(L, p7);
                // The count is 8, made up of the six leading values plus p6 and p7.
                int __gen_error = LuaAPI.lua_pcall(L, 8, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Extends the six-value prefix with three trailing objects, for nine Lua arguments in all.
        /// </summary>
        public void __Gen_Delegate_Imp860(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.EasingType> p4, iTween.LoopType p5, object p6, object p7, object p8)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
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
                // The count is 9; each of p0 through p8 contributes exactly one stack slot.
                int __gen_error = LuaAPI.lua_pcall(L, 9, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Extends the same six-value prefix with six trailing objects, p6 through p11, for twelve
        /// arguments in all.
        /// </summary>
        public void __Gen_Delegate_Imp861(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.EasingType> p4, iTween.LoopType p5, object p6, object p7, object p8, object p9, object p10, object p11)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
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
                // The count is 12, one slot per parameter. Adding or removing a parameter here
                // means changing this literal to match.
                int __gen_error = LuaAPI.lua_pcall(L, 12, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes eighteen parameters. Nullable AxisType p7 and nullable float p8 sit between object
        /// parameters, so each argument's type, not just its position, decides which push overload
        /// is used.
        /// </summary>
        public void __Gen_Delegate_Imp862(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.EasingType> p4, iTween.LoopType p5, object p6, System.Nullable<iTween.AxisType> p7, System.Nullable<float> p8, object p9, object p10, object p11, object p12, object p13, object p14, object p15, object p16, object p17)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.PushUnityEngineVector3(L, p3);
                translator.Push(L, p4);
                translator.Push(L, p5);
                translator.PushAny(L, p6);
                // p7 and p8 use translator.Push rather than PushAny, because their declared types
                // are nullable value types.
                translator.Push(L, p7);
                translator.Push(L, p8);
                translator.PushAny(L, p9);
                translator.PushAny(L, p10);
                translator.PushAny(L, p11);
                translator.PushAny(L, p12);
                translator.PushAny(L, p13);
                translator.PushAny(L, p14);
                translator.PushAny(L, p15);
                translator.PushAny(L, p16);
                translator.PushAny(L, p17);
                // The count is 18, one slot per parameter from p0 to p17.
                int __gen_error = LuaAPI.lua_pcall(L, 18, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Same layout as the eighteen-parameter method above, except that p6 is a nullable Vector3
        /// instead of an object.
        /// </summary>
        public void __Gen_Delegate_Imp863(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.EasingType> p4, iTween.LoopType p5, System.Nullable<UnityEngine.Vector3> p6, System.Nullable<iTween.AxisType> p7, System.Nullable<float> p8, object p9, object p10, object p11, object p12, object p13, object p14, object p15, object p16, object p17)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.PushUnityEngineVector3(L, p3);
                translator.Push(L, p4);
                translator.Push(L, p5);
                // p6 is pushed with the general Push overload for Nullable<Vector3>.
                // PushUnityEngineVector3 is not used for it, since that call takes a plain
                // Vector3.
                translator.Push(L, p6);
                translator.Push(L, p7);
                translator.Push(L, p8);
                translator.PushAny(L, p9);
                translator.PushAny(L, p10);
                translator.PushAny(L, p11);
                translator.PushAny(L, p12);
                translator.PushAny(L, p13);
                translator.PushAny(L, p14);
                translator.PushAny(L, p15);
                translator.PushAny(L, p16);
                translator.PushAny(L, p17);
                // The count is again 18: p6 swaps its type but still fills one slot.
                int __gen_error = LuaAPI.lua_pcall(L, 18, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// The trailing Vector3 array is not passed to Lua as one value. Each element becomes its
        /// own argument after the four fixed ones, so the Lua function receives a variable number
        /// of arguments.
        /// </summary>
        public void __Gen_Delegate_Imp864(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<iTween.EasingType> p3, UnityEngine.Vector3[] p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.Push(L, p3);
                // When the array is null, no element is pushed, and the Lua function receives only
                // the four fixed arguments.
                if (p4 != null) 
                {
                    // Elements are pushed in index order, so p4[0] becomes the fifth Lua argument,
                    // p4[1] the sixth, and so on.
                    for(int __gen_i = 0; __gen_i < p4.Length; __gen_i++)
                    {
                            translator.PushUnityEngineVector3(L, p4[__gen_i]);
                    }
                }
                // The count must match what was actually pushed. With three vectors, for example,
                // it is 4 + 3 = 7. With a null or empty array it is 4 + 0 = 4, so null and empty
                // arrays look the same to Lua.
                int __gen_error = LuaAPI.lua_pcall(L, 4 + (p4 != null ? p4.Length : 0), 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Four fixed values are followed by three objects, then the spread Vector3 array. The
        /// array elements therefore start at the eighth Lua argument.
        /// </summary>
        public void __Gen_Delegate_Imp865(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<iTween.EasingType> p3, object p4, object p5, object p6, UnityEngine.Vector3[] p7)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.Push(L, p3);
                translator.PushAny(L, p4);
                translator.PushAny(L, p5);
                translator.PushAny(L, p6);
                // This null guard matches the one in the count expression below. Both must check
                // the same array, or the count and the pushes diverge.
                if (p7 != null) 
                {
                    for(int __gen_i = 0; __gen_i < p7.Length; __gen_i++)
                    {
                            translator.PushUnityEngineVector3(L, p7[__gen_i]);
                    }
                }
                // With p7 holding two vectors, the count is 7 + 2 = 9; with p7 null it is 7.
                int __gen_error = LuaAPI.lua_pcall(L, 7 + (p7 != null ? p7.Length : 0), 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Like the method above but with two objects before the array, so six fixed arguments
        /// precede the spread vectors.
        /// </summary>
        public void __Gen_Delegate_Imp866(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<iTween.EasingType> p3, object p4, object p5, UnityEngine.Vector3[] p6)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.Push(L, p3);
                translator.PushAny(L, p4);
                translator.PushAny(L, p5);
                if (p6 != null) 
                {
                    for(int __gen_i = 0; __gen_i < p6.Length; __gen_i++)
                    {
                            translator.PushUnityEngineVector3(L, p6[__gen_i]);
                    }
                }
                // For example, a five-element p6 gives 6 + 5 = 11 arguments; a null p6 gives 6.
                int __gen_error = LuaAPI.lua_pcall(L, 6 + (p6 != null ? p6.Length : 0), 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// A short form with four arguments: an object, two nullable floats and another object.
        /// </summary>
        public void __Gen_Delegate_Imp867(object p0, System.Nullable<float> p1, System.Nullable<float> p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.PushAny(L, p3);
                // The count is 4; nothing here varies with the input.
                int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Adds a nullable EasingType after the object p3, for five arguments.
        /// </summary>
        public void __Gen_Delegate_Imp868(object p0, System.Nullable<float> p1, System.Nullable<float> p2, object p3, System.Nullable<iTween.EasingType> p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.PushAny(L, p3);
                // p4 goes through the nullable-enum Push overload, not PushAny.
                translator.Push(L, p4);
                // The count is 5, one slot per parameter.
                int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// The five-argument layout above, followed by two more objects, for seven arguments.
        /// </summary>
        public void __Gen_Delegate_Imp869(object p0, System.Nullable<float> p1, System.Nullable<float> p2, object p3, System.Nullable<iTween.EasingType> p4, object p5, object p6)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.PushAny(L, p3);
                translator.Push(L, p4);
                translator.PushAny(L, p5);
                translator.PushAny(L, p6);
                // The count is 7: p0 through p6, each pushed once.
                int __gen_error = LuaAPI.lua_pcall(L, 7, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// The same prefix followed by three trailing objects, for eight arguments.
        /// </summary>
        public void __Gen_Delegate_Imp870(object p0, System.Nullable<float> p1, System.Nullable<float> p2, object p3, System.Nullable<iTween.EasingType> p4, object p5, object p6, object p7)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.PushAny(L, p3);
                translator.Push(L, p4);
                translator.PushAny(L, p5);
                translator.PushAny(L, p6);
                translator.PushAny(L, p7);
                // The count is 8; the three PushAny calls for p5 through p7 account for the last
                // three slots.
                int __gen_error = LuaAPI.lua_pcall(L, 8, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Three fixed arguments followed by the spread Vector3 array. This is the smallest fixed
        /// prefix among the array-taking methods here.
        /// </summary>
        public void __Gen_Delegate_Imp871(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3[] p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                // Both a null and an empty array skip the loop, so either way the Lua function
                // sees exactly three arguments.
                if (p3 != null) 
                {
                    for(int __gen_i = 0; __gen_i < p3.Length; __gen_i++)
                    {
                            translator.PushUnityEngineVector3(L, p3[__gen_i]);
                    }
                }
                // For example, a four-element p3 gives 3 + 4 = 7 arguments.
                int __gen_error = LuaAPI.lua_pcall(L, 3 + (p3 != null ? p3.Length : 0), 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Five fixed arguments, including a non-nullable LoopType, precede the spread Vector3
        /// array.
        /// </summary>
        public void __Gen_Delegate_Imp872(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<iTween.EasingType> p3, iTween.LoopType p4, UnityEngine.Vector3[] p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.Push(L, p3);
                // p4 is a plain enum, not a nullable one, and still goes through translator.Push
                // instead of PushAny.
                translator.Push(L, p4);
                if (p5 != null) 
                {
                    for(int __gen_i = 0; __gen_i < p5.Length; __gen_i++)
                    {
                            translator.PushUnityEngineVector3(L, p5[__gen_i]);
                    }
                }
                // The count is 5 plus the array length; a null p5 adds nothing.
                int __gen_error = LuaAPI.lua_pcall(L, 5 + (p5 != null ? p5.Length : 0), 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Eight fixed arguments precede the spread array: four leading values, three objects, then
        /// the LoopType p7.
        /// </summary>
        public void __Gen_Delegate_Imp873(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<iTween.EasingType> p3, object p4, object p5, object p6, iTween.LoopType p7, UnityEngine.Vector3[] p8)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.Push(L, p3);
                translator.PushAny(L, p4);
                translator.PushAny(L, p5);
                translator.PushAny(L, p6);
                translator.Push(L, p7);
                if (p8 != null) 
                {
                    for(int __gen_i = 0; __gen_i < p8.Length; __gen_i++)
                    {
                            translator.PushUnityEngineVector3(L, p8[__gen_i]);
                    }
                }
                // With a single vector in p8 the count is 8 + 1 = 9. The element lands in the slot
                // right after p7.
                int __gen_error = LuaAPI.lua_pcall(L, 8 + (p8 != null ? p8.Length : 0), 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Ten fixed arguments precede the spread array. These include a bool and a nullable
        /// Vector3, each with its own push path.
        /// </summary>
        public void __Gen_Delegate_Imp874(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<iTween.EasingType> p3, object p4, object p5, object p6, iTween.LoopType p7, bool p8, System.Nullable<UnityEngine.Vector3> p9, UnityEngine.Vector3[] p10)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.Push(L, p3);
                translator.PushAny(L, p4);
                translator.PushAny(L, p5);
                translator.PushAny(L, p6);
                translator.Push(L, p7);
                // The bool is pushed directly through the Lua API as a native boolean, without
                // going through the translator.
                LuaAPI.lua_pushboolean(L, p8);
                // The nullable Vector3 p9 uses the general Push overload, since
                // PushUnityEngineVector3 takes a non-nullable value.
                translator.Push(L, p9);
                if (p10 != null) 
                {
                    for(int __gen_i = 0; __gen_i < p10.Length; __gen_i++)
                    {
                            translator.PushUnityEngineVector3(L, p10[__gen_i]);
                    }
                }
                // The fixed part is 10, p0 through p9, plus one slot per element of p10.
                int __gen_error = LuaAPI.lua_pcall(L, 10 + (p10 != null ? p10.Length : 0), 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Extends the ten-value prefix above with three objects before the spread array, for
        /// thirteen fixed arguments.
        /// </summary>
        public void __Gen_Delegate_Imp875(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<iTween.EasingType> p3, object p4, object p5, object p6, iTween.LoopType p7, bool p8, System.Nullable<UnityEngine.Vector3> p9, object p10, object p11, object p12, UnityEngine.Vector3[] p13)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.Push(L, p3);
                translator.PushAny(L, p4);
                translator.PushAny(L, p5);
                translator.PushAny(L, p6);
                translator.Push(L, p7);
                LuaAPI.lua_pushboolean(L, p8);
                translator.Push(L, p9);
                translator.PushAny(L, p10);
                translator.PushAny(L, p11);
                translator.PushAny(L, p12);
                if (p13 != null) 
                {
                    for(int __gen_i = 0; __gen_i < p13.Length; __gen_i++)
                    {
                            translator.PushUnityEngineVector3(L, p13[__gen_i]);
                    }
                }
                // For example, a two-element p13 gives 13 + 2 = 15 arguments; a null p13 gives 13.
                int __gen_error = LuaAPI.lua_pcall(L, 13 + (p13 != null ? p13.Length : 0), 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// The longest signature here, with eighteen fixed arguments before the spread array.
        /// Nullable AxisType p10 and nullable float p11 sit between the bool/Vector3 group and six
        /// trailing objects.
        /// </summary>
        public void __Gen_Delegate_Imp876(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<iTween.EasingType> p3, object p4, object p5, object p6, iTween.LoopType p7, bool p8, System.Nullable<UnityEngine.Vector3> p9, System.Nullable<iTween.AxisType> p10, System.Nullable<float> p11, object p12, object p13, object p14, object p15, object p16, object p17, UnityEngine.Vector3[] p18)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.Push(L, p3);
                translator.PushAny(L, p4);
                translator.PushAny(L, p5);
                translator.PushAny(L, p6);
                translator.Push(L, p7);
                LuaAPI.lua_pushboolean(L, p8);
                translator.Push(L, p9);
                // p10 and p11 use typed Push overloads, matching their nullable declarations.
                translator.Push(L, p10);
                translator.Push(L, p11);
                translator.PushAny(L, p12);
                translator.PushAny(L, p13);
                translator.PushAny(L, p14);
                translator.PushAny(L, p15);
                translator.PushAny(L, p16);
                translator.PushAny(L, p17);
                if (p18 != null) 
                {
                    for(int __gen_i = 0; __gen_i < p18.Length; __gen_i++)
                    {
                            translator.PushUnityEngineVector3(L, p18[__gen_i]);
                    }
                }
                // The fixed count is 18, p0 through p17. Any array elements follow them, so with
                // three vectors the call passes 21 arguments.
                int __gen_error = LuaAPI.lua_pcall(L, 18 + (p18 != null ? p18.Length : 0), 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Same as the eighteen-fixed-argument method above, except that p9 is declared as object
        /// instead of a nullable Vector3.
        /// </summary>
        public void __Gen_Delegate_Imp877(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<iTween.EasingType> p3, object p4, object p5, object p6, iTween.LoopType p7, bool p8, object p9, System.Nullable<iTween.AxisType> p10, System.Nullable<float> p11, object p12, object p13, object p14, object p15, object p16, object p17, UnityEngine.Vector3[] p18)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.Push(L, p3);
                translator.PushAny(L, p4);
                translator.PushAny(L, p5);
                translator.PushAny(L, p6);
                translator.Push(L, p7);
                LuaAPI.lua_pushboolean(L, p8);
                // Because p9 is an object here, it goes through PushAny, and its runtime type
                // decides its Lua form.
                translator.PushAny(L, p9);
                translator.Push(L, p10);
                translator.Push(L, p11);
                translator.PushAny(L, p12);
                translator.PushAny(L, p13);
                translator.PushAny(L, p14);
                translator.PushAny(L, p15);
                translator.PushAny(L, p16);
                translator.PushAny(L, p17);
                if (p18 != null) 
                {
                    for(int __gen_i = 0; __gen_i < p18.Length; __gen_i++)
                    {
                            translator.PushUnityEngineVector3(L, p18[__gen_i]);
                    }
                }
                // The count stays at 18 plus the array length, since p9 still fills one slot.
                int __gen_error = LuaAPI.lua_pcall(L, 18 + (p18 != null ? p18.Length : 0), 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Seven fixed arguments, ending with a LoopType, precede the spread Vector3 array.
        /// </summary>
        public void __Gen_Delegate_Imp878(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<iTween.EasingType> p3, object p4, object p5, iTween.LoopType p6, UnityEngine.Vector3[] p7)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.Push(L, p3);
                translator.PushAny(L, p4);
                translator.PushAny(L, p5);
                // p6 is the LoopType and takes the typed Push overload; it is the last fixed
                // argument before the vectors.
                translator.Push(L, p6);
                if (p7 != null) 
                {
                    for(int __gen_i = 0; __gen_i < p7.Length; __gen_i++)
                    {
                            translator.PushUnityEngineVector3(L, p7[__gen_i]);
                    }
                }
                // The count is 7 plus the element count; for example, an empty p7 gives 7.
                int __gen_error = LuaAPI.lua_pcall(L, 7 + (p7 != null ? p7.Length : 0), 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Five arguments in a fixed order: an object, two nullable floats, a LoopType and a
        /// trailing object.
        /// </summary>
        public void __Gen_Delegate_Imp879(object p0, System.Nullable<float> p1, System.Nullable<float> p2, iTween.LoopType p3, object p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.Push(L, p3);
                translator.PushAny(L, p4);
                // The count is 5; the LoopType and the trailing object are the fourth and fifth
                // arguments.
                int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// The five-argument layout above followed by a nullable EasingType, for six arguments in
        /// all.
        /// </summary>
        public void __Gen_Delegate_Imp880(object p0, System.Nullable<float> p1, System.Nullable<float> p2, iTween.LoopType p3, object p4, System.Nullable<iTween.EasingType> p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.Push(L, p3);
                translator.PushAny(L, p4);
                translator.Push(L, p5);
                // The count is 6, with p5 as the last Lua argument.
                int __gen_error = LuaAPI.lua_pcall(L, 6, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // As in every method here, the stack returns to its entry level whether or not the
                // Lua function left values behind, because 0 results were requested.
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
    }
}
