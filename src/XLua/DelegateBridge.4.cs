/*
 * Lets C# delegates call one Lua function held by this bridge, with one method for each parameter
 * and return signature. Each method takes the environment lock and pushes an error handler. It
 * then fetches the function through luaReference, pushes its arguments in declared order using the
 * pusher that fits each C# type, and runs it with lua_pcall. A nonzero status is passed to
 * luaEnv.ThrowExceptionFromError. On success, methods with a return type convert the single Lua
 * result to that type, and every method trims the stack back to its height before the call.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
		public void __Gen_Delegate_Imp904(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, object p4, object p5, object p6)
        {
            // The lock serializes all use of luaEnv.rawL. The Lua state has one shared stack, so
            // two calls running at once would push onto it and trim away each other's values.
            lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
                // load_error_func pushes the handler held by errorFuncRef and returns its stack
                // index, and every later index is worked out from it. Example: with a stack height
                // of 4, errFunc is 5, the function lands at 6 and p0 through p6 at 7 through 13.
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                // The callee has to sit directly below its arguments, so it is pushed before any
                // parameter.
                LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				// A Nullable<float> goes through the translator's Push overload for that type, not
				// lua_pushnumber, which takes a plain number and has no way to express an absent
				// value.
				translator.Push(L, p1);
				translator.Push(L, p2);
				translator.Push(L, p3);
				translator.PushAny(L, p4);
				translator.PushAny(L, p5);
				translator.PushAny(L, p6);
				
                // The count 7 must match the seven pushes above. Asking for 0 results means
                // nothing the Lua function returns is kept, and passing errFunc makes a raised
                // error go through that handler before lua_pcall returns.
                int __gen_error = LuaAPI.lua_pcall(L, 7, 0, errFunc);
                // A nonzero status means the Lua function raised an error. ThrowExceptionFromError
                // is given errFunc - 1, the stack height before this method pushed anything.
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				// lua_pcall has already removed the function and its arguments, so this drops the
				// handler as well. In the example above, errFunc 5 gives settop(4), the height the
				// caller left.
				LuaAPI.lua_settop(L, errFunc - 1);
			}
        }
        
		public void __Gen_Delegate_Imp905(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, object p4, object p5, object p6, object p7)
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
				translator.PushAny(L, p7);
				
                // lua_pcall finds the callee nargs + 1 slots below the top. If the count 8
                // disagreed with the eight pushes, a wrong stack value would be called and the
                // arguments would be shifted.
                int __gen_error = LuaAPI.lua_pcall(L, 8, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(L, errFunc - 1);
			}
        }
        
		public void __Gen_Delegate_Imp906(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, object p4, object p5, object p6, object p7, object p8, object p9, object p10, object p11, object p12, object p13)
        {
            lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				// Fourteen values follow the function here, so together with the handler and the
				// callee this call adds sixteen slots to the stack.
				translator.PushAny(L, p0);
				translator.Push(L, p1);
				translator.Push(L, p2);
				translator.Push(L, p3);
				translator.PushAny(L, p4);
				translator.PushAny(L, p5);
				translator.PushAny(L, p6);
				translator.PushAny(L, p7);
				translator.PushAny(L, p8);
				translator.PushAny(L, p9);
				translator.PushAny(L, p10);
				translator.PushAny(L, p11);
				translator.PushAny(L, p12);
				translator.PushAny(L, p13);
				
                // The count 14 covers p0 through p13. Adding or removing a parameter means
                // changing this number along with the push list.
                int __gen_error = LuaAPI.lua_pcall(L, 14, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(L, errFunc - 1);
			}
        }
        
		public void __Gen_Delegate_Imp907(object p0, UnityEngine.Vector3 p1, float p2)
        {
            lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				// A Vector3 goes through the translator's dedicated pusher for that struct instead
				// of the generic PushAny.
				translator.PushUnityEngineVector3(L, p1);
				// A plain float is widened and pushed as a Lua number with lua_pushnumber, with no
				// translator lookup.
				LuaAPI.lua_pushnumber(L, p2);
				
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(L, errFunc - 1);
			}
        }
        
		public void __Gen_Delegate_Imp908(object p0, UnityEngine.Vector3 p1, iTween.AxisType p2)
        {
            lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.PushUnityEngineVector3(L, p1);
				// The iTween.AxisType enum uses the translator's generic Push overload, unlike the
				// enums later in this class that have dedicated pushers.
				translator.Push(L, p2);
				
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(L, errFunc - 1);
			}
        }
        
		public void __Gen_Delegate_Imp909(object p0, UnityEngine.Vector3 p1, float p2, iTween.AxisType p3)
        {
            lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.PushUnityEngineVector3(L, p1);
				LuaAPI.lua_pushnumber(L, p2);
				translator.Push(L, p3);
				
                // Four arguments: the object, the vector, the float and the axis value, in the
                // order pushed above.
                int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(L, errFunc - 1);
			}
        }
        
		public void __Gen_Delegate_Imp910(object p0, System.Nullable<float> p1, UnityEngine.Vector3 p2)
        {
            lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				// The nullable float comes second here, between the object and the vector, and Lua
				// receives it in that position.
				translator.Push(L, p1);
				translator.PushUnityEngineVector3(L, p2);
				
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(L, errFunc - 1);
			}
        }
        
		public void __Gen_Delegate_Imp911(object p0, System.Nullable<float> p1, UnityEngine.Vector3 p2, iTween.AxisType p3)
        {
            lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.Push(L, p1);
				translator.PushUnityEngineVector3(L, p2);
				translator.Push(L, p3);
				
                // The count 4 matches p0 through p3. The order of pushes sets which Lua parameter
                // receives each value.
                int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(L, errFunc - 1);
			}
        }
        
		public void __Gen_Delegate_Imp912(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, bool p5)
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
				translator.Push(L, p4);
				// A bool is pushed as a Lua boolean directly through lua_pushboolean.
				LuaAPI.lua_pushboolean(L, p5);
				
                // Six arguments: one object, four nullable floats and the flag.
                int __gen_error = LuaAPI.lua_pcall(L, 6, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(L, errFunc - 1);
			}
        }
        
		public void __Gen_Delegate_Imp913(LuaTable p0, BagData p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				// The LuaTable is pushed through translator.Push as the first argument, ahead of
				// the typed values.
				translator.Push(L, p0);
				translator.Push(L, p1);
				// An int is pushed with xlua_pushinteger as a Lua integer, not as a float number.
				LuaAPI.xlua_pushinteger(L, p2);
				
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(L, errFunc - 1);
			}
        }
        
		public Pet __Gen_Delegate_Imp914(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				LuaAPI.xlua_pushinteger(L, p1);
				
                // Requesting exactly 1 result makes lua_pcall adjust the returns to one value:
                // extra values are dropped and a missing one becomes nil. The slot at errFunc + 1
                // therefore always holds something.
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				// After the call the result sits where the function was, at errFunc + 1; with
				// errFunc 5 that is slot 6. It has to be read before settop, which would discard
				// it.
				Pet __gen_ret = (Pet)translator.GetObject(L, errFunc + 1, typeof(Pet));
				LuaAPI.lua_settop(L, errFunc - 1);
                // The result is returned only after the stack is back at its height before the
                // call, so the success path leaves nothing behind.
                return __gen_ret;
			}
        }
        
		public Pet2 __Gen_Delegate_Imp915(object p0, int p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				LuaAPI.xlua_pushinteger(L, p1);
				translator.PushAny(L, p2);
				
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				// Same pattern as Imp914: the single result at errFunc + 1 is converted with
				// typeof(Pet2) before the stack is trimmed.
				Pet2 __gen_ret = (Pet2)translator.GetObject(L, errFunc + 1, typeof(Pet2));
				LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
			}
        }
        
		public void __Gen_Delegate_Imp916(LuaTable p0, Gender p1, bool p2, bool p3)
        {
            lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				// Gender has its own pusher on the translator rather than the generic Push
				// overload.
				translator.PushGender(L, p1);
				LuaAPI.lua_pushboolean(L, p2);
				LuaAPI.lua_pushboolean(L, p3);
				
                int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(L, errFunc - 1);
			}
        }
        
		public UnityEngine.Texture __Gen_Delegate_Imp917(LuaTable p0, object p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				translator.PushAny(L, p1);
				LuaAPI.xlua_pushinteger(L, p2);
				
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				// The result is converted to UnityEngine.Texture from errFunc + 1, the slot the
				// callee occupied before lua_pcall.
				UnityEngine.Texture __gen_ret = (UnityEngine.Texture)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Texture));
				LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
			}
        }
        
		public void __Gen_Delegate_Imp918(LuaTable p0, UnityEngine.Vector3 p1, UnityEngine.Vector3 p2, bool p3)
        {
            lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				translator.PushUnityEngineVector3(L, p1);
				translator.PushUnityEngineVector3(L, p2);
				// Two vectors and then a flag follow the table, so the Lua function receives four
				// values.
				LuaAPI.lua_pushboolean(L, p3);
				
                int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(L, errFunc - 1);
			}
        }
        
		public void __Gen_Delegate_Imp919(LuaTable p0, RolePart p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				// RolePart uses the dedicated PushRolePart pusher.
				translator.PushRolePart(L, p1);
				translator.PushAny(L, p2);
				
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(L, errFunc - 1);
			}
        }
        
		public Item __Gen_Delegate_Imp920(LuaTable p0, IndependentPart p1)
        {
            lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				translator.PushIndependentPart(L, p1);
				
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				// One result is converted to Item and read before settop removes it from the
				// stack.
				Item __gen_ret = (Item)translator.GetObject(L, errFunc + 1, typeof(Item));
				LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
			}
        }
        
		public void __Gen_Delegate_Imp921(LuaTable p0, RolePart p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				translator.PushRolePart(L, p1);
				LuaAPI.xlua_pushinteger(L, p2);
				
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(L, errFunc - 1);
			}
        }
        
		public void __Gen_Delegate_Imp922(LuaTable p0, IndependentPart p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				translator.PushIndependentPart(L, p1);
				LuaAPI.xlua_pushinteger(L, p2);
				
                // Three arguments: the table, the IndependentPart value from PushIndependentPart
                // and the integer.
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(L, errFunc - 1);
			}
        }
        
		public void __Gen_Delegate_Imp923(LuaTable p0, RolePart p1)
        {
            lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				translator.PushRolePart(L, p1);
				
                // Only the table and the RolePart value are passed, and no result is kept.
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(L, errFunc - 1);
			}
        }
        
		public void __Gen_Delegate_Imp924(LuaTable p0, IndependentPart p1)
        {
            lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				translator.PushIndependentPart(L, p1);
				
                // Same two-argument shape as Imp923, but with the IndependentPart pusher.
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(L, errFunc - 1);
			}
        }
        
		public void __Gen_Delegate_Imp925(LuaTable p0, object p1, bool p2, bool p3)
        {
            lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				translator.PushAny(L, p1);
				// Both flags are pushed as separate Lua booleans after the table and the object.
				LuaAPI.lua_pushboolean(L, p2);
				LuaAPI.lua_pushboolean(L, p3);
				
                int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(L, errFunc - 1);
			}
        }
        
		public void __Gen_Delegate_Imp926(LuaTable p0, AnimRandTimeCell[] p1)
        {
            lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				// A null array pushes no elements, so the Lua function receives only the table.
				if(p1 != null)
                {
                    // Each element becomes its own Lua argument rather than one array value, so
                    // the number of arguments depends on the array length.
                    for(int __gen_i = 0; __gen_i < p1.Length; __gen_i++)
                    {
				        translator.Push(L, p1[__gen_i]);
                    }
				}
				
                // The argument count is worked out at run time: the table plus each pushed
                // element. Example: three elements give 1 + 3 = 4, and a null array gives 1 + 0 =
                // 1.
                int __gen_error = LuaAPI.lua_pcall(L, 1 + (p1 != null ? p1.Length : 0), 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(L, errFunc - 1);
			}
        }
        
		public void __Gen_Delegate_Imp927(LuaTable p0, BELROREN.TEAMIDX p1)
        {
            lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				// BELROREN.TEAMIDX is pushed through PushCWTEAMIDX.
				translator.PushCWTEAMIDX(L, p1);
				
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(L, errFunc - 1);
			}
        }
        
		public RoleController __Gen_Delegate_Imp928(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
                // The table is the only argument and one result is requested.
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				// The single result is converted with typeof(RoleController) and cast before the
				// stack is reset.
				RoleController __gen_ret = (RoleController)translator.GetObject(L, errFunc + 1, typeof(RoleController));
				LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
			}
        }
        
		public DanceAnimator __Gen_Delegate_Imp929(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				// The result at errFunc + 1 becomes the DanceAnimator return value. Reading it
				// after settop would read a slot that has already been popped.
				DanceAnimator __gen_ret = (DanceAnimator)translator.GetObject(L, errFunc + 1, typeof(DanceAnimator));
				LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
			}
        }
        
		public Mount __Gen_Delegate_Imp930(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				// The result is converted to Mount in the same way as in Imp928 and Imp929.
				Mount __gen_ret = (Mount)translator.GetObject(L, errFunc + 1, typeof(Mount));
				LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
			}
        }
        
		public void __Gen_Delegate_Imp931(LuaTable p0, object p1, BELROREN.SOCIAL_ROOM_POS p2, int p3, UnityEngine.Vector3 p4, float p5)
        {
            lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				translator.PushAny(L, p1);
				// BELROREN.SOCIAL_ROOM_POS uses the PushCWSOCIAL_ROOM_POS pusher.
				translator.PushCWSOCIAL_ROOM_POS(L, p2);
				LuaAPI.xlua_pushinteger(L, p3);
				translator.PushUnityEngineVector3(L, p4);
				LuaAPI.lua_pushnumber(L, p5);
				
                // Six arguments, in order: table, object, position value, integer, vector and
                // float.
                int __gen_error = LuaAPI.lua_pcall(L, 6, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(L, errFunc - 1);
			}
        }
        
		public void __Gen_Delegate_Imp932(LuaTable p0, BELROREN.SOCIAL_ROOM_POS p1, int p2, UnityEngine.Vector3 p3, UnityEngine.Vector3 p4)
        {
            lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				translator.PushCWSOCIAL_ROOM_POS(L, p1);
				LuaAPI.xlua_pushinteger(L, p2);
				translator.PushUnityEngineVector3(L, p3);
				translator.PushUnityEngineVector3(L, p4);
				
                // Five arguments: this signature has no object parameter and passes a second
                // vector where Imp931 passes the float.
                int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(L, errFunc - 1);
			}
        }
        
		public void __Gen_Delegate_Imp933(LuaTable p0, UnityEngine.Vector3 p1, UnityEngine.Vector3 p2)
        {
            lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				translator.PushUnityEngineVector3(L, p1);
				translator.PushUnityEngineVector3(L, p2);
				
                // Three arguments, the table and two vectors, with no result kept. The stack is
                // then reset to errFunc - 1 as in every method here.
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(L, errFunc - 1);
			}
        }
        
	}
}
