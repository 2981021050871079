/*
 * Exposes the static method iTween.colorTo to Lua scripts by taking the arguments off the Lua
 * stack and picking one C# overload to call. Dispatch is a chain of if tests: each branch first
 * checks the exact argument count, then checks every stack slot against that overload's parameter
 * type. Each branch then converts the slots in the same positions and makes the call, and the
 * first branch that matches wins. There are two argument families: target, aTo, amount and Color,
 * or target, x0, y0, x1, y1 and time. Each family adds easing, loop, callback and flag parameters.
 * Any C# exception, and any call that no branch accepts, is turned into a Lua error rather than a
 * return value.
 */
using System;
using XLua;
using UnityEngine;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public partial class iTweenWrap 	
	{
        /// <summary>
        /// The callback attribute marks this static method as one that native Lua code calls
        /// through a function pointer, which ahead-of-time platforms need so the method can be
        /// reached from unmanaged code; the int result is the number of values left on the Lua
        /// stack for the caller.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_colorTo_xlua_st_(RealStatePtr L)
        {
            // The translator is looked up from the Lua state pointer on every call, so the same
            // method can serve any Lua state that has a translator registered in the pool; all
            // later type checks and conversions go through this one instance.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            // Everything that touches the stack or calls iTween sits inside the try, so a failing
            // conversion or a throw inside colorTo becomes a Lua error through the catch below
            // instead of crossing back into native code.
            try {
                
                // lua_gettop gives the number of values the Lua caller passed, which is the first
                // key of the dispatch: no branch here handles fewer than 4 or more than 18
                // arguments, and counts 14 and 17 have no branch at all.
                int __gen_param_count = LuaAPI.lua_gettop(L);
            
                // Shortest form, four arguments from the first family: a GameObject, two nullable
                // floats and a Color. Lua stack positions are 1-based, so position 1 is the first
                // argument the script passed. It is the only branch with a count of 4, so no
                // ordering question arises.
                if(__gen_param_count == 4&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Color>(L, 4)) 
                {
                    // The GameObject comes out through GetObject with a type hint and a cast;
                    // position 1 has already passed the matching Assignable test in the condition,
                    // so this reads the same slot that was checked.
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    // Nullable float parameters are filled through Get with an out variable, the
                    // same helper used for the Color struct and the enum types below, so each
                    // typed conversion lives in the translator and not in this method.
                    System.Nullable<float> _aTo; translator.Get(L, 2, out _aTo);
                    System.Nullable<float> _amount; translator.Get(L, 3, out _amount);
                    UnityEngine.Color _color; translator.Get(L, 4, out _color);
                    
                    // colorTo returns nothing, so nothing is pushed and the branch reports zero
                    // results; the Lua call therefore evaluates to no values.
                    iTween.colorTo( _target, _aTo, _amount, _color );
                    
                    
                    
                    return 0;
                }
                // Two branches take five arguments and differ only at position 5: this one wants a
                // nullable EasingType, the next a LoopType. Because the tests run in order, a
                // value that passes both checks always reaches this easing form, and moving the
                // branches would change which overload such calls reach.
                if(__gen_param_count == 5&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Color>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _aTo; translator.Get(L, 2, out _aTo);
                    System.Nullable<float> _amount; translator.Get(L, 3, out _amount);
                    UnityEngine.Color _color; translator.Get(L, 4, out _color);
                    // The easing argument is nullable in the C# signature, so it is read as
                    // Nullable<iTween.EasingType> and passed on as is, with no default filled in
                    // here.
                    System.Nullable<iTween.EasingType> _easetype; translator.Get(L, 5, out _easetype);
                    
                    iTween.colorTo( _target, _aTo, _amount, _color, _easetype );
                    
                    
                    
                    return 0;
                }
                // Reached only when the five-argument easing test above failed, for example when
                // position 5 passes the LoopType check but not the nullable EasingType check; the
                // loop type is read as a plain enum, not a nullable one.
                if(__gen_param_count == 5&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Color>(L, 4)&& translator.Assignable<iTween.LoopType>(L, 5)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _aTo; translator.Get(L, 2, out _aTo);
                    System.Nullable<float> _amount; translator.Get(L, 3, out _amount);
                    UnityEngine.Color _color; translator.Get(L, 4, out _color);
                    iTween.LoopType _looptype; translator.Get(L, 5, out _looptype);
                    
                    iTween.colorTo( _target, _aTo, _amount, _color, _looptype );
                    
                    
                    
                    return 0;
                }
                // Six arguments can mean either family. This branch needs nullable floats at
                // positions 2 through 6 (x0, y0, x1, y1, time), and the next needs a Color at
                // position 4 plus easing and loop values. If position 4 fails the float check,
                // control falls through to the Color form.
                if(__gen_param_count == 6&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    // The second family reads five nullable floats in a row; their order on the
                    // stack is x0, y0, x1, y1, then time, and it must match the order of the
                    // colorTo parameters in the call below.
                    System.Nullable<float> _x0; translator.Get(L, 2, out _x0);
                    System.Nullable<float> _y0; translator.Get(L, 3, out _y0);
                    System.Nullable<float> _x1; translator.Get(L, 4, out _x1);
                    System.Nullable<float> _y1; translator.Get(L, 5, out _y1);
                    System.Nullable<float> _time; translator.Get(L, 6, out _time);
                    
                    iTween.colorTo( _target, _x0, _y0, _x1, _y1, _time );
                    
                    
                    
                    return 0;
                }
                // The six-argument first-family form combines both enums: nullable EasingType at
                // position 5 and LoopType at position 6, in that fixed order. A script that passes
                // them the other way round fails this test and ends at the invalid-arguments
                // error.
                if(__gen_param_count == 6&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Color>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& translator.Assignable<iTween.LoopType>(L, 6)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _aTo; translator.Get(L, 2, out _aTo);
                    System.Nullable<float> _amount; translator.Get(L, 3, out _amount);
                    UnityEngine.Color _color; translator.Get(L, 4, out _color);
                    System.Nullable<iTween.EasingType> _easetype; translator.Get(L, 5, out _easetype);
                    iTween.LoopType _looptype; translator.Get(L, 6, out _looptype);
                    
                    iTween.colorTo( _target, _aTo, _amount, _color, _easetype, _looptype );
                    
                    
                    
                    return 0;
                }
                // Three branches take seven arguments. This one is the first-family form that adds
                // a name and an on-complete parameter, and it is tested before the two
                // second-family forms. The name slot accepts only nil or a Lua string, and
                // position 7 is checked as object, which sets no type limit.
                if(__gen_param_count == 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Color>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 7)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _aTo; translator.Get(L, 2, out _aTo);
                    System.Nullable<float> _amount; translator.Get(L, 3, out _amount);
                    UnityEngine.Color _color; translator.Get(L, 4, out _color);
                    System.Nullable<iTween.EasingType> _easetype; translator.Get(L, 5, out _easetype);
                    // When position 6 holds nil, lua_tostring gives a null string, so a script can
                    // skip the name by passing nil and still match this branch; the null is handed
                    // straight to colorTo.
                    string _name = LuaAPI.lua_tostring(L, 6);
                    // The on-complete parameter is fetched as a plain object, so any Lua value the
                    // translator can convert is passed through unchanged in type to colorTo.
                    object _onCompleteParam = translator.GetObject(L, 7, typeof(object));
                    
                    iTween.colorTo( _target, _aTo, _amount, _color, _easetype, _name, _onCompleteParam );
                    
                    
                    
                    return 0;
                }
                // The seven-argument second-family form with nullable easing at position 7. It is
                // tested before the LoopType variant that follows, so a seventh argument that
                // passes both checks resolves to the easing overload.
                if(__gen_param_count == 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x0; translator.Get(L, 2, out _x0);
                    System.Nullable<float> _y0; translator.Get(L, 3, out _y0);
                    System.Nullable<float> _x1; translator.Get(L, 4, out _x1);
                    System.Nullable<float> _y1; translator.Get(L, 5, out _y1);
                    System.Nullable<float> _time; translator.Get(L, 6, out _time);
                    System.Nullable<iTween.EasingType> _easetype; translator.Get(L, 7, out _easetype);
                    
                    iTween.colorTo( _target, _x0, _y0, _x1, _y1, _time, _easetype );
                    
                    
                    
                    return 0;
                }
                // The last seven-argument candidate: the same five floats, but a LoopType at
                // position 7. It is reached only when the two branches above failed, for example
                // because position 4 is not a Color and position 7 is not an EasingType.
                if(__gen_param_count == 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<iTween.LoopType>(L, 7)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x0; translator.Get(L, 2, out _x0);
                    System.Nullable<float> _y0; translator.Get(L, 3, out _y0);
                    System.Nullable<float> _x1; translator.Get(L, 4, out _x1);
                    System.Nullable<float> _y1; translator.Get(L, 5, out _y1);
                    System.Nullable<float> _time; translator.Get(L, 6, out _time);
                    iTween.LoopType _looptype; translator.Get(L, 7, out _looptype);
                    
                    iTween.colorTo( _target, _x0, _y0, _x1, _y1, _time, _looptype );
                    
                    
                    
                    return 0;
                }
                // Eight arguments have three candidates. The first two share positions 1 to 7 of
                // the first family (including the nil-or-string name at 6) and differ only at
                // position 8: a GameObject here for the on-complete target, a LoopType in the next
                // branch.
                if(__gen_param_count == 8&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Color>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _aTo; translator.Get(L, 2, out _aTo);
                    System.Nullable<float> _amount; translator.Get(L, 3, out _amount);
                    UnityEngine.Color _color; translator.Get(L, 4, out _color);
                    System.Nullable<iTween.EasingType> _easetype; translator.Get(L, 5, out _easetype);
                    string _name = LuaAPI.lua_tostring(L, 6);
                    object _onCompleteParam = translator.GetObject(L, 7, typeof(object));
                    // The on-complete target is read through GetObject and cast to GameObject,
                    // just like the tween target at position 1, and passed in the eighth slot of
                    // the call.
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    
                    iTween.colorTo( _target, _aTo, _amount, _color, _easetype, _name, _onCompleteParam, _onCompleteTarget );
                    
                    
                    
                    return 0;
                }
                // Chosen when position 8 fails the GameObject check but passes the LoopType check.
                // The call then places the loop type straight after the on-complete parameter,
                // with no on-complete target between them.
                if(__gen_param_count == 8&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Color>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 7)&& translator.Assignable<iTween.LoopType>(L, 8)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _aTo; translator.Get(L, 2, out _aTo);
                    System.Nullable<float> _amount; translator.Get(L, 3, out _amount);
                    UnityEngine.Color _color; translator.Get(L, 4, out _color);
                    System.Nullable<iTween.EasingType> _easetype; translator.Get(L, 5, out _easetype);
                    string _name = LuaAPI.lua_tostring(L, 6);
                    object _onCompleteParam = translator.GetObject(L, 7, typeof(object));
                    iTween.LoopType _looptype; translator.Get(L, 8, out _looptype);
                    
                    iTween.colorTo( _target, _aTo, _amount, _color, _easetype, _name, _onCompleteParam, _looptype );
                    
                    
                    
                    return 0;
                }
                // The third eight-argument candidate is the second-family form with nullable
                // easing at 7 and loop type at 8. It comes last, so it is reached only when
                // position 4 fails the Color check of both first-family forms above.
                if(__gen_param_count == 8&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& translator.Assignable<iTween.LoopType>(L, 8)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x0; translator.Get(L, 2, out _x0);
                    System.Nullable<float> _y0; translator.Get(L, 3, out _y0);
                    System.Nullable<float> _x1; translator.Get(L, 4, out _x1);
                    System.Nullable<float> _y1; translator.Get(L, 5, out _y1);
                    System.Nullable<float> _time; translator.Get(L, 6, out _time);
                    System.Nullable<iTween.EasingType> _easetype; translator.Get(L, 7, out _easetype);
                    iTween.LoopType _looptype; translator.Get(L, 8, out _looptype);
                    
                    iTween.colorTo( _target, _x0, _y0, _x1, _y1, _time, _easetype, _looptype );
                    
                    
                    
                    return 0;
                }
                // Nine arguments, second family with the name at position 8 (nil or string) and an
                // on-complete parameter at 9. It is tested before the first-family nine-argument
                // form, which needs a Color at position 4 and a GameObject and LoopType at 8 and
                // 9.
                if(__gen_param_count == 9&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x0; translator.Get(L, 2, out _x0);
                    System.Nullable<float> _y0; translator.Get(L, 3, out _y0);
                    System.Nullable<float> _x1; translator.Get(L, 4, out _x1);
                    System.Nullable<float> _y1; translator.Get(L, 5, out _y1);
                    System.Nullable<float> _time; translator.Get(L, 6, out _time);
                    System.Nullable<iTween.EasingType> _easetype; translator.Get(L, 7, out _easetype);
                    // Same nil-to-null rule as the other name slots, here at position 8 because
                    // the second family has two more leading floats than the first.
                    string _name = LuaAPI.lua_tostring(L, 8);
                    object _onCompleteParam = translator.GetObject(L, 9, typeof(object));
                    
                    iTween.colorTo( _target, _x0, _y0, _x1, _y1, _time, _easetype, _name, _onCompleteParam );
                    
                    
                    
                    return 0;
                }
                // The nine-argument first-family form: name, on-complete parameter, on-complete
                // target and loop type at positions 6 to 9. Only this branch and the one above
                // take nine arguments, and they need a different type at position 4.
                if(__gen_param_count == 9&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Color>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& translator.Assignable<iTween.LoopType>(L, 9)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _aTo; translator.Get(L, 2, out _aTo);
                    System.Nullable<float> _amount; translator.Get(L, 3, out _amount);
                    UnityEngine.Color _color; translator.Get(L, 4, out _color);
                    System.Nullable<iTween.EasingType> _easetype; translator.Get(L, 5, out _easetype);
                    string _name = LuaAPI.lua_tostring(L, 6);
                    object _onCompleteParam = translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    iTween.LoopType _looptype; translator.Get(L, 9, out _looptype);
                    
                    iTween.colorTo( _target, _aTo, _amount, _color, _easetype, _name, _onCompleteParam, _onCompleteTarget, _looptype );
                    
                    
                    
                    return 0;
                }
                // Ten arguments, first family with an include-inactive flag at position 10. The
                // flag test compares the Lua type exactly with LUA_TBOOLEAN, so nil, a number or a
                // string at position 10 fails here even though lua_toboolean could read them.
                if(__gen_param_count == 10&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Color>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& translator.Assignable<iTween.LoopType>(L, 9)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 10)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _aTo; translator.Get(L, 2, out _aTo);
                    System.Nullable<float> _amount; translator.Get(L, 3, out _amount);
                    UnityEngine.Color _color; translator.Get(L, 4, out _color);
                    System.Nullable<iTween.EasingType> _easetype; translator.Get(L, 5, out _easetype);
                    string _name = LuaAPI.lua_tostring(L, 6);
                    object _onCompleteParam = translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    iTween.LoopType _looptype; translator.Get(L, 9, out _looptype);
                    // lua_toboolean is safe to use here because the condition already required a
                    // real boolean, so the value is exactly the true or false the script passed.
                    bool _includeinactive = LuaAPI.lua_toboolean(L, 10);
                    
                    iTween.colorTo( _target, _aTo, _amount, _color, _easetype, _name, _onCompleteParam, _onCompleteTarget, _looptype, _includeinactive );
                    
                    
                    
                    return 0;
                }
                // Second-family ten-argument form ending with the on-complete target at position
                // 10. It shares positions 1 to 9 with the next branch, and the two are told apart
                // by position 10 alone: a GameObject here, a LoopType there.
                if(__gen_param_count == 10&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x0; translator.Get(L, 2, out _x0);
                    System.Nullable<float> _y0; translator.Get(L, 3, out _y0);
                    System.Nullable<float> _x1; translator.Get(L, 4, out _x1);
                    System.Nullable<float> _y1; translator.Get(L, 5, out _y1);
                    System.Nullable<float> _time; translator.Get(L, 6, out _time);
                    System.Nullable<iTween.EasingType> _easetype; translator.Get(L, 7, out _easetype);
                    string _name = LuaAPI.lua_tostring(L, 8);
                    object _onCompleteParam = translator.GetObject(L, 9, typeof(object));
                    // The on-complete target sits at position 10 in this family, two places later
                    // than in the first family, because of the extra x0, y0, x1, y1 and time
                    // values at the front.
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    
                    iTween.colorTo( _target, _x0, _y0, _x1, _y1, _time, _easetype, _name, _onCompleteParam, _onCompleteTarget );
                    
                    
                    
                    return 0;
                }
                // The other second-family ten-argument form puts the loop type at position 10 and
                // passes no on-complete target. As with the eight-argument case, the GameObject
                // reading is tried first, so a value that passes both checks is taken as a target.
                if(__gen_param_count == 10&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)&& translator.Assignable<iTween.LoopType>(L, 10)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x0; translator.Get(L, 2, out _x0);
                    System.Nullable<float> _y0; translator.Get(L, 3, out _y0);
                    System.Nullable<float> _x1; translator.Get(L, 4, out _x1);
                    System.Nullable<float> _y1; translator.Get(L, 5, out _y1);
                    System.Nullable<float> _time; translator.Get(L, 6, out _time);
                    System.Nullable<iTween.EasingType> _easetype; translator.Get(L, 7, out _easetype);
                    string _name = LuaAPI.lua_tostring(L, 8);
                    object _onCompleteParam = translator.GetObject(L, 9, typeof(object));
                    iTween.LoopType _looptype; translator.Get(L, 10, out _looptype);
                    
                    iTween.colorTo( _target, _x0, _y0, _x1, _y1, _time, _easetype, _name, _onCompleteParam, _looptype );
                    
                    
                    
                    return 0;
                }
                // The only eleven-argument form, second family: name, on-complete parameter,
                // on-complete target and loop type follow the five floats and the easing value, at
                // positions 8 to 11.
                if(__gen_param_count == 11&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)&& translator.Assignable<iTween.LoopType>(L, 11)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x0; translator.Get(L, 2, out _x0);
                    System.Nullable<float> _y0; translator.Get(L, 3, out _y0);
                    System.Nullable<float> _x1; translator.Get(L, 4, out _x1);
                    System.Nullable<float> _y1; translator.Get(L, 5, out _y1);
                    System.Nullable<float> _time; translator.Get(L, 6, out _time);
                    System.Nullable<iTween.EasingType> _easetype; translator.Get(L, 7, out _easetype);
                    string _name = LuaAPI.lua_tostring(L, 8);
                    object _onCompleteParam = translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    iTween.LoopType _looptype; translator.Get(L, 11, out _looptype);
                    
                    iTween.colorTo( _target, _x0, _y0, _x1, _y1, _time, _easetype, _name, _onCompleteParam, _onCompleteTarget, _looptype );
                    
                    
                    
                    return 0;
                }
                // The only twelve-argument form, the second family with the include-inactive flag
                // at position 12. It needs an actual Lua boolean there, with the same exact-type
                // test as the ten-argument first-family branch.
                if(__gen_param_count == 12&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)&& translator.Assignable<iTween.LoopType>(L, 11)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 12)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x0; translator.Get(L, 2, out _x0);
                    System.Nullable<float> _y0; translator.Get(L, 3, out _y0);
                    System.Nullable<float> _x1; translator.Get(L, 4, out _x1);
                    System.Nullable<float> _y1; translator.Get(L, 5, out _y1);
                    System.Nullable<float> _time; translator.Get(L, 6, out _time);
                    System.Nullable<iTween.EasingType> _easetype; translator.Get(L, 7, out _easetype);
                    string _name = LuaAPI.lua_tostring(L, 8);
                    object _onCompleteParam = translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    iTween.LoopType _looptype; translator.Get(L, 11, out _looptype);
                    // Read only after the exact boolean check in the condition, so this is the
                    // script's own true or false value.
                    bool _includeinactive = LuaAPI.lua_toboolean(L, 12);
                    
                    iTween.colorTo( _target, _x0, _y0, _x1, _y1, _time, _easetype, _name, _onCompleteParam, _onCompleteTarget, _looptype, _includeinactive );
                    
                    
                    
                    return 0;
                }
                // The only thirteen-argument form, first family with an on-update triple appended
                // after the flag: a nil-or-string callback name at 11, a free object parameter at
                // 12 and a GameObject target at 13.
                if(__gen_param_count == 13&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Color>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& translator.Assignable<iTween.LoopType>(L, 9)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 10)&& (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 12)&& translator.Assignable<UnityEngine.GameObject>(L, 13)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _aTo; translator.Get(L, 2, out _aTo);
                    System.Nullable<float> _amount; translator.Get(L, 3, out _amount);
                    UnityEngine.Color _color; translator.Get(L, 4, out _color);
                    System.Nullable<iTween.EasingType> _easetype; translator.Get(L, 5, out _easetype);
                    string _name = LuaAPI.lua_tostring(L, 6);
                    object _onCompleteParam = translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    iTween.LoopType _looptype; translator.Get(L, 9, out _looptype);
                    bool _includeinactive = LuaAPI.lua_toboolean(L, 10);
                    // As with the name slots, a nil at position 11 becomes a null string here, so
                    // a script can fill the later on-update parameter and target while leaving the
                    // on-update name empty.
                    string _onUpdate = LuaAPI.lua_tostring(L, 11);
                    object _onUpdateParam = translator.GetObject(L, 12, typeof(object));
                    UnityEngine.GameObject _onUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    
                    iTween.colorTo( _target, _aTo, _amount, _color, _easetype, _name, _onCompleteParam, _onCompleteTarget, _looptype, _includeinactive, _onUpdate, _onUpdateParam, _onUpdateTarget );
                    
                    
                    
                    return 0;
                }
                // The only fifteen-argument form: the second family with loop type, flag and the
                // on-update triple at positions 13 to 15. A script that passes fourteen arguments
                // matches no branch and reaches the invalid-arguments error.
                if(__gen_param_count == 15&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)&& translator.Assignable<iTween.LoopType>(L, 11)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 12)&& (LuaAPI.lua_isnil(L, 13) || LuaAPI.lua_type(L, 13) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 14)&& translator.Assignable<UnityEngine.GameObject>(L, 15)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x0; translator.Get(L, 2, out _x0);
                    System.Nullable<float> _y0; translator.Get(L, 3, out _y0);
                    System.Nullable<float> _x1; translator.Get(L, 4, out _x1);
                    System.Nullable<float> _y1; translator.Get(L, 5, out _y1);
                    System.Nullable<float> _time; translator.Get(L, 6, out _time);
                    System.Nullable<iTween.EasingType> _easetype; translator.Get(L, 7, out _easetype);
                    string _name = LuaAPI.lua_tostring(L, 8);
                    object _onCompleteParam = translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    iTween.LoopType _looptype; translator.Get(L, 11, out _looptype);
                    bool _includeinactive = LuaAPI.lua_toboolean(L, 12);
                    string _onUpdate = LuaAPI.lua_tostring(L, 13);
                    object _onUpdateParam = translator.GetObject(L, 14, typeof(object));
                    UnityEngine.GameObject _onUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 15, typeof(UnityEngine.GameObject));
                    
                    iTween.colorTo( _target, _x0, _y0, _x1, _y1, _time, _easetype, _name, _onCompleteParam, _onCompleteTarget, _looptype, _includeinactive, _onUpdate, _onUpdateParam, _onUpdateTarget );
                    
                    
                    
                    return 0;
                }
                // The only sixteen-argument form, first family with both the on-update triple (11
                // to 13) and an on-start triple (14 to 16), each a nil-or-string name, an object
                // parameter and a GameObject target.
                if(__gen_param_count == 16&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Color>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& translator.Assignable<iTween.LoopType>(L, 9)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 10)&& (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 12)&& translator.Assignable<UnityEngine.GameObject>(L, 13)&& (LuaAPI.lua_isnil(L, 14) || LuaAPI.lua_type(L, 14) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 15)&& translator.Assignable<UnityEngine.GameObject>(L, 16)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _aTo; translator.Get(L, 2, out _aTo);
                    System.Nullable<float> _amount; translator.Get(L, 3, out _amount);
                    UnityEngine.Color _color; translator.Get(L, 4, out _color);
                    System.Nullable<iTween.EasingType> _easetype; translator.Get(L, 5, out _easetype);
                    string _name = LuaAPI.lua_tostring(L, 6);
                    object _onCompleteParam = translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    iTween.LoopType _looptype; translator.Get(L, 9, out _looptype);
                    bool _includeinactive = LuaAPI.lua_toboolean(L, 10);
                    string _onUpdate = LuaAPI.lua_tostring(L, 11);
                    object _onUpdateParam = translator.GetObject(L, 12, typeof(object));
                    UnityEngine.GameObject _onUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    string _onStart = LuaAPI.lua_tostring(L, 14);
                    object _onStartParam = translator.GetObject(L, 15, typeof(object));
                    UnityEngine.GameObject _onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 16, typeof(UnityEngine.GameObject));
                    
                    iTween.colorTo( _target, _aTo, _amount, _color, _easetype, _name, _onCompleteParam, _onCompleteTarget, _looptype, _includeinactive, _onUpdate, _onUpdateParam, _onUpdateTarget, _onStart, _onStartParam, _onStartTarget );
                    
                    
                    
                    return 0;
                }
                // The longest form, eighteen arguments in the second family, ending with the
                // on-start triple at positions 16 to 18. Seventeen arguments match nothing,
                // because no branch tests for that count.
                if(__gen_param_count == 18&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)&& translator.Assignable<iTween.LoopType>(L, 11)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 12)&& (LuaAPI.lua_isnil(L, 13) || LuaAPI.lua_type(L, 13) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 14)&& translator.Assignable<UnityEngine.GameObject>(L, 15)&& (LuaAPI.lua_isnil(L, 16) || LuaAPI.lua_type(L, 16) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 17)&& translator.Assignable<UnityEngine.GameObject>(L, 18)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x0; translator.Get(L, 2, out _x0);
                    System.Nullable<float> _y0; translator.Get(L, 3, out _y0);
                    System.Nullable<float> _x1; translator.Get(L, 4, out _x1);
                    System.Nullable<float> _y1; translator.Get(L, 5, out _y1);
                    System.Nullable<float> _time; translator.Get(L, 6, out _time);
                    System.Nullable<iTween.EasingType> _easetype; translator.Get(L, 7, out _easetype);
                    string _name = LuaAPI.lua_tostring(L, 8);
                    object _onCompleteParam = translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    iTween.LoopType _looptype; translator.Get(L, 11, out _looptype);
                    bool _includeinactive = LuaAPI.lua_toboolean(L, 12);
                    string _onUpdate = LuaAPI.lua_tostring(L, 13);
                    object _onUpdateParam = translator.GetObject(L, 14, typeof(object));
                    UnityEngine.GameObject _onUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 15, typeof(UnityEngine.GameObject));
                    string _onStart = LuaAPI.lua_tostring(L, 16);
                    object _onStartParam = translator.GetObject(L, 17, typeof(object));
                    UnityEngine.GameObject _onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 18, typeof(UnityEngine.GameObject));
                    
                    // All eighteen converted values are passed in stack order, so the position of
                    // each local read above must line up with its place in this argument list.
                    iTween.colorTo( _target, _x0, _y0, _x1, _y1, _time, _easetype, _name, _onCompleteParam, _onCompleteTarget, _looptype, _includeinactive, _onUpdate, _onUpdateParam, _onUpdateTarget, _onStart, _onStartParam, _onStartTarget );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                // Any C# exception from a conversion or from inside colorTo is reported to Lua as
                // an error whose message starts with "c# exception:" and carries the exception's
                // text, so script code sees it through pcall or as a runtime error.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when no branch accepted the count and types, for example eight arguments
            // where position 4 is neither a Color nor a nullable float; luaL_error raises the Lua
            // error and the int it returns only satisfies the method's return type.
            return LuaAPI.luaL_error(L, "invalid arguments to iTween.colorTo!");
            
        }
	}
}
