/*
 * Exposes iTween.moveToBezier to Lua as one static function that picks a C# overload at run time.
 * The method checks the Lua argument count and the type of each stack slot against a fixed
 * sequence of overload signatures. The first signature that fits has its slots read, converted
 * through the shared ObjectTranslator and passed to iTween. Each signature that takes its path as
 * a List<Vector3> requires an exact count, while each one ending in loose Vector3 values accepts a
 * variable tail. A C# exception, or a call that no signature fits, is reported to Lua as an error.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using System.Collections.Generic;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;

    public partial class iTweenWrap
    {
        /// <summary>
        /// The attribute lets this static method be registered as a lua_CSFunction and called back
        /// from native Lua code under ahead-of-time compilation such as IL2CPP. Every successful
        /// branch pushes nothing and returns 0, so the Lua caller receives no results.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_moveToBezier_xlua_st_(RealStatePtr L)
        {
		    // The translator is looked up for this Lua state, so every Assignable, Get, GetObject
		    // and GetParams call below converts values with the translator that belongs to the
		    // calling state.
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // As a static wrapper there is no self slot, so the stack top equals the number of Lua
            // arguments; for example moveToBezier(go, 2, 0, a, b) gives 5. Each branch tests this
            // count first and, through && short-circuiting, skips its slot checks when the count
            // does not fit.
            int gen_param_count = LuaAPI.lua_gettop(L);
            // The try covers both argument conversion and the iTween call, so an exception from
            // either is turned into a Lua error in the catch below instead of propagating out of
            // the callback.
            try {
            
                // Exact four-argument form with the path as a List<Vector3> in slot 4, for example
                // (go, 1.5, 0, pathList). It is tested before the vararg form below, which also
                // accepts four arguments, so a slot-4 value that passes the list check lands here
                // first. Slots 2 and 3 are checked as float?, so the translator's rule for
                // nullable floats decides whether nil is accepted for time and delay.
                if(gen_param_count == 4 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3)
                    && translator.Assignable<System.Collections.Generic.List<UnityEngine.Vector3>>(L, 4))
                {
                    // Slots are read only after the whole condition has held, so no conversion
                    // work is done for a signature that is then rejected.
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _time;translator.Get(L, 2, out _time);
                    float? _delay;translator.Get(L, 3, out _delay);
                    // The list is fetched as one object from slot 4 and cast. It is not gathered
                    // from several slots the way the vararg branches build their arrays.
                    System.Collections.Generic.List<UnityEngine.Vector3> _movepath = (System.Collections.Generic.List<UnityEngine.Vector3>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
                    
                    // The static types of the locals choose the C# overload at compile time. Here
                    // the List<Vector3> local selects the list overload with no easing.
                    iTween.moveToBezier( _target, _time, _delay, _movepath );
                    
                    // Returning 0 tells Lua that nothing was pushed as a result.
                    return 0;
                }
                
                // Vararg form with no easing. Slot 4 must be absent or pass the Vector3 check.
                // Only that first trailing slot is tested, while GetParams converts every value
                // from slot 4 to the top. For example, (go, 2, 0, v1, v2, v3) has count 6, fails
                // the exact-count branch above and matches here with a three-point path. A bare
                // (go, 2, 0) has LUA_TNONE in slot 4, so it also matches here, with no path
                // points.
                if(gen_param_count >= 3 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3)
                    && (LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNONE || translator.Assignable<UnityEngine.Vector3>(L, 4)))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _time;translator.Get(L, 2, out _time);
                    float? _delay;translator.Get(L, 3, out _delay);
                    // GetParams packs slot 4 through the top of the stack, in stack order, into
                    // the Vector3 array that fills the params path argument.
                    UnityEngine.Vector3[] _movepath = translator.GetParams<UnityEngine.Vector3>(L, 4);
                    
                    iTween.moveToBezier( _target, _time, _delay, _movepath );
                    
                    return 0;
                }
                
                // Vararg form with easing in slot 4 and the path from slot 5. If a slot-4 value
                // passes both the Vector3 check above and this EasingType? check, the earlier
                // branch takes it, so branch order settles such ties. For example, (go, 1, 0.5,
                // ease, v1, v2) has count 6 and matches here with a two-point path, as long as
                // ease does not pass the Vector3 check.
                if(gen_param_count >= 4 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3)
                    && translator.Assignable<iTween.EasingType?>(L, 4)
                    && (LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNONE || translator.Assignable<UnityEngine.Vector3>(L, 5)))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _time;translator.Get(L, 2, out _time);
                    float? _delay;translator.Get(L, 3, out _delay);
                    iTween.EasingType? _easeType;translator.Get(L, 4, out _easeType);
                    // The path starts one slot later than in the previous branch because the
                    // easing value occupies slot 4.
                    UnityEngine.Vector3[] _movepath = translator.GetParams<UnityEngine.Vector3>(L, 5);
                    
                    // Easing comes before the path in this call, which selects the overload whose
                    // params array is last.
                    iTween.moveToBezier( _target, _time, _delay, _easeType, _movepath );
                    
                    return 0;
                }
                
                // Exact five-argument list form with the easing after the list, the reverse of the
                // vararg order above. For example, (go, 1, 0, pathList, ease) matches here. A
                // five-argument call with a list in slot 4 cannot reach the vararg branches first,
                // because their slot-4 checks want a Vector3, EasingType? or LoopType.
                if(gen_param_count == 5 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3)
                    && translator.Assignable<System.Collections.Generic.List<UnityEngine.Vector3>>(L, 4) && translator.Assignable<iTween.EasingType?>(L, 5))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _time;translator.Get(L, 2, out _time);
                    float? _delay;translator.Get(L, 3, out _delay);
                    System.Collections.Generic.List<UnityEngine.Vector3> _movepath = (System.Collections.Generic.List<UnityEngine.Vector3>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
                    // The easing is read from slot 5 after the list, matching the order in which
                    // the condition checked the slots.
                    iTween.EasingType? _easeType;translator.Get(L, 5, out _easeType);
                    
                    // Passing the list before the easing selects the list-first overload rather
                    // than the easing-first vararg overload used above.
                    iTween.moveToBezier( _target, _time, _delay, _movepath, _easeType );
                    
                    return 0;
                }
                
                // Exact five-argument list form where slot 4 is a LoopType and the list moves to
                // slot 5. A call reaches this test only after the previous five-argument branch
                // rejected it. That happens, for example, when slot 4 fails the list check or slot
                // 5 fails the EasingType? check.
                if(gen_param_count == 5 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3)
                    && translator.Assignable<iTween.LoopType>(L, 4) && translator.Assignable<System.Collections.Generic.List<UnityEngine.Vector3>>(L, 5))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _time;translator.Get(L, 2, out _time);
                    float? _delay;translator.Get(L, 3, out _delay);
                    // Throughout this method LoopType is read as a non-nullable enum, while easing
                    // is always read as EasingType?.
                    iTween.LoopType _loopType;translator.Get(L, 4, out _loopType);
                    System.Collections.Generic.List<UnityEngine.Vector3> _movepath = (System.Collections.Generic.List<UnityEngine.Vector3>)translator.GetObject(L, 5, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
                    
                    // The LoopType local in position four selects the overload that takes a loop
                    // type instead of an easing.
                    iTween.moveToBezier( _target, _time, _delay, _loopType, _movepath );
                    
                    return 0;
                }
                
                // Vararg form with a loop type in slot 4 and the path from slot 5. It comes after
                // the easing vararg form, so a slot-4 value that passes both the EasingType? and
                // the LoopType checks goes to the easing overload instead.
                if(gen_param_count >= 4 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3)
                    && translator.Assignable<iTween.LoopType>(L, 4)
                    && (LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNONE || translator.Assignable<UnityEngine.Vector3>(L, 5)))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _time;translator.Get(L, 2, out _time);
                    float? _delay;translator.Get(L, 3, out _delay);
                    iTween.LoopType _loopType;translator.Get(L, 4, out _loopType);
                    // As in the easing form, the path begins at slot 5 because slot 4 holds the
                    // loop type.
                    UnityEngine.Vector3[] _movepath = translator.GetParams<UnityEngine.Vector3>(L, 5);
                    
                    iTween.moveToBezier( _target, _time, _delay, _loopType, _movepath );
                    
                    return 0;
                }
                
                // Vararg form with both easing (slot 4) and loop type (slot 5), and the path from
                // slot 6. For example, (go, 2, 0, ease, loop, v1, v2, v3) has count 8 and builds a
                // three-point path. The easing vararg branch checked slot 5 as a Vector3, so a
                // loop value in slot 5 that fails that check falls through to here.
                if(gen_param_count >= 5 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3)
                    && translator.Assignable<iTween.EasingType?>(L, 4) && translator.Assignable<iTween.LoopType>(L, 5)
                    && (LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TNONE || translator.Assignable<UnityEngine.Vector3>(L, 6)))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _time;translator.Get(L, 2, out _time);
                    float? _delay;translator.Get(L, 3, out _delay);
                    iTween.EasingType? _easeType;translator.Get(L, 4, out _easeType);
                    iTween.LoopType _loopType;translator.Get(L, 5, out _loopType);
                    // The trailing path is collected from slot 6, after the two enum slots.
                    UnityEngine.Vector3[] _movepath = translator.GetParams<UnityEngine.Vector3>(L, 6);
                    
                    iTween.moveToBezier( _target, _time, _delay, _easeType, _loopType, _movepath );
                    
                    return 0;
                }
                
                // Exact six-argument list form ordered loop type, list, easing. Among the list
                // forms it is the only one where the easing comes after a loop type.
                if(gen_param_count == 6 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3)
                    && translator.Assignable<iTween.LoopType>(L, 4) && translator.Assignable<System.Collections.Generic.List<UnityEngine.Vector3>>(L, 5) && translator.Assignable<iTween.EasingType?>(L, 6))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _time;translator.Get(L, 2, out _time);
                    float? _delay;translator.Get(L, 3, out _delay);
                    iTween.LoopType _loopType;translator.Get(L, 4, out _loopType);
                    System.Collections.Generic.List<UnityEngine.Vector3> _movepath = (System.Collections.Generic.List<UnityEngine.Vector3>)translator.GetObject(L, 5, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
                    // The easing is read last, from slot 6, because this signature places it after
                    // the list.
                    iTween.EasingType? _easeType;translator.Get(L, 6, out _easeType);
                    
                    iTween.moveToBezier( _target, _time, _delay, _loopType, _movepath, _easeType );
                    
                    return 0;
                }
                
                // First vararg form with a callback. Slot 5 holds the callback name and is checked
                // directly on its Lua type, so only nil or a string passes. A number is rejected
                // even though Lua could convert it to a string. Slot 6 is tested with
                // Assignable<object> and serves as the callback parameters. The path starts at
                // slot 7, so (go, 1, 0, ease, "done", p) matches with an empty path.
                if(gen_param_count >= 6 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3)
                    && translator.Assignable<iTween.EasingType?>(L, 4)
                    && (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 6)
                    && (LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TNONE || translator.Assignable<UnityEngine.Vector3>(L, 7)))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _time;translator.Get(L, 2, out _time);
                    float? _delay;translator.Get(L, 3, out _delay);
                    iTween.EasingType? _easeType;translator.Get(L, 4, out _easeType);
                    // Because the condition allowed only nil or a string in slot 5, lua_tostring
                    // never has to convert a number here.
                    string _callback = LuaAPI.lua_tostring(L, 5);
                    // The callback parameters are requested as object, so whatever the translator
                    // produces for the Lua value is forwarded without conversion to a narrower
                    // type.
                    object _callbackParams = translator.GetObject(L, 6, typeof(object));
                    // The path is collected from slot 7 onward, after the callback name and
                    // parameters.
                    UnityEngine.Vector3[] _movepath = translator.GetParams<UnityEngine.Vector3>(L, 7);
                    
                    iTween.moveToBezier( _target, _time, _delay, _easeType, _callback, _callbackParams, _movepath );
                    
                    return 0;
                }
                
                // Exact seven-argument list form of the callback overload: list in slot 4, easing
                // in 5, callback name in 6 and parameters in 7. The same nil-or-string test guards
                // the name slot.
                if(gen_param_count == 7 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3)
                    && translator.Assignable<System.Collections.Generic.List<UnityEngine.Vector3>>(L, 4) && translator.Assignable<iTween.EasingType?>(L, 5)
                    && (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 7))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _time;translator.Get(L, 2, out _time);
                    float? _delay;translator.Get(L, 3, out _delay);
                    System.Collections.Generic.List<UnityEngine.Vector3> _movepath = (System.Collections.Generic.List<UnityEngine.Vector3>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
                    iTween.EasingType? _easeType;translator.Get(L, 5, out _easeType);
                    string _callback = LuaAPI.lua_tostring(L, 6);
                    // Slot 7 is read last here as the callback parameters, whereas the vararg
                    // branches would treat slot 7 as the first path point.
                    object _callbackParams = translator.GetObject(L, 7, typeof(object));
                    
                    iTween.moveToBezier( _target, _time, _delay, _movepath, _easeType, _callback, _callbackParams );
                    
                    return 0;
                }
                
                // Adds a callback target GameObject in slot 7 and moves the path to slot 8. A call
                // whose slot 7 holds a GameObject fails the previous vararg branch, which wanted
                // slot 7 to be absent or a Vector3, and arrives here. For example, (go, 1, 0,
                // ease, "cb", p, other) has count 7 and matches with an empty path.
                if(gen_param_count >= 7 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3)
                    && translator.Assignable<iTween.EasingType?>(L, 4)
                    && (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 6) && translator.Assignable<UnityEngine.GameObject>(L, 7)
                    && (LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TNONE || translator.Assignable<UnityEngine.Vector3>(L, 8)))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _time;translator.Get(L, 2, out _time);
                    float? _delay;translator.Get(L, 3, out _delay);
                    iTween.EasingType? _easeType;translator.Get(L, 4, out _easeType);
                    string _callback = LuaAPI.lua_tostring(L, 5);
                    object _callbackParams = translator.GetObject(L, 6, typeof(object));
                    // The callback target is cast from the translator's object result to
                    // GameObject, the same type the condition checked in slot 7.
                    UnityEngine.GameObject _callbackTarget = (UnityEngine.GameObject)translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
                    UnityEngine.Vector3[] _movepath = translator.GetParams<UnityEngine.Vector3>(L, 8);
                    
                    // Passing a GameObject local after the parameters selects the overload that
                    // takes a callback target.
                    iTween.moveToBezier( _target, _time, _delay, _easeType, _callback, _callbackParams, _callbackTarget, _movepath );
                    
                    return 0;
                }
                
                // Exact eight-argument list form that adds the callback target in slot 8 to the
                // seven-argument list signature.
                if(gen_param_count == 8 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3)
                    && translator.Assignable<System.Collections.Generic.List<UnityEngine.Vector3>>(L, 4) && translator.Assignable<iTween.EasingType?>(L, 5)
                    && (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 7) && translator.Assignable<UnityEngine.GameObject>(L, 8))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _time;translator.Get(L, 2, out _time);
                    float? _delay;translator.Get(L, 3, out _delay);
                    System.Collections.Generic.List<UnityEngine.Vector3> _movepath = (System.Collections.Generic.List<UnityEngine.Vector3>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
                    iTween.EasingType? _easeType;translator.Get(L, 5, out _easeType);
                    string _callback = LuaAPI.lua_tostring(L, 6);
                    object _callbackParams = translator.GetObject(L, 7, typeof(object));
                    // The target is read from slot 8 because the list in slot 4 shifts every later
                    // argument one slot to the right compared with the vararg forms.
                    UnityEngine.GameObject _callbackTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    
                    iTween.moveToBezier( _target, _time, _delay, _movepath, _easeType, _callback, _callbackParams, _callbackTarget );
                    
                    return 0;
                }
                
                // The same as the callback-target vararg form, except that slot 7 holds a loop
                // type instead of a target and the path again starts at slot 8. Because it comes
                // later, a slot-7 value that passes both the GameObject check and the LoopType
                // check goes to the target overload.
                if(gen_param_count >= 7 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3)
                    && translator.Assignable<iTween.EasingType?>(L, 4)
                    && (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 6) && translator.Assignable<iTween.LoopType>(L, 7)
                    && (LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TNONE || translator.Assignable<UnityEngine.Vector3>(L, 8)))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _time;translator.Get(L, 2, out _time);
                    float? _delay;translator.Get(L, 3, out _delay);
                    iTween.EasingType? _easeType;translator.Get(L, 4, out _easeType);
                    string _callback = LuaAPI.lua_tostring(L, 5);
                    object _callbackParams = translator.GetObject(L, 6, typeof(object));
                    // The loop type is read from slot 7 here, and its non-nullable local selects
                    // the loop overload rather than the target overload.
                    iTween.LoopType _loopType;translator.Get(L, 7, out _loopType);
                    UnityEngine.Vector3[] _movepath = translator.GetParams<UnityEngine.Vector3>(L, 8);
                    
                    iTween.moveToBezier( _target, _time, _delay, _easeType, _callback, _callbackParams, _loopType, _movepath );
                    
                    return 0;
                }
                
                // Exact eight-argument list form that ends in a loop type. It shares the count and
                // the first seven slot checks with the target list form above and differs only in
                // the slot-8 check.
                if(gen_param_count == 8 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3)
                    && translator.Assignable<System.Collections.Generic.List<UnityEngine.Vector3>>(L, 4) && translator.Assignable<iTween.EasingType?>(L, 5)
                    && (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 7) && translator.Assignable<iTween.LoopType>(L, 8))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _time;translator.Get(L, 2, out _time);
                    float? _delay;translator.Get(L, 3, out _delay);
                    System.Collections.Generic.List<UnityEngine.Vector3> _movepath = (System.Collections.Generic.List<UnityEngine.Vector3>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
                    iTween.EasingType? _easeType;translator.Get(L, 5, out _easeType);
                    string _callback = LuaAPI.lua_tostring(L, 6);
                    object _callbackParams = translator.GetObject(L, 7, typeof(object));
                    // The loop type comes last in this list signature, in slot 8.
                    iTween.LoopType _loopType;translator.Get(L, 8, out _loopType);
                    
                    iTween.moveToBezier( _target, _time, _delay, _movepath, _easeType, _callback, _callbackParams, _loopType );
                    
                    return 0;
                }
                
                // Vararg form with callback, target and loop type together, and the path from slot
                // 9. For example, (go, 3, 0, ease, "cb", p, other, loop, v1) has count 9 and
                // matches with a one-point path. It passes the earlier callback branches only if
                // their slot-8 Vector3 check or slot-7 LoopType check rejects it.
                if(gen_param_count >= 8 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3)
                    && translator.Assignable<iTween.EasingType?>(L, 4)
                    && (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 6) && translator.Assignable<UnityEngine.GameObject>(L, 7) && translator.Assignable<iTween.LoopType>(L, 8)
                    && (LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TNONE || translator.Assignable<UnityEngine.Vector3>(L, 9)))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _time;translator.Get(L, 2, out _time);
                    float? _delay;translator.Get(L, 3, out _delay);
                    iTween.EasingType? _easeType;translator.Get(L, 4, out _easeType);
                    string _callback = LuaAPI.lua_tostring(L, 5);
                    object _callbackParams = translator.GetObject(L, 6, typeof(object));
                    // Slot 7 is the callback target and slot 8 the loop type, the order that every
                    // longer vararg signature below also keeps.
                    UnityEngine.GameObject _callbackTarget = (UnityEngine.GameObject)translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;translator.Get(L, 8, out _loopType);
                    // The path begins at slot 9, after all four callback-and-loop slots.
                    UnityEngine.Vector3[] _movepath = translator.GetParams<UnityEngine.Vector3>(L, 9);
                    
                    iTween.moveToBezier( _target, _time, _delay, _easeType, _callback, _callbackParams, _callbackTarget, _loopType, _movepath );
                    
                    return 0;
                }
                
                // Exact nine-argument list form with callback, target and loop type, each one slot
                // later than in the matching vararg form because the list occupies slot 4.
                if(gen_param_count == 9 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3)
                    && translator.Assignable<System.Collections.Generic.List<UnityEngine.Vector3>>(L, 4) && translator.Assignable<iTween.EasingType?>(L, 5)
                    && (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 7) && translator.Assignable<UnityEngine.GameObject>(L, 8) && translator.Assignable<iTween.LoopType>(L, 9))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _time;translator.Get(L, 2, out _time);
                    float? _delay;translator.Get(L, 3, out _delay);
                    System.Collections.Generic.List<UnityEngine.Vector3> _movepath = (System.Collections.Generic.List<UnityEngine.Vector3>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
                    iTween.EasingType? _easeType;translator.Get(L, 5, out _easeType);
                    string _callback = LuaAPI.lua_tostring(L, 6);
                    object _callbackParams = translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject _callbackTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;translator.Get(L, 9, out _loopType);
                    
                    iTween.moveToBezier( _target, _time, _delay, _movepath, _easeType, _callback, _callbackParams, _callbackTarget, _loopType );
                    
                    return 0;
                }
                
                // Adds orient-to-path and a look target, with the path from slot 11. Slot 9 must
                // be a real Lua boolean. Its type is compared with LUA_TBOOLEAN, so nil or a
                // number is rejected even though Lua would treat them as false or true. Slot 10
                // must pass the Vector3? check, and the minimum count of 10 lets a call with no
                // path points match.
                if(gen_param_count >= 10 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3)
                    && translator.Assignable<iTween.EasingType?>(L, 4)
                    && (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 6) && translator.Assignable<UnityEngine.GameObject>(L, 7) && translator.Assignable<iTween.LoopType>(L, 8)
                    && LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TBOOLEAN && translator.Assignable<UnityEngine.Vector3?>(L, 10)
                    && (LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TNONE || translator.Assignable<UnityEngine.Vector3>(L, 11)))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _time;translator.Get(L, 2, out _time);
                    float? _delay;translator.Get(L, 3, out _delay);
                    iTween.EasingType? _easeType;translator.Get(L, 4, out _easeType);
                    string _callback = LuaAPI.lua_tostring(L, 5);
                    object _callbackParams = translator.GetObject(L, 6, typeof(object));
                    UnityEngine.GameObject _callbackTarget = (UnityEngine.GameObject)translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;translator.Get(L, 8, out _loopType);
                    // The LUA_TBOOLEAN test means lua_toboolean only ever sees true or false here,
                    // never another value coerced by Lua's truthiness rules.
                    bool _orienttopath = LuaAPI.lua_toboolean(L, 9);
                    // A Vector3? local makes the look target a point, which selects the overload
                    // that takes a nullable vector rather than a Transform.
                    UnityEngine.Vector3? _lookTarget;translator.Get(L, 10, out _lookTarget);
                    // The path is collected from slot 11, after the boolean and the look target.
                    UnityEngine.Vector3[] _movepath = translator.GetParams<UnityEngine.Vector3>(L, 11);
                    
                    iTween.moveToBezier( _target, _time, _delay, _easeType, _callback, _callbackParams, _callbackTarget, _loopType, _orienttopath, _lookTarget, _movepath );
                    
                    return 0;
                }
                
                // Exact eleven-argument list form with orient-to-path in slot 10 and the look
                // target in slot 11. The boolean slot is tested by Lua type, as in the vararg
                // form.
                if(gen_param_count == 11 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3)
                    && translator.Assignable<System.Collections.Generic.List<UnityEngine.Vector3>>(L, 4) && translator.Assignable<iTween.EasingType?>(L, 5)
                    && (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 7) && translator.Assignable<UnityEngine.GameObject>(L, 8) && translator.Assignable<iTween.LoopType>(L, 9)
                    && LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TBOOLEAN && translator.Assignable<UnityEngine.Vector3?>(L, 11))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _time;translator.Get(L, 2, out _time);
                    float? _delay;translator.Get(L, 3, out _delay);
                    System.Collections.Generic.List<UnityEngine.Vector3> _movepath = (System.Collections.Generic.List<UnityEngine.Vector3>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
                    iTween.EasingType? _easeType;translator.Get(L, 5, out _easeType);
                    string _callback = LuaAPI.lua_tostring(L, 6);
                    object _callbackParams = translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject _callbackTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;translator.Get(L, 9, out _loopType);
                    // The condition has already confirmed that slot 10 is a boolean, so this reads
                    // its exact value.
                    bool _orienttopath = LuaAPI.lua_toboolean(L, 10);
                    UnityEngine.Vector3? _lookTarget;translator.Get(L, 11, out _lookTarget);
                    
                    iTween.moveToBezier( _target, _time, _delay, _movepath, _easeType, _callback, _callbackParams, _callbackTarget, _loopType, _orienttopath, _lookTarget );
                    
                    return 0;
                }
                
                // Adds a second callback group of name, parameters and target in slots 11 to 13,
                // with the path from slot 14. Slot 11 uses the same nil-or-string test as slot 5.
                // With a minimum count of 13, a call such as (go, 1, 0, ease, "a", p, t, loop,
                // true, point, "b", q, u) matches with an empty path.
                if(gen_param_count >= 13 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3)
                    && translator.Assignable<iTween.EasingType?>(L, 4)
                    && (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 6) && translator.Assignable<UnityEngine.GameObject>(L, 7) && translator.Assignable<iTween.LoopType>(L, 8)
                    && LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TBOOLEAN && translator.Assignable<UnityEngine.Vector3?>(L, 10)
                    && (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 12) && translator.Assignable<UnityEngine.GameObject>(L, 13)
                    && (LuaAPI.lua_type(L, 14) == LuaTypes.LUA_TNONE || translator.Assignable<UnityEngine.Vector3>(L, 14)))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _time;translator.Get(L, 2, out _time);
                    float? _delay;translator.Get(L, 3, out _delay);
                    iTween.EasingType? _easeType;translator.Get(L, 4, out _easeType);
                    string _callback = LuaAPI.lua_tostring(L, 5);
                    object _callbackParams = translator.GetObject(L, 6, typeof(object));
                    UnityEngine.GameObject _callbackTarget = (UnityEngine.GameObject)translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;translator.Get(L, 8, out _loopType);
                    bool _orienttopath = LuaAPI.lua_toboolean(L, 9);
                    UnityEngine.Vector3? _lookTarget;translator.Get(L, 10, out _lookTarget);
                    // The second callback name is read with lua_tostring. As with the first, the
                    // condition limited its slot to nil or a string.
                    string _callback2 = LuaAPI.lua_tostring(L, 11);
                    object _callback2Params = translator.GetObject(L, 12, typeof(object));
                    UnityEngine.GameObject _callback2Target = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    // The path begins at slot 14, after both callback groups.
                    UnityEngine.Vector3[] _movepath = translator.GetParams<UnityEngine.Vector3>(L, 14);
                    
                    // Second-callback values follow the look target in the argument list, matching
                    // the slot order the condition checked.
                    iTween.moveToBezier( _target, _time, _delay, _easeType, _callback, _callbackParams, _callbackTarget, _loopType, _orienttopath, _lookTarget, _callback2, _callback2Params, _callback2Target, _movepath );
                    
                    return 0;
                }
                
                // Exact fourteen-argument list form with two callback groups: the second group
                // sits in slots 12 to 14, one slot later than in the vararg form because of the
                // list in slot 4.
                if(gen_param_count == 14 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3)
                    && translator.Assignable<System.Collections.Generic.List<UnityEngine.Vector3>>(L, 4) && translator.Assignable<iTween.EasingType?>(L, 5)
                    && (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 7) && translator.Assignable<UnityEngine.GameObject>(L, 8) && translator.Assignable<iTween.LoopType>(L, 9)
                    && LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TBOOLEAN && translator.Assignable<UnityEngine.Vector3?>(L, 11)
                    && (LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 13) && translator.Assignable<UnityEngine.GameObject>(L, 14))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _time;translator.Get(L, 2, out _time);
                    float? _delay;translator.Get(L, 3, out _delay);
                    System.Collections.Generic.List<UnityEngine.Vector3> _movepath = (System.Collections.Generic.List<UnityEngine.Vector3>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
                    iTween.EasingType? _easeType;translator.Get(L, 5, out _easeType);
                    string _callback = LuaAPI.lua_tostring(L, 6);
                    object _callbackParams = translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject _callbackTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;translator.Get(L, 9, out _loopType);
                    bool _orienttopath = LuaAPI.lua_toboolean(L, 10);
                    UnityEngine.Vector3? _lookTarget;translator.Get(L, 11, out _lookTarget);
                    string _callback2 = LuaAPI.lua_tostring(L, 12);
                    object _callback2Params = translator.GetObject(L, 13, typeof(object));
                    UnityEngine.GameObject _callback2Target = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                    
                    iTween.moveToBezier( _target, _time, _delay, _movepath, _easeType, _callback, _callbackParams, _callbackTarget, _loopType, _orienttopath, _lookTarget, _callback2, _callback2Params, _callback2Target );
                    
                    return 0;
                }
                
                // Longest vararg signature. After the look target come an axis (slot 11) and a
                // look time (slot 12), then the second and third callback groups of name,
                // parameters and target in slots 13 to 15 and 16 to 18. The path starts at slot
                // 19. Slot 10 is checked as Vector3?. The next branch has the same count and
                // checks except that slot 10 is a Transform.
                if(gen_param_count >= 18 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3)
                    && translator.Assignable<iTween.EasingType?>(L, 4)
                    && (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 6) && translator.Assignable<UnityEngine.GameObject>(L, 7) && translator.Assignable<iTween.LoopType>(L, 8)
                    && LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TBOOLEAN && translator.Assignable<UnityEngine.Vector3?>(L, 10)
                    && translator.Assignable<iTween.AxisType?>(L, 11) && translator.Assignable<float?>(L, 12)
                    && (LuaAPI.lua_isnil(L, 13) || LuaAPI.lua_type(L, 13) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 14) && translator.Assignable<UnityEngine.GameObject>(L, 15)
                    && (LuaAPI.lua_isnil(L, 16) || LuaAPI.lua_type(L, 16) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 17) && translator.Assignable<UnityEngine.GameObject>(L, 18)
                    && (LuaAPI.lua_type(L, 19) == LuaTypes.LUA_TNONE || translator.Assignable<UnityEngine.Vector3>(L, 19)))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _time;translator.Get(L, 2, out _time);
                    float? _delay;translator.Get(L, 3, out _delay);
                    iTween.EasingType? _easeType;translator.Get(L, 4, out _easeType);
                    string _callback = LuaAPI.lua_tostring(L, 5);
                    object _callbackParams = translator.GetObject(L, 6, typeof(object));
                    UnityEngine.GameObject _callbackTarget = (UnityEngine.GameObject)translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;translator.Get(L, 8, out _loopType);
                    bool _orienttopath = LuaAPI.lua_toboolean(L, 9);
                    UnityEngine.Vector3? _lookTarget;translator.Get(L, 10, out _lookTarget);
                    // Axis and look time are both nullable, read through translator.Get like the
                    // other nullable slots.
                    iTween.AxisType? _axis;translator.Get(L, 11, out _axis);
                    float? _lookTime;translator.Get(L, 12, out _lookTime);
                    // Each of the three callback names in this signature is taken from a slot that
                    // the condition limited to nil or a string.
                    string _callback2 = LuaAPI.lua_tostring(L, 13);
                    object _callback2Params = translator.GetObject(L, 14, typeof(object));
                    UnityEngine.GameObject _callback2Target = (UnityEngine.GameObject)translator.GetObject(L, 15, typeof(UnityEngine.GameObject));
                    string _callback3 = LuaAPI.lua_tostring(L, 16);
                    object _callback3Params = translator.GetObject(L, 17, typeof(object));
                    UnityEngine.GameObject _callback3Target = (UnityEngine.GameObject)translator.GetObject(L, 18, typeof(UnityEngine.GameObject));
                    // With a minimum count of 18, the path may hold no points, for example when
                    // exactly 18 arguments are passed.
                    UnityEngine.Vector3[] _movepath = translator.GetParams<UnityEngine.Vector3>(L, 19);
                    
                    iTween.moveToBezier( _target, _time, _delay, _easeType, _callback, _callbackParams, _callbackTarget, _loopType, _orienttopath, _lookTarget, _axis, _lookTime, _callback2, _callback2Params, _callback2Target, _callback3, _callback3Params, _callback3Target, _movepath );
                    
                    return 0;
                }
                
                // Transform variant of the full vararg signature. Because the Vector3? form is
                // tried first with the same count and every other check identical, a slot-10 value
                // that passes both checks is passed as a point. Only a value that passes the
                // Transform check alone reaches this branch.
                if(gen_param_count >= 18 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3)
                    && translator.Assignable<iTween.EasingType?>(L, 4)
                    && (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 6) && translator.Assignable<UnityEngine.GameObject>(L, 7) && translator.Assignable<iTween.LoopType>(L, 8)
                    && LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TBOOLEAN && translator.Assignable<UnityEngine.Transform>(L, 10)
                    && translator.Assignable<iTween.AxisType?>(L, 11) && translator.Assignable<float?>(L, 12)
                    && (LuaAPI.lua_isnil(L, 13) || LuaAPI.lua_type(L, 13) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 14) && translator.Assignable<UnityEngine.GameObject>(L, 15)
                    && (LuaAPI.lua_isnil(L, 16) || LuaAPI.lua_type(L, 16) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 17) && translator.Assignable<UnityEngine.GameObject>(L, 18)
                    && (LuaAPI.lua_type(L, 19) == LuaTypes.LUA_TNONE || translator.Assignable<UnityEngine.Vector3>(L, 19)))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _time;translator.Get(L, 2, out _time);
                    float? _delay;translator.Get(L, 3, out _delay);
                    iTween.EasingType? _easeType;translator.Get(L, 4, out _easeType);
                    string _callback = LuaAPI.lua_tostring(L, 5);
                    object _callbackParams = translator.GetObject(L, 6, typeof(object));
                    UnityEngine.GameObject _callbackTarget = (UnityEngine.GameObject)translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;translator.Get(L, 8, out _loopType);
                    bool _orienttopath = LuaAPI.lua_toboolean(L, 9);
                    // The look target is cast to Transform, so the static type of this local
                    // routes the call to the Transform overload instead of the nullable-vector
                    // one.
                    UnityEngine.Transform _lookTarget = (UnityEngine.Transform)translator.GetObject(L, 10, typeof(UnityEngine.Transform));
                    iTween.AxisType? _axis;translator.Get(L, 11, out _axis);
                    float? _lookTime;translator.Get(L, 12, out _lookTime);
                    string _callback2 = LuaAPI.lua_tostring(L, 13);
                    object _callback2Params = translator.GetObject(L, 14, typeof(object));
                    UnityEngine.GameObject _callback2Target = (UnityEngine.GameObject)translator.GetObject(L, 15, typeof(UnityEngine.GameObject));
                    string _callback3 = LuaAPI.lua_tostring(L, 16);
                    object _callback3Params = translator.GetObject(L, 17, typeof(object));
                    UnityEngine.GameObject _callback3Target = (UnityEngine.GameObject)translator.GetObject(L, 18, typeof(UnityEngine.GameObject));
                    UnityEngine.Vector3[] _movepath = translator.GetParams<UnityEngine.Vector3>(L, 19);
                    
                    // Apart from the look target's type, this call passes the same nineteen
                    // arguments in the same order as the branch above.
                    iTween.moveToBezier( _target, _time, _delay, _easeType, _callback, _callbackParams, _callbackTarget, _loopType, _orienttopath, _lookTarget, _axis, _lookTime, _callback2, _callback2Params, _callback2Target, _callback3, _callback3Params, _callback3Target, _movepath );
                    
                    return 0;
                }
                
                // Exact nineteen-argument list form of the full signature, with the look target in
                // slot 11 checked as Vector3?. Every later slot sits one position later than in
                // the vararg form because the list occupies slot 4.
                if(gen_param_count == 19 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3)
                    && translator.Assignable<System.Collections.Generic.List<UnityEngine.Vector3>>(L, 4) && translator.Assignable<iTween.EasingType?>(L, 5)
                    && (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 7) && translator.Assignable<UnityEngine.GameObject>(L, 8) && translator.Assignable<iTween.LoopType>(L, 9)
                    && LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TBOOLEAN && translator.Assignable<UnityEngine.Vector3?>(L, 11)
                    && translator.Assignable<iTween.AxisType?>(L, 12) && translator.Assignable<float?>(L, 13)
                    && (LuaAPI.lua_isnil(L, 14) || LuaAPI.lua_type(L, 14) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 15) && translator.Assignable<UnityEngine.GameObject>(L, 16)
                    && (LuaAPI.lua_isnil(L, 17) || LuaAPI.lua_type(L, 17) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 18) && translator.Assignable<UnityEngine.GameObject>(L, 19))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _time;translator.Get(L, 2, out _time);
                    float? _delay;translator.Get(L, 3, out _delay);
                    System.Collections.Generic.List<UnityEngine.Vector3> _movepath = (System.Collections.Generic.List<UnityEngine.Vector3>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
                    iTween.EasingType? _easeType;translator.Get(L, 5, out _easeType);
                    string _callback = LuaAPI.lua_tostring(L, 6);
                    object _callbackParams = translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject _callbackTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;translator.Get(L, 9, out _loopType);
                    bool _orienttopath = LuaAPI.lua_toboolean(L, 10);
                    // A Vector3? look target here selects the list overload that takes a point.
                    UnityEngine.Vector3? _lookTarget;translator.Get(L, 11, out _lookTarget);
                    iTween.AxisType? _axis;translator.Get(L, 12, out _axis);
                    float? _lookTime;translator.Get(L, 13, out _lookTime);
                    string _callback2 = LuaAPI.lua_tostring(L, 14);
                    object _callback2Params = translator.GetObject(L, 15, typeof(object));
                    UnityEngine.GameObject _callback2Target = (UnityEngine.GameObject)translator.GetObject(L, 16, typeof(UnityEngine.GameObject));
                    string _callback3 = LuaAPI.lua_tostring(L, 17);
                    object _callback3Params = translator.GetObject(L, 18, typeof(object));
                    UnityEngine.GameObject _callback3Target = (UnityEngine.GameObject)translator.GetObject(L, 19, typeof(UnityEngine.GameObject));
                    
                    iTween.moveToBezier( _target, _time, _delay, _movepath, _easeType, _callback, _callbackParams, _callbackTarget, _loopType, _orienttopath, _lookTarget, _axis, _lookTime, _callback2, _callback2Params, _callback2Target, _callback3, _callback3Params, _callback3Target );
                    
                    return 0;
                }
                
                // Has the same count and the same checks as the branch above in every slot except
                // 11, which must pass the Transform check. A slot-11 value that passes both checks
                // therefore takes the Vector3? overload, so branch order is the only thing that
                // separates the two.
                if(gen_param_count == 19 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3)
                    && translator.Assignable<System.Collections.Generic.List<UnityEngine.Vector3>>(L, 4) && translator.Assignable<iTween.EasingType?>(L, 5)
                    && (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 7) && translator.Assignable<UnityEngine.GameObject>(L, 8) && translator.Assignable<iTween.LoopType>(L, 9)
                    && LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TBOOLEAN && translator.Assignable<UnityEngine.Transform>(L, 11)
                    && translator.Assignable<iTween.AxisType?>(L, 12) && translator.Assignable<float?>(L, 13)
                    && (LuaAPI.lua_isnil(L, 14) || LuaAPI.lua_type(L, 14) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 15) && translator.Assignable<UnityEngine.GameObject>(L, 16)
                    && (LuaAPI.lua_isnil(L, 17) || LuaAPI.lua_type(L, 17) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 18) && translator.Assignable<UnityEngine.GameObject>(L, 19))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _time;translator.Get(L, 2, out _time);
                    float? _delay;translator.Get(L, 3, out _delay);
                    System.Collections.Generic.List<UnityEngine.Vector3> _movepath = (System.Collections.Generic.List<UnityEngine.Vector3>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
                    iTween.EasingType? _easeType;translator.Get(L, 5, out _easeType);
                    string _callback = LuaAPI.lua_tostring(L, 6);
                    object _callbackParams = translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject _callbackTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;translator.Get(L, 9, out _loopType);
                    bool _orienttopath = LuaAPI.lua_toboolean(L, 10);
                    // Casting slot 11 to Transform gives the local the static type that selects
                    // the list overload with a Transform look target.
                    UnityEngine.Transform _lookTarget = (UnityEngine.Transform)translator.GetObject(L, 11, typeof(UnityEngine.Transform));
                    iTween.AxisType? _axis;translator.Get(L, 12, out _axis);
                    float? _lookTime;translator.Get(L, 13, out _lookTime);
                    string _callback2 = LuaAPI.lua_tostring(L, 14);
                    object _callback2Params = translator.GetObject(L, 15, typeof(object));
                    UnityEngine.GameObject _callback2Target = (UnityEngine.GameObject)translator.GetObject(L, 16, typeof(UnityEngine.GameObject));
                    string _callback3 = LuaAPI.lua_tostring(L, 17);
                    object _callback3Params = translator.GetObject(L, 18, typeof(object));
                    UnityEngine.GameObject _callback3Target = (UnityEngine.GameObject)translator.GetObject(L, 19, typeof(UnityEngine.GameObject));
                    
                    iTween.moveToBezier( _target, _time, _delay, _movepath, _easeType, _callback, _callbackParams, _callbackTarget, _loopType, _orienttopath, _lookTarget, _axis, _lookTime, _callback2, _callback2Params, _callback2Target, _callback3, _callback3Params, _callback3Target );
                    
                    return 0;
                }
                
            } catch(System.Exception e) {
                // The exception is reported to the Lua caller as an error whose message is "c#
                // exception:" followed by the exception's ToString text, which includes its type,
                // message and stack trace.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Reached when no branch's count and slot checks all held, for example a call with
            // fewer than three arguments, or a slot-1 value that fails the GameObject check. The
            // error names the method but not which slot failed.
            return LuaAPI.luaL_error(L, "invalid arguments to iTween.moveToBezier!");
            
        }
    }
    
}
