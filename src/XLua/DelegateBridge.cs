/*
 * Lets C# code call a Lua function, held by reference, as if it were a typed delegate. Each method
 * locks the Lua environment and pushes an error handler onto the shared Lua stack. It then pushes
 * the referenced function and every C# argument in declaration order, runs the function in
 * protected mode with no results expected, and trims the stack back to where it started. The
 * methods differ only in their parameter lists, so in each one the push sequence and the argument
 * count given to lua_pcall must match its own signature. Errors raised in Lua come back as C#
 * exceptions, and a finally block releases the lock in every outcome.
 */
using System;
using RealStatePtr = System.IntPtr;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
		
		/// <summary>
		/// Takes ten values (an object, two nullable floats, a Color, a nullable easing value,
		/// three objects, a loop type and a bool), calls the referenced Lua function with them and
		/// discards anything it returns.
		/// </summary>
		public void __Gen_Delegate_Imp813(object p0,System.Nullable<float> p1,System.Nullable<float> p2,UnityEngine.Color p3,System.Nullable<iTween.EasingType> p4,object p5,object p6,object p7,iTween.LoopType p8,bool p9)
		{
			// The lock object belongs to the environment, not to this bridge, so every bridge
			// sharing one Lua state is serialized against the others. Monitor is reentrant, so a
			// Lua callback on the same thread that calls into another bridge does not deadlock.
			object __gen_lock_target = luaEnv.luaEnvLock;
			System.Threading.Monitor.Enter(__gen_lock_target);
			
			// Everything that touches the Lua stack sits inside this try, so the Monitor.Exit in
			// finally runs even when a push or the Lua call throws.
			try
			{
				// The raw state and translator are read only after the lock is held, so no other
				// thread is using this stack while the values are pushed.
				RealStatePtr L = luaEnv.rawL;
                // errFunc is the stack index of the error handler, and lua_pcall receives it as
                // its message handler. errFunc - 1 is the stack top as it was before this method
                // pushed anything, and both the error path and the success path return to that
                // level.
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
    			// The callee must sit directly above the handler and below all arguments, because
    			// lua_pcall looks for the function just under its nargs arguments.
    			LuaDLL.Lua.lua_getref(L, luaReference);
				
				// The untyped object parameters go through PushAny, while every other parameter
				// binds at compile time to an overload chosen by its static type.
				translator.PushAny(L, p0);
                // This call resolves to the overload for Nullable<float>. The nullable easing
                // value and the loop type each bind to their own overloads in the same way.
                translator.Push(L, p1);
                translator.Push(L, p2);
				// Color is a struct with its own dedicated push method instead of going through
				// PushAny.
				translator.PushUnityEngineColor(L, p3);
                translator.Push(L, p4);
				translator.PushAny(L, p5);
				translator.PushAny(L, p6);
				translator.PushAny(L, p7);
                translator.Push(L, p8);
				// Booleans go straight through the raw Lua API instead of the translator.
				LuaDLL.Lua.lua_pushboolean(L, p9);
				
				
    			// Ten values were pushed (p0 through p9), so nargs is 10, and nresults 0 makes Lua
    			// drop any return values. If this count differed from the number of pushes,
    			// lua_pcall would treat a different stack slot as the function and leave stray
    			// values behind.
    			int __gen_error = LuaDLL.Lua.lua_pcall(L, 10, 0, errFunc);
                // A nonzero status means the Lua function raised an error. ThrowExceptionFromError
                // receives the level below the handler and raises a C# exception, so the settop
                // below is skipped on that path.
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
			    // After a successful call, pcall has removed the function and its arguments and
			    // pushed no results, so the handler is left at errFunc. Setting the top to errFunc
			    // - 1 removes it and restores the caller's stack height.
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
				
			}
			finally
			{
				// Releasing the lock here keeps it from staying held when ThrowExceptionFromError
				// throws or a push fails.
				System.Threading.Monitor.Exit(__gen_lock_target);
			}
		}
		
		/// <summary>
		/// Same layout as the ten-argument version with three objects appended, thirteen values in
		/// all.
		/// </summary>
		public void __Gen_Delegate_Imp814(object p0,System.Nullable<float> p1,System.Nullable<float> p2,UnityEngine.Color p3,System.Nullable<iTween.EasingType> p4,object p5,object p6,object p7,iTween.LoopType p8,bool p9,object p10,object p11,object p12)
		{
			object __gen_lock_target = luaEnv.luaEnvLock;
			System.Threading.Monitor.Enter(__gen_lock_target);
			
			try
			{
				RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
    			LuaDLL.Lua.lua_getref(L, luaReference);
				
				translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
				translator.PushUnityEngineColor(L, p3);
                translator.Push(L, p4);
				translator.PushAny(L, p5);
				translator.PushAny(L, p6);
				translator.PushAny(L, p7);
                translator.Push(L, p8);
				LuaDLL.Lua.lua_pushboolean(L, p9);
				// The trailing objects are pushed after the bool so that the Lua function receives
				// them as its eleventh through thirteenth parameters, matching declaration order.
				translator.PushAny(L, p10);
				translator.PushAny(L, p11);
				translator.PushAny(L, p12);
				
				
    			// The 10 leading values plus p10, p11 and p12 give the 13 passed as nargs.
    			int __gen_error = LuaDLL.Lua.lua_pcall(L, 13, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
				
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock_target);
			}
		}
		
		/// <summary>
		/// Extends the thirteen-argument layout with p13 through p15, for sixteen values.
		/// </summary>
		public void __Gen_Delegate_Imp815(object p0,System.Nullable<float> p1,System.Nullable<float> p2,UnityEngine.Color p3,System.Nullable<iTween.EasingType> p4,object p5,object p6,object p7,iTween.LoopType p8,bool p9,object p10,object p11,object p12,object p13,object p14,object p15)
		{
			object __gen_lock_target = luaEnv.luaEnvLock;
			System.Threading.Monitor.Enter(__gen_lock_target);
			
			try
			{
				RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
    			LuaDLL.Lua.lua_getref(L, luaReference);
				
				translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
				translator.PushUnityEngineColor(L, p3);
                translator.Push(L, p4);
				translator.PushAny(L, p5);
				translator.PushAny(L, p6);
				translator.PushAny(L, p7);
                translator.Push(L, p8);
				LuaDLL.Lua.lua_pushboolean(L, p9);
				translator.PushAny(L, p10);
				translator.PushAny(L, p11);
				translator.PushAny(L, p12);
				translator.PushAny(L, p13);
				translator.PushAny(L, p14);
				// Worked example: if the stack top was 3 on entry, the handler sits at 4 (errFunc
				// is 4) and the function at 5. The sixteen arguments then fill 6 through 21.
				translator.PushAny(L, p15);
				
				
    			// 13 + 3 trailing objects gives 16. A successful call leaves only slot 4 above the
    			// original top, and the settop to 3 clears it.
    			int __gen_error = LuaDLL.Lua.lua_pcall(L, 16, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
				
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock_target);
			}
		}
		
		/// <summary>
		/// Seven values: an object, five nullable floats and a loop type, with no Color or easing
		/// argument.
		/// </summary>
		public void __Gen_Delegate_Imp816(object p0,System.Nullable<float> p1,System.Nullable<float> p2,System.Nullable<float> p3,System.Nullable<float> p4,System.Nullable<float> p5,iTween.LoopType p6)
		{
			object __gen_lock_target = luaEnv.luaEnvLock;
			// If another thread holds the environment lock, this call blocks until that thread
			// leaves its own finally block.
			System.Threading.Monitor.Enter(__gen_lock_target);
			
			try
			{
				RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
    			LuaDLL.Lua.lua_getref(L, luaReference);
				
				translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.Push(L, p3);
                translator.Push(L, p4);
                translator.Push(L, p5);
                // The loop type is an enum and binds to a typed Push overload rather than PushAny.
                translator.Push(L, p6);
				
				
    			// p0, five floats and the loop type make 7.
    			int __gen_error = LuaDLL.Lua.lua_pcall(L, 7, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
				
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock_target);
			}
		}
		
		/// <summary>
		/// Inserts a nullable easing value between the five floats and the loop type, giving eight
		/// values.
		/// </summary>
		public void __Gen_Delegate_Imp817(object p0,System.Nullable<float> p1,System.Nullable<float> p2,System.Nullable<float> p3,System.Nullable<float> p4,System.Nullable<float> p5,System.Nullable<iTween.EasingType> p6,iTween.LoopType p7)
		{
			object __gen_lock_target = luaEnv.luaEnvLock;
			System.Threading.Monitor.Enter(__gen_lock_target);
			
			try
			{
				RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
    			LuaDLL.Lua.lua_getref(L, luaReference);
				
				translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.Push(L, p3);
                translator.Push(L, p4);
                translator.Push(L, p5);
                // The nullable enum p6 and the non-nullable loop type p7 bind to different
                // overloads, although both are enums.
                translator.Push(L, p6);
                translator.Push(L, p7);
				
				
    			// Eight pushes, so nargs is 8.
    			int __gen_error = LuaDLL.Lua.lua_pcall(L, 8, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
				
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock_target);
			}
		}
		
		/// <summary>
		/// Ten values: the eight-argument layout with two objects placed before the loop type,
		/// which therefore arrives as the tenth Lua parameter instead of the eighth.
		/// </summary>
		public void __Gen_Delegate_Imp818(object p0,System.Nullable<float> p1,System.Nullable<float> p2,System.Nullable<float> p3,System.Nullable<float> p4,System.Nullable<float> p5,System.Nullable<iTween.EasingType> p6,object p7,object p8,iTween.LoopType p9)
		{
			object __gen_lock_target = luaEnv.luaEnvLock;
			System.Threading.Monitor.Enter(__gen_lock_target);
			
			try
			{
				RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
    			LuaDLL.Lua.lua_getref(L, luaReference);
				
				translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.Push(L, p3);
                translator.Push(L, p4);
                translator.Push(L, p5);
                translator.Push(L, p6);
				translator.PushAny(L, p7);
				translator.PushAny(L, p8);
                translator.Push(L, p9);
				
				
    			// 7 leading values + 2 objects + loop type gives 10.
    			int __gen_error = LuaDLL.Lua.lua_pcall(L, 10, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
				
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock_target);
			}
		}
		
		/// <summary>
		/// Eleven values: the five-float layout with three objects before the loop type.
		/// </summary>
		public void __Gen_Delegate_Imp819(object p0,System.Nullable<float> p1,System.Nullable<float> p2,System.Nullable<float> p3,System.Nullable<float> p4,System.Nullable<float> p5,System.Nullable<iTween.EasingType> p6,object p7,object p8,object p9,iTween.LoopType p10)
		{
			object __gen_lock_target = luaEnv.luaEnvLock;
			System.Threading.Monitor.Enter(__gen_lock_target);
			
			try
			{
				RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
    			LuaDLL.Lua.lua_getref(L, luaReference);
				
				translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.Push(L, p3);
                translator.Push(L, p4);
                translator.Push(L, p5);
                translator.Push(L, p6);
				translator.PushAny(L, p7);
				translator.PushAny(L, p8);
				translator.PushAny(L, p9);
                translator.Push(L, p10);
				
				
    			// 7 + 3 objects + loop type gives 11.
    			int __gen_error = LuaDLL.Lua.lua_pcall(L, 11, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
				
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock_target);
			}
		}
		
		/// <summary>
		/// Adds a trailing bool to the eleven-argument layout, for twelve values.
		/// </summary>
		public void __Gen_Delegate_Imp820(object p0,System.Nullable<float> p1,System.Nullable<float> p2,System.Nullable<float> p3,System.Nullable<float> p4,System.Nullable<float> p5,System.Nullable<iTween.EasingType> p6,object p7,object p8,object p9,iTween.LoopType p10,bool p11)
		{
			object __gen_lock_target = luaEnv.luaEnvLock;
			System.Threading.Monitor.Enter(__gen_lock_target);
			
			try
			{
				RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
    			LuaDLL.Lua.lua_getref(L, luaReference);
				
				translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.Push(L, p3);
                translator.Push(L, p4);
                translator.Push(L, p5);
                translator.Push(L, p6);
				translator.PushAny(L, p7);
				translator.PushAny(L, p8);
				translator.PushAny(L, p9);
                translator.Push(L, p10);
				// The bool follows the loop type and becomes the twelfth Lua parameter.
				LuaDLL.Lua.lua_pushboolean(L, p11);
				
				
    			// Twelve values pushed, so nargs is 12.
    			int __gen_error = LuaDLL.Lua.lua_pcall(L, 12, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
				
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock_target);
			}
		}
		
		/// <summary>
		/// Fifteen values: the twelve-argument layout followed by three more objects.
		/// </summary>
		public void __Gen_Delegate_Imp821(object p0,System.Nullable<float> p1,System.Nullable<float> p2,System.Nullable<float> p3,System.Nullable<float> p4,System.Nullable<float> p5,System.Nullable<iTween.EasingType> p6,object p7,object p8,object p9,iTween.LoopType p10,bool p11,object p12,object p13,object p14)
		{
			object __gen_lock_target = luaEnv.luaEnvLock;
			System.Threading.Monitor.Enter(__gen_lock_target);
			
			try
			{
				RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
    			LuaDLL.Lua.lua_getref(L, luaReference);
				
				translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.Push(L, p3);
                translator.Push(L, p4);
                translator.Push(L, p5);
                translator.Push(L, p6);
				translator.PushAny(L, p7);
				translator.PushAny(L, p8);
				translator.PushAny(L, p9);
                translator.Push(L, p10);
				LuaDLL.Lua.lua_pushboolean(L, p11);
				translator.PushAny(L, p12);
				translator.PushAny(L, p13);
				translator.PushAny(L, p14);
				
				
    			// 12 + p12, p13 and p14 gives 15.
    			int __gen_error = LuaDLL.Lua.lua_pcall(L, 15, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
				
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock_target);
			}
		}
		
		/// <summary>
		/// Eighteen values, the longest parameter list in this group: the twelve-argument layout
		/// followed by six objects.
		/// </summary>
		public void __Gen_Delegate_Imp822(object p0,System.Nullable<float> p1,System.Nullable<float> p2,System.Nullable<float> p3,System.Nullable<float> p4,System.Nullable<float> p5,System.Nullable<iTween.EasingType> p6,object p7,object p8,object p9,iTween.LoopType p10,bool p11,object p12,object p13,object p14,object p15,object p16,object p17)
		{
			object __gen_lock_target = luaEnv.luaEnvLock;
			System.Threading.Monitor.Enter(__gen_lock_target);
			
			try
			{
				RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
    			LuaDLL.Lua.lua_getref(L, luaReference);
				
				translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.Push(L, p3);
                translator.Push(L, p4);
                translator.Push(L, p5);
                translator.Push(L, p6);
				translator.PushAny(L, p7);
				translator.PushAny(L, p8);
				translator.PushAny(L, p9);
                translator.Push(L, p10);
				LuaDLL.Lua.lua_pushboolean(L, p11);
				translator.PushAny(L, p12);
				translator.PushAny(L, p13);
				translator.PushAny(L, p14);
				translator.PushAny(L, p15);
				translator.PushAny(L, p16);
				translator.PushAny(L, p17);
				
				
    			// 12 + six trailing objects gives 18. With errFunc at 4, the function sits at 5
    			// and the arguments span 6 through 23 before the call.
    			int __gen_error = LuaDLL.Lua.lua_pcall(L, 18, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
				
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock_target);
			}
		}
		
		/// <summary>
		/// The shortest signature here: an object followed by three nullable floats, four values in
		/// all.
		/// </summary>
		public void __Gen_Delegate_Imp823(object p0,System.Nullable<float> p1,System.Nullable<float> p2,System.Nullable<float> p3)
		{
			object __gen_lock_target = luaEnv.luaEnvLock;
			System.Threading.Monitor.Enter(__gen_lock_target);
			
			try
			{
				RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
    			LuaDLL.Lua.lua_getref(L, luaReference);
				
				translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.Push(L, p3);
				
				
    			// Four values, so nargs is 4.
    			int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
			    // The handler still has to be removed after every call, however few arguments
			    // there are.
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
				
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock_target);
			}
		}
		
		/// <summary>
		/// Five values: the four-argument layout plus a nullable easing value.
		/// </summary>
		public void __Gen_Delegate_Imp824(object p0,System.Nullable<float> p1,System.Nullable<float> p2,System.Nullable<float> p3,System.Nullable<iTween.EasingType> p4)
		{
			object __gen_lock_target = luaEnv.luaEnvLock;
			System.Threading.Monitor.Enter(__gen_lock_target);
			
			try
			{
				RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
    			LuaDLL.Lua.lua_getref(L, luaReference);
				
				translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.Push(L, p3);
                translator.Push(L, p4);
				
				
    			// p0, three floats and the easing value make 5.
    			int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
				
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock_target);
			}
		}
		
		/// <summary>
		/// Seven values: the five-argument layout followed by two objects.
		/// </summary>
		public void __Gen_Delegate_Imp825(object p0,System.Nullable<float> p1,System.Nullable<float> p2,System.Nullable<float> p3,System.Nullable<iTween.EasingType> p4,object p5,object p6)
		{
			object __gen_lock_target = luaEnv.luaEnvLock;
			System.Threading.Monitor.Enter(__gen_lock_target);
			
			try
			{
				RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
    			LuaDLL.Lua.lua_getref(L, luaReference);
				
				translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.Push(L, p3);
                translator.Push(L, p4);
				translator.PushAny(L, p5);
				translator.PushAny(L, p6);
				
				
    			// 5 + 2 objects gives 7.
    			int __gen_error = LuaDLL.Lua.lua_pcall(L, 7, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
				
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock_target);
			}
		}
		
		/// <summary>
		/// Eight values: the five-argument layout followed by three objects.
		/// </summary>
		public void __Gen_Delegate_Imp826(object p0,System.Nullable<float> p1,System.Nullable<float> p2,System.Nullable<float> p3,System.Nullable<iTween.EasingType> p4,object p5,object p6,object p7)
		{
			object __gen_lock_target = luaEnv.luaEnvLock;
			System.Threading.Monitor.Enter(__gen_lock_target);
			
			try
			{
				RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
    			LuaDLL.Lua.lua_getref(L, luaReference);
				
				translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.Push(L, p3);
                translator.Push(L, p4);
				translator.PushAny(L, p5);
				translator.PushAny(L, p6);
				translator.PushAny(L, p7);
				
				
    			// 5 + 3 objects gives 8.
    			int __gen_error = LuaDLL.Lua.lua_pcall(L, 8, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
				
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock_target);
			}
		}
		
		/// <summary>
		/// Nine values: the eight-argument layout with a trailing bool.
		/// </summary>
		public void __Gen_Delegate_Imp827(object p0,System.Nullable<float> p1,System.Nullable<float> p2,System.Nullable<float> p3,System.Nullable<iTween.EasingType> p4,object p5,object p6,object p7,bool p8)
		{
			object __gen_lock_target = luaEnv.luaEnvLock;
			System.Threading.Monitor.Enter(__gen_lock_target);
			
			try
			{
				RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
    			LuaDLL.Lua.lua_getref(L, luaReference);
				
				translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.Push(L, p3);
                translator.Push(L, p4);
				translator.PushAny(L, p5);
				translator.PushAny(L, p6);
				translator.PushAny(L, p7);
				LuaDLL.Lua.lua_pushboolean(L, p8);
				
				
    			// 8 + the bool gives 9.
    			int __gen_error = LuaDLL.Lua.lua_pcall(L, 9, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
				
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock_target);
			}
		}
		
		/// <summary>
		/// Twelve values: the nine-argument layout followed by three objects after the bool.
		/// </summary>
		public void __Gen_Delegate_Imp828(object p0,System.Nullable<float> p1,System.Nullable<float> p2,System.Nullable<float> p3,System.Nullable<iTween.EasingType> p4,object p5,object p6,object p7,bool p8,object p9,object p10,object p11)
		{
			object __gen_lock_target = luaEnv.luaEnvLock;
			System.Threading.Monitor.Enter(__gen_lock_target);
			
			try
			{
				RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
    			LuaDLL.Lua.lua_getref(L, luaReference);
				
				translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.Push(L, p3);
                translator.Push(L, p4);
				translator.PushAny(L, p5);
				translator.PushAny(L, p6);
				translator.PushAny(L, p7);
				LuaDLL.Lua.lua_pushboolean(L, p8);
				translator.PushAny(L, p9);
				translator.PushAny(L, p10);
				translator.PushAny(L, p11);
				
				
    			// 9 + p9, p10 and p11 gives 12.
    			int __gen_error = LuaDLL.Lua.lua_pcall(L, 12, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
				
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock_target);
			}
		}
		
		/// <summary>
		/// Fifteen values: the twelve-argument layout extended by three more objects.
		/// </summary>
		public void __Gen_Delegate_Imp829(object p0,System.Nullable<float> p1,System.Nullable<float> p2,System.Nullable<float> p3,System.Nullable<iTween.EasingType> p4,object p5,object p6,object p7,bool p8,object p9,object p10,object p11,object p12,object p13,object p14)
		{
			object __gen_lock_target = luaEnv.luaEnvLock;
			System.Threading.Monitor.Enter(__gen_lock_target);
			
			try
			{
				RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
    			LuaDLL.Lua.lua_getref(L, luaReference);
				
				translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.Push(L, p3);
                translator.Push(L, p4);
				translator.PushAny(L, p5);
				translator.PushAny(L, p6);
				translator.PushAny(L, p7);
				LuaDLL.Lua.lua_pushboolean(L, p8);
				translator.PushAny(L, p9);
				translator.PushAny(L, p10);
				translator.PushAny(L, p11);
				translator.PushAny(L, p12);
				translator.PushAny(L, p13);
				translator.PushAny(L, p14);
				
				
    			// 12 + p12 through p14 gives 15.
    			int __gen_error = LuaDLL.Lua.lua_pcall(L, 15, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
				
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock_target);
			}
		}
		
		/// <summary>
		/// Six values: an object, three nullable floats, a nullable easing value and a loop type.
		/// </summary>
		public void __Gen_Delegate_Imp830(object p0,System.Nullable<float> p1,System.Nullable<float> p2,System.Nullable<float> p3,System.Nullable<iTween.EasingType> p4,iTween.LoopType p5)
		{
			object __gen_lock_target = luaEnv.luaEnvLock;
			System.Threading.Monitor.Enter(__gen_lock_target);
			
			try
			{
				RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
    			LuaDLL.Lua.lua_getref(L, luaReference);
				
				translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.Push(L, p3);
                translator.Push(L, p4);
                translator.Push(L, p5);
				
				
    			// 5 + the loop type gives 6.
    			int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
				
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock_target);
			}
		}
		
		/// <summary>
		/// Eight values: two objects placed between the easing value and the loop type.
		/// </summary>
		public void __Gen_Delegate_Imp831(object p0,System.Nullable<float> p1,System.Nullable<float> p2,System.Nullable<float> p3,System.Nullable<iTween.EasingType> p4,object p5,object p6,iTween.LoopType p7)
		{
			object __gen_lock_target = luaEnv.luaEnvLock;
			System.Threading.Monitor.Enter(__gen_lock_target);
			
			try
			{
				RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
    			LuaDLL.Lua.lua_getref(L, luaReference);
				
				translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.Push(L, p3);
                translator.Push(L, p4);
				translator.PushAny(L, p5);
				translator.PushAny(L, p6);
                translator.Push(L, p7);
				
				
    			// 5 + 2 objects + loop type gives 8.
    			int __gen_error = LuaDLL.Lua.lua_pcall(L, 8, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
				
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock_target);
			}
		}
		
		/// <summary>
		/// Nine values: three objects between the easing value and the loop type.
		/// </summary>
		public void __Gen_Delegate_Imp832(object p0,System.Nullable<float> p1,System.Nullable<float> p2,System.Nullable<float> p3,System.Nullable<iTween.EasingType> p4,object p5,object p6,object p7,iTween.LoopType p8)
		{
			object __gen_lock_target = luaEnv.luaEnvLock;
			System.Threading.Monitor.Enter(__gen_lock_target);
			
			try
			{
				RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
    			LuaDLL.Lua.lua_getref(L, luaReference);
				
				translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.Push(L, p3);
                translator.Push(L, p4);
				translator.PushAny(L, p5);
				translator.PushAny(L, p6);
				translator.PushAny(L, p7);
                translator.Push(L, p8);
				
				
    			// 5 + 3 objects + loop type gives 9.
    			int __gen_error = LuaDLL.Lua.lua_pcall(L, 9, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
				
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock_target);
			}
		}
		
		/// <summary>
		/// Ten values, the same count as the first method but with three plain nullable floats
		/// where that one has two floats and a Color, so the two signatures are not
		/// interchangeable.
		/// </summary>
		public void __Gen_Delegate_Imp833(object p0,System.Nullable<float> p1,System.Nullable<float> p2,System.Nullable<float> p3,System.Nullable<iTween.EasingType> p4,object p5,object p6,object p7,iTween.LoopType p8,bool p9)
		{
			object __gen_lock_target = luaEnv.luaEnvLock;
			System.Threading.Monitor.Enter(__gen_lock_target);
			
			try
			{
				RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
    			LuaDLL.Lua.lua_getref(L, luaReference);
				
				translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.Push(L, p3);
                translator.Push(L, p4);
				translator.PushAny(L, p5);
				translator.PushAny(L, p6);
				translator.PushAny(L, p7);
                translator.Push(L, p8);
				LuaDLL.Lua.lua_pushboolean(L, p9);
				
				
    			// 9 + the trailing bool gives 10.
    			int __gen_error = LuaDLL.Lua.lua_pcall(L, 10, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
				
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock_target);
			}
		}
		
		/// <summary>
		/// Thirteen values: the ten-argument layout followed by three objects.
		/// </summary>
		public void __Gen_Delegate_Imp834(object p0,System.Nullable<float> p1,System.Nullable<float> p2,System.Nullable<float> p3,System.Nullable<iTween.EasingType> p4,object p5,object p6,object p7,iTween.LoopType p8,bool p9,object p10,object p11,object p12)
		{
			object __gen_lock_target = luaEnv.luaEnvLock;
			System.Threading.Monitor.Enter(__gen_lock_target);
			
			try
			{
				RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
    			LuaDLL.Lua.lua_getref(L, luaReference);
				
				translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.Push(L, p3);
                translator.Push(L, p4);
				translator.PushAny(L, p5);
				translator.PushAny(L, p6);
				translator.PushAny(L, p7);
                translator.Push(L, p8);
				LuaDLL.Lua.lua_pushboolean(L, p9);
				translator.PushAny(L, p10);
				translator.PushAny(L, p11);
				translator.PushAny(L, p12);
				
				
    			// 10 + p10 through p12 gives 13.
    			int __gen_error = LuaDLL.Lua.lua_pcall(L, 13, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
				
			}
			finally
			{
				System.Threading.Monitor.Exit(__gen_lock_target);
			}
		}
		
		/// <summary>
		/// Sixteen values: the thirteen-argument layout extended by p13 through p15.
		/// </summary>
		public void __Gen_Delegate_Imp835(object p0,System.Nullable<float> p1,System.Nullable<float> p2,System.Nullable<float> p3,System.Nullable<iTween.EasingType> p4,object p5,object p6,object p7,iTween.LoopType p8,bool p9,object p10,object p11,object p12,object p13,object p14,object p15)
		{
			object __gen_lock_target = luaEnv.luaEnvLock;
			System.Threading.Monitor.Enter(__gen_lock_target);
			
			try
			{
				RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
    			LuaDLL.Lua.lua_getref(L, luaReference);
				
				translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.Push(L, p3);
                translator.Push(L, p4);
				translator.PushAny(L, p5);
				translator.PushAny(L, p6);
				translator.PushAny(L, p7);
                translator.Push(L, p8);
				LuaDLL.Lua.lua_pushboolean(L, p9);
				translator.PushAny(L, p10);
				translator.PushAny(L, p11);
				translator.PushAny(L, p12);
				translator.PushAny(L, p13);
				translator.PushAny(L, p14);
				translator.PushAny(L, p15);
				
				
    			// 13 + three trailing objects gives 16.
    			int __gen_error = LuaDLL.Lua.lua_pcall(L, 16, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
			    LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
				
			}
			finally
			{
				// As in every method here, the lock is released on both the success path and the
				// exception path.
				System.Threading.Monitor.Exit(__gen_lock_target);
			}
		}
		
    }
}
