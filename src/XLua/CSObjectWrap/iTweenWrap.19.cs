/*
 * Exposes the static iTween.RotateToWorld overload set to Lua as one callback that picks an
 * overload at call time. The callback reads how many values Lua passed, then tests candidate
 * signatures in a fixed order, matching both the count and the type of every stack slot. The first
 * branch that matches converts the slots to C# values, calls the matching overload and leaves
 * nothing on the stack for Lua. Exceptions thrown while converting or calling reach Lua as a Lua
 * error. A call that matches no branch raises an invalid-arguments error instead.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using XLua;

namespace XLua.CSObjectWrap
{
    public partial class iTweenWrap
    {
        /// <summary>
        /// The attribute marks this static method as a native callback of the lua_CSFunction
        /// delegate type, which ahead-of-time compiled Unity builds need so the Lua runtime can
        /// call into it. The int result is the number of values the callback leaves on the Lua
        /// stack as return values.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_RotateToWorld_xlua_st_(System.IntPtr L)
        {
            // The translator is looked up from the state pointer so that every conversion below
            // uses the object mapping tied to this Lua state. It is fetched once and shared by all
            // the type tests and reads in every branch.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // lua_gettop gives the number of arguments on the stack, and slot 1 is the first
            // argument. Every branch compares against this count before any type test. A call with
            // 1 to 3, 13, 16 or more than 17 arguments therefore never matches and reaches the
            // final error.
            int __gen_param_count = XLua.LuaDLL.Lua.lua_gettop(L);

            // All type tests and conversions run inside one try block. A failure while reading a
            // slot, or inside RotateToWorld itself, is turned into a Lua error instead of escaping
            // into native code.
            try
            {
                // Four arguments: a target, two nullable floats and a Vector3. The tests are
                // joined with &&, so they stop at the first slot that does not fit and later slots
                // are not examined.
                if(__gen_param_count == 4 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4))
                {
                    // GetObject returns an object that is cast to GameObject, and the Assignable
                    // test for slot 1 is what lets this cast be relied on. If either is edited,
                    // the type test and the read must still name the same type and slot.
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    // Typed Get overloads with out parameters fill the locals in slot order. Each
                    // index here must match the index used in the condition; in this branch, for
                    // example, slot 3 feeds _y.
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    // The Vector3 is filled through the typed Get overload, after slot 4's
                    // Assignable test has already checked for a Vector3.
                    UnityEngine.Vector3 _rotationVector;translator.Get(L, 4, out _rotationVector);
                    
                    // The C# types of the locals choose the compile-time overload. The branch's
                    // slot types, local types and this argument list together pin exactly one
                    // RotateToWorld overload, so all three must change together.
                    iTween.RotateToWorld( _target, _x, _y, _rotationVector );
                    
                    // Zero tells Lua that nothing was pushed, so the Lua call yields no results.
                    return 0;
                }
                // Five arguments: the four-argument form plus an easing type in slot 5, read as
                // Nullable<iTween.EasingType>.
                if(__gen_param_count == 5 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _rotationVector;translator.Get(L, 4, out _rotationVector);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    
                    iTween.RotateToWorld( _target, _x, _y, _rotationVector, _easeType );
                    
                    return 0;
                }
                // Six arguments switch to the all-float form. Slot 4 is tested as a nullable float
                // rather than a Vector3, so x, y, z, time and delay arrive as separate float?
                // values.
                if(__gen_param_count == 6 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _z;translator.Get(L, 4, out _z);
                    System.Nullable<float> _time;translator.Get(L, 5, out _time);
                    System.Nullable<float> _delay;translator.Get(L, 6, out _delay);
                    
                    iTween.RotateToWorld( _target, _x, _y, _z, _time, _delay );
                    
                    return 0;
                }
                // Three branches accept seven arguments, tried in this order: all floats ending
                // with an easing type, then the Vector3 form with a callback name and parameter,
                // then all floats ending with a LoopType. If a value in slot 7 passed both the
                // easing test and the loop test, this earlier branch would win. Moving branches
                // therefore changes which overload a Lua call reaches.
                if(__gen_param_count == 7 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _z;translator.Get(L, 4, out _z);
                    System.Nullable<float> _time;translator.Get(L, 5, out _time);
                    System.Nullable<float> _delay;translator.Get(L, 6, out _delay);
                    // The nullable easing value read from slot 7 is passed to RotateToWorld as an
                    // EasingType? argument.
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 7, out _easeType);
                    
                    iTween.RotateToWorld( _target, _x, _y, _z, _time, _delay, _easeType );
                    
                    return 0;
                }
                // The callback-name slot is checked directly against the Lua type. nil or a Lua
                // string passes, while a number fails because lua_type reports it as a number.
                // Slot 7 is tested against object, the widest type used here, so it discriminates
                // least and the other slots must decide the match.
                if(__gen_param_count == 7 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5) && (XLua.LuaDLL.Lua.lua_isnil(L, 6) || XLua.LuaDLL.Lua.lua_type(L, 6) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 7))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _rotationVector;translator.Get(L, 4, out _rotationVector);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    // lua_tostring reads slot 6 only after the nil-or-string test has passed, so a
                    // nil name is still let through to this read.
                    string _onComplete = LuaAPI.lua_tostring(L, 6);
                    // The parameter slot is read as a plain object with no cast, so the
                    // translator's mapping of the Lua value is passed on as it is.
                    object _onCompleteParams = translator.GetObject(L, 7, typeof(object));
                    
                    iTween.RotateToWorld( _target, _x, _y, _rotationVector, _easeType, _onComplete, _onCompleteParams );
                    
                    return 0;
                }
                // Last seven-argument candidate: slot 7 is tested as a non-nullable
                // iTween.LoopType, and this form has no easing slot. It is reached only when
                // neither earlier seven-argument branch matched.
                if(__gen_param_count == 7 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<iTween.LoopType>(L, 7))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _z;translator.Get(L, 4, out _z);
                    System.Nullable<float> _time;translator.Get(L, 5, out _time);
                    System.Nullable<float> _delay;translator.Get(L, 6, out _delay);
                    // LoopType is a plain enum here, not nullable, so the out local always holds
                    // an enum value after the read.
                    iTween.LoopType _loopType;translator.Get(L, 7, out _loopType);
                    
                    iTween.RotateToWorld( _target, _x, _y, _z, _time, _delay, _loopType );
                    
                    return 0;
                }
                // Eight arguments, Vector3 form: the seven-argument callback form plus a
                // GameObject in slot 8 as the completion target. The sibling eight-argument branch
                // needs a nullable float in slot 4, so the slot 4 test is what separates the two.
                if(__gen_param_count == 8 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5) && (XLua.LuaDLL.Lua.lua_isnil(L, 6) || XLua.LuaDLL.Lua.lua_type(L, 6) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 7) && translator.Assignable<UnityEngine.GameObject>(L, 8))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _rotationVector;translator.Get(L, 4, out _rotationVector);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    string _onComplete = LuaAPI.lua_tostring(L, 6);
                    object _onCompleteParams = translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    
                    iTween.RotateToWorld( _target, _x, _y, _rotationVector, _easeType, _onComplete, _onCompleteParams, _onCompleteTarget );
                    
                    return 0;
                }
                // Eight arguments, all-float form, with both an easing type in slot 7 and a
                // LoopType in slot 8.
                if(__gen_param_count == 8 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7) && translator.Assignable<iTween.LoopType>(L, 8))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _z;translator.Get(L, 4, out _z);
                    System.Nullable<float> _time;translator.Get(L, 5, out _time);
                    System.Nullable<float> _delay;translator.Get(L, 6, out _delay);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 7, out _easeType);
                    iTween.LoopType _loopType;translator.Get(L, 8, out _loopType);
                    
                    iTween.RotateToWorld( _target, _x, _y, _z, _time, _delay, _easeType, _loopType );
                    
                    return 0;
                }
                // Nine arguments, first candidate: the all-float form with easing, a callback name
                // in slot 8 and its parameter in slot 9. A call with a GameObject, five numbers,
                // an easing value, nil and nil is tested here before the Vector3 branch. It
                // matches only if those values pass each slot's Assignable test.
                if(__gen_param_count == 9 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7) && (XLua.LuaDLL.Lua.lua_isnil(L, 8) || XLua.LuaDLL.Lua.lua_type(L, 8) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 9))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _z;translator.Get(L, 4, out _z);
                    System.Nullable<float> _time;translator.Get(L, 5, out _time);
                    System.Nullable<float> _delay;translator.Get(L, 6, out _delay);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 7, out _easeType);
                    string _onComplete = LuaAPI.lua_tostring(L, 8);
                    object _onCompleteParams = translator.GetObject(L, 9, typeof(object));
                    
                    iTween.RotateToWorld( _target, _x, _y, _z, _time, _delay, _easeType, _onComplete, _onCompleteParams );
                    
                    return 0;
                }
                // Nine arguments, Vector3 form: a callback name, its parameter, a completion
                // target and a LoopType in slot 9. Slot 4 again separates this branch from the
                // all-float one above.
                if(__gen_param_count == 9 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5) && (XLua.LuaDLL.Lua.lua_isnil(L, 6) || XLua.LuaDLL.Lua.lua_type(L, 6) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 7) && translator.Assignable<UnityEngine.GameObject>(L, 8) && translator.Assignable<iTween.LoopType>(L, 9))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _rotationVector;translator.Get(L, 4, out _rotationVector);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    string _onComplete = LuaAPI.lua_tostring(L, 6);
                    object _onCompleteParams = translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;translator.Get(L, 9, out _loopType);
                    
                    iTween.RotateToWorld( _target, _x, _y, _rotationVector, _easeType, _onComplete, _onCompleteParams, _onCompleteTarget, _loopType );
                    
                    return 0;
                }
                // Two ten-argument candidates share the same tests for slots 1 to 9 and differ
                // only in slot 10. This one wants a GameObject completion target; the next one
                // wants a LoopType.
                if(__gen_param_count == 10 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7) && (XLua.LuaDLL.Lua.lua_isnil(L, 8) || XLua.LuaDLL.Lua.lua_type(L, 8) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 9) && translator.Assignable<UnityEngine.GameObject>(L, 10))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _z;translator.Get(L, 4, out _z);
                    System.Nullable<float> _time;translator.Get(L, 5, out _time);
                    System.Nullable<float> _delay;translator.Get(L, 6, out _delay);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 7, out _easeType);
                    // In the all-float forms the name slot moves to 8, because slots 2 to 7 hold
                    // five floats and an easing type. Callback slots therefore start two positions
                    // later than in the Vector3 forms, whose name slot is 6.
                    string _onComplete = LuaAPI.lua_tostring(L, 8);
                    object _onCompleteParams = translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    
                    iTween.RotateToWorld( _target, _x, _y, _z, _time, _delay, _easeType, _onComplete, _onCompleteParams, _onCompleteTarget );
                    
                    return 0;
                }
                // Slots 1 to 9 repeat the tests of the branch above, so this branch can only match
                // when slot 10 failed the GameObject test and passes the LoopType test.
                if(__gen_param_count == 10 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7) && (XLua.LuaDLL.Lua.lua_isnil(L, 8) || XLua.LuaDLL.Lua.lua_type(L, 8) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 9) && translator.Assignable<iTween.LoopType>(L, 10))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _z;translator.Get(L, 4, out _z);
                    System.Nullable<float> _time;translator.Get(L, 5, out _time);
                    System.Nullable<float> _delay;translator.Get(L, 6, out _delay);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 7, out _easeType);
                    string _onComplete = LuaAPI.lua_tostring(L, 8);
                    object _onCompleteParams = translator.GetObject(L, 9, typeof(object));
                    iTween.LoopType _loopType;translator.Get(L, 10, out _loopType);
                    
                    iTween.RotateToWorld( _target, _x, _y, _z, _time, _delay, _easeType, _onComplete, _onCompleteParams, _loopType );
                    
                    return 0;
                }
                // Eleven arguments: the all-float form with easing, then the completion callback
                // name, parameter and target, then a LoopType. It is the only branch for this
                // count.
                if(__gen_param_count == 11 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7) && (XLua.LuaDLL.Lua.lua_isnil(L, 8) || XLua.LuaDLL.Lua.lua_type(L, 8) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 9) && translator.Assignable<UnityEngine.GameObject>(L, 10) && translator.Assignable<iTween.LoopType>(L, 11))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _z;translator.Get(L, 4, out _z);
                    System.Nullable<float> _time;translator.Get(L, 5, out _time);
                    System.Nullable<float> _delay;translator.Get(L, 6, out _delay);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 7, out _easeType);
                    string _onComplete = LuaAPI.lua_tostring(L, 8);
                    object _onCompleteParams = translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;translator.Get(L, 11, out _loopType);
                    
                    iTween.RotateToWorld( _target, _x, _y, _z, _time, _delay, _easeType, _onComplete, _onCompleteParams, _onCompleteTarget, _loopType );
                    
                    return 0;
                }
                // Twelve arguments, Vector3 form, with a second callback group in slots 10 to 12
                // after the LoopType: a name tested as nil or string, a parameter tested as object
                // and a target tested as GameObject.
                if(__gen_param_count == 12 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5) && (XLua.LuaDLL.Lua.lua_isnil(L, 6) || XLua.LuaDLL.Lua.lua_type(L, 6) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 7) && translator.Assignable<UnityEngine.GameObject>(L, 8) && translator.Assignable<iTween.LoopType>(L, 9) && (XLua.LuaDLL.Lua.lua_isnil(L, 10) || XLua.LuaDLL.Lua.lua_type(L, 10) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 11) && translator.Assignable<UnityEngine.GameObject>(L, 12))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _rotationVector;translator.Get(L, 4, out _rotationVector);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    string _onComplete = LuaAPI.lua_tostring(L, 6);
                    object _onCompleteParams = translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;translator.Get(L, 9, out _loopType);
                    // The start callback name comes from slot 10 and follows the same
                    // nil-or-string rule as slot 6.
                    string _onStart = LuaAPI.lua_tostring(L, 10);
                    object _onStartParams = translator.GetObject(L, 11, typeof(object));
                    UnityEngine.GameObject _onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 12, typeof(UnityEngine.GameObject));
                    
                    iTween.RotateToWorld( _target, _x, _y, _rotationVector, _easeType, _onComplete, _onCompleteParams, _onCompleteTarget, _loopType, _onStart, _onStartParams, _onStartTarget );
                    
                    return 0;
                }
                // Fourteen arguments: the all-float form with both callback groups. No branch
                // takes thirteen arguments, so a thirteen-value call drops to the
                // invalid-arguments error. Here slots 4 to 6 are read into _xOffset, _yOffset and
                // _zOffset rather than z, time and delay, yet they pass the same nullable-float
                // checks as in the shorter float forms.
                if(__gen_param_count == 14 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7) && (XLua.LuaDLL.Lua.lua_isnil(L, 8) || XLua.LuaDLL.Lua.lua_type(L, 8) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 9) && translator.Assignable<UnityEngine.GameObject>(L, 10) && translator.Assignable<iTween.LoopType>(L, 11) && (XLua.LuaDLL.Lua.lua_isnil(L, 12) || XLua.LuaDLL.Lua.lua_type(L, 12) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 13) && translator.Assignable<UnityEngine.GameObject>(L, 14))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _xOffset;translator.Get(L, 4, out _xOffset);
                    System.Nullable<float> _yOffset;translator.Get(L, 5, out _yOffset);
                    System.Nullable<float> _zOffset;translator.Get(L, 6, out _zOffset);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 7, out _easeType);
                    string _onComplete = LuaAPI.lua_tostring(L, 8);
                    object _onCompleteParams = translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;translator.Get(L, 11, out _loopType);
                    string _onStart = LuaAPI.lua_tostring(L, 12);
                    object _onStartParams = translator.GetObject(L, 13, typeof(object));
                    UnityEngine.GameObject _onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                    
                    iTween.RotateToWorld( _target, _x, _y, _xOffset, _yOffset, _zOffset, _easeType, _onComplete, _onCompleteParams, _onCompleteTarget, _loopType, _onStart, _onStartParams, _onStartTarget );
                    
                    return 0;
                }
                // Fifteen arguments, Vector3 form with three callback groups: completion in slots
                // 6 to 8, start in slots 10 to 12 and the onStopComplete group in slots 13 to 15.
                if(__gen_param_count == 15 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5) && (XLua.LuaDLL.Lua.lua_isnil(L, 6) || XLua.LuaDLL.Lua.lua_type(L, 6) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 7) && translator.Assignable<UnityEngine.GameObject>(L, 8) && translator.Assignable<iTween.LoopType>(L, 9) && (XLua.LuaDLL.Lua.lua_isnil(L, 10) || XLua.LuaDLL.Lua.lua_type(L, 10) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 11) && translator.Assignable<UnityEngine.GameObject>(L, 12) && (XLua.LuaDLL.Lua.lua_isnil(L, 13) || XLua.LuaDLL.Lua.lua_type(L, 13) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 14) && translator.Assignable<UnityEngine.GameObject>(L, 15))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _rotationVector;translator.Get(L, 4, out _rotationVector);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    string _onComplete = LuaAPI.lua_tostring(L, 6);
                    object _onCompleteParams = translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;translator.Get(L, 9, out _loopType);
                    string _onStart = LuaAPI.lua_tostring(L, 10);
                    object _onStartParams = translator.GetObject(L, 11, typeof(object));
                    UnityEngine.GameObject _onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 12, typeof(UnityEngine.GameObject));
                    // Slot 13 is the third name slot and follows the same nil-or-string check as
                    // slots 6 and 10.
                    string _onStopComplete = LuaAPI.lua_tostring(L, 13);
                    object _onStopCompleteParams = translator.GetObject(L, 14, typeof(object));
                    UnityEngine.GameObject _onStopCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 15, typeof(UnityEngine.GameObject));
                    
                    iTween.RotateToWorld( _target, _x, _y, _rotationVector, _easeType, _onComplete, _onCompleteParams, _onCompleteTarget, _loopType, _onStart, _onStartParams, _onStartTarget, _onStopComplete, _onStopCompleteParams, _onStopCompleteTarget );
                    
                    return 0;
                }
                // Seventeen is the largest accepted count: the all-float form with callback groups
                // at slots 8 to 10, 12 to 14 and 15 to 17, around the LoopType in slot 11. Sixteen
                // arguments has no branch and, like any count above seventeen, ends at the error
                // below.
                if(__gen_param_count == 17 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7) && (XLua.LuaDLL.Lua.lua_isnil(L, 8) || XLua.LuaDLL.Lua.lua_type(L, 8) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 9) && translator.Assignable<UnityEngine.GameObject>(L, 10) && translator.Assignable<iTween.LoopType>(L, 11) && (XLua.LuaDLL.Lua.lua_isnil(L, 12) || XLua.LuaDLL.Lua.lua_type(L, 12) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 13) && translator.Assignable<UnityEngine.GameObject>(L, 14) && (XLua.LuaDLL.Lua.lua_isnil(L, 15) || XLua.LuaDLL.Lua.lua_type(L, 15) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 16) && translator.Assignable<UnityEngine.GameObject>(L, 17))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _xOffset;translator.Get(L, 4, out _xOffset);
                    System.Nullable<float> _yOffset;translator.Get(L, 5, out _yOffset);
                    System.Nullable<float> _zOffset;translator.Get(L, 6, out _zOffset);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 7, out _easeType);
                    string _onComplete = LuaAPI.lua_tostring(L, 8);
                    object _onCompleteParams = translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;translator.Get(L, 11, out _loopType);
                    string _onStart = LuaAPI.lua_tostring(L, 12);
                    object _onStartParams = translator.GetObject(L, 13, typeof(object));
                    UnityEngine.GameObject _onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                    string _onStopComplete = LuaAPI.lua_tostring(L, 15);
                    object _onStopCompleteParams = translator.GetObject(L, 16, typeof(object));
                    UnityEngine.GameObject _onStopCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 17, typeof(UnityEngine.GameObject));
                    
                    iTween.RotateToWorld( _target, _x, _y, _xOffset, _yOffset, _zOffset, _easeType, _onComplete, _onCompleteParams, _onCompleteTarget, _loopType, _onStart, _onStartParams, _onStartTarget, _onStopComplete, _onStopCompleteParams, _onStopCompleteTarget );
                    
                    return 0;
                }
            }
            catch(System.Exception gen_e) 
            {
                // Any exception from a conversion or from RotateToWorld becomes a Lua error. Its
                // message is the prefix followed by the exception's ToString text, which the
                // string concatenation produces. luaL_error raises the error in Lua, and the
                // return only satisfies the int signature.
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // This point is reached only when every branch was rejected, by count or by a slot
            // type. The message names the method but not the slot that failed, so a caller must
            // compare its argument list against the accepted signatures above.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to iTween.RotateToWorld!");
        }
    }
}
