/*
 * Lets Lua scripts call the static iTween.moveToWorld overloads by finding which C# overload fits
 * the arguments on the Lua stack. The function reads the argument count once. It then tests a
 * fixed sequence of candidate signatures, each by count and by type checks on every slot, all
 * through the translator bound to the calling Lua state. The first candidate that passes converts
 * its slots, calls the matching overload and returns zero results. Candidates that share a count
 * differ only in those type checks, so their order decides which overload wins. A C# exception
 * becomes a Lua error, and a call that matches no candidate raises an invalid-arguments error.
 */
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public partial class iTweenWrap 
    {
		
		/// <summary>
		/// Entry point that Lua invokes as a C function. The attribute lets native code call this
		/// static method under ahead-of-time compilation. L is the calling Lua state, and its
		/// arguments sit at stack indices 1 up to the top. The returned int is the number of
		/// results left for Lua: zero after every successful call, since no candidate pushes
		/// anything.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int _m_moveToWorld_xlua_st_(System.IntPtr L)
		{
			// Finds the translator registered for this Lua state. Every Assignable test, Get and
			// GetObject below goes through this one instance, so all checks and conversions in a
			// call use the same object mapping.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The argument count is read once before any slot is touched, and every candidate
            // compares it first. There are 28 candidates, covering counts 4 to 14 and 17 to 20.
            // Any other count, such as 0 to 3, 15, 16 or more than 20, fails every comparison at
            // once and falls through to the invalid-arguments error.
            int __gen_param_count = LuaAPI.lua_gettop(L);

            // Wraps both the signature tests and the calls. An exception from a type test, a
            // conversion, a cast or iTween itself therefore ends in the catch below and does not
            // propagate out of this callback.
            try {
                
                // Four arguments: target GameObject, two nullable floats, then a Vector3 position.
                // Only this candidate has count 4, so the count alone selects it, and the type
                // tests only confirm the slots. The conditions are joined with &&, so the first
                // slot that fails stops the test and the call falls through to the error. For
                // example, a four-argument call whose slot 4 fails the Vector3 test is rejected
                // without trying anything else.
                if(__gen_param_count == 4 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4)) 
                {
                    // Slot 1 is fetched as an object and cast to GameObject. The GameObject test
                    // in the condition has already passed for this slot.
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    // Value-typed and nullable slots are filled through out parameters. Every
                    // branch below uses the same Get pattern for its floats, vectors and enums.
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _position;translator.Get(L, 4, out _position);
                    
                    // Slots are handed over in stack order, so the overload's parameter order must
                    // match slots 1 to 4 exactly.
                    iTween.moveToWorld( _target, _x, _y, _position );
                    
                    

                    // Zero tells Lua that no values were pushed as results, so the call gives
                    // nothing back on the Lua side. Returning here also ensures that no later
                    // candidate is tested.
                    return 0;
                }
                // Five arguments, the first of two five-argument candidates: the four-argument
                // shape plus a LoopType at slot 5. It shares slots 1 to 4 with the next candidate,
                // so slot 5 alone decides between them. Because this test runs first, a slot-5
                // value that would pass both the LoopType and the nullable EasingType test is
                // routed to the LoopType overload.
                if(__gen_param_count == 5 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<iTween.LoopType>(L, 5)) 
                {
                    // Conversion starts only after the whole condition has passed. A rejected
                    // candidate never reads or converts any slot, so trying candidates one after
                    // another has no side effects.
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _position;translator.Get(L, 4, out _position);
                    // LoopType is read as a plain enum, while easing types are read as nullable
                    // enums throughout, matching the parameter types of the overloads called.
                    iTween.LoopType _loopType;translator.Get(L, 5, out _loopType);
                    
                    iTween.moveToWorld( _target, _x, _y, _position, _loopType );
                    
                    

                    // This early return is what makes candidate order matter: once this candidate
                    // succeeds, the EasingType candidate below is never evaluated.
                    return 0;
                }
                // Five arguments with a nullable EasingType at slot 5. Slots 1 to 4 repeat the
                // previous candidate's tests, so this one is reached and passes only when slot 5
                // failed the LoopType test above.
                if(__gen_param_count == 5 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _position;translator.Get(L, 4, out _position);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    
                    // _easeType may hold no value, and it is passed on unchanged.
                    iTween.moveToWorld( _target, _x, _y, _position, _easeType );
                    
                    

                    return 0;
                }
                // Six arguments in the coordinate form: slots 4, 5 and 6 are separate nullable
                // floats in place of one Vector3. Each coordinate-form candidate is therefore two
                // arguments longer than the position form with the same options (4 + 2 = 6 here).
                // The other six-argument candidate wants a Vector3 at slot 4, and slot 4 separates
                // the two.
                if(__gen_param_count == 6 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    // _newX, _newY and _newZ each may hold no value. This wrapper applies no
                    // default; it forwards whatever Get produced.
                    System.Nullable<float> _newX;translator.Get(L, 4, out _newX);
                    System.Nullable<float> _newY;translator.Get(L, 5, out _newY);
                    System.Nullable<float> _newZ;translator.Get(L, 6, out _newZ);
                    
                    // The six-float overload receives slots 2 to 6 in the same order they were
                    // pushed from Lua.
                    iTween.moveToWorld( _target, _x, _y, _newX, _newY, _newZ );
                    
                    

                    return 0;
                }
                // Six arguments in the position form, with a nullable EasingType at slot 5 and a
                // LoopType at slot 6. In the five-argument candidates these two types were
                // alternatives for one slot; here both are present, easing first.
                if(__gen_param_count == 6 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5) && translator.Assignable<iTween.LoopType>(L, 6)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _position;translator.Get(L, 4, out _position);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    iTween.LoopType _loopType;translator.Get(L, 6, out _loopType);
                    
                    // Easing comes before loop type in the argument list, and every later
                    // candidate that has both keeps this order.
                    iTween.moveToWorld( _target, _x, _y, _position, _easeType, _loopType );
                    
                    

                    return 0;
                }
                // Seven arguments, the first of three seven-argument candidates: coordinate form
                // plus a LoopType at slot 7. It and the next candidate share slots 1 to 6 and
                // differ only at slot 7. A value that passes the LoopType test is routed here even
                // if it would also pass the nullable EasingType test.
                if(__gen_param_count == 7 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<iTween.LoopType>(L, 7)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _newX;translator.Get(L, 4, out _newX);
                    System.Nullable<float> _newY;translator.Get(L, 5, out _newY);
                    System.Nullable<float> _newZ;translator.Get(L, 6, out _newZ);
                    // The loop type sits last here because the coordinate form has no easing slot
                    // in this candidate.
                    iTween.LoopType _loopType;translator.Get(L, 7, out _loopType);
                    
                    // Seven values go to the overload: target, the two leading floats, the three
                    // coordinates, then the loop type.
                    iTween.moveToWorld( _target, _x, _y, _newX, _newY, _newZ, _loopType );
                    
                    

                    return 0;
                }
                // Coordinate form with a nullable EasingType at slot 7. It is reached only when
                // slot 7 failed the LoopType test of the candidate above, since slots 1 to 6 are
                // tested identically.
                if(__gen_param_count == 7 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _newX;translator.Get(L, 4, out _newX);
                    System.Nullable<float> _newY;translator.Get(L, 5, out _newY);
                    System.Nullable<float> _newZ;translator.Get(L, 6, out _newZ);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 7, out _easeType);
                    
                    // _easeType is the last argument here, with no loop type or callback.
                    iTween.moveToWorld( _target, _x, _y, _newX, _newY, _newZ, _easeType );
                    
                    

                    return 0;
                }
                // Position form with a completion name and argument. Slot 6 must be nil or a Lua
                // string, and slot 7 may be any value the translator accepts as object. The string
                // test uses lua_type, so a Lua number at slot 6 fails it even though Lua could
                // convert that number to a string. The two candidates before this one test slot 4
                // as a nullable float, so a Vector3 there separates them.
                if(__gen_param_count == 7 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5) && (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 7)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _position;translator.Get(L, 4, out _position);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    // The name is read straight from the Lua stack rather than through the
                    // translator. The condition admitted only nil or a string for this slot.
                    string _onCompleteName = LuaAPI.lua_tostring(L, 6);
                    // The callback argument is fetched as object, so any value passing the object
                    // test is handed to iTween without further conversion.
                    object _onCompleteArg = translator.GetObject(L, 7, typeof(object));
                    
                    // This overload gets no loop type; the name and argument follow the easing
                    // value directly.
                    iTween.moveToWorld( _target, _x, _y, _position, _easeType, _onCompleteName, _onCompleteArg );
                    
                    

                    return 0;
                }
                // Eight arguments, the first of three eight-argument candidates: coordinate form
                // with easing at slot 7 and loop at slot 8 (7 fixed coordinate-form slots + 1 =
                // 8). The other two eight-argument candidates want a Vector3 at slot 4, which
                // tells them apart from this one.
                if(__gen_param_count == 8 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7) && translator.Assignable<iTween.LoopType>(L, 8)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _newX;translator.Get(L, 4, out _newX);
                    System.Nullable<float> _newY;translator.Get(L, 5, out _newY);
                    System.Nullable<float> _newZ;translator.Get(L, 6, out _newZ);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 7, out _easeType);
                    // The loop type is the last slot, so this overload carries no callbacks.
                    iTween.LoopType _loopType;translator.Get(L, 8, out _loopType);
                    
                    iTween.moveToWorld( _target, _x, _y, _newX, _newY, _newZ, _easeType, _loopType );
                    
                    

                    return 0;
                }
                // Eight arguments in the position form with easing, loop, and a completion name
                // and argument (5 fixed slots + LoopType + name + argument = 8). The next
                // candidate has the same count but wants nil or a string at slot 6, where this one
                // wants a LoopType. This one is tested first.
                if(__gen_param_count == 8 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5) && translator.Assignable<iTween.LoopType>(L, 6) && (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 8)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _position;translator.Get(L, 4, out _position);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    iTween.LoopType _loopType;translator.Get(L, 6, out _loopType);
                    // The completion name comes from slot 7 here because the loop type occupies
                    // slot 6. Every later candidate that includes a LoopType shifts its following
                    // slots up by one in the same way.
                    string _onCompleteName = LuaAPI.lua_tostring(L, 7);
                    object _onCompleteArg = translator.GetObject(L, 8, typeof(object));
                    
                    // The loop type goes before the callback name and argument, mirroring their
                    // stack positions.
                    iTween.moveToWorld( _target, _x, _y, _position, _easeType, _loopType, _onCompleteName, _onCompleteArg );
                    
                    

                    return 0;
                }
                // Eight arguments in the position form with a full completion triple: name at slot
                // 6, argument at slot 7 and target GameObject at slot 8. Slots 1 to 5 repeat the
                // previous candidate's tests, so this one can match only when slot 6 failed the
                // LoopType test above.
                if(__gen_param_count == 8 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5) && (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 7) && translator.Assignable<UnityEngine.GameObject>(L, 8)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _position;translator.Get(L, 4, out _position);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    string _onCompleteName = LuaAPI.lua_tostring(L, 6);
                    object _onCompleteArg = translator.GetObject(L, 7, typeof(object));
                    // Callbacks are always read as the triple name, argument and target, in that
                    // order, in this candidate and in all later ones.
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    
                    // The completion target goes last, after the name and argument it belongs
                    // with.
                    iTween.moveToWorld( _target, _x, _y, _position, _easeType, _onCompleteName, _onCompleteArg, _onCompleteTarget );
                    
                    

                    return 0;
                }
                // Nine arguments in the coordinate form, with easing at slot 7 and a completion
                // name and argument at slots 8 and 9 (7 fixed slots + 2 = 9). The other
                // nine-argument candidate wants a Vector3 at slot 4, and that slot separates them.
                if(__gen_param_count == 9 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7) && (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 9)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _newX;translator.Get(L, 4, out _newX);
                    System.Nullable<float> _newY;translator.Get(L, 5, out _newY);
                    System.Nullable<float> _newZ;translator.Get(L, 6, out _newZ);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 7, out _easeType);
                    // Slot 8 passed the nil-or-string test; a Lua number here would already have
                    // failed that test.
                    string _onCompleteName = LuaAPI.lua_tostring(L, 8);
                    object _onCompleteArg = translator.GetObject(L, 9, typeof(object));
                    
                    // This coordinate-form overload takes a name and argument but no completion
                    // target.
                    iTween.moveToWorld( _target, _x, _y, _newX, _newY, _newZ, _easeType, _onCompleteName, _onCompleteArg );
                    
                    

                    return 0;
                }
                // Nine arguments in the position form with easing, loop and a full completion
                // triple (5 fixed slots + 1 + 3 = 9).
                if(__gen_param_count == 9 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5) && translator.Assignable<iTween.LoopType>(L, 6) && (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 8) && translator.Assignable<UnityEngine.GameObject>(L, 9)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _position;translator.Get(L, 4, out _position);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    iTween.LoopType _loopType;translator.Get(L, 6, out _loopType);
                    string _onCompleteName = LuaAPI.lua_tostring(L, 7);
                    object _onCompleteArg = translator.GetObject(L, 8, typeof(object));
                    // The completion target at slot 9 is cast after its GameObject test has
                    // passed.
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 9, typeof(UnityEngine.GameObject));
                    
                    // The order here matches the stack: easing, loop, then the completion triple.
                    iTween.moveToWorld( _target, _x, _y, _position, _easeType, _loopType, _onCompleteName, _onCompleteArg, _onCompleteTarget );
                    
                    

                    return 0;
                }
                // Ten arguments, the first of two ten-argument candidates: coordinate form with
                // easing, loop, and a completion name and argument (7 + 1 + 2 = 10). Both
                // candidates test slots 1 to 7 the same way and differ from slot 8 on: LoopType
                // here, nil-or-string there. This one is tested first.
                if(__gen_param_count == 10 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7) && translator.Assignable<iTween.LoopType>(L, 8) && (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 10)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _newX;translator.Get(L, 4, out _newX);
                    System.Nullable<float> _newY;translator.Get(L, 5, out _newY);
                    System.Nullable<float> _newZ;translator.Get(L, 6, out _newZ);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 7, out _easeType);
                    iTween.LoopType _loopType;translator.Get(L, 8, out _loopType);
                    string _onCompleteName = LuaAPI.lua_tostring(L, 9);
                    // Slot 10, the last argument, is the completion argument fetched as a plain
                    // object.
                    object _onCompleteArg = translator.GetObject(L, 10, typeof(object));
                    
                    iTween.moveToWorld( _target, _x, _y, _newX, _newY, _newZ, _easeType, _loopType, _onCompleteName, _onCompleteArg );
                    
                    

                    return 0;
                }
                // Ten arguments in the coordinate form with easing and a full completion triple
                // but no loop type (7 + 3 = 10). It is reached only when slot 8 failed the
                // LoopType test above.
                if(__gen_param_count == 10 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7) && (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 9) && translator.Assignable<UnityEngine.GameObject>(L, 10)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _newX;translator.Get(L, 4, out _newX);
                    System.Nullable<float> _newY;translator.Get(L, 5, out _newY);
                    System.Nullable<float> _newZ;translator.Get(L, 6, out _newZ);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 7, out _easeType);
                    string _onCompleteName = LuaAPI.lua_tostring(L, 8);
                    object _onCompleteArg = translator.GetObject(L, 9, typeof(object));
                    // The completion target sits at slot 10 because no loop type shifts the
                    // triple.
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    
                    iTween.moveToWorld( _target, _x, _y, _newX, _newY, _newZ, _easeType, _onCompleteName, _onCompleteArg, _onCompleteTarget );
                    
                    

                    return 0;
                }
                // Eleven arguments in the coordinate form with easing, loop and a completion
                // triple (7 + 1 + 3 = 11). The other eleven-argument candidate wants a Vector3 at
                // slot 4, which separates the two.
                if(__gen_param_count == 11 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7) && translator.Assignable<iTween.LoopType>(L, 8) && (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 10) && translator.Assignable<UnityEngine.GameObject>(L, 11)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _newX;translator.Get(L, 4, out _newX);
                    System.Nullable<float> _newY;translator.Get(L, 5, out _newY);
                    System.Nullable<float> _newZ;translator.Get(L, 6, out _newZ);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 7, out _easeType);
                    iTween.LoopType _loopType;translator.Get(L, 8, out _loopType);
                    string _onCompleteName = LuaAPI.lua_tostring(L, 9);
                    object _onCompleteArg = translator.GetObject(L, 10, typeof(object));
                    // The completion target is the last slot, 11.
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    
                    iTween.moveToWorld( _target, _x, _y, _newX, _newY, _newZ, _easeType, _loopType, _onCompleteName, _onCompleteArg, _onCompleteTarget );
                    
                    

                    return 0;
                }
                // Eleven arguments in the position form with easing and two triples, start first
                // and completion second (5 + 3 + 3 = 11). Each triple is tested as nil-or-string,
                // object, GameObject, and the same order is used when the slots are read below.
                if(__gen_param_count == 11 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5) && (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 7) && translator.Assignable<UnityEngine.GameObject>(L, 8) && (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 10) && translator.Assignable<UnityEngine.GameObject>(L, 11)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _position;translator.Get(L, 4, out _position);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    // The start triple comes from slots 6 to 8 and the completion triple from
                    // slots 9 to 11. The reads must follow this order for each handler's name,
                    // argument and target to reach the right overload parameter.
                    string _onStartName = LuaAPI.lua_tostring(L, 6);
                    object _onStartArg = translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject _onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    string _onCompleteName = LuaAPI.lua_tostring(L, 9);
                    object _onCompleteArg = translator.GetObject(L, 10, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    
                    // Start values precede completion values in the argument list, matching their
                    // order on the stack.
                    iTween.moveToWorld( _target, _x, _y, _position, _easeType, _onStartName, _onStartArg, _onStartTarget, _onCompleteName, _onCompleteArg, _onCompleteTarget );
                    
                    

                    return 0;
                }
                // Twelve arguments, the only twelve-argument candidate: position form with easing,
                // loop, and both start and completion triples (5 + 1 + 6 = 12). The loop type at
                // slot 6 moves the start triple to slots 7 to 9.
                if(__gen_param_count == 12 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5) && translator.Assignable<iTween.LoopType>(L, 6) && (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 8) && translator.Assignable<UnityEngine.GameObject>(L, 9) && (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 11) && translator.Assignable<UnityEngine.GameObject>(L, 12)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _position;translator.Get(L, 4, out _position);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    iTween.LoopType _loopType;translator.Get(L, 6, out _loopType);
                    string _onStartName = LuaAPI.lua_tostring(L, 7);
                    object _onStartArg = translator.GetObject(L, 8, typeof(object));
                    UnityEngine.GameObject _onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 9, typeof(UnityEngine.GameObject));
                    string _onCompleteName = LuaAPI.lua_tostring(L, 10);
                    object _onCompleteArg = translator.GetObject(L, 11, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 12, typeof(UnityEngine.GameObject));
                    
                    // The loop type is passed before both triples, as it sits before them on the
                    // stack.
                    iTween.moveToWorld( _target, _x, _y, _position, _easeType, _loopType, _onStartName, _onStartArg, _onStartTarget, _onCompleteName, _onCompleteArg, _onCompleteTarget );
                    
                    

                    return 0;
                }
                // Thirteen arguments, the only candidate with this count: coordinate form with
                // easing and both triples (7 + 6 = 13). The start triple occupies slots 8 to 10
                // and the completion triple slots 11 to 13.
                if(__gen_param_count == 13 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7) && (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 9) && translator.Assignable<UnityEngine.GameObject>(L, 10) && (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 12) && translator.Assignable<UnityEngine.GameObject>(L, 13)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _newX;translator.Get(L, 4, out _newX);
                    System.Nullable<float> _newY;translator.Get(L, 5, out _newY);
                    System.Nullable<float> _newZ;translator.Get(L, 6, out _newZ);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 7, out _easeType);
                    string _onStartName = LuaAPI.lua_tostring(L, 8);
                    object _onStartArg = translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject _onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    string _onCompleteName = LuaAPI.lua_tostring(L, 11);
                    object _onCompleteArg = translator.GetObject(L, 12, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    
                    // Three coordinates, easing, then six callback values: thirteen parameters in
                    // all.
                    iTween.moveToWorld( _target, _x, _y, _newX, _newY, _newZ, _easeType, _onStartName, _onStartArg, _onStartTarget, _onCompleteName, _onCompleteArg, _onCompleteTarget );
                    
                    

                    return 0;
                }
                // Fourteen arguments in the coordinate form with easing, loop and both triples (7
                // + 1 + 6 = 14). This is the highest count before a gap: no candidate takes 15 or
                // 16 arguments.
                if(__gen_param_count == 14 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7) && translator.Assignable<iTween.LoopType>(L, 8) && (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 10) && translator.Assignable<UnityEngine.GameObject>(L, 11) && (LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 13) && translator.Assignable<UnityEngine.GameObject>(L, 14)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _newX;translator.Get(L, 4, out _newX);
                    System.Nullable<float> _newY;translator.Get(L, 5, out _newY);
                    System.Nullable<float> _newZ;translator.Get(L, 6, out _newZ);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 7, out _easeType);
                    iTween.LoopType _loopType;translator.Get(L, 8, out _loopType);
                    string _onStartName = LuaAPI.lua_tostring(L, 9);
                    object _onStartArg = translator.GetObject(L, 10, typeof(object));
                    UnityEngine.GameObject _onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    string _onCompleteName = LuaAPI.lua_tostring(L, 12);
                    object _onCompleteArg = translator.GetObject(L, 13, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                    
                    // Fourteen values are passed in stack order, the loop type coming between
                    // easing and the start name.
                    iTween.moveToWorld( _target, _x, _y, _newX, _newY, _newZ, _easeType, _loopType, _onStartName, _onStartArg, _onStartTarget, _onCompleteName, _onCompleteArg, _onCompleteTarget );
                    
                    

                    return 0;
                }
                // Seventeen arguments in the position form with path options: a Transform at slot
                // 6, a nullable AxisType at slot 7 and a nullable float at slot 8, then start,
                // completion and path-update triples (5 + 3 + 9 = 17). The next candidate has the
                // same count and differs only at slot 6, where it wants a nullable Vector3. This
                // Transform candidate is tested first, so a slot-6 value that passes both tests
                // lands here.
                if(__gen_param_count == 17 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5) && translator.Assignable<UnityEngine.Transform>(L, 6) && translator.Assignable<System.Nullable<iTween.AxisType>>(L, 7) && translator.Assignable<System.Nullable<float>>(L, 8) && (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 10) && translator.Assignable<UnityEngine.GameObject>(L, 11) && (LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 13) && translator.Assignable<UnityEngine.GameObject>(L, 14) && (LuaAPI.lua_isnil(L, 15) || LuaAPI.lua_type(L, 15) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 16) && translator.Assignable<UnityEngine.GameObject>(L, 17)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _position;translator.Get(L, 4, out _position);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    // Reference-typed slots such as the Transform are read with GetObject and a
                    // cast, while value types and nullables go through Get.
                    UnityEngine.Transform _path = (UnityEngine.Transform)translator.GetObject(L, 6, typeof(UnityEngine.Transform));
                    System.Nullable<iTween.AxisType> _lockAxis;translator.Get(L, 7, out _lockAxis);
                    // _speed may hold no value and is forwarded unchanged.
                    System.Nullable<float> _speed;translator.Get(L, 8, out _speed);
                    string _onStartName = LuaAPI.lua_tostring(L, 9);
                    object _onStartArg = translator.GetObject(L, 10, typeof(object));
                    UnityEngine.GameObject _onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    string _onCompleteName = LuaAPI.lua_tostring(L, 12);
                    object _onCompleteArg = translator.GetObject(L, 13, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                    string _onPathUpdateName = LuaAPI.lua_tostring(L, 15);
                    object _onPathUpdateArg = translator.GetObject(L, 16, typeof(object));
                    // The path-update triple always occupies the last three slots, 15 to 17, in a
                    // seventeen-argument call.
                    UnityEngine.GameObject _onPathUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 17, typeof(UnityEngine.GameObject));
                    
                    // Seventeen parameters: target, two floats, position, easing, the three path
                    // options, then the three callback triples.
                    iTween.moveToWorld( _target, _x, _y, _position, _easeType, _path, _lockAxis, _speed, _onStartName, _onStartArg, _onStartTarget, _onCompleteName, _onCompleteArg, _onCompleteTarget, _onPathUpdateName, _onPathUpdateArg, _onPathUpdateTarget );
                    
                    

                    return 0;
                }
                // Seventeen arguments with a nullable Vector3 offset at slot 6 in place of the
                // Transform. Every other slot repeats the previous candidate's tests, so this one
                // is reached only when slot 6 failed the Transform test above.
                if(__gen_param_count == 17 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5) && translator.Assignable<System.Nullable<UnityEngine.Vector3>>(L, 6) && translator.Assignable<System.Nullable<iTween.AxisType>>(L, 7) && translator.Assignable<System.Nullable<float>>(L, 8) && (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 10) && translator.Assignable<UnityEngine.GameObject>(L, 11) && (LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 13) && translator.Assignable<UnityEngine.GameObject>(L, 14) && (LuaAPI.lua_isnil(L, 15) || LuaAPI.lua_type(L, 15) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 16) && translator.Assignable<UnityEngine.GameObject>(L, 17)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _position;translator.Get(L, 4, out _position);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    // The offset is nullable, unlike the position at slot 4, which is read as a
                    // plain Vector3.
                    System.Nullable<UnityEngine.Vector3> _vectorOffset;translator.Get(L, 6, out _vectorOffset);
                    System.Nullable<iTween.AxisType> _lockAxis;translator.Get(L, 7, out _lockAxis);
                    System.Nullable<float> _speed;translator.Get(L, 8, out _speed);
                    string _onStartName = LuaAPI.lua_tostring(L, 9);
                    object _onStartArg = translator.GetObject(L, 10, typeof(object));
                    UnityEngine.GameObject _onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    string _onCompleteName = LuaAPI.lua_tostring(L, 12);
                    object _onCompleteArg = translator.GetObject(L, 13, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                    string _onPathUpdateName = LuaAPI.lua_tostring(L, 15);
                    object _onPathUpdateArg = translator.GetObject(L, 16, typeof(object));
                    UnityEngine.GameObject _onPathUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 17, typeof(UnityEngine.GameObject));
                    
                    // This call matches the previous one except that the offset stands where the
                    // Transform was.
                    iTween.moveToWorld( _target, _x, _y, _position, _easeType, _vectorOffset, _lockAxis, _speed, _onStartName, _onStartArg, _onStartTarget, _onCompleteName, _onCompleteArg, _onCompleteTarget, _onPathUpdateName, _onPathUpdateArg, _onPathUpdateTarget );
                    
                    

                    return 0;
                }
                // Eighteen arguments: the seventeen-argument shape with a LoopType inserted at
                // slot 6. This pushes the Transform to slot 7 and every later slot up by one (17 +
                // 1 = 18). As in the seventeen-argument pair, the Transform candidate is tried
                // before the nullable Vector3 candidate that follows.
                if(__gen_param_count == 18 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5) && translator.Assignable<iTween.LoopType>(L, 6) && translator.Assignable<UnityEngine.Transform>(L, 7) && translator.Assignable<System.Nullable<iTween.AxisType>>(L, 8) && translator.Assignable<System.Nullable<float>>(L, 9) && (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 11) && translator.Assignable<UnityEngine.GameObject>(L, 12) && (LuaAPI.lua_isnil(L, 13) || LuaAPI.lua_type(L, 13) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 14) && translator.Assignable<UnityEngine.GameObject>(L, 15) && (LuaAPI.lua_isnil(L, 16) || LuaAPI.lua_type(L, 16) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 17) && translator.Assignable<UnityEngine.GameObject>(L, 18)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _position;translator.Get(L, 4, out _position);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    iTween.LoopType _loopType;translator.Get(L, 6, out _loopType);
                    // The Transform is read from slot 7 because the loop type now holds slot 6.
                    UnityEngine.Transform _path = (UnityEngine.Transform)translator.GetObject(L, 7, typeof(UnityEngine.Transform));
                    System.Nullable<iTween.AxisType> _lockAxis;translator.Get(L, 8, out _lockAxis);
                    System.Nullable<float> _speed;translator.Get(L, 9, out _speed);
                    string _onStartName = LuaAPI.lua_tostring(L, 10);
                    object _onStartArg = translator.GetObject(L, 11, typeof(object));
                    UnityEngine.GameObject _onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 12, typeof(UnityEngine.GameObject));
                    string _onCompleteName = LuaAPI.lua_tostring(L, 13);
                    object _onCompleteArg = translator.GetObject(L, 14, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 15, typeof(UnityEngine.GameObject));
                    string _onPathUpdateName = LuaAPI.lua_tostring(L, 16);
                    object _onPathUpdateArg = translator.GetObject(L, 17, typeof(object));
                    // The path-update target is read from slot 18, the last slot.
                    UnityEngine.GameObject _onPathUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 18, typeof(UnityEngine.GameObject));
                    
                    // The loop type is passed right after easing, ahead of the path options.
                    iTween.moveToWorld( _target, _x, _y, _position, _easeType, _loopType, _path, _lockAxis, _speed, _onStartName, _onStartArg, _onStartTarget, _onCompleteName, _onCompleteArg, _onCompleteTarget, _onPathUpdateName, _onPathUpdateArg, _onPathUpdateTarget );
                    
                    

                    return 0;
                }
                // Eighteen arguments with the nullable Vector3 offset at slot 7. It is used only
                // when slot 7 failed the Transform test above.
                if(__gen_param_count == 18 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5) && translator.Assignable<iTween.LoopType>(L, 6) && translator.Assignable<System.Nullable<UnityEngine.Vector3>>(L, 7) && translator.Assignable<System.Nullable<iTween.AxisType>>(L, 8) && translator.Assignable<System.Nullable<float>>(L, 9) && (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 11) && translator.Assignable<UnityEngine.GameObject>(L, 12) && (LuaAPI.lua_isnil(L, 13) || LuaAPI.lua_type(L, 13) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 14) && translator.Assignable<UnityEngine.GameObject>(L, 15) && (LuaAPI.lua_isnil(L, 16) || LuaAPI.lua_type(L, 16) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 17) && translator.Assignable<UnityEngine.GameObject>(L, 18)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _position;translator.Get(L, 4, out _position);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    iTween.LoopType _loopType;translator.Get(L, 6, out _loopType);
                    // Slot 7 holds the offset here because the loop type occupies slot 6.
                    System.Nullable<UnityEngine.Vector3> _vectorOffset;translator.Get(L, 7, out _vectorOffset);
                    System.Nullable<iTween.AxisType> _lockAxis;translator.Get(L, 8, out _lockAxis);
                    System.Nullable<float> _speed;translator.Get(L, 9, out _speed);
                    string _onStartName = LuaAPI.lua_tostring(L, 10);
                    object _onStartArg = translator.GetObject(L, 11, typeof(object));
                    UnityEngine.GameObject _onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 12, typeof(UnityEngine.GameObject));
                    string _onCompleteName = LuaAPI.lua_tostring(L, 13);
                    object _onCompleteArg = translator.GetObject(L, 14, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 15, typeof(UnityEngine.GameObject));
                    string _onPathUpdateName = LuaAPI.lua_tostring(L, 16);
                    object _onPathUpdateArg = translator.GetObject(L, 17, typeof(object));
                    UnityEngine.GameObject _onPathUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 18, typeof(UnityEngine.GameObject));
                    
                    // Same parameter order as the candidate above, with the offset in place of the
                    // Transform.
                    iTween.moveToWorld( _target, _x, _y, _position, _easeType, _loopType, _vectorOffset, _lockAxis, _speed, _onStartName, _onStartArg, _onStartTarget, _onCompleteName, _onCompleteArg, _onCompleteTarget, _onPathUpdateName, _onPathUpdateArg, _onPathUpdateTarget );
                    
                    

                    return 0;
                }
                // Nineteen arguments in the coordinate form with path options: easing at slot 7,
                // offset, axis and speed at slots 8 to 10, then three triples (7 + 3 + 9 = 19).
                // Unlike the seventeen- and eighteen-argument pairs, this pair tests the nullable
                // Vector3 offset before the Transform. A slot-8 value that passes both tests
                // therefore goes to the offset overload.
                if(__gen_param_count == 19 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7) && translator.Assignable<System.Nullable<UnityEngine.Vector3>>(L, 8) && translator.Assignable<System.Nullable<iTween.AxisType>>(L, 9) && translator.Assignable<System.Nullable<float>>(L, 10) && (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 12) && translator.Assignable<UnityEngine.GameObject>(L, 13) && (LuaAPI.lua_isnil(L, 14) || LuaAPI.lua_type(L, 14) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 15) && translator.Assignable<UnityEngine.GameObject>(L, 16) && (LuaAPI.lua_isnil(L, 17) || LuaAPI.lua_type(L, 17) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 18) && translator.Assignable<UnityEngine.GameObject>(L, 19)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _newX;translator.Get(L, 4, out _newX);
                    System.Nullable<float> _newY;translator.Get(L, 5, out _newY);
                    System.Nullable<float> _newZ;translator.Get(L, 6, out _newZ);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 7, out _easeType);
                    // The offset at slot 8 follows easing directly, since this candidate has no
                    // loop type.
                    System.Nullable<UnityEngine.Vector3> _vectorOffset;translator.Get(L, 8, out _vectorOffset);
                    System.Nullable<iTween.AxisType> _lockAxis;translator.Get(L, 9, out _lockAxis);
                    System.Nullable<float> _speed;translator.Get(L, 10, out _speed);
                    string _onStartName = LuaAPI.lua_tostring(L, 11);
                    object _onStartArg = translator.GetObject(L, 12, typeof(object));
                    UnityEngine.GameObject _onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    string _onCompleteName = LuaAPI.lua_tostring(L, 14);
                    object _onCompleteArg = translator.GetObject(L, 15, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 16, typeof(UnityEngine.GameObject));
                    string _onPathUpdateName = LuaAPI.lua_tostring(L, 17);
                    object _onPathUpdateArg = translator.GetObject(L, 18, typeof(object));
                    // The path-update target at slot 19 closes the third triple.
                    UnityEngine.GameObject _onPathUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 19, typeof(UnityEngine.GameObject));
                    
                    // The three coordinates replace the single position, and the rest of the order
                    // matches the position-form path overloads.
                    iTween.moveToWorld( _target, _x, _y, _newX, _newY, _newZ, _easeType, _vectorOffset, _lockAxis, _speed, _onStartName, _onStartArg, _onStartTarget, _onCompleteName, _onCompleteArg, _onCompleteTarget, _onPathUpdateName, _onPathUpdateArg, _onPathUpdateTarget );
                    
                    

                    return 0;
                }
                // Nineteen arguments with a Transform at slot 8. It is reached only when slot 8
                // failed the nullable Vector3 test of the candidate above.
                if(__gen_param_count == 19 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7) && translator.Assignable<UnityEngine.Transform>(L, 8) && translator.Assignable<System.Nullable<iTween.AxisType>>(L, 9) && translator.Assignable<System.Nullable<float>>(L, 10) && (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 12) && translator.Assignable<UnityEngine.GameObject>(L, 13) && (LuaAPI.lua_isnil(L, 14) || LuaAPI.lua_type(L, 14) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 15) && translator.Assignable<UnityEngine.GameObject>(L, 16) && (LuaAPI.lua_isnil(L, 17) || LuaAPI.lua_type(L, 17) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 18) && translator.Assignable<UnityEngine.GameObject>(L, 19)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _newX;translator.Get(L, 4, out _newX);
                    System.Nullable<float> _newY;translator.Get(L, 5, out _newY);
                    System.Nullable<float> _newZ;translator.Get(L, 6, out _newZ);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 7, out _easeType);
                    // The path Transform is fetched as an object and cast after its Transform test
                    // has passed.
                    UnityEngine.Transform _path = (UnityEngine.Transform)translator.GetObject(L, 8, typeof(UnityEngine.Transform));
                    System.Nullable<iTween.AxisType> _lockAxis;translator.Get(L, 9, out _lockAxis);
                    System.Nullable<float> _speed;translator.Get(L, 10, out _speed);
                    string _onStartName = LuaAPI.lua_tostring(L, 11);
                    object _onStartArg = translator.GetObject(L, 12, typeof(object));
                    UnityEngine.GameObject _onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    string _onCompleteName = LuaAPI.lua_tostring(L, 14);
                    object _onCompleteArg = translator.GetObject(L, 15, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 16, typeof(UnityEngine.GameObject));
                    string _onPathUpdateName = LuaAPI.lua_tostring(L, 17);
                    object _onPathUpdateArg = translator.GetObject(L, 18, typeof(object));
                    UnityEngine.GameObject _onPathUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 19, typeof(UnityEngine.GameObject));
                    
                    // Same order as the previous call, with the Transform in place of the offset.
                    iTween.moveToWorld( _target, _x, _y, _newX, _newY, _newZ, _easeType, _path, _lockAxis, _speed, _onStartName, _onStartArg, _onStartTarget, _onCompleteName, _onCompleteArg, _onCompleteTarget, _onPathUpdateName, _onPathUpdateArg, _onPathUpdateTarget );
                    
                    

                    return 0;
                }
                // Twenty arguments, the largest count accepted: coordinate form with easing, loop,
                // path options and three triples (7 + 1 + 3 + 9 = 20). As in the nineteen-argument
                // pair, the nullable Vector3 at slot 9 is tried before the Transform of the next
                // candidate.
                if(__gen_param_count == 20 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7) && translator.Assignable<iTween.LoopType>(L, 8) && translator.Assignable<System.Nullable<UnityEngine.Vector3>>(L, 9) && translator.Assignable<System.Nullable<iTween.AxisType>>(L, 10) && translator.Assignable<System.Nullable<float>>(L, 11) && (LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 13) && translator.Assignable<UnityEngine.GameObject>(L, 14) && (LuaAPI.lua_isnil(L, 15) || LuaAPI.lua_type(L, 15) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 16) && translator.Assignable<UnityEngine.GameObject>(L, 17) && (LuaAPI.lua_isnil(L, 18) || LuaAPI.lua_type(L, 18) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 19) && translator.Assignable<UnityEngine.GameObject>(L, 20)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _newX;translator.Get(L, 4, out _newX);
                    System.Nullable<float> _newY;translator.Get(L, 5, out _newY);
                    System.Nullable<float> _newZ;translator.Get(L, 6, out _newZ);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 7, out _easeType);
                    iTween.LoopType _loopType;translator.Get(L, 8, out _loopType);
                    // The offset is read from slot 9 because the loop type at slot 8 shifts it up
                    // by one.
                    System.Nullable<UnityEngine.Vector3> _vectorOffset;translator.Get(L, 9, out _vectorOffset);
                    System.Nullable<iTween.AxisType> _lockAxis;translator.Get(L, 10, out _lockAxis);
                    System.Nullable<float> _speed;translator.Get(L, 11, out _speed);
                    string _onStartName = LuaAPI.lua_tostring(L, 12);
                    object _onStartArg = translator.GetObject(L, 13, typeof(object));
                    UnityEngine.GameObject _onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                    string _onCompleteName = LuaAPI.lua_tostring(L, 15);
                    object _onCompleteArg = translator.GetObject(L, 16, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 17, typeof(UnityEngine.GameObject));
                    string _onPathUpdateName = LuaAPI.lua_tostring(L, 18);
                    object _onPathUpdateArg = translator.GetObject(L, 19, typeof(object));
                    UnityEngine.GameObject _onPathUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 20, typeof(UnityEngine.GameObject));
                    
                    // Twenty parameters, the longest argument list this function forwards.
                    iTween.moveToWorld( _target, _x, _y, _newX, _newY, _newZ, _easeType, _loopType, _vectorOffset, _lockAxis, _speed, _onStartName, _onStartArg, _onStartTarget, _onCompleteName, _onCompleteArg, _onCompleteTarget, _onPathUpdateName, _onPathUpdateArg, _onPathUpdateTarget );
                    
                    

                    return 0;
                }
                // Twenty arguments with a Transform at slot 9, the last candidate tested. If it
                // fails as well, control leaves the try block without calling anything and reaches
                // the invalid-arguments error.
                if(__gen_param_count == 20 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7) && translator.Assignable<iTween.LoopType>(L, 8) && translator.Assignable<UnityEngine.Transform>(L, 9) && translator.Assignable<System.Nullable<iTween.AxisType>>(L, 10) && translator.Assignable<System.Nullable<float>>(L, 11) && (LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 13) && translator.Assignable<UnityEngine.GameObject>(L, 14) && (LuaAPI.lua_isnil(L, 15) || LuaAPI.lua_type(L, 15) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 16) && translator.Assignable<UnityEngine.GameObject>(L, 17) && (LuaAPI.lua_isnil(L, 18) || LuaAPI.lua_type(L, 18) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 19) && translator.Assignable<UnityEngine.GameObject>(L, 20)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _newX;translator.Get(L, 4, out _newX);
                    System.Nullable<float> _newY;translator.Get(L, 5, out _newY);
                    System.Nullable<float> _newZ;translator.Get(L, 6, out _newZ);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 7, out _easeType);
                    iTween.LoopType _loopType;translator.Get(L, 8, out _loopType);
                    // The Transform is read from slot 9, after the loop type at slot 8.
                    UnityEngine.Transform _path = (UnityEngine.Transform)translator.GetObject(L, 9, typeof(UnityEngine.Transform));
                    System.Nullable<iTween.AxisType> _lockAxis;translator.Get(L, 10, out _lockAxis);
                    System.Nullable<float> _speed;translator.Get(L, 11, out _speed);
                    string _onStartName = LuaAPI.lua_tostring(L, 12);
                    object _onStartArg = translator.GetObject(L, 13, typeof(object));
                    UnityEngine.GameObject _onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                    string _onCompleteName = LuaAPI.lua_tostring(L, 15);
                    object _onCompleteArg = translator.GetObject(L, 16, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 17, typeof(UnityEngine.GameObject));
                    string _onPathUpdateName = LuaAPI.lua_tostring(L, 18);
                    object _onPathUpdateArg = translator.GetObject(L, 19, typeof(object));
                    UnityEngine.GameObject _onPathUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 20, typeof(UnityEngine.GameObject));
                    
                    // Same order as the previous call, with the path Transform in place of the
                    // offset.
                    iTween.moveToWorld( _target, _x, _y, _newX, _newY, _newZ, _easeType, _loopType, _path, _lockAxis, _speed, _onStartName, _onStartArg, _onStartTarget, _onCompleteName, _onCompleteArg, _onCompleteTarget, _onPathUpdateName, _onPathUpdateArg, _onPathUpdateTarget );
                    
                    

                    return 0;
                }
                
			}
			catch(System.Exception gen_e) {
				// Reports the exception to Lua as an error whose message is the fixed prefix
				// joined with the exception's string form. The value luaL_error returns becomes
				// this function's result.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached only when no candidate matched both the count and the slot types. No
            // overload has been called by this point, so nothing was passed to iTween before the
            // error.
            return LuaAPI.luaL_error(L, "invalid arguments to iTween.moveToWorld!");
        }
    }
}
