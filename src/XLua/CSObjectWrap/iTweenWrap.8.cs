/*
 * Lets Lua scripts call the overloaded static iTween.moveFrom through one C function. The function
 * picks an overload by the number of arguments the caller pushed and by whether each stack slot
 * can be converted to the type that overload expects. The branches are tested top to bottom, and
 * the first one that matches reads every argument off the Lua stack, makes the matching moveFrom
 * call and returns 0 values to Lua. A conversion or call that throws is reported to Lua as an
 * error carrying the exception text. If no branch matches, the function raises an
 * invalid-arguments error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public partial class iTweenWrap 
    {
		
		/// <summary>
		/// Marks the static method as matching the lua_CSFunction delegate, so it can be registered
		/// with the native Lua side as a C function taking only the state pointer.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_moveFrom_xlua_st_(IntPtr L)
        {
            // The translator registered for this Lua state does every type test and value
            // conversion below, so the checks and the reads use the same conversion rules.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // At entry the stack of a C function holds only its arguments, so the top index is the
            // argument count. Each branch tests this count first, and the && chain then skips the
            // per-slot type checks for every overload of another arity.
            int __gen_param_count = LuaAPI.lua_gettop(L);
            
            // All branches sit inside the try, so an exception from GetObject, Get or moveFrom
            // itself is caught here and does not unwind through the native Lua caller.
            try
            {
                // Four arguments: target object, delay, time and a Vector3 position. Lua stack
                // indices start at 1, so slot 1 is the target. Every Assignable check in a branch
                // must pass before any value is read.
                if(__gen_param_count == 4&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)) 
                {
                    // GetObject returns object, so the result is cast to the declared parameter
                    // type. The Assignable check on slot 1 has already been done for this
                    // conversion.
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    // Delay and time are read as Nullable<float> through out parameters, which
                    // keeps the nullable shape the moveFrom overloads take.
                    System.Nullable<float> _delay; translator.Get(L, 2, out _delay);
                    System.Nullable<float> _time; translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _position; translator.Get(L, 4, out _position);
                    
                    // Nothing is pushed back, and returning 0 tells Lua the call produced no
                    // results.
                    iTween.moveFrom( _target, _delay, _time, _position);
                    
                    
                    
                    return 0;
                }
                // Five arguments: the four-argument form plus an easing type in slot 5.
                if(__gen_param_count == 5&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _delay; translator.Get(L, 2, out _delay);
                    System.Nullable<float> _time; translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _position; translator.Get(L, 4, out _position);
                    System.Nullable<iTween.EasingType> _easeType; translator.Get(L, 5, out _easeType);
                    
                    iTween.moveFrom( _target, _delay, _time, _position, _easeType);
                    
                    
                    
                    return 0;
                }
                // Six arguments: the position is given as three separate nullable floats in slots
                // 4 to 6 instead of one Vector3.
                if(__gen_param_count == 6&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _delay; translator.Get(L, 2, out _delay);
                    System.Nullable<float> _time; translator.Get(L, 3, out _time);
                    // Slots 4, 5 and 6 become x, y and z in that order, matching their positions
                    // in the moveFrom call below.
                    System.Nullable<float> x; translator.Get(L, 4, out x);
                    System.Nullable<float> y; translator.Get(L, 5, out y);
                    System.Nullable<float> z; translator.Get(L, 6, out z);
                    
                    iTween.moveFrom( _target, _delay, _time, x, y, z);
                    
                    
                    
                    return 0;
                }
                // Seven arguments in the x/y/z form with an easing type in slot 7. The branch
                // below also takes seven arguments, and this one is tested first. A call whose
                // slots satisfy both checks is routed here, and the Vector3 branch is reached only
                // when one of these slot tests fails.
                if(__gen_param_count == 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _delay; translator.Get(L, 2, out _delay);
                    System.Nullable<float> _time; translator.Get(L, 3, out _time);
                    System.Nullable<float> x; translator.Get(L, 4, out x);
                    System.Nullable<float> y; translator.Get(L, 5, out y);
                    System.Nullable<float> z; translator.Get(L, 6, out z);
                    System.Nullable<iTween.EasingType> _easeType; translator.Get(L, 7, out _easeType);
                    
                    iTween.moveFrom( _target, _delay, _time, x, y, z, _easeType);
                    
                    
                    
                    return 0;
                }
                // Seven arguments in the Vector3 form, adding a start callback name and a
                // parameter. Slot 6 is accepted only when it is nil or a real Lua string, checked
                // directly on the stack type instead of through the translator.
                if(__gen_param_count == 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 7)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _delay; translator.Get(L, 2, out _delay);
                    System.Nullable<float> _time; translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _position; translator.Get(L, 4, out _position);
                    System.Nullable<iTween.EasingType> _easeType; translator.Get(L, 5, out _easeType);
                    // The branch condition has already limited slot 6 to nil or a string, so this
                    // gives either the callback name or, for nil, no string at all.
                    string _onStart = LuaAPI.lua_tostring(L, 6);
                    // The callback parameter is read with typeof(object), so it is passed on as
                    // whatever object the translator produces for that slot.
                    object _onStartParam = translator.GetObject(L, 7, typeof(object));
                    
                    iTween.moveFrom( _target, _delay, _time, _position, _easeType, _onStart, _onStartParam);
                    
                    
                    
                    return 0;
                }
                // Eight arguments: the seven-argument Vector3 form plus a GameObject in slot 8
                // that goes to moveFrom as the start target.
                if(__gen_param_count == 8&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _delay; translator.Get(L, 2, out _delay);
                    System.Nullable<float> _time; translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _position; translator.Get(L, 4, out _position);
                    System.Nullable<iTween.EasingType> _easeType; translator.Get(L, 5, out _easeType);
                    string _onStart = LuaAPI.lua_tostring(L, 6);
                    object _onStartParam = translator.GetObject(L, 7, typeof(object));
                    // The start target uses the same GameObject cast as the tween target in slot
                    // 1.
                    UnityEngine.GameObject _onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    
                    iTween.moveFrom( _target, _delay, _time, _position, _easeType, _onStart, _onStartParam, _onStartTarget);
                    
                    
                    
                    return 0;
                }
                // Nine arguments in the x/y/z form with easing type, start callback name (nil or
                // string in slot 8) and start parameter.
                if(__gen_param_count == 9&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _delay; translator.Get(L, 2, out _delay);
                    System.Nullable<float> _time; translator.Get(L, 3, out _time);
                    System.Nullable<float> x; translator.Get(L, 4, out x);
                    System.Nullable<float> y; translator.Get(L, 5, out y);
                    System.Nullable<float> z; translator.Get(L, 6, out z);
                    System.Nullable<iTween.EasingType> _easeType; translator.Get(L, 7, out _easeType);
                    // The string check ran on slot 8 here because the three position floats push
                    // the callback group two slots later than in the Vector3 form.
                    string _onStart = LuaAPI.lua_tostring(L, 8);
                    object _onStartParam = translator.GetObject(L, 9, typeof(object));
                    
                    iTween.moveFrom( _target, _delay, _time, x, y, z, _easeType, _onStart, _onStartParam);
                    
                    
                    
                    return 0;
                }
                // Ten arguments: the nine-argument x/y/z form plus a start-target GameObject in
                // slot 10.
                if(__gen_param_count == 10&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7) && (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9) && translator.Assignable<UnityEngine.GameObject>(L, 10)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _delay; translator.Get(L, 2, out _delay);
                    System.Nullable<float> _time; translator.Get(L, 3, out _time);
                    System.Nullable<float> x; translator.Get(L, 4, out x);
                    System.Nullable<float> y; translator.Get(L, 5, out y);
                    System.Nullable<float> z; translator.Get(L, 6, out z);
                    System.Nullable<iTween.EasingType> _easeType; translator.Get(L, 7, out _easeType);
                    string _onStart = LuaAPI.lua_tostring(L, 8);
                    object _onStartParam = translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject _onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    
                    iTween.moveFrom( _target, _delay, _time, x, y, z, _easeType, _onStart, _onStartParam, _onStartTarget);
                    
                    
                    
                    return 0;
                }
                // Eleven arguments in the Vector3 form with two callback groups, start (slots 6 to
                // 8) and complete (slots 9 to 11). Each group is a name, a parameter and a target
                // GameObject. No branch takes twelve arguments, so a call with twelve falls
                // through to the invalid-arguments error.
                if(__gen_param_count == 11&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 7) && translator.Assignable<UnityEngine.GameObject>(L, 8)&& (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 10) && translator.Assignable<UnityEngine.GameObject>(L, 11)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _delay; translator.Get(L, 2, out _delay);
                    System.Nullable<float> _time; translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _position; translator.Get(L, 4, out _position);
                    System.Nullable<iTween.EasingType> _easeType; translator.Get(L, 5, out _easeType);
                    string _onStart = LuaAPI.lua_tostring(L, 6);
                    object _onStartParam = translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject _onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    // The complete callback name has the same nil-or-string restriction as the
                    // start name, enforced on slot 9 by the branch condition.
                    string _onComplete = LuaAPI.lua_tostring(L, 9);
                    object _onCompleteParam = translator.GetObject(L, 10, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    
                    // The arguments are passed in stack order, with the start group before the
                    // complete group.
                    iTween.moveFrom( _target, _delay, _time, _position, _easeType, _onStart, _onStartParam, _onStartTarget, _onComplete, _onCompleteParam, _onCompleteTarget);
                    
                    
                    
                    return 0;
                }
                // Thirteen arguments: the x/y/z form with easing, followed by the start group
                // (slots 8 to 10) and the complete group (slots 11 to 13).
                if(__gen_param_count == 13&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9) && translator.Assignable<UnityEngine.GameObject>(L, 10)&& (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 12) && translator.Assignable<UnityEngine.GameObject>(L, 13)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _delay; translator.Get(L, 2, out _delay);
                    System.Nullable<float> _time; translator.Get(L, 3, out _time);
                    System.Nullable<float> x; translator.Get(L, 4, out x);
                    System.Nullable<float> y; translator.Get(L, 5, out y);
                    System.Nullable<float> z; translator.Get(L, 6, out z);
                    System.Nullable<iTween.EasingType> _easeType; translator.Get(L, 7, out _easeType);
                    string _onStart = LuaAPI.lua_tostring(L, 8);
                    object _onStartParam = translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject _onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    string _onComplete = LuaAPI.lua_tostring(L, 11);
                    object _onCompleteParam = translator.GetObject(L, 12, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    
                    // The x/y/z position plus the two callback triples give the thirteen values
                    // read above.
                    iTween.moveFrom( _target, _delay, _time, x, y, z, _easeType, _onStart, _onStartParam, _onStartTarget, _onComplete, _onCompleteParam, _onCompleteTarget);
                    
                    
                    
                    return 0;
                }
                // Seventeen arguments in the Vector3 form: easing, a Transform in slot 6, an axis
                // type, a path percentage, then start, complete and update callback groups. The
                // next branch also takes seventeen arguments and differs only in slot 6. Because
                // this Transform branch is tested first, a slot 6 value that satisfies both checks
                // is routed here.
                if(__gen_param_count == 17&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& translator.Assignable<UnityEngine.Transform>(L, 6)&& translator.Assignable<System.Nullable<iTween.AxisType>>(L, 7)&& translator.Assignable<System.Nullable<float>>(L, 8)&& (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 10)&& translator.Assignable<UnityEngine.GameObject>(L, 11)&& (LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 13)&& translator.Assignable<UnityEngine.GameObject>(L, 14)&& (LuaAPI.lua_isnil(L, 15) || LuaAPI.lua_type(L, 15) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 16)&& translator.Assignable<UnityEngine.GameObject>(L, 17)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _delay; translator.Get(L, 2, out _delay);
                    System.Nullable<float> _time; translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _position; translator.Get(L, 4, out _position);
                    System.Nullable<iTween.EasingType> _easeType; translator.Get(L, 5, out _easeType);
                    // Slot 6 is converted to a Transform and passed as the orientToPath argument
                    // of this overload.
                    UnityEngine.Transform _orientToPath = (UnityEngine.Transform)translator.GetObject(L, 6, typeof(UnityEngine.Transform));
                    // The axis type and path percentage are nullable like the other value
                    // parameters and are read through Get with an out parameter.
                    System.Nullable<iTween.AxisType> _axis; translator.Get(L, 7, out _axis);
                    System.Nullable<float> _pathPercent; translator.Get(L, 8, out _pathPercent);
                    string _onStart = LuaAPI.lua_tostring(L, 9);
                    object _onStartParam = translator.GetObject(L, 10, typeof(object));
                    UnityEngine.GameObject _onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    string _onComplete = LuaAPI.lua_tostring(L, 12);
                    object _onCompleteParam = translator.GetObject(L, 13, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                    // The update group in slots 15 to 17 follows the same name, parameter and
                    // target pattern as the start and complete groups.
                    string _onUpdate = LuaAPI.lua_tostring(L, 15);
                    object _onUpdateParam = translator.GetObject(L, 16, typeof(object));
                    UnityEngine.GameObject _onUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 17, typeof(UnityEngine.GameObject));
                    
                    // This call has the seventeen values in stack order. The Transform sits in the
                    // sixth position of the moveFrom argument list, which selects the Transform
                    // overload.
                    iTween.moveFrom( _target, _delay, _time, _position, _easeType, _orientToPath, _axis, _pathPercent, _onStart, _onStartParam, _onStartTarget, _onComplete, _onCompleteParam, _onCompleteTarget, _onUpdate, _onUpdateParam, _onUpdateTarget);
                    
                    
                    
                    return 0;
                }
                // The alternative seventeen-argument form, where slot 6 must convert to a nullable
                // Vector3 instead of a Transform. It is reached only when the Transform check on
                // slot 6 in the branch above fails, or another check there fails.
                if(__gen_param_count == 17&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& translator.Assignable<System.Nullable<UnityEngine.Vector3>>(L, 6)&& translator.Assignable<System.Nullable<iTween.AxisType>>(L, 7)&& translator.Assignable<System.Nullable<float>>(L, 8)&& (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 10)&& translator.Assignable<UnityEngine.GameObject>(L, 11)&& (LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 13)&& translator.Assignable<UnityEngine.GameObject>(L, 14)&& (LuaAPI.lua_isnil(L, 15) || LuaAPI.lua_type(L, 15) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 16)&& translator.Assignable<UnityEngine.GameObject>(L, 17)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _delay; translator.Get(L, 2, out _delay);
                    System.Nullable<float> _time; translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _position; translator.Get(L, 4, out _position);
                    System.Nullable<iTween.EasingType> _easeType; translator.Get(L, 5, out _easeType);
                    // The nullable Vector3 from slot 6 is kept as its own variable so the
                    // Vector3-typed overload is chosen at compile time below.
                    System.Nullable<UnityEngine.Vector3> _lookAhead; translator.Get(L, 6, out _lookAhead);
                    System.Nullable<iTween.AxisType> _axis; translator.Get(L, 7, out _axis);
                    System.Nullable<float> _pathPercent; translator.Get(L, 8, out _pathPercent);
                    string _onStart = LuaAPI.lua_tostring(L, 9);
                    object _onStartParam = translator.GetObject(L, 10, typeof(object));
                    UnityEngine.GameObject _onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    string _onComplete = LuaAPI.lua_tostring(L, 12);
                    object _onCompleteParam = translator.GetObject(L, 13, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                    string _onUpdate = LuaAPI.lua_tostring(L, 15);
                    object _onUpdateParam = translator.GetObject(L, 16, typeof(object));
                    UnityEngine.GameObject _onUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 17, typeof(UnityEngine.GameObject));
                    
                    // Same argument layout as the Transform branch, with the nullable Vector3 in
                    // the sixth position.
                    iTween.moveFrom( _target, _delay, _time, _position, _easeType, _lookAhead, _axis, _pathPercent, _onStart, _onStartParam, _onStartTarget, _onComplete, _onCompleteParam, _onCompleteTarget, _onUpdate, _onUpdateParam, _onUpdateTarget);
                    
                    
                    
                    return 0;
                }
                // Nineteen arguments in the x/y/z form with a nullable Vector3 in slot 8, then
                // axis type, path percentage and the three callback groups. The Transform variant
                // below has the same count and is tested after this one, so a slot 8 value that
                // passes this nullable Vector3 check never reaches it.
                if(__gen_param_count == 19&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& translator.Assignable<System.Nullable<UnityEngine.Vector3>>(L, 8)&& translator.Assignable<System.Nullable<iTween.AxisType>>(L, 9)&& translator.Assignable<System.Nullable<float>>(L, 10)&& (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 12)&& translator.Assignable<UnityEngine.GameObject>(L, 13)&& (LuaAPI.lua_isnil(L, 14) || LuaAPI.lua_type(L, 14) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 15)&& translator.Assignable<UnityEngine.GameObject>(L, 16)&& (LuaAPI.lua_isnil(L, 17) || LuaAPI.lua_type(L, 17) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 18)&& translator.Assignable<UnityEngine.GameObject>(L, 19)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _delay; translator.Get(L, 2, out _delay);
                    System.Nullable<float> _time; translator.Get(L, 3, out _time);
                    System.Nullable<float> x; translator.Get(L, 4, out x);
                    System.Nullable<float> y; translator.Get(L, 5, out y);
                    System.Nullable<float> z; translator.Get(L, 6, out z);
                    System.Nullable<iTween.EasingType> _easeType; translator.Get(L, 7, out _easeType);
                    // Slot 8 here matches slot 6 in the Vector3 forms. The two extra position
                    // floats move every later argument two slots along.
                    System.Nullable<UnityEngine.Vector3> _lookAhead; translator.Get(L, 8, out _lookAhead);
                    System.Nullable<iTween.AxisType> _axis; translator.Get(L, 9, out _axis);
                    System.Nullable<float> _pathPercent; translator.Get(L, 10, out _pathPercent);
                    string _onStart = LuaAPI.lua_tostring(L, 11);
                    object _onStartParam = translator.GetObject(L, 12, typeof(object));
                    UnityEngine.GameObject _onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    string _onComplete = LuaAPI.lua_tostring(L, 14);
                    object _onCompleteParam = translator.GetObject(L, 15, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 16, typeof(UnityEngine.GameObject));
                    // The update callback name comes from slot 17, which the branch condition
                    // limited to nil or a string.
                    string _onUpdate = LuaAPI.lua_tostring(L, 17);
                    object _onUpdateParam = translator.GetObject(L, 18, typeof(object));
                    UnityEngine.GameObject _onUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 19, typeof(UnityEngine.GameObject));
                    
                    // The nineteen values are passed in stack order, with the nullable Vector3 in
                    // the eighth position.
                    iTween.moveFrom( _target, _delay, _time, x, y, z, _easeType, _lookAhead, _axis, _pathPercent, _onStart, _onStartParam, _onStartTarget, _onComplete, _onCompleteParam, _onCompleteTarget, _onUpdate, _onUpdateParam, _onUpdateTarget);
                    
                    
                    
                    return 0;
                }
                // Nineteen arguments with a Transform in slot 8. This branch is only reached when
                // a check in the nullable Vector3 branch above has failed, for example its slot 8
                // test.
                if(__gen_param_count == 19&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& translator.Assignable<UnityEngine.Transform>(L, 8)&& translator.Assignable<System.Nullable<iTween.AxisType>>(L, 9)&& translator.Assignable<System.Nullable<float>>(L, 10)&& (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 12)&& translator.Assignable<UnityEngine.GameObject>(L, 13)&& (LuaAPI.lua_isnil(L, 14) || LuaAPI.lua_type(L, 14) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 15)&& translator.Assignable<UnityEngine.GameObject>(L, 16)&& (LuaAPI.lua_isnil(L, 17) || LuaAPI.lua_type(L, 17) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 18)&& translator.Assignable<UnityEngine.GameObject>(L, 19)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _delay; translator.Get(L, 2, out _delay);
                    System.Nullable<float> _time; translator.Get(L, 3, out _time);
                    System.Nullable<float> x; translator.Get(L, 4, out x);
                    System.Nullable<float> y; translator.Get(L, 5, out y);
                    System.Nullable<float> z; translator.Get(L, 6, out z);
                    System.Nullable<iTween.EasingType> _easeType; translator.Get(L, 7, out _easeType);
                    // The Transform from slot 8 takes the place the nullable Vector3 had in the
                    // branch above.
                    UnityEngine.Transform _orientToPath = (UnityEngine.Transform)translator.GetObject(L, 8, typeof(UnityEngine.Transform));
                    System.Nullable<iTween.AxisType> _axis; translator.Get(L, 9, out _axis);
                    System.Nullable<float> _pathPercent; translator.Get(L, 10, out _pathPercent);
                    string _onStart = LuaAPI.lua_tostring(L, 11);
                    object _onStartParam = translator.GetObject(L, 12, typeof(object));
                    UnityEngine.GameObject _onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    string _onComplete = LuaAPI.lua_tostring(L, 14);
                    object _onCompleteParam = translator.GetObject(L, 15, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 16, typeof(UnityEngine.GameObject));
                    string _onUpdate = LuaAPI.lua_tostring(L, 17);
                    object _onUpdateParam = translator.GetObject(L, 18, typeof(object));
                    UnityEngine.GameObject _onUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 19, typeof(UnityEngine.GameObject));
                    
                    // The Transform in the eighth position selects the Transform-typed overload of
                    // moveFrom.
                    iTween.moveFrom( _target, _delay, _time, x, y, z, _easeType, _orientToPath, _axis, _pathPercent, _onStart, _onStartParam, _onStartTarget, _onComplete, _onCompleteParam, _onCompleteTarget, _onUpdate, _onUpdateParam, _onUpdateTarget);
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                // String concatenation puts the exception's ToString text into the Lua error
                // message. Returning the luaL_error result lets the method end with a value on
                // every path.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when the argument count is none of 4, 5, 6, 7, 8, 9, 10, 11, 13, 17 or 19,
            // or when a slot fails its type check in every branch with that count. For example, a
            // call with twelve arguments or with a number in slot 1 ends here.
            return LuaAPI.luaL_error(L, "invalid arguments to iTween.moveFrom!");
            
        }
        
    }
}
