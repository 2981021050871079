/*
 * Lets Lua scripts call the static iTween.moveTo overloads through one entry point that reads the
 * Lua stack and picks a single overload to run. The method counts the arguments Lua passed, then
 * walks a fixed list of candidate parameter lists in order. Each candidate first tests the
 * argument count, then the type at each stack position. The first candidate that fits converts
 * every argument to its C# type, calls that overload and returns, pushing nothing back. Exceptions
 * from conversion or from iTween become Lua errors, and a call that fits no candidate raises an
 * argument error.
 */
namespace XLua.CSObjectWrap {
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
    
    
    public partial class iTweenWrap {
        /// <summary>
        /// Marks the method as a native callback of the lua_CSFunction delegate type, which
        /// ahead-of-time compiled platforms such as IL2CPP need before Lua can call this static
        /// method through a function pointer. The method gets the Lua state as L and reads its
        /// arguments from stack positions 1 upward. Its return value is the number of results
        /// pushed, which is 0 on every success path here.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_moveTo_xlua_st_(System.IntPtr L) {
            // Fetches the ObjectTranslator registered for this Lua state L. Every Assignable test
            // and every Get or GetObject conversion below goes through it to map Lua values to C#
            // values.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // lua_gettop gives the number of values on the stack, which at entry is the number of
            // arguments the Lua caller passed; for iTween.moveTo(go, 1, 2, v) it is 4. Every
            // candidate compares this count first. A call with a count that no candidate names (0
            // to 3, 15, 16, or above 20) therefore skips them all and reaches the
            // invalid-arguments error at the end.
            int __gen_param_count = LuaAPI.lua_gettop(L);
            // The try covers both the argument conversion and the iTween call itself, so a failure
            // in either comes back to Lua through the catch below as a Lua error.
            try {
                // Each candidate declares its own locals just before its test, and all of them
                // share this one try scope. C# forbids two locals with the same name in one scope,
                // which is why every later candidate uses suffixed names. A new or moved candidate
                // needs names used nowhere else in this block.
                UnityEngine.GameObject _target;
                System.Nullable<float> _x;
                System.Nullable<float> _z;
                UnityEngine.Vector3 _pos;
                // Four arguments: a GameObject, two nullable floats and a Vector3. The && chain
                // stops at the first failing test, and the count test comes first, so positions
                // past the count are never probed. Example: iTween.moveTo(go, 1, 2, v) has count 4
                // and, if every position passes, matches here with x 1, z 2 and pos v.
                if (__gen_param_count == 4 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4)) {
                    // GetObject returns the value at position 1 as object, and the cast narrows it
                    // to GameObject; Assignable has already approved that position for GameObject
                    // in the test above.
                    _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    // Get fills value types and nullables through out parameters, reading the same
                    // positions the test above checked and in the same order.
                    translator.Get(L, 2, out _x);
                    translator.Get(L, 3, out _z);
                    translator.Get(L, 4, out _pos);
                    
                    // C# overload resolution picks the target overload from the static types of
                    // these locals. The locals must keep exactly the declared types, such as
                    // Nullable<float> rather than float, for the intended overload to be chosen.
                    iTween.moveTo( _target, _x, _z, _pos );
                    
                    
                    
                    // Returning 0 tells Lua that no results were pushed, so the call yields
                    // nothing on the Lua side.
                    return 0;
                }
                UnityEngine.GameObject _target_p0;
                System.Nullable<float> _x_p0;
                System.Nullable<float> _z_p0;
                UnityEngine.Vector3 _pos_p0;
                iTween.LoopType _loopType_p0;
                // Five arguments ending in an iTween.LoopType. This candidate is tested before the
                // one below, which has the same count but wants a nullable EasingType at position
                // 5. When the fifth value passes both tests, the LoopType overload wins. Swapping
                // the two blocks would change which overload such a call reaches.
                if (__gen_param_count == 5 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<iTween.LoopType>(L, 5)) {
                    _target_p0 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    // Positions 2 to 4 are read exactly as in the four-argument candidate; only
                    // the LoopType at position 5 is added.
                    translator.Get(L, 2, out _x_p0);
                    translator.Get(L, 3, out _z_p0);
                    translator.Get(L, 4, out _pos_p0);
                    // The loop type is read into a plain, non-nullable enum, so this overload
                    // always gets a concrete loop type. The easing is nullable in the candidates
                    // that take it.
                    translator.Get(L, 5, out _loopType_p0);
                    
                    // Calls the overload that takes a LoopType after the Vector3.
                    iTween.moveTo( _target_p0, _x_p0, _z_p0, _pos_p0, _loopType_p0 );
                    
                    
                    
                    // Returning here ends dispatch; later candidates are never tested, even ones
                    // that would also fit the same arguments.
                    return 0;
                }
                UnityEngine.GameObject _target_p1;
                System.Nullable<float> _x_p1;
                System.Nullable<float> _z_p1;
                UnityEngine.Vector3 _pos_p1;
                System.Nullable<iTween.EasingType> _easetype;
                // Reached for five arguments only when the LoopType candidate above rejected the
                // call; here position 5 must fit a nullable EasingType instead.
                if (__gen_param_count == 5 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)) {
                    _target_p1 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    translator.Get(L, 2, out _x_p1);
                    translator.Get(L, 3, out _z_p1);
                    translator.Get(L, 4, out _pos_p1);
                    translator.Get(L, 5, out _easetype);
                    
                    // Calls the overload whose fifth parameter is the nullable easing type.
                    iTween.moveTo( _target_p1, _x_p1, _z_p1, _pos_p1, _easetype );
                    
                    
                    
                    return 0;
                }
                UnityEngine.GameObject _target_p2;
                System.Nullable<float> _time;
                System.Nullable<float> _x_p2;
                System.Nullable<float> _y;
                System.Nullable<float> _z_p2;
                System.Nullable<float> _delay;
                // Six arguments, with every value after the GameObject tested as a nullable float:
                // the time, x, y, z, delay layout. It is tried before the six-argument Vector3
                // candidate below. Example: iTween.moveTo(go, 2, 0, 5, 0, 0.5) matches here with
                // time 2, x 0, y 5, z 0 and delay 0.5.
                if (__gen_param_count == 6 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6)) {
                    _target_p2 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    // In this layout position 2 is the time, so the coordinates sit one place
                    // later than in the Vector3 layout: x at 3, y at 4, z at 5, with delay at 6.
                    translator.Get(L, 2, out _time);
                    translator.Get(L, 3, out _x_p2);
                    translator.Get(L, 4, out _y);
                    translator.Get(L, 5, out _z_p2);
                    translator.Get(L, 6, out _delay);
                    
                    // Calls the overload whose parameters run time, x, y, z, delay, the same order
                    // as positions 2 to 6.
                    iTween.moveTo( _target_p2, _time, _x_p2, _y, _z_p2, _delay );
                    
                    
                    
                    return 0;
                }
                UnityEngine.GameObject _target_p3;
                System.Nullable<float> _x_p3;
                System.Nullable<float> _z_p3;
                UnityEngine.Vector3 _pos_p2;
                System.Nullable<iTween.EasingType> _easetype_p0;
                iTween.LoopType _loopType_p1;
                // Six arguments in the Vector3 layout with both an easing and a loop type:
                // position 4 must fit a Vector3, 5 a nullable EasingType and 6 a LoopType. Only a
                // call that failed the all-float candidate above reaches this test.
                if (__gen_param_count == 6 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5) && translator.Assignable<iTween.LoopType>(L, 6)) {
                    _target_p3 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    translator.Get(L, 2, out _x_p3);
                    translator.Get(L, 3, out _z_p3);
                    translator.Get(L, 4, out _pos_p2);
                    translator.Get(L, 5, out _easetype_p0);
                    translator.Get(L, 6, out _loopType_p1);
                    
                    // Passes easing first and loop type second, the same order as stack positions
                    // 5 and 6.
                    iTween.moveTo( _target_p3, _x_p3, _z_p3, _pos_p2, _easetype_p0, _loopType_p1 );
                    
                    
                    
                    return 0;
                }
                UnityEngine.GameObject _target_p4;
                System.Nullable<float> _time_p0;
                System.Nullable<float> _x_p4;
                System.Nullable<float> _y_p0;
                System.Nullable<float> _z_p4;
                System.Nullable<float> _delay_p0;
                iTween.LoopType _loopType_p2;
                // First of three seven-argument candidates, tested in this order: time layout plus
                // LoopType, time layout plus nullable EasingType, then the Vector3 layout with a
                // callback. A seventh value that passes both the LoopType and the EasingType? test
                // goes to the LoopType overload here, because this block comes first.
                if (__gen_param_count == 7 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<iTween.LoopType>(L, 7)) {
                    _target_p4 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    translator.Get(L, 2, out _time_p0);
                    translator.Get(L, 3, out _x_p4);
                    translator.Get(L, 4, out _y_p0);
                    translator.Get(L, 5, out _z_p4);
                    translator.Get(L, 6, out _delay_p0);
                    translator.Get(L, 7, out _loopType_p2);
                    
                    // Passes the loop type last, right after the delay read from position 6.
                    iTween.moveTo( _target_p4, _time_p0, _x_p4, _y_p0, _z_p4, _delay_p0, _loopType_p2 );
                    
                    
                    
                    return 0;
                }
                UnityEngine.GameObject _target_p5;
                System.Nullable<float> _time_p1;
                System.Nullable<float> _x_p5;
                System.Nullable<float> _y_p1;
                System.Nullable<float> _z_p5;
                System.Nullable<float> _delay_p1;
                System.Nullable<iTween.EasingType> _easetype_p1;
                // Second seven-argument candidate: the same five floats after the GameObject, but
                // the last value must fit a nullable EasingType. It is reached only when the
                // seventh value failed the LoopType test above or an earlier position failed.
                if (__gen_param_count == 7 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)) {
                    _target_p5 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    translator.Get(L, 2, out _time_p1);
                    translator.Get(L, 3, out _x_p5);
                    translator.Get(L, 4, out _y_p1);
                    translator.Get(L, 5, out _z_p5);
                    translator.Get(L, 6, out _delay_p1);
                    translator.Get(L, 7, out _easetype_p1);
                    
                    // Calls the time-layout overload that ends with an easing type.
                    iTween.moveTo( _target_p5, _time_p1, _x_p5, _y_p1, _z_p5, _delay_p1, _easetype_p1 );
                    
                    
                    
                    return 0;
                }
                UnityEngine.GameObject _target_p6;
                System.Nullable<float> _x_p6;
                System.Nullable<float> _z_p6;
                UnityEngine.Vector3 _pos_p3;
                System.Nullable<iTween.EasingType> _easetype_p2;
                string _callback_p0;
                object _callbackparams_p0;
                // Third seven-argument candidate: the Vector3 layout with an easing, followed by a
                // callback name and its parameter. Only positions 1 to 5 are tested in this
                // condition. The string test on position 6 and the object test on position 7
                // follow in nested ifs. If either fails, control falls out of this block to the
                // next candidate instead of returning.
                if (__gen_param_count == 7 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)) {
                    // The callback name must be nil or a Lua string. The test compares the exact
                    // type tag with LUA_TSTRING, so a number here fails even though Lua could
                    // convert it to a string. For example, 'onDone' and nil pass, but 42 does not.
                    if(LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING) {
                        // The callback parameter only has to fit object, the most general target
                        // type.
                        if(translator.Assignable<object>(L, 7)) {
                            // Conversion starts only once every test for this candidate has
                            // passed, including the nested ones.
                            _target_p6 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                            translator.Get(L, 2, out _x_p6);
                            translator.Get(L, 3, out _z_p6);
                            translator.Get(L, 4, out _pos_p3);
                            translator.Get(L, 5, out _easetype_p2);
                            // lua_tostring reads the callback name straight from the stack; the
                            // test above has already limited it to nil or a string.
                            _callback_p0 = LuaAPI.lua_tostring(L, 6);
                            // GetObject with typeof(object) converts whatever Lua value is at
                            // position 7 to its C# form; the cast to object changes nothing.
                            _callbackparams_p0 = (object)translator.GetObject(L, 7, typeof(object));
                            
                            // Calls the overload with the Vector3 layout plus easing, callback
                            // name and callback parameter.
                            iTween.moveTo( _target_p6, _x_p6, _z_p6, _pos_p3, _easetype_p2, _callback_p0, _callbackparams_p0 );
                            
                            
                            
                            // Ends dispatch once the callback overload has run; nothing is pushed
                            // for Lua.
                            return 0;
                        }
                    }
                }
                UnityEngine.GameObject _target_p7;
                System.Nullable<float> _time_p3;
                System.Nullable<float> _x_p7;
                System.Nullable<float> _y_p2;
                System.Nullable<float> _z_p7;
                System.Nullable<float> _delay_p2;
                System.Nullable<iTween.EasingType> _easetype_p22;
                iTween.LoopType _loopType_p3;
                // First of three eight-argument candidates: the time layout with both an easing
                // and a loop type and no callback. The other two eight-argument candidates below
                // use the Vector3 layout and a callback. A call whose position 4 fails the float?
                // test here is left to them.
                if (__gen_param_count == 8 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7) && translator.Assignable<iTween.LoopType>(L, 8)) {
                    _target_p7 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    translator.Get(L, 2, out _time_p3);
                    translator.Get(L, 3, out _x_p7);
                    translator.Get(L, 4, out _y_p2);
                    translator.Get(L, 5, out _z_p7);
                    translator.Get(L, 6, out _delay_p2);
                    translator.Get(L, 7, out _easetype_p22);
                    translator.Get(L, 8, out _loopType_p3);
                    
                    // Passes easing before loop type, matching positions 7 and 8.
                    iTween.moveTo( _target_p7, _time_p3, _x_p7, _y_p2, _z_p7, _delay_p2, _easetype_p22, _loopType_p3 );
                    
                    
                    
                    return 0;
                }
                UnityEngine.GameObject _target_p8;
                System.Nullable<float> _x_p9;
                System.Nullable<float> _z_p9;
                UnityEngine.Vector3 _pos_p4;
                System.Nullable<iTween.EasingType> _easetype_p3;
                iTween.LoopType _loopType_p4;
                string _callback_p1;
                object _callbackparams_p1;
                // Second eight-argument candidate: Vector3 layout with easing and loop type at
                // positions 5 and 6, then callback name and parameter at 7 and 8. It comes before
                // the candidate below, whose position 6 is a callback name. When position 6 fails
                // the LoopType test here, the call moves on to that candidate.
                if (__gen_param_count == 8 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5) && translator.Assignable<iTween.LoopType>(L, 6)) {
                    // The callback name at position 7 must be nil or a string; any other Lua type
                    // sends the call to the next candidate.
                    if(LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING) {
                        // Position 8 carries the callback parameter and needs only the object
                        // test.
                        if(translator.Assignable<object>(L, 8)) {
                            _target_p8 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                            translator.Get(L, 2, out _x_p9);
                            translator.Get(L, 3, out _z_p9);
                            translator.Get(L, 4, out _pos_p4);
                            translator.Get(L, 5, out _easetype_p3);
                            translator.Get(L, 6, out _loopType_p4);
                            // Reads the name from position 7, one place later than in the
                            // seven-argument Vector3 candidate, because the loop type takes
                            // position 6.
                            _callback_p1 = LuaAPI.lua_tostring(L, 7);
                            _callbackparams_p1 = (object)translator.GetObject(L, 8, typeof(object));
                            
                            // Calls the overload with loop type followed by callback name and
                            // parameter.
                            iTween.moveTo( _target_p8, _x_p9, _z_p9, _pos_p4, _easetype_p3, _loopType_p4, _callback_p1, _callbackparams_p1 );
                            
                            
                            
                            return 0;
                        }
                    }
                }
                UnityEngine.GameObject _target_p9;
                System.Nullable<float> _x_p10;
                System.Nullable<float> _z_p10;
                UnityEngine.Vector3 _pos_p5;
                System.Nullable<iTween.EasingType> _easetype_p4;
                string _callback_p2;
                object _callbackparams_p2;
                UnityEngine.GameObject _callbacktarget_p0;
                // Third eight-argument candidate: Vector3 layout with easing, then a full callback
                // triple of name, parameter and target GameObject at positions 6, 7 and 8. There
                // is no loop type, so the callback name sits directly after the easing.
                if (__gen_param_count == 8 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)) {
                    // The same nil-or-string rule applies to the callback name at position 6 as in
                    // the seven-argument Vector3 candidate.
                    if(LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING) {
                        // The third element of a callback triple must fit a GameObject; this test
                        // and the object test on the parameter complete the triple's checks.
                        if(translator.Assignable<object>(L, 7) && translator.Assignable<UnityEngine.GameObject>(L, 8)) {
                            _target_p9 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                            translator.Get(L, 2, out _x_p10);
                            translator.Get(L, 3, out _z_p10);
                            translator.Get(L, 4, out _pos_p5);
                            translator.Get(L, 5, out _easetype_p4);
                            _callback_p2 = LuaAPI.lua_tostring(L, 6);
                            _callbackparams_p2 = (object)translator.GetObject(L, 7, typeof(object));
                            // The callback target is converted with GetObject and cast to
                            // GameObject, the same way as the moving object at position 1.
                            _callbacktarget_p0 = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                            
                            // Calls the overload that takes one callback triple after the easing.
                            iTween.moveTo( _target_p9, _x_p10, _z_p10, _pos_p5, _easetype_p4, _callback_p2, _callbackparams_p2, _callbacktarget_p0 );
                            
                            
                            
                            return 0;
                        }
                    }
                }
                UnityEngine.GameObject _target_p10;
                System.Nullable<float> _time_p4;
                System.Nullable<float> _x_p11;
                System.Nullable<float> _y_p3;
                System.Nullable<float> _z_p11;
                System.Nullable<float> _delay_p3;
                System.Nullable<iTween.EasingType> _easetype_p5;
                string _callback_p3;
                object _callbackparams_p3;
                // First nine-argument candidate: time layout with easing at position 7, then a
                // callback name and parameter at 8 and 9, with no loop type and no callback
                // target.
                if (__gen_param_count == 9 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)) {
                    // The callback name sits at position 8, right after the easing, and must be
                    // nil or a string.
                    if(LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING) {
                        if(translator.Assignable<object>(L, 9)) {
                            _target_p10 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                            translator.Get(L, 2, out _time_p4);
                            translator.Get(L, 3, out _x_p11);
                            translator.Get(L, 4, out _y_p3);
                            translator.Get(L, 5, out _z_p11);
                            translator.Get(L, 6, out _delay_p3);
                            translator.Get(L, 7, out _easetype_p5);
                            // Reads the name from position 8, the slot the test above checked.
                            _callback_p3 = LuaAPI.lua_tostring(L, 8);
                            _callbackparams_p3 = (object)translator.GetObject(L, 9, typeof(object));
                            
                            // Calls the time-layout overload with easing, callback name and
                            // callback parameter.
                            iTween.moveTo( _target_p10, _time_p4, _x_p11, _y_p3, _z_p11, _delay_p3, _easetype_p5, _callback_p3, _callbackparams_p3 );
                            
                            
                            
                            return 0;
                        }
                    }
                }
                UnityEngine.GameObject _target_p11;
                System.Nullable<float> _x_p12;
                System.Nullable<float> _z_p12;
                UnityEngine.Vector3 _pos_p6;
                System.Nullable<iTween.EasingType> _easetype_p6;
                iTween.LoopType _loopType_p5;
                string _callback_p4;
                object _callbackparams_p4;
                UnityEngine.GameObject _callbacktarget_p1;
                // Second nine-argument candidate: Vector3 layout with easing and loop type, then a
                // full callback triple at positions 7 to 9. It is tried only after the time-layout
                // candidate above rejected the call.
                if (__gen_param_count == 9 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5) && translator.Assignable<iTween.LoopType>(L, 6)) {
                    // The callback name sits at position 7 because the loop type takes position 6.
                    if(LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING) {
                        if(translator.Assignable<object>(L, 8) && translator.Assignable<UnityEngine.GameObject>(L, 9)) {
                            _target_p11 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                            translator.Get(L, 2, out _x_p12);
                            translator.Get(L, 3, out _z_p12);
                            translator.Get(L, 4, out _pos_p6);
                            translator.Get(L, 5, out _easetype_p6);
                            translator.Get(L, 6, out _loopType_p5);
                            _callback_p4 = LuaAPI.lua_tostring(L, 7);
                            _callbackparams_p4 = (object)translator.GetObject(L, 8, typeof(object));
                            _callbacktarget_p1 = (UnityEngine.GameObject)translator.GetObject(L, 9, typeof(UnityEngine.GameObject));
                            
                            // Passes the loop type before the callback triple, matching position 6
                            // and then positions 7 to 9.
                            iTween.moveTo( _target_p11, _x_p12, _z_p12, _pos_p6, _easetype_p6, _loopType_p5, _callback_p4, _callbackparams_p4, _callbacktarget_p1 );
                            
                            
                            
                            return 0;
                        }
                    }
                }
                UnityEngine.GameObject _target_p13;
                System.Nullable<float> _time_p5;
                System.Nullable<float> _x_p14;
                System.Nullable<float> _y_p4;
                System.Nullable<float> _z_p14;
                System.Nullable<float> _delay_p4;
                System.Nullable<iTween.EasingType> _easetype_p8;
                iTween.LoopType _loopType_p6;
                string _callback_p7;
                object _callbackparams_p7;
                // First ten-argument candidate: time layout with easing and loop type at 7 and 8,
                // then callback name and parameter at 9 and 10. The candidate below has the same
                // count but a callback triple instead of a loop type. When position 8 passes the
                // LoopType test and positions 9 and 10 fit here, this candidate wins.
                if (__gen_param_count == 10 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7) && translator.Assignable<iTween.LoopType>(L, 8)) {
                    // The callback name is at position 9, after the loop type.
                    if(LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING) {
                        if(translator.Assignable<object>(L, 10)) {
                            _target_p13 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                            translator.Get(L, 2, out _time_p5);
                            translator.Get(L, 3, out _x_p14);
                            translator.Get(L, 4, out _y_p4);
                            translator.Get(L, 5, out _z_p14);
                            translator.Get(L, 6, out _delay_p4);
                            translator.Get(L, 7, out _easetype_p8);
                            translator.Get(L, 8, out _loopType_p6);
                            // Reads the callback name from position 9.
                            _callback_p7 = LuaAPI.lua_tostring(L, 9);
                            _callbackparams_p7 = (object)translator.GetObject(L, 10, typeof(object));
                            
                            // Calls the overload taking time, coordinates, delay, easing, loop
                            // type, callback name and callback parameter, in stack order.
                            iTween.moveTo( _target_p13, _time_p5, _x_p14, _y_p4, _z_p14, _delay_p4, _easetype_p8, _loopType_p6, _callback_p7, _callbackparams_p7 );
                            
                            
                            
                            return 0;
                        }
                    }
                }
                UnityEngine.GameObject _target_p14;
                System.Nullable<float> _time_p6;
                System.Nullable<float> _x_p15;
                System.Nullable<float> _y_p5;
                System.Nullable<float> _z_p15;
                System.Nullable<float> _delay_p5;
                System.Nullable<iTween.EasingType> _easetype_p9;
                string _callback_p8;
                object _callbackparams_p8;
                UnityEngine.GameObject _callbacktarget_p4;
                // Second ten-argument candidate: time layout with easing, then a callback triple
                // at positions 8 to 10. It is reached only when the loop-type candidate above
                // rejected the call.
                if (__gen_param_count == 10 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)) {
                    // Here position 8 must be nil or a string, because it holds the callback name
                    // rather than a loop type.
                    if(LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING) {
                        if(translator.Assignable<object>(L, 9) && translator.Assignable<UnityEngine.GameObject>(L, 10)) {
                            _target_p14 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                            translator.Get(L, 2, out _time_p6);
                            translator.Get(L, 3, out _x_p15);
                            translator.Get(L, 4, out _y_p5);
                            translator.Get(L, 5, out _z_p15);
                            translator.Get(L, 6, out _delay_p5);
                            translator.Get(L, 7, out _easetype_p9);
                            _callback_p8 = LuaAPI.lua_tostring(L, 8);
                            _callbackparams_p8 = (object)translator.GetObject(L, 9, typeof(object));
                            // The callback target at position 10 is converted to a GameObject,
                            // completing the triple.
                            _callbacktarget_p4 = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                            
                            // Calls the time-layout overload with one callback triple.
                            iTween.moveTo( _target_p14, _time_p6, _x_p15, _y_p5, _z_p15, _delay_p5, _easetype_p9, _callback_p8, _callbackparams_p8, _callbacktarget_p4 );
                            
                            
                            
                            return 0;
                        }
                    }
                }
                UnityEngine.GameObject _target_p15;
                System.Nullable<float> _time_p7;
                System.Nullable<float> _x_p16;
                System.Nullable<float> _y_p6;
                System.Nullable<float> _z_p16;
                System.Nullable<float> _delay_p6;
                System.Nullable<iTween.EasingType> _easetype_p10;
                iTween.LoopType _loopType_p7;
                string _callback_p9;
                object _callbackparams_p9;
                UnityEngine.GameObject _callbacktarget_p5;
                // First eleven-argument candidate: time layout with easing and loop type, then a
                // callback triple at positions 9 to 11. The other eleven-argument candidate below
                // uses the Vector3 layout with two callback triples. The two can be told apart at
                // position 4, which must fit a float? here and a Vector3 there.
                if (__gen_param_count == 11 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7) && translator.Assignable<iTween.LoopType>(L, 8)) {
                    // The callback name at position 9 follows the loop type at 8.
                    if(LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING) {
                        if(translator.Assignable<object>(L, 10) && translator.Assignable<UnityEngine.GameObject>(L, 11)) {
                            _target_p15 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                            translator.Get(L, 2, out _time_p7);
                            translator.Get(L, 3, out _x_p16);
                            translator.Get(L, 4, out _y_p6);
                            translator.Get(L, 5, out _z_p16);
                            translator.Get(L, 6, out _delay_p6);
                            translator.Get(L, 7, out _easetype_p10);
                            translator.Get(L, 8, out _loopType_p7);
                            _callback_p9 = LuaAPI.lua_tostring(L, 9);
                            _callbackparams_p9 = (object)translator.GetObject(L, 10, typeof(object));
                            _callbacktarget_p5 = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                            
                            // Calls the overload with loop type and one callback triple, the
                            // longest time-layout list without a second callback.
                            iTween.moveTo( _target_p15, _time_p7, _x_p16, _y_p6, _z_p16, _delay_p6, _easetype_p10, _loopType_p7, _callback_p9, _callbackparams_p9, _callbacktarget_p5 );
                            
                            
                            
                            return 0;
                        }
                    }
                }
                UnityEngine.GameObject _target_p12;
                System.Nullable<float> _x_p13;
                System.Nullable<float> _z_p13;
                UnityEngine.Vector3 _pos_p8;
                System.Nullable<iTween.EasingType> _easetype_p7;
                string _callback_p5;
                object _callbackparams_p5;
                UnityEngine.GameObject _callbacktarget_p2;
                string _callback_p6;
                object _callbackparams_p6;
                UnityEngine.GameObject _callbacktarget_p3;
                // Second eleven-argument candidate: the Vector3 layout with easing, then two
                // callback triples at 6 to 8 and 9 to 11. Each triple is checked in two nested
                // steps, name first and then parameter with target. The second triple's checks run
                // only after the first triple passed. Example: moveTo(go, 0, 0, v, ease,
                // 'onStart', 1, go, 'onDone', 2, go) has count 11 and can fit here once the
                // time-layout candidate above has rejected it.
                if (__gen_param_count == 11 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)) {
                    if(LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING) {
                        if(translator.Assignable<object>(L, 7) && translator.Assignable<UnityEngine.GameObject>(L, 8)) {
                            // The second callback name, at position 9, follows the same
                            // nil-or-string rule as the first.
                            if(LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING) {
                                // Parameter and target of the second triple are at positions 10
                                // and 11.
                                if(translator.Assignable<object>(L, 10) && translator.Assignable<UnityEngine.GameObject>(L, 11)) {
                                    _target_p12 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                                    translator.Get(L, 2, out _x_p13);
                                    translator.Get(L, 3, out _z_p13);
                                    translator.Get(L, 4, out _pos_p8);
                                    translator.Get(L, 5, out _easetype_p7);
                                    _callback_p5 = LuaAPI.lua_tostring(L, 6);
                                    _callbackparams_p5 = (object)translator.GetObject(L, 7, typeof(object));
                                    _callbacktarget_p2 = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                                    // Reads the second triple from positions 9 to 11, in the same
                                    // name, parameter, target order as the first.
                                    _callback_p6 = LuaAPI.lua_tostring(L, 9);
                                    _callbackparams_p6 = (object)translator.GetObject(L, 10, typeof(object));
                                    _callbacktarget_p3 = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                                    
                                    // Calls the overload that takes the two triples one after the
                                    // other, in stack order.
                                    iTween.moveTo( _target_p12, _x_p13, _z_p13, _pos_p8, _easetype_p7, _callback_p5, _callbackparams_p5, _callbacktarget_p2, _callback_p6, _callbackparams_p6, _callbacktarget_p3 );
                                    
                                    
                                    
                                    return 0;
                                }
                            }
                        }
                    }
                }
                UnityEngine.GameObject _target_p16;
                System.Nullable<float> _x_p17;
                System.Nullable<float> _z_p17;
                UnityEngine.Vector3 _pos_p7;
                System.Nullable<iTween.EasingType> _easetype_p11;
                iTween.LoopType _loopType_p8;
                string _callback_p10;
                object _callbackparams_p10;
                UnityEngine.GameObject _callbacktarget_p6;
                string _callback_p11;
                object _callbackparams_p11;
                UnityEngine.GameObject _callbacktarget_p7;
                // Twelve arguments: the Vector3 layout with easing and loop type, then two
                // callback triples at 7 to 9 and 10 to 12. This is the only twelve-argument
                // candidate, so a call of that count that fails any test here gets past every
                // later count test and ends in the invalid-arguments error.
                if (__gen_param_count == 12 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5) && translator.Assignable<iTween.LoopType>(L, 6)) {
                    if(LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING) {
                        if(translator.Assignable<object>(L, 8) && translator.Assignable<UnityEngine.GameObject>(L, 9)) {
                            // The second callback name is at position 10, three places after the
                            // first, because each triple is three positions wide.
                            if(LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING) {
                                if(translator.Assignable<object>(L, 11) && translator.Assignable<UnityEngine.GameObject>(L, 12)) {
                                    _target_p16 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                                    translator.Get(L, 2, out _x_p17);
                                    translator.Get(L, 3, out _z_p17);
                                    translator.Get(L, 4, out _pos_p7);
                                    translator.Get(L, 5, out _easetype_p11);
                                    translator.Get(L, 6, out _loopType_p8);
                                    // The first triple starts at position 7 because the loop type
                                    // takes position 6.
                                    _callback_p10 = LuaAPI.lua_tostring(L, 7);
                                    _callbackparams_p10 = (object)translator.GetObject(L, 8, typeof(object));
                                    _callbacktarget_p6 = (UnityEngine.GameObject)translator.GetObject(L, 9, typeof(UnityEngine.GameObject));
                                    _callback_p11 = LuaAPI.lua_tostring(L, 10);
                                    _callbackparams_p11 = (object)translator.GetObject(L, 11, typeof(object));
                                    _callbacktarget_p7 = (UnityEngine.GameObject)translator.GetObject(L, 12, typeof(UnityEngine.GameObject));
                                    
                                    // Passes easing and loop type, then both callback triples in
                                    // stack order.
                                    iTween.moveTo( _target_p16, _x_p17, _z_p17, _pos_p7, _easetype_p11, _loopType_p8, _callback_p10, _callbackparams_p10, _callbacktarget_p6, _callback_p11, _callbackparams_p11, _callbacktarget_p7 );
                                    
                                    
                                    
                                    return 0;
                                }
                            }
                        }
                    }
                }
                UnityEngine.GameObject _target_p17;
                System.Nullable<float> _time_p8;
                System.Nullable<float> _x_p18;
                System.Nullable<float> _y_p7;
                System.Nullable<float> _z_p18;
                System.Nullable<float> _delay_p7;
                System.Nullable<iTween.EasingType> _easetype_p12;
                string _callback_p12;
                object _callbackparams_p12;
                UnityEngine.GameObject _callbacktarget_p8;
                string _callback_p13;
                object _callbackparams_p13;
                UnityEngine.GameObject _callbacktarget_p9;
                // Thirteen arguments, the only candidate with that count: time layout with easing
                // at position 7 and two callback triples at 8 to 10 and 11 to 13, with no loop
                // type.
                if (__gen_param_count == 13 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)) {
                    if(LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING) {
                        if(translator.Assignable<object>(L, 9) && translator.Assignable<UnityEngine.GameObject>(L, 10)) {
                            // The second triple's name is at position 11 and must be nil or a
                            // string like the first.
                            if(LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING) {
                                if(translator.Assignable<object>(L, 12) && translator.Assignable<UnityEngine.GameObject>(L, 13)) {
                                    _target_p17 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                                    translator.Get(L, 2, out _time_p8);
                                    translator.Get(L, 3, out _x_p18);
                                    translator.Get(L, 4, out _y_p7);
                                    translator.Get(L, 5, out _z_p18);
                                    translator.Get(L, 6, out _delay_p7);
                                    translator.Get(L, 7, out _easetype_p12);
                                    // Triples are three positions wide, so the first callback name
                                    // is at 8 and the second, read below, at 11.
                                    _callback_p12 = LuaAPI.lua_tostring(L, 8);
                                    _callbackparams_p12 = (object)translator.GetObject(L, 9, typeof(object));
                                    _callbacktarget_p8 = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                                    _callback_p13 = LuaAPI.lua_tostring(L, 11);
                                    _callbackparams_p13 = (object)translator.GetObject(L, 12, typeof(object));
                                    _callbacktarget_p9 = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                                    
                                    // Calls the time-layout overload with easing and two callback
                                    // triples.
                                    iTween.moveTo( _target_p17, _time_p8, _x_p18, _y_p7, _z_p18, _delay_p7, _easetype_p12, _callback_p12, _callbackparams_p12, _callbacktarget_p8, _callback_p13, _callbackparams_p13, _callbacktarget_p9 );
                                    
                                    
                                    
                                    return 0;
                                }
                            }
                        }
                    }
                }
                UnityEngine.GameObject _target_p18;
                System.Nullable<float> _time_p9;
                System.Nullable<float> _x_p19;
                System.Nullable<float> _y_p8;
                System.Nullable<float> _z_p19;
                System.Nullable<float> _delay_p8;
                System.Nullable<iTween.EasingType> _easetype_p13;
                iTween.LoopType _loopType_p9;
                string _callback_p14;
                object _callbackparams_p14;
                UnityEngine.GameObject _callbacktarget_p10;
                string _callback_p15;
                object _callbackparams_p15;
                UnityEngine.GameObject _callbacktarget_p11;
                // Fourteen arguments, the only candidate with that count: time layout with easing
                // and loop type at 7 and 8, then two callback triples at 9 to 11 and 12 to 14. No
                // candidate has 15 or 16 arguments, so those counts always end in the
                // invalid-arguments error.
                if (__gen_param_count == 14 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7) && translator.Assignable<iTween.LoopType>(L, 8)) {
                    if(LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING) {
                        if(translator.Assignable<object>(L, 10) && translator.Assignable<UnityEngine.GameObject>(L, 11)) {
                            // The second triple starts at position 12 and follows the same
                            // nil-or-string rule for its name.
                            if(LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING) {
                                if(translator.Assignable<object>(L, 13) && translator.Assignable<UnityEngine.GameObject>(L, 14)) {
                                    _target_p18 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                                    translator.Get(L, 2, out _time_p9);
                                    translator.Get(L, 3, out _x_p19);
                                    translator.Get(L, 4, out _y_p8);
                                    translator.Get(L, 5, out _z_p19);
                                    translator.Get(L, 6, out _delay_p8);
                                    translator.Get(L, 7, out _easetype_p13);
                                    translator.Get(L, 8, out _loopType_p9);
                                    _callback_p14 = LuaAPI.lua_tostring(L, 9);
                                    _callbackparams_p14 = (object)translator.GetObject(L, 10, typeof(object));
                                    _callbacktarget_p10 = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                                    _callback_p15 = LuaAPI.lua_tostring(L, 12);
                                    _callbackparams_p15 = (object)translator.GetObject(L, 13, typeof(object));
                                    _callbacktarget_p11 = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                                    
                                    // Calls the overload with easing, loop type and two callback
                                    // triples, all in stack order.
                                    iTween.moveTo( _target_p18, _time_p9, _x_p19, _y_p8, _z_p19, _delay_p8, _easetype_p13, _loopType_p9, _callback_p14, _callbackparams_p14, _callbacktarget_p10, _callback_p15, _callbackparams_p15, _callbacktarget_p11 );
                                    
                                    
                                    
                                    return 0;
                                }
                            }
                        }
                    }
                }
                UnityEngine.GameObject _target_p19;
                System.Nullable<float> _x_p20;
                System.Nullable<float> _z_p20;
                UnityEngine.Vector3 _pos_p9;
                System.Nullable<iTween.EasingType> _easetype_p14;
                UnityEngine.Transform _orienttopath;
                System.Nullable<iTween.AxisType> _axis;
                System.Nullable<float> _speed;
                string _callback_p16;
                object _callbackparams_p16;
                UnityEngine.GameObject _callbacktarget_p12;
                string _callback_p17;
                object _callbackparams_p17;
                UnityEngine.GameObject _callbacktarget_p13;
                string _callback_p18;
                object _callbackparams_p18;
                UnityEngine.GameObject _callbacktarget_p14;
                // First seventeen-argument candidate: Vector3 layout with easing, then a Transform
                // at position 6, a nullable AxisType at 7 and a nullable float at 8, followed by
                // three callback triples at 9 to 11, 12 to 14 and 15 to 17. The candidate below
                // differs only at position 6, where it wants a nullable Vector3. Because this
                // block is tested first, a sixth value that passes both tests is read as a
                // Transform.
                if (__gen_param_count == 17 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5) && translator.Assignable<UnityEngine.Transform>(L, 6) && translator.Assignable<System.Nullable<iTween.AxisType>>(L, 7) && translator.Assignable<System.Nullable<float>>(L, 8)) {
                    // Three triples mean three nested pairs of checks. Each pair must pass before
                    // the next is tried, and a failure at any depth falls through every enclosing
                    // block to the next candidate.
                    if(LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING) {
                        if(translator.Assignable<object>(L, 10) && translator.Assignable<UnityEngine.GameObject>(L, 11)) {
                            if(LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING) {
                                if(translator.Assignable<object>(L, 13) && translator.Assignable<UnityEngine.GameObject>(L, 14)) {
                                    // The third callback name is at position 15; all three name
                                    // checks must pass before any conversion starts.
                                    if(LuaAPI.lua_isnil(L, 15) || LuaAPI.lua_type(L, 15) == LuaTypes.LUA_TSTRING) {
                                        if(translator.Assignable<object>(L, 16) && translator.Assignable<UnityEngine.GameObject>(L, 17)) {
                                            _target_p19 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                                            translator.Get(L, 2, out _x_p20);
                                            translator.Get(L, 3, out _z_p20);
                                            translator.Get(L, 4, out _pos_p9);
                                            translator.Get(L, 5, out _easetype_p14);
                                            // Reference-type arguments, such as this Transform and
                                            // the GameObjects, go through GetObject and a cast,
                                            // while enums, vectors and nullables go through Get.
                                            _orienttopath = (UnityEngine.Transform)translator.GetObject(L, 6, typeof(UnityEngine.Transform));
                                            translator.Get(L, 7, out _axis);
                                            translator.Get(L, 8, out _speed);
                                            _callback_p16 = LuaAPI.lua_tostring(L, 9);
                                            _callbackparams_p16 = (object)translator.GetObject(L, 10, typeof(object));
                                            _callbacktarget_p12 = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                                            _callback_p17 = LuaAPI.lua_tostring(L, 12);
                                            _callbackparams_p17 = (object)translator.GetObject(L, 13, typeof(object));
                                            _callbacktarget_p13 = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                                            _callback_p18 = LuaAPI.lua_tostring(L, 15);
                                            _callbackparams_p18 = (object)translator.GetObject(L, 16, typeof(object));
                                            _callbacktarget_p14 = (UnityEngine.GameObject)translator.GetObject(L, 17, typeof(UnityEngine.GameObject));
                                            
                                            // Calls the overload whose parameters follow the stack
                                            // order: easing, orienttopath, axis, speed, then the
                                            // three triples.
                                            iTween.moveTo( _target_p19, _x_p20, _z_p20, _pos_p9, _easetype_p14, _orienttopath, _axis, _speed, _callback_p16, _callbackparams_p16, _callbacktarget_p12, _callback_p17, _callbackparams_p17, _callbacktarget_p13, _callback_p18, _callbackparams_p18, _callbacktarget_p14 );
                                            
                                            
                                            
                                            return 0;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                UnityEngine.GameObject _target_p20;
                System.Nullable<float> _x_p21;
                System.Nullable<float> _z_p21;
                UnityEngine.Vector3 _pos_p10;
                System.Nullable<iTween.EasingType> _easetype_p15;
                System.Nullable<UnityEngine.Vector3> _looktarget;
                System.Nullable<iTween.AxisType> _axis_p0;
                System.Nullable<float> _speed_p0;
                string _callback_p19;
                object _callbackparams_p19;
                UnityEngine.GameObject _callbacktarget_p15;
                string _callback_p20;
                object _callbackparams_p20;
                UnityEngine.GameObject _callbacktarget_p16;
                string _callback_p21;
                object _callbackparams_p21;
                UnityEngine.GameObject _callbacktarget_p17;
                // Second seventeen-argument candidate: the same layout as the one above, except
                // that position 6 must fit a nullable Vector3, which is read into _looktarget. It
                // is reached only when the Transform candidate rejected the call.
                if (__gen_param_count == 17 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5) && translator.Assignable<System.Nullable<UnityEngine.Vector3>>(L, 6) && translator.Assignable<System.Nullable<iTween.AxisType>>(L, 7) && translator.Assignable<System.Nullable<float>>(L, 8)) {
                    if(LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING) {
                        if(translator.Assignable<object>(L, 10) && translator.Assignable<UnityEngine.GameObject>(L, 11)) {
                            if(LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING) {
                                if(translator.Assignable<object>(L, 13) && translator.Assignable<UnityEngine.GameObject>(L, 14)) {
                                    if(LuaAPI.lua_isnil(L, 15) || LuaAPI.lua_type(L, 15) == LuaTypes.LUA_TSTRING) {
                                        if(translator.Assignable<object>(L, 16) && translator.Assignable<UnityEngine.GameObject>(L, 17)) {
                                            _target_p20 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                                            translator.Get(L, 2, out _x_p21);
                                            translator.Get(L, 3, out _z_p21);
                                            translator.Get(L, 4, out _pos_p10);
                                            translator.Get(L, 5, out _easetype_p15);
                                            // The nullable Vector3 goes through Get, like the
                                            // other value-type arguments.
                                            translator.Get(L, 6, out _looktarget);
                                            translator.Get(L, 7, out _axis_p0);
                                            translator.Get(L, 8, out _speed_p0);
                                            _callback_p19 = LuaAPI.lua_tostring(L, 9);
                                            _callbackparams_p19 = (object)translator.GetObject(L, 10, typeof(object));
                                            _callbacktarget_p15 = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                                            _callback_p20 = LuaAPI.lua_tostring(L, 12);
                                            _callbackparams_p20 = (object)translator.GetObject(L, 13, typeof(object));
                                            _callbacktarget_p16 = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                                            _callback_p21 = LuaAPI.lua_tostring(L, 15);
                                            _callbackparams_p21 = (object)translator.GetObject(L, 16, typeof(object));
                                            _callbacktarget_p17 = (UnityEngine.GameObject)translator.GetObject(L, 17, typeof(UnityEngine.GameObject));
                                            
                                            // Calls the overload with a look target in place of
                                            // the Transform; the rest of the argument order
                                            // matches the candidate above.
                                            iTween.moveTo( _target_p20, _x_p21, _z_p21, _pos_p10, _easetype_p15, _looktarget, _axis_p0, _speed_p0, _callback_p19, _callbackparams_p19, _callbacktarget_p15, _callback_p20, _callbackparams_p20, _callbacktarget_p16, _callback_p21, _callbackparams_p21, _callbacktarget_p17 );
                                            
                                            
                                            
                                            return 0;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                UnityEngine.GameObject _target_p21;
                System.Nullable<float> _x_p22;
                System.Nullable<float> _z_p22;
                UnityEngine.Vector3 _pos_p11;
                System.Nullable<iTween.EasingType> _easetype_p16;
                iTween.LoopType _loopType_p10;
                UnityEngine.Transform _orienttopath_p0;
                System.Nullable<iTween.AxisType> _axis_p1;
                System.Nullable<float> _speed_p1;
                string _callback_p22;
                object _callbackparams_p22;
                UnityEngine.GameObject _callbacktarget_p18;
                string _callback_p23;
                object _callbackparams_p23;
                UnityEngine.GameObject _callbacktarget_p19;
                string _callback_p24;
                object _callbackparams_p24;
                UnityEngine.GameObject _callbacktarget_p20;
                // First eighteen-argument candidate: like the seventeen-argument Transform
                // candidate, but with a LoopType at position 6. That shifts the Transform, axis
                // and speed to positions 7 to 9 and the three callback triples to 10 to 18. The
                // Transform candidate again comes before the nullable Vector3 one.
                if (__gen_param_count == 18 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5) && translator.Assignable<iTween.LoopType>(L, 6) && translator.Assignable<UnityEngine.Transform>(L, 7) && translator.Assignable<System.Nullable<iTween.AxisType>>(L, 8) && translator.Assignable<System.Nullable<float>>(L, 9)) {
                    if(LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING) {
                        if(translator.Assignable<object>(L, 11) && translator.Assignable<UnityEngine.GameObject>(L, 12)) {
                            if(LuaAPI.lua_isnil(L, 13) || LuaAPI.lua_type(L, 13) == LuaTypes.LUA_TSTRING) {
                                if(translator.Assignable<object>(L, 14) && translator.Assignable<UnityEngine.GameObject>(L, 15)) {
                                    if(LuaAPI.lua_isnil(L, 16) || LuaAPI.lua_type(L, 16) == LuaTypes.LUA_TSTRING) {
                                        if(translator.Assignable<object>(L, 17) && translator.Assignable<UnityEngine.GameObject>(L, 18)) {
                                            _target_p21 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                                            translator.Get(L, 2, out _x_p22);
                                            translator.Get(L, 3, out _z_p22);
                                            translator.Get(L, 4, out _pos_p11);
                                            translator.Get(L, 5, out _easetype_p16);
                                            translator.Get(L, 6, out _loopType_p10);
                                            // The Transform is at position 7 here, one place later
                                            // than in the seventeen-argument layout, because of
                                            // the loop type.
                                            _orienttopath_p0 = (UnityEngine.Transform)translator.GetObject(L, 7, typeof(UnityEngine.Transform));
                                            translator.Get(L, 8, out _axis_p1);
                                            translator.Get(L, 9, out _speed_p1);
                                            _callback_p22 = LuaAPI.lua_tostring(L, 10);
                                            _callbackparams_p22 = (object)translator.GetObject(L, 11, typeof(object));
                                            _callbacktarget_p18 = (UnityEngine.GameObject)translator.GetObject(L, 12, typeof(UnityEngine.GameObject));
                                            _callback_p23 = LuaAPI.lua_tostring(L, 13);
                                            _callbackparams_p23 = (object)translator.GetObject(L, 14, typeof(object));
                                            _callbacktarget_p19 = (UnityEngine.GameObject)translator.GetObject(L, 15, typeof(UnityEngine.GameObject));
                                            _callback_p24 = LuaAPI.lua_tostring(L, 16);
                                            _callbackparams_p24 = (object)translator.GetObject(L, 17, typeof(object));
                                            _callbacktarget_p20 = (UnityEngine.GameObject)translator.GetObject(L, 18, typeof(UnityEngine.GameObject));
                                            
                                            // Passes loop type between easing and orienttopath,
                                            // matching positions 5 to 7.
                                            iTween.moveTo( _target_p21, _x_p22, _z_p22, _pos_p11, _easetype_p16, _loopType_p10, _orienttopath_p0, _axis_p1, _speed_p1, _callback_p22, _callbackparams_p22, _callbacktarget_p18, _callback_p23, _callbackparams_p23, _callbacktarget_p19, _callback_p24, _callbackparams_p24, _callbacktarget_p20 );
                                            
                                            
                                            
                                            return 0;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                UnityEngine.GameObject _target_p22;
                System.Nullable<float> _x_p23;
                System.Nullable<float> _z_p23;
                UnityEngine.Vector3 _pos_p12;
                System.Nullable<iTween.EasingType> _easetype_p17;
                iTween.LoopType _loopType_p11;
                System.Nullable<UnityEngine.Vector3> _looktarget_p0;
                System.Nullable<iTween.AxisType> _axis_p2;
                System.Nullable<float> _speed_p2;
                string _callback_p25;
                object _callbackparams_p25;
                UnityEngine.GameObject _callbacktarget_p21;
                string _callback_p26;
                object _callbackparams_p26;
                UnityEngine.GameObject _callbacktarget_p22;
                string _callback_p27;
                object _callbackparams_p27;
                UnityEngine.GameObject _callbacktarget_p23;
                // Second eighteen-argument candidate: position 7 must fit a nullable Vector3
                // instead of a Transform. It is tested after the Transform candidate above, so it
                // sees only calls that one rejected.
                if (__gen_param_count == 18 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5) && translator.Assignable<iTween.LoopType>(L, 6) && translator.Assignable<System.Nullable<UnityEngine.Vector3>>(L, 7) && translator.Assignable<System.Nullable<iTween.AxisType>>(L, 8) && translator.Assignable<System.Nullable<float>>(L, 9)) {
                    if(LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING) {
                        if(translator.Assignable<object>(L, 11) && translator.Assignable<UnityEngine.GameObject>(L, 12)) {
                            if(LuaAPI.lua_isnil(L, 13) || LuaAPI.lua_type(L, 13) == LuaTypes.LUA_TSTRING) {
                                if(translator.Assignable<object>(L, 14) && translator.Assignable<UnityEngine.GameObject>(L, 15)) {
                                    if(LuaAPI.lua_isnil(L, 16) || LuaAPI.lua_type(L, 16) == LuaTypes.LUA_TSTRING) {
                                        if(translator.Assignable<object>(L, 17) && translator.Assignable<UnityEngine.GameObject>(L, 18)) {
                                            _target_p22 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                                            translator.Get(L, 2, out _x_p23);
                                            translator.Get(L, 3, out _z_p23);
                                            translator.Get(L, 4, out _pos_p12);
                                            translator.Get(L, 5, out _easetype_p17);
                                            translator.Get(L, 6, out _loopType_p11);
                                            // The look target is read from position 7, the slot
                                            // the Transform takes in the candidate above.
                                            translator.Get(L, 7, out _looktarget_p0);
                                            translator.Get(L, 8, out _axis_p2);
                                            translator.Get(L, 9, out _speed_p2);
                                            _callback_p25 = LuaAPI.lua_tostring(L, 10);
                                            _callbackparams_p25 = (object)translator.GetObject(L, 11, typeof(object));
                                            _callbacktarget_p21 = (UnityEngine.GameObject)translator.GetObject(L, 12, typeof(UnityEngine.GameObject));
                                            _callback_p26 = LuaAPI.lua_tostring(L, 13);
                                            _callbackparams_p26 = (object)translator.GetObject(L, 14, typeof(object));
                                            _callbacktarget_p22 = (UnityEngine.GameObject)translator.GetObject(L, 15, typeof(UnityEngine.GameObject));
                                            _callback_p27 = LuaAPI.lua_tostring(L, 16);
                                            _callbackparams_p27 = (object)translator.GetObject(L, 17, typeof(object));
                                            _callbacktarget_p23 = (UnityEngine.GameObject)translator.GetObject(L, 18, typeof(UnityEngine.GameObject));
                                            
                                            // Calls the overload with loop type and look target,
                                            // then the three triples.
                                            iTween.moveTo( _target_p22, _x_p23, _z_p23, _pos_p12, _easetype_p17, _loopType_p11, _looktarget_p0, _axis_p2, _speed_p2, _callback_p25, _callbackparams_p25, _callbacktarget_p21, _callback_p26, _callbackparams_p26, _callbacktarget_p22, _callback_p27, _callbackparams_p27, _callbacktarget_p23 );
                                            
                                            
                                            
                                            return 0;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                UnityEngine.GameObject _target_p23;
                System.Nullable<float> _time_p10;
                System.Nullable<float> _x_p24;
                System.Nullable<float> _y_p9;
                System.Nullable<float> _z_p24;
                System.Nullable<float> _delay_p9;
                System.Nullable<iTween.EasingType> _easetype_p18;
                System.Nullable<UnityEngine.Vector3> _looktarget_p1;
                System.Nullable<iTween.AxisType> _axis_p3;
                System.Nullable<float> _speed_p3;
                string _callback_p28;
                object _callbackparams_p28;
                UnityEngine.GameObject _callbacktarget_p24;
                string _callback_p29;
                object _callbackparams_p29;
                UnityEngine.GameObject _callbacktarget_p25;
                string _callback_p30;
                object _callbackparams_p30;
                UnityEngine.GameObject _callbacktarget_p26;
                // First nineteen-argument candidate: time layout with easing at position 7, then a
                // nullable Vector3 at 8, axis at 9, speed at 10 and three callback triples from 11
                // to 19. Unlike the seventeen- and eighteen-argument pairs, the nullable Vector3
                // candidate is tested before the Transform one for this count. An eighth value
                // that passes both tests therefore reaches the look-target overload.
                if (__gen_param_count == 19 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7) && translator.Assignable<System.Nullable<UnityEngine.Vector3>>(L, 8) && translator.Assignable<System.Nullable<iTween.AxisType>>(L, 9) && translator.Assignable<System.Nullable<float>>(L, 10)) {
                    // The first triple starts at position 11, after the speed at 10.
                    if(LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING) {
                        if(translator.Assignable<object>(L, 12) && translator.Assignable<UnityEngine.GameObject>(L, 13)) {
                            if(LuaAPI.lua_isnil(L, 14) || LuaAPI.lua_type(L, 14) == LuaTypes.LUA_TSTRING) {
                                if(translator.Assignable<object>(L, 15) && translator.Assignable<UnityEngine.GameObject>(L, 16)) {
                                    if(LuaAPI.lua_isnil(L, 17) || LuaAPI.lua_type(L, 17) == LuaTypes.LUA_TSTRING) {
                                        if(translator.Assignable<object>(L, 18) && translator.Assignable<UnityEngine.GameObject>(L, 19)) {
                                            _target_p23 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                                            translator.Get(L, 2, out _time_p10);
                                            translator.Get(L, 3, out _x_p24);
                                            translator.Get(L, 4, out _y_p9);
                                            translator.Get(L, 5, out _z_p24);
                                            translator.Get(L, 6, out _delay_p9);
                                            translator.Get(L, 7, out _easetype_p18);
                                            // The look target is at position 8, right after the
                                            // easing, in this time layout.
                                            translator.Get(L, 8, out _looktarget_p1);
                                            translator.Get(L, 9, out _axis_p3);
                                            translator.Get(L, 10, out _speed_p3);
                                            _callback_p28 = LuaAPI.lua_tostring(L, 11);
                                            _callbackparams_p28 = (object)translator.GetObject(L, 12, typeof(object));
                                            _callbacktarget_p24 = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                                            _callback_p29 = LuaAPI.lua_tostring(L, 14);
                                            _callbackparams_p29 = (object)translator.GetObject(L, 15, typeof(object));
                                            _callbacktarget_p25 = (UnityEngine.GameObject)translator.GetObject(L, 16, typeof(UnityEngine.GameObject));
                                            _callback_p30 = LuaAPI.lua_tostring(L, 17);
                                            _callbackparams_p30 = (object)translator.GetObject(L, 18, typeof(object));
                                            _callbacktarget_p26 = (UnityEngine.GameObject)translator.GetObject(L, 19, typeof(UnityEngine.GameObject));
                                            
                                            // Calls the time-layout overload with a look target,
                                            // axis, speed and three callback triples.
                                            iTween.moveTo( _target_p23, _time_p10, _x_p24, _y_p9, _z_p24, _delay_p9, _easetype_p18, _looktarget_p1, _axis_p3, _speed_p3, _callback_p28, _callbackparams_p28, _callbacktarget_p24, _callback_p29, _callbackparams_p29, _callbacktarget_p25, _callback_p30, _callbackparams_p30, _callbacktarget_p26 );
                                            
                                            
                                            
                                            return 0;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                UnityEngine.GameObject _target_p24;
                System.Nullable<float> _time_p11;
                System.Nullable<float> _x_p25;
                System.Nullable<float> _y_p10;
                System.Nullable<float> _z_p25;
                System.Nullable<float> _delay_p10;
                System.Nullable<iTween.EasingType> _easetype_p19;
                UnityEngine.Transform _orienttopath_p1;
                System.Nullable<iTween.AxisType> _axis_p4;
                System.Nullable<float> _speed_p4;
                string _callback_p31;
                object _callbackparams_p31;
                UnityEngine.GameObject _callbacktarget_p27;
                string _callback_p32;
                object _callbackparams_p32;
                UnityEngine.GameObject _callbacktarget_p28;
                string _callback_p33;
                object _callbackparams_p33;
                UnityEngine.GameObject _callbacktarget_p29;
                // Second nineteen-argument candidate: the same layout, with a Transform at
                // position 8. It is tried only after the nullable Vector3 candidate above rejected
                // the call.
                if (__gen_param_count == 19 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7) && translator.Assignable<UnityEngine.Transform>(L, 8) && translator.Assignable<System.Nullable<iTween.AxisType>>(L, 9) && translator.Assignable<System.Nullable<float>>(L, 10)) {
                    if(LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING) {
                        if(translator.Assignable<object>(L, 12) && translator.Assignable<UnityEngine.GameObject>(L, 13)) {
                            if(LuaAPI.lua_isnil(L, 14) || LuaAPI.lua_type(L, 14) == LuaTypes.LUA_TSTRING) {
                                if(translator.Assignable<object>(L, 15) && translator.Assignable<UnityEngine.GameObject>(L, 16)) {
                                    if(LuaAPI.lua_isnil(L, 17) || LuaAPI.lua_type(L, 17) == LuaTypes.LUA_TSTRING) {
                                        if(translator.Assignable<object>(L, 18) && translator.Assignable<UnityEngine.GameObject>(L, 19)) {
                                            _target_p24 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                                            translator.Get(L, 2, out _time_p11);
                                            translator.Get(L, 3, out _x_p25);
                                            translator.Get(L, 4, out _y_p10);
                                            translator.Get(L, 5, out _z_p25);
                                            translator.Get(L, 6, out _delay_p10);
                                            translator.Get(L, 7, out _easetype_p19);
                                            // The Transform at position 8 is converted with
                                            // GetObject and a cast, as in the Vector3-layout
                                            // candidates.
                                            _orienttopath_p1 = (UnityEngine.Transform)translator.GetObject(L, 8, typeof(UnityEngine.Transform));
                                            translator.Get(L, 9, out _axis_p4);
                                            translator.Get(L, 10, out _speed_p4);
                                            _callback_p31 = LuaAPI.lua_tostring(L, 11);
                                            _callbackparams_p31 = (object)translator.GetObject(L, 12, typeof(object));
                                            _callbacktarget_p27 = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                                            _callback_p32 = LuaAPI.lua_tostring(L, 14);
                                            _callbackparams_p32 = (object)translator.GetObject(L, 15, typeof(object));
                                            _callbacktarget_p28 = (UnityEngine.GameObject)translator.GetObject(L, 16, typeof(UnityEngine.GameObject));
                                            _callback_p33 = LuaAPI.lua_tostring(L, 17);
                                            _callbackparams_p33 = (object)translator.GetObject(L, 18, typeof(object));
                                            _callbacktarget_p29 = (UnityEngine.GameObject)translator.GetObject(L, 19, typeof(UnityEngine.GameObject));
                                            
                                            // Calls the time-layout overload with orienttopath in
                                            // place of the look target.
                                            iTween.moveTo( _target_p24, _time_p11, _x_p25, _y_p10, _z_p25, _delay_p10, _easetype_p19, _orienttopath_p1, _axis_p4, _speed_p4, _callback_p31, _callbackparams_p31, _callbacktarget_p27, _callback_p32, _callbackparams_p32, _callbacktarget_p28, _callback_p33, _callbackparams_p33, _callbacktarget_p29 );
                                            
                                            
                                            
                                            return 0;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                UnityEngine.GameObject _target_p25;
                System.Nullable<float> _time_p12;
                System.Nullable<float> _x_p26;
                System.Nullable<float> _y_p11;
                System.Nullable<float> _z_p26;
                System.Nullable<float> _delay_p11;
                System.Nullable<iTween.EasingType> _easetype_p20;
                iTween.LoopType _loopType_p12;
                System.Nullable<UnityEngine.Vector3> _looktarget_p2;
                System.Nullable<iTween.AxisType> _axis_p5;
                System.Nullable<float> _speed_p5;
                string _callback_p34;
                object _callbackparams_p34;
                UnityEngine.GameObject _callbacktarget_p30;
                string _callback_p35;
                object _callbackparams_p35;
                UnityEngine.GameObject _callbacktarget_p31;
                string _callback_p36;
                object _callbackparams_p36;
                UnityEngine.GameObject _callbacktarget_p32;
                // First twenty-argument candidate, the longest list here: time layout with easing
                // and loop type at 7 and 8, a nullable Vector3 at 9, axis at 10, speed at 11, and
                // three callback triples from 12 to 20. As with nineteen arguments, the nullable
                // Vector3 candidate comes before the Transform one.
                if (__gen_param_count == 20 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7) && translator.Assignable<iTween.LoopType>(L, 8) && translator.Assignable<System.Nullable<UnityEngine.Vector3>>(L, 9) && translator.Assignable<System.Nullable<iTween.AxisType>>(L, 10) && translator.Assignable<System.Nullable<float>>(L, 11)) {
                    // The first triple's name is at position 12, the second at 15 and the third at
                    // 18, each three places after the previous one.
                    if(LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING) {
                        if(translator.Assignable<object>(L, 13) && translator.Assignable<UnityEngine.GameObject>(L, 14)) {
                            if(LuaAPI.lua_isnil(L, 15) || LuaAPI.lua_type(L, 15) == LuaTypes.LUA_TSTRING) {
                                if(translator.Assignable<object>(L, 16) && translator.Assignable<UnityEngine.GameObject>(L, 17)) {
                                    if(LuaAPI.lua_isnil(L, 18) || LuaAPI.lua_type(L, 18) == LuaTypes.LUA_TSTRING) {
                                        if(translator.Assignable<object>(L, 19) && translator.Assignable<UnityEngine.GameObject>(L, 20)) {
                                            _target_p25 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                                            translator.Get(L, 2, out _time_p12);
                                            translator.Get(L, 3, out _x_p26);
                                            translator.Get(L, 4, out _y_p11);
                                            translator.Get(L, 5, out _z_p26);
                                            translator.Get(L, 6, out _delay_p11);
                                            translator.Get(L, 7, out _easetype_p20);
                                            translator.Get(L, 8, out _loopType_p12);
                                            translator.Get(L, 9, out _looktarget_p2);
                                            translator.Get(L, 10, out _axis_p5);
                                            translator.Get(L, 11, out _speed_p5);
                                            // The triples start at position 12, one place later
                                            // than in the nineteen-argument layout, because the
                                            // loop type takes position 8.
                                            _callback_p34 = LuaAPI.lua_tostring(L, 12);
                                            _callbackparams_p34 = (object)translator.GetObject(L, 13, typeof(object));
                                            _callbacktarget_p30 = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                                            _callback_p35 = LuaAPI.lua_tostring(L, 15);
                                            _callbackparams_p35 = (object)translator.GetObject(L, 16, typeof(object));
                                            _callbacktarget_p31 = (UnityEngine.GameObject)translator.GetObject(L, 17, typeof(UnityEngine.GameObject));
                                            _callback_p36 = LuaAPI.lua_tostring(L, 18);
                                            _callbackparams_p36 = (object)translator.GetObject(L, 19, typeof(object));
                                            _callbacktarget_p32 = (UnityEngine.GameObject)translator.GetObject(L, 20, typeof(UnityEngine.GameObject));
                                            
                                            // Calls the overload with loop type and look target
                                            // followed by all three triples.
                                            iTween.moveTo( _target_p25, _time_p12, _x_p26, _y_p11, _z_p26, _delay_p11, _easetype_p20, _loopType_p12, _looktarget_p2, _axis_p5, _speed_p5, _callback_p34, _callbackparams_p34, _callbacktarget_p30, _callback_p35, _callbackparams_p35, _callbacktarget_p31, _callback_p36, _callbackparams_p36, _callbacktarget_p32 );
                                            
                                            
                                            
                                            return 0;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                UnityEngine.GameObject _target_p26;
                System.Nullable<float> _time_p13;
                System.Nullable<float> _x_p27;
                System.Nullable<float> _y_p12;
                System.Nullable<float> _z_p27;
                System.Nullable<float> _delay_p12;
                System.Nullable<iTween.EasingType> _easetype_p21;
                iTween.LoopType _loopType_p13;
                UnityEngine.Transform _orienttopath_p2;
                System.Nullable<iTween.AxisType> _axis_p6;
                System.Nullable<float> _speed_p6;
                string _callback_p37;
                object _callbackparams_p37;
                UnityEngine.GameObject _callbacktarget_p33;
                string _callback_p38;
                object _callbackparams_p38;
                UnityEngine.GameObject _callbacktarget_p34;
                string _callback_p39;
                object _callbackparams_p39;
                UnityEngine.GameObject _callbacktarget_p35;
                // Last candidate: twenty arguments with a Transform at position 9. If this fails
                // too, control leaves the try block and reaches the invalid-arguments error.
                if (__gen_param_count == 20 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7) && translator.Assignable<iTween.LoopType>(L, 8) && translator.Assignable<UnityEngine.Transform>(L, 9) && translator.Assignable<System.Nullable<iTween.AxisType>>(L, 10) && translator.Assignable<System.Nullable<float>>(L, 11)) {
                    if(LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING) {
                        if(translator.Assignable<object>(L, 13) && translator.Assignable<UnityEngine.GameObject>(L, 14)) {
                            if(LuaAPI.lua_isnil(L, 15) || LuaAPI.lua_type(L, 15) == LuaTypes.LUA_TSTRING) {
                                if(translator.Assignable<object>(L, 16) && translator.Assignable<UnityEngine.GameObject>(L, 17)) {
                                    if(LuaAPI.lua_isnil(L, 18) || LuaAPI.lua_type(L, 18) == LuaTypes.LUA_TSTRING) {
                                        if(translator.Assignable<object>(L, 19) && translator.Assignable<UnityEngine.GameObject>(L, 20)) {
                                            _target_p26 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                                            translator.Get(L, 2, out _time_p13);
                                            translator.Get(L, 3, out _x_p27);
                                            translator.Get(L, 4, out _y_p12);
                                            translator.Get(L, 5, out _z_p27);
                                            translator.Get(L, 6, out _delay_p12);
                                            translator.Get(L, 7, out _easetype_p21);
                                            translator.Get(L, 8, out _loopType_p13);
                                            // The Transform is read from position 9, the slot that
                                            // holds the look target in the candidate above.
                                            _orienttopath_p2 = (UnityEngine.Transform)translator.GetObject(L, 9, typeof(UnityEngine.Transform));
                                            translator.Get(L, 10, out _axis_p6);
                                            translator.Get(L, 11, out _speed_p6);
                                            _callback_p37 = LuaAPI.lua_tostring(L, 12);
                                            _callbackparams_p37 = (object)translator.GetObject(L, 13, typeof(object));
                                            _callbacktarget_p33 = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                                            _callback_p38 = LuaAPI.lua_tostring(L, 15);
                                            _callbackparams_p38 = (object)translator.GetObject(L, 16, typeof(object));
                                            _callbacktarget_p34 = (UnityEngine.GameObject)translator.GetObject(L, 17, typeof(UnityEngine.GameObject));
                                            _callback_p39 = LuaAPI.lua_tostring(L, 18);
                                            _callbackparams_p39 = (object)translator.GetObject(L, 19, typeof(object));
                                            _callbacktarget_p35 = (UnityEngine.GameObject)translator.GetObject(L, 20, typeof(UnityEngine.GameObject));
                                            
                                            // Calls the overload with the longest parameter list
                                            // here, passing all twenty converted values in stack
                                            // order.
                                            iTween.moveTo( _target_p26, _time_p13, _x_p27, _y_p12, _z_p27, _delay_p12, _easetype_p21, _loopType_p13, _orienttopath_p2, _axis_p6, _speed_p6, _callback_p37, _callbackparams_p37, _callbacktarget_p33, _callback_p38, _callbackparams_p38, _callbacktarget_p34, _callback_p39, _callbackparams_p39, _callbacktarget_p35 );
                                            
                                            
                                            
                                            return 0;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            } catch(System.Exception __gen_e) {
                // Turns any exception from conversion or from iTween into a Lua error. The message
                // starts with 'c# exception:' followed by the exception's ToString text, which
                // includes its type, message and stack trace. luaL_error reports this to the
                // calling Lua code, and its return value is what this method returns.
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            // Reached when no candidate matched, whether because of the argument count or a type
            // at some position. The message names the method but not the failing argument, so
            // tracking down a bad call means comparing its count and types with the candidates
            // above.
            return LuaAPI.luaL_error(L, "invalid arguments to iTween.moveTo!");
        }
    }
}
