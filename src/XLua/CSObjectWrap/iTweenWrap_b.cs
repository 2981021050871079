/*
 * Exposes the static iTween.RotateFromWorld overloads to Lua through one native callback. The
 * callback counts the arguments Lua passed, then tests candidate overloads in a fixed order,
 * checking the exact count and whether each stack slot can convert to the parameter type. The
 * first candidate that passes reads its values off the Lua stack, calls the matching C# overload
 * and returns without pushing results. A C# exception during conversion or the call becomes a Lua
 * error, and a call that matches no candidate raises an invalid-arguments Lua error.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public partial class iTweenWrap
    {
        /// <summary>
        /// The attribute marks this static method as a lua_CSFunction callback so it can be handed
        /// to native Lua as a function pointer, which ahead-of-time compiled platforms require. The
        /// signature must stay static, take the state pointer and return an int.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RotateFromWorld_xlua_st_(System.IntPtr L) {
            // The translator bound to this Lua state performs every type check and conversion
            // below. It is looked up on each call from the state pointer, so the callback serves
            // whichever state invokes it.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    // The argument count is the first selector. The accepted counts are 4, 5, 6, 7, 8, 9,
		    // 10, 11, 13, 14 and 16. Any other count, such as 12 or 15, skips every branch and
		    // reaches the invalid-arguments error at the end.
		    int __gen_param_count = LuaDLL.Lua.lua_gettop(L);
        
            // The Assignable checks, the conversions and the iTween call can all throw. Wrapping
            // them lets the catch report any C# failure to Lua as an error.
            try {
                // This is the shortest form: the target, nullable floats to and time, and a
                // Vector3 location. A Lua call with four arguments that pass these four checks
                // runs this branch. The && chain stops at the first slot that fails.
                if(__gen_param_count == 4&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)) 
                {
                    // Slot 1 is fetched as an object and cast, and the Assignable check above has
                    // already approved it for GameObject. Each later branch repeats this read
                    // because each branch declares its own locals.
                    UnityEngine.GameObject _fromWorld = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    // The slot order in these reads must mirror the Assignable checks in the
                    // condition. Reading a slot as a different type than the one checked would
                    // skip that validation.
                    System.Nullable<float> _to;translator.Get(L, 2, out _to);
                    System.Nullable<float> _time;translator.Get(L, 3, out _time);
                    // The Vector3 is read with the typed Get into a local struct, matching the
                    // Vector3 check on slot 4 of this branch.
                    UnityEngine.Vector3 _location;translator.Get(L, 4, out _location);
                    
                    // The C# overload is bound at compile time from the static types of these
                    // locals. The local types, not the Lua values, decide which RotateFromWorld
                    // runs.
                    iTween.RotateFromWorld( _fromWorld, _to, _time, _location );
                    
                    
                    
                    // Returning 0 tells Lua the call produced no results, so the Lua caller
                    // receives nothing from RotateFromWorld.
                    return 0;
                }
                // This is the four-argument form plus a nullable EasingType in slot 5. It is the
                // only five-argument candidate. A call with a target, two numbers, a vector and an
                // easing value matches here.
                if(__gen_param_count == 5&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)) 
                {
                    UnityEngine.GameObject _fromWorld = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _to;translator.Get(L, 2, out _to);
                    System.Nullable<float> _time;translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _location;translator.Get(L, 4, out _location);
                    // The easing value is read as a nullable enum, matching the
                    // Nullable<iTween.EasingType> check on slot 5.
                    System.Nullable<iTween.EasingType> _easingType;translator.Get(L, 5, out _easingType);
                    
                    iTween.RotateFromWorld( _fromWorld, _to, _time, _location, _easingType );
                    
                    
                    
                    return 0;
                }
                // This is the per-axis form: after the target come five nullable floats in slots 2
                // to 6. It is the only six-argument candidate, so a six-argument call that fails
                // any of these checks ends in the invalid-arguments error.
                if(__gen_param_count == 6&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)) 
                {
                    UnityEngine.GameObject _fromWorld = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    // Slots 2 to 4 go to x, y and z, and time and delay take slots 5 and 6.
                    // Reordering these reads would shift every value onto the wrong parameter.
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _z;translator.Get(L, 4, out _z);
                    System.Nullable<float> _time;translator.Get(L, 5, out _time);
                    System.Nullable<float> _delay;translator.Get(L, 6, out _delay);
                    
                    iTween.RotateFromWorld( _fromWorld, _x, _y, _z, _time, _delay );
                    
                    
                    
                    return 0;
                }
                // This is the first of two seven-argument candidates, the per-axis layout plus
                // easing in slot 7. It is tested before the Vector3-based candidate below. If a
                // seven-argument call satisfies both conditions, this overload wins, and swapping
                // the two blocks would change which overload such a call reaches.
                if(__gen_param_count == 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)) 
                {
                    UnityEngine.GameObject _fromWorld = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _z;translator.Get(L, 4, out _z);
                    System.Nullable<float> _time;translator.Get(L, 5, out _time);
                    System.Nullable<float> _delay;translator.Get(L, 6, out _delay);
                    // Easing sits in slot 7 here, two slots later than in the Vector3 forms,
                    // because five per-axis floats replace to, time and location.
                    System.Nullable<iTween.EasingType> _easingType;translator.Get(L, 7, out _easingType);
                    
                    iTween.RotateFromWorld( _fromWorld, _x, _y, _z, _time, _delay, _easingType );
                    
                    
                    
                    return 0;
                }
                // This is the second seven-argument candidate, tried only after the per-axis check
                // above has failed. Slot 6 must be nil or a Lua string, tested on the raw Lua type
                // rather than through the translator. Slot 7 may be any value convertible to
                // object.
                if(__gen_param_count == 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaTypes.LUA_TNIL == LuaDLL.Lua.lua_type(L, 6)  || LuaTypes.LUA_TSTRING == LuaDLL.Lua.lua_type(L, 6)) && translator.Assignable<System.Object>(L, 7)) 
                {
                    UnityEngine.GameObject _fromWorld = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _to;translator.Get(L, 2, out _to);
                    System.Nullable<float> _time;translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _location;translator.Get(L, 4, out _location);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    // The completion method name is read straight from the stack with lua_tostring
                    // rather than through the translator. The condition has already limited this
                    // slot to nil or a string.
                    string _onCompleteMethod = LuaDLL.Lua.lua_tostring(L, 6);
                    // The completion parameter is taken as a plain object. Any value the
                    // translator converts to object passes through without further type checks.
                    System.Object _onCompleteParams = (System.Object)translator.GetObject(L, 7, typeof(System.Object));
                    
                    // Easing, method name and parameter follow location, in the same order as
                    // stack slots 5, 6 and 7.
                    iTween.RotateFromWorld( _fromWorld, _to, _time, _location, _easeType, _onCompleteMethod, _onCompleteParams );
                    
                    
                    
                    return 0;
                }
                // This form adds a completion target GameObject in slot 8 to the seven-argument
                // Vector3 form. It is the only eight-argument candidate.
                if(__gen_param_count == 8&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaTypes.LUA_TNIL == LuaDLL.Lua.lua_type(L, 6)  || LuaTypes.LUA_TSTRING == LuaDLL.Lua.lua_type(L, 6)) && translator.Assignable<System.Object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)) 
                {
                    UnityEngine.GameObject _fromWorld = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _to;translator.Get(L, 2, out _to);
                    System.Nullable<float> _time;translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _location;translator.Get(L, 4, out _location);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    string _onCompleteMethod = LuaDLL.Lua.lua_tostring(L, 6);
                    System.Object _onCompleteParams = (System.Object)translator.GetObject(L, 7, typeof(System.Object));
                    // The completion target is cast after the object lookup, relying on the
                    // GameObject check on slot 8 in the condition.
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    
                    iTween.RotateFromWorld( _fromWorld, _to, _time, _location, _easeType, _onCompleteMethod, _onCompleteParams, _onCompleteTarget );
                    
                    
                    
                    return 0;
                }
                // This is the per-axis form with easing, then a completion method name and its
                // parameter, for nine slots. Slot 8 gets the same nil-or-string test that the
                // Vector3 forms apply to slot 6.
                if(__gen_param_count == 9&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaTypes.LUA_TNIL == LuaDLL.Lua.lua_type(L, 8)  || LuaTypes.LUA_TSTRING == LuaDLL.Lua.lua_type(L, 8)) && translator.Assignable<System.Object>(L, 9)) 
                {
                    UnityEngine.GameObject _fromWorld = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _z;translator.Get(L, 4, out _z);
                    System.Nullable<float> _time;translator.Get(L, 5, out _time);
                    System.Nullable<float> _delay;translator.Get(L, 6, out _delay);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 7, out _easeType);
                    // The method name sits in slot 8 instead of 6 because the per-axis forms use
                    // five slots for x, y, z, time and delay instead of three for to, time and
                    // location.
                    string _onCompleteMethod = LuaDLL.Lua.lua_tostring(L, 8);
                    // Slot 9 is converted to object with no narrower type, matching the plain
                    // object check in the condition.
                    System.Object _onCompleteParams = (System.Object)translator.GetObject(L, 9, typeof(System.Object));
                    
                    iTween.RotateFromWorld( _fromWorld, _x, _y, _z, _time, _delay, _easeType, _onCompleteMethod, _onCompleteParams );
                    
                    
                    
                    return 0;
                }
                // This is the nine-argument per-axis layout plus a completion target GameObject in
                // slot 10. It is the only ten-argument candidate.
                if(__gen_param_count == 10&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaTypes.LUA_TNIL == LuaDLL.Lua.lua_type(L, 8)  || LuaTypes.LUA_TSTRING == LuaDLL.Lua.lua_type(L, 8)) && translator.Assignable<System.Object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)) 
                {
                    UnityEngine.GameObject _fromWorld = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _z;translator.Get(L, 4, out _z);
                    System.Nullable<float> _time;translator.Get(L, 5, out _time);
                    System.Nullable<float> _delay;translator.Get(L, 6, out _delay);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 7, out _easeType);
                    string _onCompleteMethod = LuaDLL.Lua.lua_tostring(L, 8);
                    System.Object _onCompleteParams = (System.Object)translator.GetObject(L, 9, typeof(System.Object));
                    // The completion target comes from slot 10. Its Vector3-form counterpart comes
                    // from slot 8.
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    
                    // The ten values go to the overload in stack order, with the completion name,
                    // parameter and target last.
                    iTween.RotateFromWorld( _fromWorld, _x, _y, _z, _time, _delay, _easeType, _onCompleteMethod, _onCompleteParams, _onCompleteTarget );
                    
                    
                    
                    return 0;
                }
                // This form adds an update triple in slots 9 to 11 after the completion triple in
                // slots 6 to 8. Each triple is a nil-or-string name, an object parameter and a
                // GameObject target. It is the only eleven-argument candidate.
                if(__gen_param_count == 11&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaTypes.LUA_TNIL == LuaDLL.Lua.lua_type(L, 6)  || LuaTypes.LUA_TSTRING == LuaDLL.Lua.lua_type(L, 6)) && translator.Assignable<System.Object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& (LuaTypes.LUA_TNIL == LuaDLL.Lua.lua_type(L, 9)  || LuaTypes.LUA_TSTRING == LuaDLL.Lua.lua_type(L, 9)) && translator.Assignable<System.Object>(L, 10)&& translator.Assignable<UnityEngine.GameObject>(L, 11)) 
                {
                    UnityEngine.GameObject _fromWorld = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _to;translator.Get(L, 2, out _to);
                    System.Nullable<float> _time;translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _location;translator.Get(L, 4, out _location);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    string _onCompleteMethod = LuaDLL.Lua.lua_tostring(L, 6);
                    System.Object _onCompleteParams = (System.Object)translator.GetObject(L, 7, typeof(System.Object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    // The update name is read with lua_tostring, like the completion name, after
                    // its nil-or-string check on slot 9.
                    string _onUpdateMethod = LuaDLL.Lua.lua_tostring(L, 9);
                    System.Object _onUpdateParams = (System.Object)translator.GetObject(L, 10, typeof(System.Object));
                    UnityEngine.GameObject _onUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    
                    // The completion triple is passed before the update triple, matching their
                    // stack positions.
                    iTween.RotateFromWorld( _fromWorld, _to, _time, _location, _easeType, _onCompleteMethod, _onCompleteParams, _onCompleteTarget, _onUpdateMethod, _onUpdateParams, _onUpdateTarget );
                    
                    
                    
                    return 0;
                }
                // This is the per-axis form with completion in slots 8 to 10 and update in slots
                // 11 to 13. No candidate takes twelve arguments, so a per-axis call that leaves
                // out only the update target reaches the invalid-arguments error.
                if(__gen_param_count == 13&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaTypes.LUA_TNIL == LuaDLL.Lua.lua_type(L, 8)  || LuaTypes.LUA_TSTRING == LuaDLL.Lua.lua_type(L, 8)) && translator.Assignable<System.Object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)&& (LuaTypes.LUA_TNIL == LuaDLL.Lua.lua_type(L, 11)  || LuaTypes.LUA_TSTRING == LuaDLL.Lua.lua_type(L, 11)) && translator.Assignable<System.Object>(L, 12)&& translator.Assignable<UnityEngine.GameObject>(L, 13)) 
                {
                    UnityEngine.GameObject _fromWorld = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _z;translator.Get(L, 4, out _z);
                    System.Nullable<float> _time;translator.Get(L, 5, out _time);
                    System.Nullable<float> _delay;translator.Get(L, 6, out _delay);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 7, out _easeType);
                    // The name slots here are 8 and 11, three apart, because each triple uses
                    // three stack positions.
                    string _onCompleteMethod = LuaDLL.Lua.lua_tostring(L, 8);
                    System.Object _onCompleteParams = (System.Object)translator.GetObject(L, 9, typeof(System.Object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    string _onUpdateMethod = LuaDLL.Lua.lua_tostring(L, 11);
                    System.Object _onUpdateParams = (System.Object)translator.GetObject(L, 12, typeof(System.Object));
                    // The update target is the last slot, 13, and its GameObject check is the last
                    // test in this branch's condition.
                    UnityEngine.GameObject _onUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    
                    iTween.RotateFromWorld( _fromWorld, _x, _y, _z, _time, _delay, _easeType, _onCompleteMethod, _onCompleteParams, _onCompleteTarget, _onUpdateMethod, _onUpdateParams, _onUpdateTarget );
                    
                    
                    
                    return 0;
                }
                // This form adds a start triple in slots 12 to 14 after the completion and update
                // triples, and each name slot again allows only nil or a string. It is the only
                // fourteen-argument candidate.
                if(__gen_param_count == 14&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaTypes.LUA_TNIL == LuaDLL.Lua.lua_type(L, 6)  || LuaTypes.LUA_TSTRING == LuaDLL.Lua.lua_type(L, 6)) && translator.Assignable<System.Object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& (LuaTypes.LUA_TNIL == LuaDLL.Lua.lua_type(L, 9)  || LuaTypes.LUA_TSTRING == LuaDLL.Lua.lua_type(L, 9)) && translator.Assignable<System.Object>(L, 10)&& translator.Assignable<UnityEngine.GameObject>(L, 11)&& (LuaTypes.LUA_TNIL == LuaDLL.Lua.lua_type(L, 12)  || LuaTypes.LUA_TSTRING == LuaDLL.Lua.lua_type(L, 12)) && translator.Assignable<System.Object>(L, 13)&& translator.Assignable<UnityEngine.GameObject>(L, 14)) 
                {
                    UnityEngine.GameObject _fromWorld = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _to;translator.Get(L, 2, out _to);
                    System.Nullable<float> _time;translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _location;translator.Get(L, 4, out _location);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    string _onCompleteMethod = LuaDLL.Lua.lua_tostring(L, 6);
                    System.Object _onCompleteParams = (System.Object)translator.GetObject(L, 7, typeof(System.Object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    string _onUpdateMethod = LuaDLL.Lua.lua_tostring(L, 9);
                    System.Object _onUpdateParams = (System.Object)translator.GetObject(L, 10, typeof(System.Object));
                    UnityEngine.GameObject _onUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    // The start name is read from slot 12, three past the update name in slot 9
                    // and six past the completion name in slot 6.
                    string _onStartMethod = LuaDLL.Lua.lua_tostring(L, 12);
                    System.Object _onStartParams = (System.Object)translator.GetObject(L, 13, typeof(System.Object));
                    UnityEngine.GameObject _onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                    
                    // The triples are passed as completion, update, then start, following stack
                    // order. Swapping any pair would bind each name, parameter and target to a
                    // different parameter of the overload.
                    iTween.RotateFromWorld( _fromWorld, _to, _time, _location, _easeType, _onCompleteMethod, _onCompleteParams, _onCompleteTarget, _onUpdateMethod, _onUpdateParams, _onUpdateTarget, _onStartMethod, _onStartParams, _onStartTarget );
                    
                    
                    
                    return 0;
                }
                // This is the largest form, sixteen slots: five per-axis floats, easing in slot 7,
                // and the completion, update and start triples in slots 8 to 10, 11 to 13 and 14
                // to 16. It is the only sixteen-argument candidate, and no candidate takes
                // fifteen.
                if(__gen_param_count == 16&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaTypes.LUA_TNIL == LuaDLL.Lua.lua_type(L, 8)  || LuaTypes.LUA_TSTRING == LuaDLL.Lua.lua_type(L, 8)) && translator.Assignable<System.Object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)&& (LuaTypes.LUA_TNIL == LuaDLL.Lua.lua_type(L, 11)  || LuaTypes.LUA_TSTRING == LuaDLL.Lua.lua_type(L, 11)) && translator.Assignable<System.Object>(L, 12)&& translator.Assignable<UnityEngine.GameObject>(L, 13)&& (LuaTypes.LUA_TNIL == LuaDLL.Lua.lua_type(L, 14)  || LuaTypes.LUA_TSTRING == LuaDLL.Lua.lua_type(L, 14)) && translator.Assignable<System.Object>(L, 15)&& translator.Assignable<UnityEngine.GameObject>(L, 16)) 
                {
                    UnityEngine.GameObject _fromWorld = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _z;translator.Get(L, 4, out _z);
                    System.Nullable<float> _time;translator.Get(L, 5, out _time);
                    System.Nullable<float> _delay;translator.Get(L, 6, out _delay);
                    // Easing is read from slot 7, right after the five per-axis floats, as in
                    // every per-axis form that has easing.
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 7, out _easeType);
                    string _onCompleteMethod = LuaDLL.Lua.lua_tostring(L, 8);
                    System.Object _onCompleteParams = (System.Object)translator.GetObject(L, 9, typeof(System.Object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    string _onUpdateMethod = LuaDLL.Lua.lua_tostring(L, 11);
                    System.Object _onUpdateParams = (System.Object)translator.GetObject(L, 12, typeof(System.Object));
                    UnityEngine.GameObject _onUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    // The start name sits in slot 14, checked for nil or string in the condition,
                    // and is read the same way as the other names.
                    string _onStartMethod = LuaDLL.Lua.lua_tostring(L, 14);
                    System.Object _onStartParams = (System.Object)translator.GetObject(L, 15, typeof(System.Object));
                    UnityEngine.GameObject _onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 16, typeof(UnityEngine.GameObject));
                    
                    // Every value read above is passed once, in stack order, so this call takes
                    // sixteen arguments matching the sixteen checked slots.
                    iTween.RotateFromWorld( _fromWorld, _x, _y, _z, _time, _delay, _easeType, _onCompleteMethod, _onCompleteParams, _onCompleteTarget, _onUpdateMethod, _onUpdateParams, _onUpdateTarget, _onStartMethod, _onStartParams, _onStartTarget );
                    
                    
                    
                    // As in every branch, nothing is pushed, so the Lua call returns no values.
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                // An exception from a conversion or from RotateFromWorld is reported to Lua as an
                // error. Its message is the prefix followed by the exception's string form, which
                // includes the type, message and stack trace.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Execution reaches here only when no branch matched: either the count is outside the
            // accepted set, or the count is accepted but at least one slot failed its check. For
            // example, a five-argument call whose fifth slot does not convert to EasingType ends
            // here.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to iTween.RotateFromWorld!");
        }
    }
}
