/*
 * Bridges Lua calls to the static iTween.rotateAddWorld overloads for one Lua state L, as one part
 * of the partial iTweenWrap class. The callback reads how many arguments Lua pushed, then tests a
 * fixed list of overload shapes in source order. The first shape whose count and per-slot type
 * checks all pass has its arguments converted through the state's ObjectTranslator and forwarded
 * to iTween. Every matched call returns 0, so Lua gets no results back. A C# exception during
 * conversion or the call becomes a Lua error, and a call that matches no shape raises an
 * invalid-arguments error instead.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    public partial class iTweenWrap {
        /// <summary>
        /// Marks the method as a callback invoked from native Lua through the lua_CSFunction
        /// delegate type; ahead-of-time platforms such as IL2CPP need this mark before a static
        /// method can be called back from native code, and the method must stay static for that
        /// use.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_rotateAddWorld_xlua_st_(System.IntPtr L)
        {
            // Looks up the translator bound to this Lua state; it maps between Lua values and C#
            // objects, and every Assignable, Get and GetObject call below goes through this same
            // instance.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // For a C function called from Lua the stack holds only this call's arguments, so the
            // top index equals the argument count and slot 1 is the first argument; for example,
            // rotateAddWorld(go, 1, 0, v) from Lua gives 4.
            int __gen_param_count = XLua.LuaDLL.Lua.lua_gettop(L);
            
            // Both argument conversion and the iTween call sit inside this try, so a failure in
            // either is turned into a Lua error rather than escaping back into native code.
            try {
                // Shortest shape: target, two nullable floats and a Vector3 amount. The && chain
                // short-circuits, so when the count differs no type test runs, and the first
                // failing slot stops the remaining checks.
                if(__gen_param_count == 4&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)) 
                {
                    // GetObject returns object, so the result is cast to GameObject; the
                    // Assignable test above has already accepted slot 1 for that type.
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    // Nullable floats are read through the out overload of Get, which converts the
                    // slot to the declared type of the out variable.
                    System.Nullable<float> _xx; translator.Get(L, 2, out _xx);
                    System.Nullable<float> _yy; translator.Get(L, 3, out _yy);
                    UnityEngine.Vector3 _amount; translator.Get(L, 4, out _amount);
                    
                    // Arguments are passed in Lua stack order; whatever rotateAddWorld produces is
                    // not pushed back to Lua.
                    iTween.rotateAddWorld( _target, _xx, _yy, _amount );
                    // Returning 0 tells Lua this call leaves no results, so a Lua caller that
                    // captures a result receives nil.
                    return 0;
                }
                // Same as the four-argument shape with an easing type appended in slot 5.
                if(__gen_param_count == 5&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _xx; translator.Get(L, 2, out _xx);
                    System.Nullable<float> _yy; translator.Get(L, 3, out _yy);
                    UnityEngine.Vector3 _amount; translator.Get(L, 4, out _amount);
                    // Slot 5 is converted to Nullable<iTween.EasingType>, the same type its
                    // Assignable test checked.
                    System.Nullable<iTween.EasingType> _easetype; translator.Get(L, 5, out _easetype);
                    
                    iTween.rotateAddWorld( _target, _xx, _yy, _amount, _easetype );
                    return 0;
                }
                // Six arguments switch from one Vector3 amount to three separate nullable floats
                // in slots 4 to 6, so the amount arrives as three values instead of one vector.
                if(__gen_param_count == 6&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _xx; translator.Get(L, 2, out _xx);
                    System.Nullable<float> _yy; translator.Get(L, 3, out _yy);
                    // Slots 4 to 6 are read one at a time, each as a nullable float.
                    System.Nullable<float> _x; translator.Get(L, 4, out _x);
                    System.Nullable<float> _y; translator.Get(L, 5, out _y);
                    System.Nullable<float> _z; translator.Get(L, 6, out _z);
                    
                    // This overload receives the three separate values in place of a Vector3.
                    iTween.rotateAddWorld( _target, _xx, _yy, _x, _y, _z );
                    return 0;
                }
                // First of two seven-argument shapes: five nullable floats after the target plus
                // an easing type. It is tested first, so a seven-argument call lands here whenever
                // slots 1 to 7 pass these checks.
                if(__gen_param_count == 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _xx; translator.Get(L, 2, out _xx);
                    System.Nullable<float> _yy; translator.Get(L, 3, out _yy);
                    System.Nullable<float> _x; translator.Get(L, 4, out _x);
                    System.Nullable<float> _y; translator.Get(L, 5, out _y);
                    System.Nullable<float> _z; translator.Get(L, 6, out _z);
                    // In the per-axis shapes the easing type sits in slot 7 rather than slot 5.
                    System.Nullable<iTween.EasingType> _easetype; translator.Get(L, 7, out _easetype);
                    
                    iTween.rotateAddWorld( _target, _xx, _yy, _x, _y, _z, _easetype );
                    return 0;
                }
                // Second seven-argument shape: Vector3 amount, easing type, a completion callback
                // name and its parameter. It runs only when the earlier seven-argument branch
                // fails, for example because slot 4 is not assignable to a nullable float. The
                // name slot accepts only nil or a Lua string; lua_type reports a number as
                // LUA_TNUMBER, so a numeric name fails this check.
                if(__gen_param_count == 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (XLua.LuaDLL.Lua.lua_isnil(L, 6) || XLua.LuaDLL.Lua.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 7)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _xx; translator.Get(L, 2, out _xx);
                    System.Nullable<float> _yy; translator.Get(L, 3, out _yy);
                    UnityEngine.Vector3 _amount; translator.Get(L, 4, out _amount);
                    System.Nullable<iTween.EasingType> _easetype; translator.Get(L, 5, out _easetype);
                    // lua_tostring reads the callback name directly from the stack; the check
                    // above has already limited this slot to nil or a string.
                    string _oncomplete = LuaAPI.lua_tostring(L, 6);
                    // Slot 7 is converted with object as the target type and handed on as the
                    // completion parameter.
                    object _oncompleteparams = translator.GetObject(L, 7, typeof(object));
                    
                    iTween.rotateAddWorld( _target, _xx, _yy, _amount, _easetype, _oncomplete, _oncompleteparams );
                    return 0;
                }
                // Eight arguments extend the Vector3 completion form with a GameObject in slot 8,
                // passed as the completion target.
                if(__gen_param_count == 8&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (XLua.LuaDLL.Lua.lua_isnil(L, 6) || XLua.LuaDLL.Lua.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _xx; translator.Get(L, 2, out _xx);
                    System.Nullable<float> _yy; translator.Get(L, 3, out _yy);
                    UnityEngine.Vector3 _amount; translator.Get(L, 4, out _amount);
                    System.Nullable<iTween.EasingType> _easetype; translator.Get(L, 5, out _easetype);
                    string _oncomplete = LuaAPI.lua_tostring(L, 6);
                    object _oncompleteparams = translator.GetObject(L, 7, typeof(object));
                    // The completion target is cast the same way as the main target in slot 1.
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    
                    iTween.rotateAddWorld( _target, _xx, _yy, _amount, _easetype, _oncomplete, _oncompleteparams, _onCompleteTarget );
                    return 0;
                }
                // Nine arguments give the per-axis form with easing, completion name and
                // completion parameter; every slot after the amount sits two places further right
                // than in the Vector3 form, so the name is checked in slot 8 rather than slot 6.
                if(__gen_param_count == 9&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (XLua.LuaDLL.Lua.lua_isnil(L, 8) || XLua.LuaDLL.Lua.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _xx; translator.Get(L, 2, out _xx);
                    System.Nullable<float> _yy; translator.Get(L, 3, out _yy);
                    System.Nullable<float> _x; translator.Get(L, 4, out _x);
                    System.Nullable<float> _y; translator.Get(L, 5, out _y);
                    System.Nullable<float> _z; translator.Get(L, 6, out _z);
                    System.Nullable<iTween.EasingType> _easetype; translator.Get(L, 7, out _easetype);
                    // Slot 8 here plays the role of slot 6 in the Vector3 shapes.
                    string _oncomplete = LuaAPI.lua_tostring(L, 8);
                    object _oncompleteparams = translator.GetObject(L, 9, typeof(object));
                    
                    iTween.rotateAddWorld( _target, _xx, _yy, _x, _y, _z, _easetype, _oncomplete, _oncompleteparams );
                    return 0;
                }
                // Ten arguments add the completion target GameObject in slot 10 to the
                // nine-argument shape.
                if(__gen_param_count == 10&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (XLua.LuaDLL.Lua.lua_isnil(L, 8) || XLua.LuaDLL.Lua.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _xx; translator.Get(L, 2, out _xx);
                    System.Nullable<float> _yy; translator.Get(L, 3, out _yy);
                    System.Nullable<float> _x; translator.Get(L, 4, out _x);
                    System.Nullable<float> _y; translator.Get(L, 5, out _y);
                    System.Nullable<float> _z; translator.Get(L, 6, out _z);
                    System.Nullable<iTween.EasingType> _easetype; translator.Get(L, 7, out _easetype);
                    string _oncomplete = LuaAPI.lua_tostring(L, 8);
                    object _oncompleteparams = translator.GetObject(L, 9, typeof(object));
                    // Slot 10 is cast to GameObject just like slot 1.
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    
                    iTween.rotateAddWorld( _target, _xx, _yy, _x, _y, _z, _easetype, _oncomplete, _oncompleteparams, _onCompleteTarget );
                    return 0;
                }
                // Eleven arguments: the Vector3 form with a second triple of start name, start
                // parameter and start target in slots 9 to 11, with the same nil-or-string rule
                // for the name.
                if(__gen_param_count == 11&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (XLua.LuaDLL.Lua.lua_isnil(L, 6) || XLua.LuaDLL.Lua.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& (XLua.LuaDLL.Lua.lua_isnil(L, 9) || XLua.LuaDLL.Lua.lua_type(L, 9) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 10)&& translator.Assignable<UnityEngine.GameObject>(L, 11)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _xx; translator.Get(L, 2, out _xx);
                    System.Nullable<float> _yy; translator.Get(L, 3, out _yy);
                    UnityEngine.Vector3 _amount; translator.Get(L, 4, out _amount);
                    System.Nullable<iTween.EasingType> _easetype; translator.Get(L, 5, out _easetype);
                    string _oncomplete = LuaAPI.lua_tostring(L, 6);
                    object _oncompleteparams = translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    // The start-callback name is read by the same direct string read as the
                    // completion name.
                    string _ononstart = LuaAPI.lua_tostring(L, 9);
                    object _onstartparams = translator.GetObject(L, 10, typeof(object));
                    UnityEngine.GameObject _onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    
                    // The three start values follow the three completion values, matching their
                    // stack order.
                    iTween.rotateAddWorld( _target, _xx, _yy, _amount, _easetype, _oncomplete, _oncompleteparams, _onCompleteTarget, _ononstart, _onstartparams, _onStartTarget );
                    return 0;
                }
                // Thirteen arguments: the per-axis form with completion and start triples. No
                // branch takes twelve or fifteen arguments, so such calls fall through to the
                // invalid-arguments error.
                if(__gen_param_count == 13&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (XLua.LuaDLL.Lua.lua_isnil(L, 8) || XLua.LuaDLL.Lua.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)&& (XLua.LuaDLL.Lua.lua_isnil(L, 11) || XLua.LuaDLL.Lua.lua_type(L, 11) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 12)&& translator.Assignable<UnityEngine.GameObject>(L, 13)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _xx; translator.Get(L, 2, out _xx);
                    System.Nullable<float> _yy; translator.Get(L, 3, out _yy);
                    System.Nullable<float> _x; translator.Get(L, 4, out _x);
                    System.Nullable<float> _y; translator.Get(L, 5, out _y);
                    System.Nullable<float> _z; translator.Get(L, 6, out _z);
                    System.Nullable<iTween.EasingType> _easetype; translator.Get(L, 7, out _easetype);
                    string _oncomplete = LuaAPI.lua_tostring(L, 8);
                    object _oncompleteparams = translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    // Start name in slot 11, two places right of its slot in the Vector3 form.
                    string _ononstart = LuaAPI.lua_tostring(L, 11);
                    object _onstartparams = translator.GetObject(L, 12, typeof(object));
                    UnityEngine.GameObject _onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    
                    iTween.rotateAddWorld( _target, _xx, _yy, _x, _y, _z, _easetype, _oncomplete, _oncompleteparams, _onCompleteTarget, _ononstart, _onstartparams, _onStartTarget );
                    return 0;
                }
                // Fourteen arguments, the longest Vector3 form, add an update triple in slots 12
                // to 14 after the start triple.
                if(__gen_param_count == 14&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (XLua.LuaDLL.Lua.lua_isnil(L, 6) || XLua.LuaDLL.Lua.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& (XLua.LuaDLL.Lua.lua_isnil(L, 9) || XLua.LuaDLL.Lua.lua_type(L, 9) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 10)&& translator.Assignable<UnityEngine.GameObject>(L, 11)&& (XLua.LuaDLL.Lua.lua_isnil(L, 12) || XLua.LuaDLL.Lua.lua_type(L, 12) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 13)&& translator.Assignable<UnityEngine.GameObject>(L, 14)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _xx; translator.Get(L, 2, out _xx);
                    System.Nullable<float> _yy; translator.Get(L, 3, out _yy);
                    UnityEngine.Vector3 _amount; translator.Get(L, 4, out _amount);
                    System.Nullable<iTween.EasingType> _easetype; translator.Get(L, 5, out _easetype);
                    string _oncomplete = LuaAPI.lua_tostring(L, 6);
                    object _oncompleteparams = translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    string _ononstart = LuaAPI.lua_tostring(L, 9);
                    object _onstartparams = translator.GetObject(L, 10, typeof(object));
                    UnityEngine.GameObject _onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    // Update name in slot 12, read like the other callback names.
                    string _onupdate = LuaAPI.lua_tostring(L, 12);
                    object _onupdateparams = translator.GetObject(L, 13, typeof(object));
                    UnityEngine.GameObject _onUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                    
                    // All fourteen converted values are forwarded in stack order.
                    iTween.rotateAddWorld( _target, _xx, _yy, _amount, _easetype, _oncomplete, _oncompleteparams, _onCompleteTarget, _ononstart, _onstartparams, _onStartTarget, _onupdate, _onupdateparams, _onUpdateTarget );
                    return 0;
                }
                // Sixteen arguments, the longest shape: target, two floats, three axis values,
                // easing type and the completion, start and update triples. A call with more than
                // sixteen arguments matches no branch.
                if(__gen_param_count == 16&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (XLua.LuaDLL.Lua.lua_isnil(L, 8) || XLua.LuaDLL.Lua.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)&& (XLua.LuaDLL.Lua.lua_isnil(L, 11) || XLua.LuaDLL.Lua.lua_type(L, 11) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 12)&& translator.Assignable<UnityEngine.GameObject>(L, 13)&& (XLua.LuaDLL.Lua.lua_isnil(L, 14) || XLua.LuaDLL.Lua.lua_type(L, 14) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 15)&& translator.Assignable<UnityEngine.GameObject>(L, 16)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _xx; translator.Get(L, 2, out _xx);
                    System.Nullable<float> _yy; translator.Get(L, 3, out _yy);
                    System.Nullable<float> _x; translator.Get(L, 4, out _x);
                    System.Nullable<float> _y; translator.Get(L, 5, out _y);
                    System.Nullable<float> _z; translator.Get(L, 6, out _z);
                    System.Nullable<iTween.EasingType> _easetype; translator.Get(L, 7, out _easetype);
                    string _oncomplete = LuaAPI.lua_tostring(L, 8);
                    object _oncompleteparams = translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    string _ononstart = LuaAPI.lua_tostring(L, 11);
                    object _onstartparams = translator.GetObject(L, 12, typeof(object));
                    UnityEngine.GameObject _onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    // The update triple occupies the last three slots, 14 to 16.
                    string _onupdate = LuaAPI.lua_tostring(L, 14);
                    object _onupdateparams = translator.GetObject(L, 15, typeof(object));
                    UnityEngine.GameObject _onUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 16, typeof(UnityEngine.GameObject));
                    
                    // All sixteen converted values are forwarded in stack order.
                    iTween.rotateAddWorld( _target, _xx, _yy, _x, _y, _z, _easetype, _oncomplete, _oncompleteparams, _onCompleteTarget, _ononstart, _onstartparams, _onStartTarget, _onupdate, _onupdateparams, _onUpdateTarget );
                    return 0;
                }
            }
            catch(System.Exception __gen_e) {
                // The exception's ToString text is prefixed and raised as a Lua error; the int
                // that luaL_error gives back is returned as this callback's result.
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            // Reached when the count is unsupported (for example 3, 12 or 15) or when every branch
            // with a matching count has a slot that fails its type test, such as slot 1 not being
            // assignable to GameObject.
            return LuaAPI.luaL_error(L, "invalid arguments to iTween.rotateAddWorld!");
            
        }
    }
}
