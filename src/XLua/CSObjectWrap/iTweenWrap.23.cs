/*
 * Exposes iTween.scaleTo to Lua scripts as one static callback that picks among many C# overloads
 * at run time. It counts the arguments on the Lua stack, then tries each candidate signature from
 * top to bottom, matching both the count and a type check on every slot. The first signature that
 * matches has its slots converted into C# values through the translator, and the matching overload
 * is called. Any exception becomes a Lua error carrying the exception text. A call that matches no
 * signature raises an "invalid arguments" error instead.
 */
using System;

namespace XLua.CSObjectWrap
{
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;

    public partial class iTweenWrap
    {
        /// <summary>
        /// Marks the method as a native-callable lua_CSFunction so that ahead-of-time Unity builds
        /// can call it from Lua. It must stay static. L is the calling Lua state, and the int
        /// returned is the number of results left for Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		static int _m_scaleTo_xlua_st_(System.IntPtr L)
		{
            // The translator bound to this Lua state does every Assignable check and every
            // conversion below. It is looked up outside the try block, so only failures after this
            // lookup are turned into the "c# exception:" Lua error.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			// The try covers the type checks, the conversions and the iTween call, so an exception
			// from any of them is reported to Lua rather than escaping into native code.
			try {
            
                // lua_gettop returns the index of the top stack slot, which at entry equals the
                // number of arguments, because slot 1 holds the first argument. For example,
                // scaleTo(go, 1, 2, v) from Lua gives 4. No branch handles 1 to 3, 13, 16 or more
                // than 17 arguments, so those counts always reach the "invalid arguments" error at
                // the end.
                int __gen_param_count = LuaAPI.lua_gettop(L);
            
                // Branches are tested in source order and the first full match wins. Because &&
                // short-circuits, checking stops at the first slot that fails. This branch takes
                // four arguments: a GameObject, two nullable floats and a Vector3 at slot 4.
                if(__gen_param_count == 4&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)) 
                {
                    // GetObject converts slot 1 to the requested type, and the result is cast. The
                    // Assignable check above has already been run on this slot.
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    // Each Get fills its local from the stack before the call is made. If any
                    // conversion throws, iTween.scaleTo is never reached and the catch block
                    // reports the error.
                    System.Nullable<float> y;translator.Get(L, 2, out y);
                    System.Nullable<float> time;translator.Get(L, 3, out time);
                    // Slot 4 is read as a whole Vector3 here. This is the "vector" family of
                    // signatures, as opposed to the per-axis family that uses three float slots.
                    UnityEngine.Vector3 scale;translator.Get(L, 4, out scale);
                    
                    // Arguments are passed in the same order as their stack slots. The C# compiler
                    // picks the overload from the static types of these locals.
                    iTween.scaleTo( target, y, time, scale );
                    
                    
                    
                    // Returning 0 tells Lua that no results were pushed, so the Lua call evaluates
                    // to nothing.
                    return 0;
                }
                // This adds a nullable easing type at slot 5 to the four-argument vector form.
                if(__gen_param_count == 5&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)) 
                {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> y;translator.Get(L, 2, out y);
                    System.Nullable<float> time;translator.Get(L, 3, out time);
                    UnityEngine.Vector3 scale;translator.Get(L, 4, out scale);
                    System.Nullable<iTween.EasingType> easeType;translator.Get(L, 5, out easeType);
                    
                    iTween.scaleTo( target, y, time, scale, easeType );
                    
                    
                    
                    return 0;
                }
                // Here slot 4 must pass the nullable-float check rather than the Vector3 check,
                // and slots 5 and 6 add two more floats. A six-argument call with a Vector3 at
                // slot 4 therefore fails this branch and, with no other six-argument branch, ends
                // in the "invalid arguments" error.
                if(__gen_param_count == 6&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)) 
                {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> y;translator.Get(L, 2, out y);
                    System.Nullable<float> time;translator.Get(L, 3, out time);
                    System.Nullable<float> scale;translator.Get(L, 4, out scale);
                    System.Nullable<float> x;translator.Get(L, 5, out x);
                    System.Nullable<float> z;translator.Get(L, 6, out z);
                    
                    iTween.scaleTo( target, y, time, scale, x, z );
                    
                    
                    
                    return 0;
                }
                // This is the first of two seven-argument branches, and the two differ only at
                // slot 7. This one wants a nullable easing type. Because it is tested first, a
                // slot-7 value that both checks would accept is routed here.
                if(__gen_param_count == 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)) 
                {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> y;translator.Get(L, 2, out y);
                    System.Nullable<float> time;translator.Get(L, 3, out time);
                    System.Nullable<float> scale;translator.Get(L, 4, out scale);
                    System.Nullable<float> x;translator.Get(L, 5, out x);
                    System.Nullable<float> z;translator.Get(L, 6, out z);
                    // The easing type is read as nullable and passed through unchanged. Whatever a
                    // null means is decided inside iTween.scaleTo.
                    System.Nullable<iTween.EasingType> easeType;translator.Get(L, 7, out easeType);
                    
                    iTween.scaleTo( target, y, time, scale, x, z, easeType );
                    
                    
                    
                    return 0;
                }
                // Slots 1 to 6 are identical to the branch above, so this branch is reached only
                // when slot 7 failed the nullable easing check but passes the non-nullable
                // LoopType check.
                if(__gen_param_count == 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<iTween.LoopType>(L, 7)) 
                {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> y;translator.Get(L, 2, out y);
                    System.Nullable<float> time;translator.Get(L, 3, out time);
                    System.Nullable<float> scale;translator.Get(L, 4, out scale);
                    System.Nullable<float> x;translator.Get(L, 5, out x);
                    System.Nullable<float> z;translator.Get(L, 6, out z);
                    iTween.LoopType looptype;translator.Get(L, 7, out looptype);
                    
                    iTween.scaleTo( target, y, time, scale, x, z, looptype );
                    
                    
                    
                    return 0;
                }
                // This is the eight-argument vector form. The callback name at slot 6 is checked
                // on the raw Lua type rather than through the translator. Only nil or a Lua string
                // passes, so a number there fails this branch even though Lua can turn numbers
                // into strings.
                if(__gen_param_count == 8&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 7)&& translator.Assignable<iTween.LoopType>(L, 8)) 
                {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> y;translator.Get(L, 2, out y);
                    System.Nullable<float> time;translator.Get(L, 3, out time);
                    UnityEngine.Vector3 scale;translator.Get(L, 4, out scale);
                    System.Nullable<iTween.EasingType> easeType;translator.Get(L, 5, out easeType);
                    // The name is read straight from the stack with lua_tostring. The check above
                    // has already limited this slot to nil or a string.
                    string onComplete = LuaAPI.lua_tostring(L, 6);
                    // The callback parameters are fetched as a plain object, with no cast, and
                    // handed to iTween.scaleTo as they are.
                    object onCompleteParams = translator.GetObject(L, 7, typeof(object));
                    iTween.LoopType looptype;translator.Get(L, 8, out looptype);
                    
                    iTween.scaleTo( target, y, time, scale, easeType, onComplete, onCompleteParams, looptype );
                    
                    
                    
                    return 0;
                }
                // This eight-argument per-axis form differs from the branch above first at slot 4,
                // a float instead of a Vector3. An eight-argument call therefore lands in
                // whichever family its slot-4 value fits.
                if(__gen_param_count == 8&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& translator.Assignable<iTween.LoopType>(L, 8)) 
                {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> y;translator.Get(L, 2, out y);
                    System.Nullable<float> time;translator.Get(L, 3, out time);
                    System.Nullable<float> scale;translator.Get(L, 4, out scale);
                    System.Nullable<float> x;translator.Get(L, 5, out x);
                    System.Nullable<float> z;translator.Get(L, 6, out z);
                    System.Nullable<iTween.EasingType> easeType;translator.Get(L, 7, out easeType);
                    iTween.LoopType looptype;translator.Get(L, 8, out looptype);
                    
                    iTween.scaleTo( target, y, time, scale, x, z, easeType, looptype );
                    
                    
                    
                    return 0;
                }
                // This nine-argument per-axis form adds an onComplete name and parameters at slots
                // 8 and 9 but has no loop type.
                if(__gen_param_count == 9&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)) 
                {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> y;translator.Get(L, 2, out y);
                    System.Nullable<float> time;translator.Get(L, 3, out time);
                    System.Nullable<float> scale;translator.Get(L, 4, out scale);
                    System.Nullable<float> x;translator.Get(L, 5, out x);
                    System.Nullable<float> z;translator.Get(L, 6, out z);
                    System.Nullable<iTween.EasingType> easeType;translator.Get(L, 7, out easeType);
                    string onComplete = LuaAPI.lua_tostring(L, 8);
                    object onCompleteParams = translator.GetObject(L, 9, typeof(object));
                    
                    iTween.scaleTo( target, y, time, scale, x, z, easeType, onComplete, onCompleteParams );
                    
                    
                    
                    return 0;
                }
                // This nine-argument vector form is told apart from the branch above by the
                // Vector3 at slot 4. It adds a GameObject at slot 8 and a LoopType at slot 9.
                if(__gen_param_count == 9&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& translator.Assignable<iTween.LoopType>(L, 9)) 
                {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> y;translator.Get(L, 2, out y);
                    System.Nullable<float> time;translator.Get(L, 3, out time);
                    UnityEngine.Vector3 scale;translator.Get(L, 4, out scale);
                    System.Nullable<iTween.EasingType> easeType;translator.Get(L, 5, out easeType);
                    string onComplete = LuaAPI.lua_tostring(L, 6);
                    object onCompleteParams = translator.GetObject(L, 7, typeof(object));
                    // The GameObject read from slot 8 becomes onCompleteTarget and is passed in
                    // the position that follows the callback parameters.
                    UnityEngine.GameObject onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    iTween.LoopType looptype;translator.Get(L, 9, out looptype);
                    
                    iTween.scaleTo( target, y, time, scale, easeType, onComplete, onCompleteParams, onCompleteTarget, looptype );
                    
                    
                    
                    return 0;
                }
                // This is the first of two ten-argument per-axis forms. The two differ only at
                // slot 10: a GameObject here, and a LoopType in the next branch.
                if(__gen_param_count == 10&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)) 
                {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> y;translator.Get(L, 2, out y);
                    System.Nullable<float> time;translator.Get(L, 3, out time);
                    System.Nullable<float> scale;translator.Get(L, 4, out scale);
                    System.Nullable<float> x;translator.Get(L, 5, out x);
                    System.Nullable<float> z;translator.Get(L, 6, out z);
                    System.Nullable<iTween.EasingType> easeType;translator.Get(L, 7, out easeType);
                    string onComplete = LuaAPI.lua_tostring(L, 8);
                    object onCompleteParams = translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    
                    iTween.scaleTo( target, y, time, scale, x, z, easeType, onComplete, onCompleteParams, onCompleteTarget );
                    
                    
                    
                    return 0;
                }
                // This branch is reached only when slot 10 fails the GameObject check above but
                // passes the LoopType check. Slots 1 to 9 are the same in both branches.
                if(__gen_param_count == 10&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)&& translator.Assignable<iTween.LoopType>(L, 10)) 
                {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> y;translator.Get(L, 2, out y);
                    System.Nullable<float> time;translator.Get(L, 3, out time);
                    System.Nullable<float> scale;translator.Get(L, 4, out scale);
                    System.Nullable<float> x;translator.Get(L, 5, out x);
                    System.Nullable<float> z;translator.Get(L, 6, out z);
                    System.Nullable<iTween.EasingType> easeType;translator.Get(L, 7, out easeType);
                    string onComplete = LuaAPI.lua_tostring(L, 8);
                    object onCompleteParams = translator.GetObject(L, 9, typeof(object));
                    iTween.LoopType looptype;translator.Get(L, 10, out looptype);
                    
                    iTween.scaleTo( target, y, time, scale, x, z, easeType, onComplete, onCompleteParams, looptype );
                    
                    
                    
                    return 0;
                }
                // This eleven-argument per-axis form carries both the onComplete target at slot 10
                // and the loop type at slot 11.
                if(__gen_param_count == 11&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)&& translator.Assignable<iTween.LoopType>(L, 11)) 
                {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> y;translator.Get(L, 2, out y);
                    System.Nullable<float> time;translator.Get(L, 3, out time);
                    System.Nullable<float> scale;translator.Get(L, 4, out scale);
                    System.Nullable<float> x;translator.Get(L, 5, out x);
                    System.Nullable<float> z;translator.Get(L, 6, out z);
                    System.Nullable<iTween.EasingType> easeType;translator.Get(L, 7, out easeType);
                    string onComplete = LuaAPI.lua_tostring(L, 8);
                    object onCompleteParams = translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    iTween.LoopType looptype;translator.Get(L, 11, out looptype);
                    
                    iTween.scaleTo( target, y, time, scale, x, z, easeType, onComplete, onCompleteParams, onCompleteTarget, looptype );
                    
                    
                    
                    return 0;
                }
                // In this twelve-argument vector form, callbacks arrive as name, parameters and
                // target triples. The onComplete triple sits at slots 6 to 8, the loop type at 9,
                // and the onUpdate triple at 10 to 12.
                if(__gen_param_count == 12&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& translator.Assignable<iTween.LoopType>(L, 9)&& (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 11)&& translator.Assignable<UnityEngine.GameObject>(L, 12)) 
                {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> y;translator.Get(L, 2, out y);
                    System.Nullable<float> time;translator.Get(L, 3, out time);
                    UnityEngine.Vector3 scale;translator.Get(L, 4, out scale);
                    System.Nullable<iTween.EasingType> easeType;translator.Get(L, 5, out easeType);
                    string onComplete = LuaAPI.lua_tostring(L, 6);
                    object onCompleteParams = translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    iTween.LoopType looptype;translator.Get(L, 9, out looptype);
                    // The onUpdate name is read the same way as onComplete, so the check above
                    // limits it to nil or a string.
                    string onUpdate = LuaAPI.lua_tostring(L, 10);
                    object onUpdateParams = translator.GetObject(L, 11, typeof(object));
                    UnityEngine.GameObject onUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 12, typeof(UnityEngine.GameObject));
                    
                    iTween.scaleTo( target, y, time, scale, easeType, onComplete, onCompleteParams, onCompleteTarget, looptype, onUpdate, onUpdateParams, onUpdateTarget );
                    
                    
                    
                    return 0;
                }
                // This is the fourteen-argument per-axis form. Each slot after slot 4 sits two
                // positions later than in the vector form, because scale, x and z use three slots
                // where a Vector3 uses one. For example, onComplete is at slot 8 here and at slot
                // 6 in the twelve-argument form.
                if(__gen_param_count == 14&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)&& translator.Assignable<iTween.LoopType>(L, 11)&& (LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 13)&& translator.Assignable<UnityEngine.GameObject>(L, 14)) 
                {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> y;translator.Get(L, 2, out y);
                    System.Nullable<float> time;translator.Get(L, 3, out time);
                    System.Nullable<float> scale;translator.Get(L, 4, out scale);
                    System.Nullable<float> x;translator.Get(L, 5, out x);
                    System.Nullable<float> z;translator.Get(L, 6, out z);
                    System.Nullable<iTween.EasingType> easeType;translator.Get(L, 7, out easeType);
                    string onComplete = LuaAPI.lua_tostring(L, 8);
                    object onCompleteParams = translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    iTween.LoopType looptype;translator.Get(L, 11, out looptype);
                    string onUpdate = LuaAPI.lua_tostring(L, 12);
                    object onUpdateParams = translator.GetObject(L, 13, typeof(object));
                    UnityEngine.GameObject onUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                    
                    iTween.scaleTo( target, y, time, scale, x, z, easeType, onComplete, onCompleteParams, onCompleteTarget, looptype, onUpdate, onUpdateParams, onUpdateTarget );
                    
                    
                    
                    return 0;
                }
                // This fifteen-argument branch is the longest vector form. It appends an onStart
                // triple at slots 13 to 15 after the onComplete, loop and onUpdate groups.
                if(__gen_param_count == 15&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& translator.Assignable<iTween.LoopType>(L, 9)&& (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 11)&& translator.Assignable<UnityEngine.GameObject>(L, 12)&& (LuaAPI.lua_isnil(L, 13) || LuaAPI.lua_type(L, 13) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 14)&& translator.Assignable<UnityEngine.GameObject>(L, 15)) 
                {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> y;translator.Get(L, 2, out y);
                    System.Nullable<float> time;translator.Get(L, 3, out time);
                    UnityEngine.Vector3 scale;translator.Get(L, 4, out scale);
                    System.Nullable<iTween.EasingType> easeType;translator.Get(L, 5, out easeType);
                    string onComplete = LuaAPI.lua_tostring(L, 6);
                    object onCompleteParams = translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    iTween.LoopType looptype;translator.Get(L, 9, out looptype);
                    string onUpdate = LuaAPI.lua_tostring(L, 10);
                    object onUpdateParams = translator.GetObject(L, 11, typeof(object));
                    UnityEngine.GameObject onUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 12, typeof(UnityEngine.GameObject));
                    string onStart = LuaAPI.lua_tostring(L, 13);
                    object onStartParams = translator.GetObject(L, 14, typeof(object));
                    UnityEngine.GameObject onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 15, typeof(UnityEngine.GameObject));
                    
                    iTween.scaleTo( target, y, time, scale, easeType, onComplete, onCompleteParams, onCompleteTarget, looptype, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget );
                    
                    
                    
                    return 0;
                }
                // This seventeen-argument per-axis form has the same slot types as the
                // fourteen-argument one plus an onStart triple at slots 15 to 17. The locals for
                // slots 2 to 6 carry different names here, and they are passed to iTween.scaleTo
                // in the same stack order.
                if(__gen_param_count == 17&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)&& translator.Assignable<iTween.LoopType>(L, 11)&& (LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 13)&& translator.Assignable<UnityEngine.GameObject>(L, 14)&& (LuaAPI.lua_isnil(L, 15) || LuaAPI.lua_type(L, 15) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 16)&& translator.Assignable<UnityEngine.GameObject>(L, 17)) 
                {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> doneTime;translator.Get(L, 2, out doneTime);
                    System.Nullable<float> y;translator.Get(L, 3, out y);
                    System.Nullable<float> time;translator.Get(L, 4, out time);
                    System.Nullable<float> scale;translator.Get(L, 5, out scale);
                    System.Nullable<float> endScale;translator.Get(L, 6, out endScale);
                    System.Nullable<iTween.EasingType> easeType;translator.Get(L, 7, out easeType);
                    string onComplete = LuaAPI.lua_tostring(L, 8);
                    object onCompleteParams = translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    iTween.LoopType looptype;translator.Get(L, 11, out looptype);
                    string onUpdate = LuaAPI.lua_tostring(L, 12);
                    object onUpdateParams = translator.GetObject(L, 13, typeof(object));
                    UnityEngine.GameObject onUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                    string onStart = LuaAPI.lua_tostring(L, 15);
                    object onStartParams = translator.GetObject(L, 16, typeof(object));
                    UnityEngine.GameObject onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 17, typeof(UnityEngine.GameObject));
                    
                    iTween.scaleTo( target, doneTime, y, time, scale, endScale, easeType, onComplete, onCompleteParams, onCompleteTarget, looptype, onUpdate, onUpdateParams, onUpdateTarget, onStart, onStartParams, onStartTarget );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                // This catches any exception thrown during conversion or inside iTween.scaleTo.
                // The exception's ToString, which holds its type, message and stack trace, is
                // appended to the text, and the result is raised as a Lua error that Lua code can
                // catch with pcall.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Control reaches this point only when no branch matched, whether from an unhandled
            // argument count such as 13 or from a slot that failed its type check. It raises a Lua
            // error naming the function.
            return LuaAPI.luaL_error(L, "invalid arguments to iTween.scaleTo!");
            
        }
        
        
	}
}
