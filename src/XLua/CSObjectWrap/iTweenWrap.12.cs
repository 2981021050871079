/*
 * Exposes iTween.moveToBezierWorld to Lua as one static C function that chooses among its C#
 * overloads at call time. It counts the Lua arguments, then tests each overload's parameter types
 * against the stack in a fixed order. The first branch whose tests all pass reads the values
 * through the state's ObjectTranslator, calls the matching overload and pushes no results back to
 * Lua. Overloads that take the path as a List are matched by an exact argument count, and those
 * that take it as trailing Vector3 values are matched by a minimum count. A C# exception raised
 * while converting or calling becomes a Lua error, and so does a call that no branch accepts.
 */
using System;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public partial class iTweenWrap
    {
        /// <summary>
        /// The attribute marks this static method as a callback that native Lua code calls through
        /// a lua_CSFunction delegate, which AOT runtimes such as IL2CPP need before native code can
        /// call back into managed code. Lua passes its state pointer as L, and every stack index
        /// used below is 1-based and relative to that state. The int returned is the number of
        /// results pushed for Lua. Every successful branch returns 0, and every failure returns
        /// through luaL_error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_moveToBezierWorld_xlua_st_(RealStatePtr L)
        {
            // The translator is looked up for this specific Lua state, so the type tests
            // (Assignable) and value reads (GetObject, Get, GetParams) convert against that
            // state's object registry. Each branch uses this one instance for both its tests and
            // its reads.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // This count of arguments on the Lua stack is the first filter of every branch below.
            // An exact match ("==") marks an overload that takes the path as a List, and a minimum
            // ("&gt;=") marks one that takes it as a trailing params array of Vector3.
            int __gen_param_count = LuaAPI.lua_gettop(L);
            
            // Everything from the type tests through the overload call runs inside this try. An
            // exception thrown by a conversion or by moveToBezierWorld itself is therefore caught
            // and reported to Lua, and cannot unwind across the native Lua boundary.
            try {
                // This is the shortest List form: exactly 4 arguments, with the path at slot 4 as
                // a List of Vector3. Branches are tried from top to bottom and the first full
                // match wins. If a stack could satisfy two branches, moving this one would change
                // which overload runs. The && chain stops at the first failed test, so later slots
                // are not examined once one slot is rejected.
                if(__gen_param_count == 4&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Collections.Generic.List<UnityEngine.Vector3>>(L, 4))
                {
                    // The target GameObject at slot 1 is read the same way in every branch, by
                    // asking the translator for an object of that type and casting the result. The
                    // Assignable test above has already accepted slot 1 for this type before the
                    // read happens.
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    // Time and speed, at slots 2 and 3, are read into nullable floats through the
                    // generic Get with an out parameter. They are passed on to the call unchanged,
                    // and that pattern holds in each branch.
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    System.Collections.Generic.List<UnityEngine.Vector3> _bzlocalSpacePos = (System.Collections.Generic.List<UnityEngine.Vector3>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
                    
                    // The arguments are passed in stack order. In each branch the Lua argument
                    // order must therefore match the C# parameter order of the overload being
                    // called, and the static types of these locals decide which C# overload the
                    // compiler binds here.
                    iTween.moveToBezierWorld( _target, _time, _speed, _bzlocalSpacePos );
                    
                    
                    // Returning 0 tells Lua that no values were pushed. Whatever moveToBezierWorld
                    // produces is not passed back to the Lua caller, and the same holds in every
                    // branch below.
                    return 0;
                }
                // This is the params form with no easing or loop arguments, and it is the first
                // branch that needs only a minimum count. For example, a Lua call with three
                // arguments (gameObject, 2.0, 1.5) fails the branch above because the count is not
                // 4. It then reaches this branch: slots 1 to 3 pass, and lua_type at slot 4 is
                // LUA_TNONE, so the branch matches with an empty Vector3 array. Only slot 4 is
                // type-checked. Later path values are not tested in this condition.
                if(__gen_param_count >= 3&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& (LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNONE || translator.Assignable<UnityEngine.Vector3>(L, 4)))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    // GetParams reads the stack from slot 4 to the top as the Vector3 array for
                    // the params parameter. Only the first of these slots was checked in the
                    // condition, so a bad value further along is met only during this conversion.
                    // If that conversion throws, the catch at the bottom reports it to Lua.
                    var _bzlocalSpacePos = translator.GetParams<UnityEngine.Vector3>(L, 4);
                        
                    iTween.moveToBezierWorld( _target, _time, _speed, _bzlocalSpacePos );
                    
                    
                    return 0;
                }
                // This params form takes a nullable EasingType at slot 4, with path points
                // starting at slot 5. It comes before the LoopType branch further down, which has
                // the same minimum count of 4. If a fourth argument passes both the EasingType
                // test and the LoopType test, this easing overload is the one that runs.
                if(__gen_param_count >= 4&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 4)&& (LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNONE || translator.Assignable<UnityEngine.Vector3>(L, 5)))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    // The easing value is read as a nullable enum with the same generic Get that
                    // reads the floats. The slot index must stay in step with the position tested
                    // in the condition above.
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 4, out _easeType);
                    var _bzlocalSpacePos = translator.GetParams<UnityEngine.Vector3>(L, 5);
                        
                    iTween.moveToBezierWorld( _target, _time, _speed, _easeType, _bzlocalSpacePos );
                    
                    
                    return 0;
                }
                // This List form takes exactly 5 arguments. Here the path comes before the easing
                // value (List at slot 4, EasingType at slot 5), which is the reverse of the params
                // forms, where the path always comes last. The List overloads keep the path at a
                // fixed slot, so an exact count is enough to separate them from one another.
                if(__gen_param_count == 5&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Collections.Generic.List<UnityEngine.Vector3>>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    System.Collections.Generic.List<UnityEngine.Vector3> _bzlocalSpacePos = (System.Collections.Generic.List<UnityEngine.Vector3>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    
                    iTween.moveToBezierWorld( _target, _time, _speed, _bzlocalSpacePos, _easeType );
                    
                    
                    return 0;
                }
                // This form also takes exactly 5 arguments, but puts a non-nullable LoopType at
                // slot 4 and the List at slot 5. It is tried after the 5-argument easing branch
                // above, so a stack whose slot 4 passes as a List is claimed by that branch first.
                if(__gen_param_count == 5&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<iTween.LoopType>(L, 4)&& translator.Assignable<System.Collections.Generic.List<UnityEngine.Vector3>>(L, 5))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    iTween.LoopType _loopType;translator.Get(L, 4, out _loopType);
                    System.Collections.Generic.List<UnityEngine.Vector3> _bzlocalSpacePos = (System.Collections.Generic.List<UnityEngine.Vector3>)translator.GetObject(L, 5, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
                    
                    // The call has the same method name and argument shape as the params LoopType
                    // branch below. The difference is that _bzlocalSpacePos is statically a List
                    // here, so the compiler binds the List overload rather than the params Vector3
                    // overload.
                    iTween.moveToBezierWorld( _target, _time, _speed, _loopType, _bzlocalSpacePos );
                    
                    
                    return 0;
                }
                // This params form takes a LoopType at slot 4, with path points starting at slot
                // 5. Its minimum count of 4 also allows a call with no points at all. For example,
                // (go, 1, nil, loop) has a count of 4, and LUA_TNONE at slot 5 lets this branch
                // match with an empty array, provided no earlier branch has claimed the stack.
                if(__gen_param_count >= 4&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<iTween.LoopType>(L, 4)&& (LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNONE || translator.Assignable<UnityEngine.Vector3>(L, 5)))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    iTween.LoopType _loopType;translator.Get(L, 4, out _loopType);
                    var _bzlocalSpacePos = translator.GetParams<UnityEngine.Vector3>(L, 5);
                        
                    iTween.moveToBezierWorld( _target, _time, _speed, _loopType, _bzlocalSpacePos );
                    
                    
                    return 0;
                }
                // This params form takes both easing (slot 4) and loop (slot 5), in that order,
                // and its path starts at slot 6. The minimum count is 5, so a stack of exactly
                // five arguments matches here with an empty path array.
                if(__gen_param_count >= 5&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 4)&& translator.Assignable<iTween.LoopType>(L, 5)&& (LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TNONE || translator.Assignable<UnityEngine.Vector3>(L, 6)))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 4, out _easeType);
                    iTween.LoopType _loopType;translator.Get(L, 5, out _loopType);
                    var _bzlocalSpacePos = translator.GetParams<UnityEngine.Vector3>(L, 6);
                        
                    iTween.moveToBezierWorld( _target, _time, _speed, _easeType, _loopType, _bzlocalSpacePos );
                    
                    
                    return 0;
                }
                // This List form takes exactly 6 arguments in the order loop, List, easing (slots
                // 4, 5 and 6). It is the only List branch whose path sits at slot 5 and is
                // followed by a further argument.
                if(__gen_param_count == 6&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<iTween.LoopType>(L, 4)&& translator.Assignable<System.Collections.Generic.List<UnityEngine.Vector3>>(L, 5)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 6))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    iTween.LoopType _loopType;translator.Get(L, 4, out _loopType);
                    System.Collections.Generic.List<UnityEngine.Vector3> _bzlocalSpacePos = (System.Collections.Generic.List<UnityEngine.Vector3>)translator.GetObject(L, 5, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 6, out _easeType);
                    
                    iTween.moveToBezierWorld( _target, _time, _speed, _loopType, _bzlocalSpacePos, _easeType );
                    
                    
                    return 0;
                }
                // This is the first branch that carries a completion callback: a name at slot 5
                // and a target object at slot 6. The name slot is tested by raw Lua type, and only
                // nil or a string passes. A number, table or userdata at slot 5 rejects the
                // branch. Because the target test is for object, the type test at slot 6 places no
                // constraint on the kind of value. The path starts at slot 7, and the minimum
                // count is 6.
                if(__gen_param_count >= 6&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 4)&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 5) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 5))&& translator.Assignable<object>(L, 6)&& (LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TNONE || translator.Assignable<UnityEngine.Vector3>(L, 7)))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 4, out _easeType);
                    // The callback name is read directly with lua_tostring rather than through the
                    // translator. The condition above has already limited this slot to nil or a
                    // string, so the read only ever sees those two Lua types.
                    string _onCompleteName = LuaAPI.lua_tostring(L, 5);
                    // The callback target is fetched as a plain object, so whatever the translator
                    // yields for that Lua value is passed through without any narrower cast.
                    object _onCompleteTarget = (object)translator.GetObject(L, 6, typeof(object));
                    var _bzlocalSpacePos = translator.GetParams<UnityEngine.Vector3>(L, 7);
                        
                    iTween.moveToBezierWorld( _target, _time, _speed, _easeType, _onCompleteName, _onCompleteTarget, _bzlocalSpacePos );
                    
                    
                    return 0;
                }
                // This List form takes exactly 7 arguments: the path at slot 4, easing at 5, then
                // the completion name and target at 6 and 7. Every slot from 5 on sits one
                // position later than in the matching params form, because the List occupies slot
                // 4.
                if(__gen_param_count == 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Collections.Generic.List<UnityEngine.Vector3>>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 6) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 6))&& translator.Assignable<object>(L, 7))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    System.Collections.Generic.List<UnityEngine.Vector3> _bzlocalSpacePos = (System.Collections.Generic.List<UnityEngine.Vector3>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    string _onCompleteName = LuaAPI.lua_tostring(L, 6);
                    object _onCompleteTarget = (object)translator.GetObject(L, 7, typeof(object));
                    
                    iTween.moveToBezierWorld( _target, _time, _speed, _bzlocalSpacePos, _easeType, _onCompleteName, _onCompleteTarget );
                    
                    
                    return 0;
                }
                // This params form adds a completion listener GameObject at slot 7 after the name
                // and target, and its path starts at slot 8. The minimum count of 7 is shared with
                // the LoopType branch further down, which differs only in what slot 7 must be.
                if(__gen_param_count >= 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 4)&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 5) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 5))&& translator.Assignable<object>(L, 6)&& translator.Assignable<UnityEngine.GameObject>(L, 7)&& (LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TNONE || translator.Assignable<UnityEngine.Vector3>(L, 8)))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 4, out _easeType);
                    string _onCompleteName = LuaAPI.lua_tostring(L, 5);
                    object _onCompleteTarget = (object)translator.GetObject(L, 6, typeof(object));
                    UnityEngine.GameObject _onCompleteListener = (UnityEngine.GameObject)translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
                    var _bzlocalSpacePos = translator.GetParams<UnityEngine.Vector3>(L, 8);
                        
                    iTween.moveToBezierWorld( _target, _time, _speed, _easeType, _onCompleteName, _onCompleteTarget, _onCompleteListener, _bzlocalSpacePos );
                    
                    
                    return 0;
                }
                // This List form takes exactly 8 arguments and adds the completion listener
                // GameObject at slot 8. It matches the params branch above except that the List
                // sits at slot 4 and every later argument moves down by one.
                if(__gen_param_count == 8&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Collections.Generic.List<UnityEngine.Vector3>>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 6) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 6))&& translator.Assignable<object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    System.Collections.Generic.List<UnityEngine.Vector3> _bzlocalSpacePos = (System.Collections.Generic.List<UnityEngine.Vector3>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    string _onCompleteName = LuaAPI.lua_tostring(L, 6);
                    object _onCompleteTarget = (object)translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject _onCompleteListener = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    
                    iTween.moveToBezierWorld( _target, _time, _speed, _bzlocalSpacePos, _easeType, _onCompleteName, _onCompleteTarget, _onCompleteListener );
                    
                    
                    return 0;
                }
                // This params form has the same minimum count of 7 as the listener branch above,
                // but expects a LoopType at slot 7 where that branch expects a GameObject, and its
                // path starts at slot 8. The listener branch is tested first, so a slot 7 value
                // accepted as a GameObject never reaches this one.
                if(__gen_param_count >= 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 4)&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 5) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 5))&& translator.Assignable<object>(L, 6)&& translator.Assignable<iTween.LoopType>(L, 7)&& (LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TNONE || translator.Assignable<UnityEngine.Vector3>(L, 8)))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 4, out _easeType);
                    string _onCompleteName = LuaAPI.lua_tostring(L, 5);
                    object _onCompleteTarget = (object)translator.GetObject(L, 6, typeof(object));
                    iTween.LoopType _loopType;translator.Get(L, 7, out _loopType);
                    var _bzlocalSpacePos = translator.GetParams<UnityEngine.Vector3>(L, 8);
                        
                    iTween.moveToBezierWorld( _target, _time, _speed, _easeType, _onCompleteName, _onCompleteTarget, _loopType, _bzlocalSpacePos );
                    
                    
                    return 0;
                }
                // This List form takes exactly 8 arguments and ends with a LoopType at slot 8. It
                // shares the count of 8 with the listener List branch above and differs only at
                // that last slot, where that branch is tried first.
                if(__gen_param_count == 8&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Collections.Generic.List<UnityEngine.Vector3>>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 6) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 6))&& translator.Assignable<object>(L, 7)&& translator.Assignable<iTween.LoopType>(L, 8))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    System.Collections.Generic.List<UnityEngine.Vector3> _bzlocalSpacePos = (System.Collections.Generic.List<UnityEngine.Vector3>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    string _onCompleteName = LuaAPI.lua_tostring(L, 6);
                    object _onCompleteTarget = (object)translator.GetObject(L, 7, typeof(object));
                    iTween.LoopType _loopType;translator.Get(L, 8, out _loopType);
                    
                    iTween.moveToBezierWorld( _target, _time, _speed, _bzlocalSpacePos, _easeType, _onCompleteName, _onCompleteTarget, _loopType );
                    
                    
                    return 0;
                }
                // This params form takes the completion triple (name, target, listener at slots 5
                // to 7) followed by a LoopType at slot 8. Its path starts at slot 9, so a count of
                // 8 gives an empty path and a count of 11 gives three path points.
                if(__gen_param_count >= 8&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 4)&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 5) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 5))&& translator.Assignable<object>(L, 6)&& translator.Assignable<UnityEngine.GameObject>(L, 7)&& translator.Assignable<iTween.LoopType>(L, 8)&& (LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TNONE || translator.Assignable<UnityEngine.Vector3>(L, 9)))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 4, out _easeType);
                    string _onCompleteName = LuaAPI.lua_tostring(L, 5);
                    object _onCompleteTarget = (object)translator.GetObject(L, 6, typeof(object));
                    UnityEngine.GameObject _onCompleteListener = (UnityEngine.GameObject)translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;translator.Get(L, 8, out _loopType);
                    var _bzlocalSpacePos = translator.GetParams<UnityEngine.Vector3>(L, 9);
                        
                    iTween.moveToBezierWorld( _target, _time, _speed, _easeType, _onCompleteName, _onCompleteTarget, _onCompleteListener, _loopType, _bzlocalSpacePos );
                    
                    
                    return 0;
                }
                // This List form takes exactly 9 arguments: the path at slot 4, easing, the
                // completion name, target and listener, and then a LoopType at slot 9.
                if(__gen_param_count == 9&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Collections.Generic.List<UnityEngine.Vector3>>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 6) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 6))&& translator.Assignable<object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& translator.Assignable<iTween.LoopType>(L, 9))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    System.Collections.Generic.List<UnityEngine.Vector3> _bzlocalSpacePos = (System.Collections.Generic.List<UnityEngine.Vector3>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    string _onCompleteName = LuaAPI.lua_tostring(L, 6);
                    object _onCompleteTarget = (object)translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject _onCompleteListener = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;translator.Get(L, 9, out _loopType);
                    
                    iTween.moveToBezierWorld( _target, _time, _speed, _bzlocalSpacePos, _easeType, _onCompleteName, _onCompleteTarget, _onCompleteListener, _loopType );
                    
                    
                    return 0;
                }
                // This form adds orientToPath at slot 9 and a nullable Vector3 look-ahead at slot
                // 10. Slot 9 must be a real Lua boolean, so 0, 1 or a string there rejects the
                // branch rather than being read as a truth value. The path starts at slot 11. With
                // exactly 10 arguments the path array is empty.
                if(__gen_param_count >= 10&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 4)&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 5) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 5))&& translator.Assignable<object>(L, 6)&& translator.Assignable<UnityEngine.GameObject>(L, 7)&& translator.Assignable<iTween.LoopType>(L, 8)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 9)&& translator.Assignable<System.Nullable<UnityEngine.Vector3>>(L, 10)&& (LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TNONE || translator.Assignable<UnityEngine.Vector3>(L, 11)))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 4, out _easeType);
                    string _onCompleteName = LuaAPI.lua_tostring(L, 5);
                    object _onCompleteTarget = (object)translator.GetObject(L, 6, typeof(object));
                    UnityEngine.GameObject _onCompleteListener = (UnityEngine.GameObject)translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;translator.Get(L, 8, out _loopType);
                    // The condition above has already required LUA_TBOOLEAN at slot 9, so this
                    // read returns the boolean Lua passed and no other Lua type ever reaches it.
                    bool _orientToPath = LuaAPI.lua_toboolean(L, 9);
                    // The look-ahead is read as a nullable Vector3 through the generic Get, with
                    // the slot index matching the Assignable test in the condition.
                    System.Nullable<UnityEngine.Vector3> _lookAhead;translator.Get(L, 10, out _lookAhead);
                    var _bzlocalSpacePos = translator.GetParams<UnityEngine.Vector3>(L, 11);
                        
                    iTween.moveToBezierWorld( _target, _time, _speed, _easeType, _onCompleteName, _onCompleteTarget, _onCompleteListener, _loopType, _orientToPath, _lookAhead, _bzlocalSpacePos );
                    
                    
                    return 0;
                }
                // This List form takes exactly 11 arguments. It carries the same options as the
                // branch above, with the List inserted at slot 4, orientToPath at slot 10 and the
                // look-ahead at slot 11.
                if(__gen_param_count == 11&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Collections.Generic.List<UnityEngine.Vector3>>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 6) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 6))&& translator.Assignable<object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& translator.Assignable<iTween.LoopType>(L, 9)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 10)&& translator.Assignable<System.Nullable<UnityEngine.Vector3>>(L, 11))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    System.Collections.Generic.List<UnityEngine.Vector3> _bzlocalSpacePos = (System.Collections.Generic.List<UnityEngine.Vector3>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    string _onCompleteName = LuaAPI.lua_tostring(L, 6);
                    object _onCompleteTarget = (object)translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject _onCompleteListener = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;translator.Get(L, 9, out _loopType);
                    bool _orientToPath = LuaAPI.lua_toboolean(L, 10);
                    System.Nullable<UnityEngine.Vector3> _lookAhead;translator.Get(L, 11, out _lookAhead);
                    
                    iTween.moveToBezierWorld( _target, _time, _speed, _bzlocalSpacePos, _easeType, _onCompleteName, _onCompleteTarget, _onCompleteListener, _loopType, _orientToPath, _lookAhead );
                    
                    
                    return 0;
                }
                // This form adds a partial-path callback triple (name, target, listener) at slots
                // 11 to 13, and its path starts at slot 14. A count of 11 or 12 cannot satisfy its
                // minimum of 13, so such calls are decided by the earlier branches only.
                if(__gen_param_count >= 13&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 4)&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 5) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 5))&& translator.Assignable<object>(L, 6)&& translator.Assignable<UnityEngine.GameObject>(L, 7)&& translator.Assignable<iTween.LoopType>(L, 8)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 9)&& translator.Assignable<System.Nullable<UnityEngine.Vector3>>(L, 10)&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 11) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 11))&& translator.Assignable<object>(L, 12)&& translator.Assignable<UnityEngine.GameObject>(L, 13)&& (LuaAPI.lua_type(L, 14) == LuaTypes.LUA_TNONE || translator.Assignable<UnityEngine.Vector3>(L, 14)))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 4, out _easeType);
                    string _onCompleteName = LuaAPI.lua_tostring(L, 5);
                    object _onCompleteTarget = (object)translator.GetObject(L, 6, typeof(object));
                    UnityEngine.GameObject _onCompleteListener = (UnityEngine.GameObject)translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;translator.Get(L, 8, out _loopType);
                    bool _orientToPath = LuaAPI.lua_toboolean(L, 9);
                    System.Nullable<UnityEngine.Vector3> _lookAhead;translator.Get(L, 10, out _lookAhead);
                    // The partial-path name is read with lua_tostring, and the condition above
                    // limits slot 11 to nil or a string, just as it does for the completion name.
                    string _onPartialPathName = LuaAPI.lua_tostring(L, 11);
                    object _onPartialPath = (object)translator.GetObject(L, 12, typeof(object));
                    UnityEngine.GameObject _onPartialPathListener = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    var _bzlocalSpacePos = translator.GetParams<UnityEngine.Vector3>(L, 14);
                        
                    iTween.moveToBezierWorld( _target, _time, _speed, _easeType, _onCompleteName, _onCompleteTarget, _onCompleteListener, _loopType, _orientToPath, _lookAhead, _onPartialPathName, _onPartialPath, _onPartialPathListener, _bzlocalSpacePos );
                    
                    
                    return 0;
                }
                // This List form takes exactly 14 arguments. It mirrors the params branch above,
                // with the List at slot 4 and the partial-path triple at slots 12 to 14.
                if(__gen_param_count == 14&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Collections.Generic.List<UnityEngine.Vector3>>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 6) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 6))&& translator.Assignable<object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& translator.Assignable<iTween.LoopType>(L, 9)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 10)&& translator.Assignable<System.Nullable<UnityEngine.Vector3>>(L, 11)&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 12) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 12))&& translator.Assignable<object>(L, 13)&& translator.Assignable<UnityEngine.GameObject>(L, 14))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    System.Collections.Generic.List<UnityEngine.Vector3> _bzlocalSpacePos = (System.Collections.Generic.List<UnityEngine.Vector3>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    string _onCompleteName = LuaAPI.lua_tostring(L, 6);
                    object _onCompleteTarget = (object)translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject _onCompleteListener = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;translator.Get(L, 9, out _loopType);
                    bool _orientToPath = LuaAPI.lua_toboolean(L, 10);
                    System.Nullable<UnityEngine.Vector3> _lookAhead;translator.Get(L, 11, out _lookAhead);
                    string _onPartialPathName = LuaAPI.lua_tostring(L, 12);
                    object _onPartialPath = (object)translator.GetObject(L, 13, typeof(object));
                    UnityEngine.GameObject _onPartialPathListener = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                    
                    iTween.moveToBezierWorld( _target, _time, _speed, _bzlocalSpacePos, _easeType, _onCompleteName, _onCompleteTarget, _onCompleteListener, _loopType, _orientToPath, _lookAhead, _onPartialPathName, _onPartialPath, _onPartialPathListener );
                    
                    
                    return 0;
                }
                // This is the longest params form, with 18 fixed slots: completion triple, loop,
                // orientToPath, look-ahead Vector3, look axis at 11, look time at 12, a
                // look-update triple at 13 to 15 and a partial-path triple at 16 to 18. The path
                // starts at slot 19. The following branch has the same count and tests, except
                // that slot 10 must be a Transform there. This one runs first, so a slot 10 value
                // that passes both tests goes to the look-ahead overload.
                if(__gen_param_count >= 18&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 4)&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 5) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 5))&& translator.Assignable<object>(L, 6)&& translator.Assignable<UnityEngine.GameObject>(L, 7)&& translator.Assignable<iTween.LoopType>(L, 8)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 9)&& translator.Assignable<System.Nullable<UnityEngine.Vector3>>(L, 10)&& translator.Assignable<System.Nullable<iTween.AxisType>>(L, 11)&& translator.Assignable<System.Nullable<float>>(L, 12)&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 13) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 13))&& translator.Assignable<object>(L, 14)&& translator.Assignable<UnityEngine.GameObject>(L, 15)&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 16) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 16))&& translator.Assignable<object>(L, 17)&& translator.Assignable<UnityEngine.GameObject>(L, 18)&& (LuaAPI.lua_type(L, 19) == LuaTypes.LUA_TNONE || translator.Assignable<UnityEngine.Vector3>(L, 19)))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 4, out _easeType);
                    string _onCompleteName = LuaAPI.lua_tostring(L, 5);
                    object _onCompleteTarget = (object)translator.GetObject(L, 6, typeof(object));
                    UnityEngine.GameObject _onCompleteListener = (UnityEngine.GameObject)translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;translator.Get(L, 8, out _loopType);
                    bool _orientToPath = LuaAPI.lua_toboolean(L, 9);
                    System.Nullable<UnityEngine.Vector3> _lookAhead;translator.Get(L, 10, out _lookAhead);
                    // The look axis and look time at slots 11 and 12 are read as nullable values,
                    // in the same order as the C# parameters they feed.
                    System.Nullable<iTween.AxisType> _lookAtType;translator.Get(L, 11, out _lookAtType);
                    System.Nullable<float> _lookTime;translator.Get(L, 12, out _lookTime);
                    string _onLookUpdateName = LuaAPI.lua_tostring(L, 13);
                    object _onLookUpdateTarget = (object)translator.GetObject(L, 14, typeof(object));
                    UnityEngine.GameObject _onLookUpdateListener = (UnityEngine.GameObject)translator.GetObject(L, 15, typeof(UnityEngine.GameObject));
                    string _onPartialPathName = LuaAPI.lua_tostring(L, 16);
                    object _onPartialPath = (object)translator.GetObject(L, 17, typeof(object));
                    UnityEngine.GameObject _onPartialPathListener = (UnityEngine.GameObject)translator.GetObject(L, 18, typeof(UnityEngine.GameObject));
                    var _bzlocalSpacePos = translator.GetParams<UnityEngine.Vector3>(L, 19);
                        
                    iTween.moveToBezierWorld( _target, _time, _speed, _easeType, _onCompleteName, _onCompleteTarget, _onCompleteListener, _loopType, _orientToPath, _lookAhead, _lookAtType, _lookTime, _onLookUpdateName, _onLookUpdateTarget, _onLookUpdateListener, _onPartialPathName, _onPartialPath, _onPartialPathListener, _bzlocalSpacePos );
                    
                    
                    return 0;
                }
                // This form is the same as the branch above except that slot 10 must be a
                // Transform to look at rather than a nullable Vector3. It is reached only when
                // slot 10 failed the Vector3 test, or when some other test above failed.
                if(__gen_param_count >= 18&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 4)&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 5) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 5))&& translator.Assignable<object>(L, 6)&& translator.Assignable<UnityEngine.GameObject>(L, 7)&& translator.Assignable<iTween.LoopType>(L, 8)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 9)&& translator.Assignable<UnityEngine.Transform>(L, 10)&& translator.Assignable<System.Nullable<iTween.AxisType>>(L, 11)&& translator.Assignable<System.Nullable<float>>(L, 12)&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 13) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 13))&& translator.Assignable<object>(L, 14)&& translator.Assignable<UnityEngine.GameObject>(L, 15)&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 16) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 16))&& translator.Assignable<object>(L, 17)&& translator.Assignable<UnityEngine.GameObject>(L, 18)&& (LuaAPI.lua_type(L, 19) == LuaTypes.LUA_TNONE || translator.Assignable<UnityEngine.Vector3>(L, 19)))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 4, out _easeType);
                    string _onCompleteName = LuaAPI.lua_tostring(L, 5);
                    object _onCompleteTarget = (object)translator.GetObject(L, 6, typeof(object));
                    UnityEngine.GameObject _onCompleteListener = (UnityEngine.GameObject)translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;translator.Get(L, 8, out _loopType);
                    bool _orientToPath = LuaAPI.lua_toboolean(L, 9);
                    // The look-at target is cast to Transform after GetObject. The Assignable test
                    // on slot 10 in the condition has already accepted this slot for that type.
                    UnityEngine.Transform _lookAtObject = (UnityEngine.Transform)translator.GetObject(L, 10, typeof(UnityEngine.Transform));
                    System.Nullable<iTween.AxisType> _lookAtType;translator.Get(L, 11, out _lookAtType);
                    System.Nullable<float> _lookTime;translator.Get(L, 12, out _lookTime);
                    string _onLookUpdateName = LuaAPI.lua_tostring(L, 13);
                    object _onLookUpdateTarget = (object)translator.GetObject(L, 14, typeof(object));
                    UnityEngine.GameObject _onLookUpdateListener = (UnityEngine.GameObject)translator.GetObject(L, 15, typeof(UnityEngine.GameObject));
                    string _onPartialPathName = LuaAPI.lua_tostring(L, 16);
                    object _onPartialPath = (object)translator.GetObject(L, 17, typeof(object));
                    UnityEngine.GameObject _onPartialPathListener = (UnityEngine.GameObject)translator.GetObject(L, 18, typeof(UnityEngine.GameObject));
                    var _bzlocalSpacePos = translator.GetParams<UnityEngine.Vector3>(L, 19);
                        
                    iTween.moveToBezierWorld( _target, _time, _speed, _easeType, _onCompleteName, _onCompleteTarget, _onCompleteListener, _loopType, _orientToPath, _lookAtObject, _lookAtType, _lookTime, _onLookUpdateName, _onLookUpdateTarget, _onLookUpdateListener, _onPartialPathName, _onPartialPath, _onPartialPathListener, _bzlocalSpacePos );
                    
                    
                    return 0;
                }
                // This List form takes exactly 19 arguments, with the List at slot 4 and every
                // option from the 18-slot params form shifted down by one, including the
                // look-ahead Vector3 at slot 11.
                if(__gen_param_count == 19&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Collections.Generic.List<UnityEngine.Vector3>>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 6) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 6))&& translator.Assignable<object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& translator.Assignable<iTween.LoopType>(L, 9)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 10)&& translator.Assignable<System.Nullable<UnityEngine.Vector3>>(L, 11)&& translator.Assignable<System.Nullable<iTween.AxisType>>(L, 12)&& translator.Assignable<System.Nullable<float>>(L, 13)&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 14) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 14))&& translator.Assignable<object>(L, 15)&& translator.Assignable<UnityEngine.GameObject>(L, 16)&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 17) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 17))&& translator.Assignable<object>(L, 18)&& translator.Assignable<UnityEngine.GameObject>(L, 19))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    System.Collections.Generic.List<UnityEngine.Vector3> _bzlocalSpacePos = (System.Collections.Generic.List<UnityEngine.Vector3>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    string _onCompleteName = LuaAPI.lua_tostring(L, 6);
                    object _onCompleteTarget = (object)translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject _onCompleteListener = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;translator.Get(L, 9, out _loopType);
                    bool _orientToPath = LuaAPI.lua_toboolean(L, 10);
                    System.Nullable<UnityEngine.Vector3> _lookAhead;translator.Get(L, 11, out _lookAhead);
                    System.Nullable<iTween.AxisType> _lookAtType;translator.Get(L, 12, out _lookAtType);
                    System.Nullable<float> _lookTime;translator.Get(L, 13, out _lookTime);
                    string _onLookUpdateName = LuaAPI.lua_tostring(L, 14);
                    object _onLookUpdateTarget = (object)translator.GetObject(L, 15, typeof(object));
                    UnityEngine.GameObject _onLookUpdateListener = (UnityEngine.GameObject)translator.GetObject(L, 16, typeof(UnityEngine.GameObject));
                    string _onPartialPathName = LuaAPI.lua_tostring(L, 17);
                    object _onPartialPath = (object)translator.GetObject(L, 18, typeof(object));
                    UnityEngine.GameObject _onPartialPathListener = (UnityEngine.GameObject)translator.GetObject(L, 19, typeof(UnityEngine.GameObject));
                    
                    iTween.moveToBezierWorld( _target, _time, _speed, _bzlocalSpacePos, _easeType, _onCompleteName, _onCompleteTarget, _onCompleteListener, _loopType, _orientToPath, _lookAhead, _lookAtType, _lookTime, _onLookUpdateName, _onLookUpdateTarget, _onLookUpdateListener, _onPartialPathName, _onPartialPath, _onPartialPathListener );
                    
                    
                    return 0;
                }
                // This form differs from the 19-argument branch above only at slot 11, where it
                // requires a Transform. Being tested second, it receives only stacks whose slot 11
                // failed the nullable Vector3 test or failed elsewhere above.
                if(__gen_param_count == 19&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Collections.Generic.List<UnityEngine.Vector3>>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 6) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 6))&& translator.Assignable<object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& translator.Assignable<iTween.LoopType>(L, 9)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 10)&& translator.Assignable<UnityEngine.Transform>(L, 11)&& translator.Assignable<System.Nullable<iTween.AxisType>>(L, 12)&& translator.Assignable<System.Nullable<float>>(L, 13)&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 14) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 14))&& translator.Assignable<object>(L, 15)&& translator.Assignable<UnityEngine.GameObject>(L, 16)&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 17) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 17))&& translator.Assignable<object>(L, 18)&& translator.Assignable<UnityEngine.GameObject>(L, 19))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    System.Collections.Generic.List<UnityEngine.Vector3> _bzlocalSpacePos = (System.Collections.Generic.List<UnityEngine.Vector3>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    string _onCompleteName = LuaAPI.lua_tostring(L, 6);
                    object _onCompleteTarget = (object)translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject _onCompleteListener = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;translator.Get(L, 9, out _loopType);
                    bool _orientToPath = LuaAPI.lua_toboolean(L, 10);
                    UnityEngine.Transform _lookAtObject = (UnityEngine.Transform)translator.GetObject(L, 11, typeof(UnityEngine.Transform));
                    System.Nullable<iTween.AxisType> _lookAtType;translator.Get(L, 12, out _lookAtType);
                    System.Nullable<float> _lookTime;translator.Get(L, 13, out _lookTime);
                    string _onLookUpdateName = LuaAPI.lua_tostring(L, 14);
                    object _onLookUpdateTarget = (object)translator.GetObject(L, 15, typeof(object));
                    UnityEngine.GameObject _onLookUpdateListener = (UnityEngine.GameObject)translator.GetObject(L, 16, typeof(UnityEngine.GameObject));
                    string _onPartialPathName = LuaAPI.lua_tostring(L, 17);
                    object _onPartialPath = (object)translator.GetObject(L, 18, typeof(object));
                    UnityEngine.GameObject _onPartialPathListener = (UnityEngine.GameObject)translator.GetObject(L, 19, typeof(UnityEngine.GameObject));
                    
                    // The Transform-typed _lookAtObject in the tenth position makes the compiler
                    // bind the look-at-object List overload, not the look-ahead one called by the
                    // previous branch.
                    iTween.moveToBezierWorld( _target, _time, _speed, _bzlocalSpacePos, _easeType, _onCompleteName, _onCompleteTarget, _onCompleteListener, _loopType, _orientToPath, _lookAtObject, _lookAtType, _lookTime, _onLookUpdateName, _onLookUpdateTarget, _onLookUpdateListener, _onPartialPathName, _onPartialPath, _onPartialPathListener );
                    
                    
                    // As in each branch, nothing is pushed for Lua and the count returned is 0.
                    return 0;
                }
            } catch(System.Exception gen_e) {
                // luaL_error raises a Lua error carrying the given message, and returning its
                // value is how a C function hands that error to Lua. Concatenating the exception
                // calls its ToString, so the message includes the exception type, message and
                // stack trace, which helps when a failing conversion sits deep inside GetParams.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // This is reached only when every branch's condition failed. A call with fewer than 3
            // arguments always ends here, since the smallest minimum count is 3. The same happens
            // when, for example, slot 1 is not a GameObject, or a callback name slot holds a
            // number.
            return LuaAPI.luaL_error(L, "invalid arguments to iTween.moveToBezierWorld!");
        }
    }
}
