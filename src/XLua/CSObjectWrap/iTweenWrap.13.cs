/*
 * Lets Lua scripts call the static iTween.punchPosition method. The single entry point reads how
 * many arguments Lua passed, then tries ten overload shapes in a fixed order. Each shape checks
 * the argument count and whether every stack slot can become the expected C# type. The first shape
 * that fits reads the slots in order, converts them and calls the matching C# overload. Any
 * exception becomes a Lua error, and a call that fits no shape raises an "invalid arguments"
 * error.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

using System;
using XLua;


namespace XLua.CSObjectWrap
{
    public partial class iTweenWrap
    {
		/// <summary>
		/// The attribute marks this static method as a native callback, so it can be handed to the
		/// Lua runtime as a function pointer on ahead-of-time compiled platforms; without it such
		/// builds may fail to call back into managed code.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_punchPosition_xlua_st_(RealStatePtr L)
        {
            // The translator tied to this Lua state converts stack slots into C# objects. Every
            // branch below uses it, so the lookup happens once, before any argument is read.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // lua_gettop returns the number of values on the stack, which here are the call's
            // arguments at indices 1 through n. Each branch tests this count first, so its
            // costlier per-slot type checks run only when the count can match.
            int __gen_param_count = LuaAPI.lua_gettop(L);
        
            // Everything after the count, including the conversions and the iTween call itself,
            // runs inside this try so that a managed exception never crosses back into native Lua
            // code.
            try {
                // Shape with 4 arguments: target object, time, delay and a Vector3 punch amount.
                // Slot 4 must convert to Vector3, which keeps this shape apart from the separate
                // x, y, z shapes further down.
                if(__gen_param_count == 4&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)) 
                {
                    // GetObject returns a plain object, so the result is cast to GameObject. The
                    // Assignable check in the condition above is meant to ensure the cast fits.
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    // Time and delay are nullable floats, read through Get's out parameter. The
                    // translator's Get decides what value a given Lua slot yields.
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _delay;translator.Get(L, 3, out _delay);
                    UnityEngine.Vector3 _amount;translator.Get(L, 4, out _amount);
                    
                    // Returning 0 after this call tells Lua that the function pushed no results,
                    // since the iTween method's outcome is not passed back to the script.
                    iTween.punchPosition( _target, _time, _delay, _amount );
                    
                    
                    
                    return 0;
                }
                // First of two 6-argument shapes: target, then x, y, z, time and delay, all
                // nullable floats. Order matters because the first shape that fits wins. For
                // example, go, 1, 0, 0, 2, 0 fits here. But go, 1, 0, Vector3, "done", nil fails
                // at slot 4 and falls through to the next shape.
                if(__gen_param_count == 6&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Nullable<System.Single>>(L, 4)&& translator.Assignable<System.Nullable<System.Single>>(L, 5)&& translator.Assignable<System.Nullable<System.Single>>(L, 6)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _z;translator.Get(L, 4, out _z);
                    System.Nullable<float> _time;translator.Get(L, 5, out _time);
                    System.Nullable<float> _delay;translator.Get(L, 6, out _delay);
                    
                    // Calls the overload that takes separate per-axis amounts rather than one
                    // Vector3.
                    iTween.punchPosition( _target, _x, _y, _z, _time, _delay );
                    
                    
                    
                    return 0;
                }
                // Second 6-argument shape: target, time, delay, Vector3 amount, a callback name
                // and its parameter object. The name slot must be nil or of Lua string type.
                // Because lua_type is checked strictly, a Lua number in slot 5 does not fit even
                // though Lua could turn it into text.
                if(__gen_param_count == 6&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 6)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _delay;translator.Get(L, 3, out _delay);
                    UnityEngine.Vector3 _amount;translator.Get(L, 4, out _amount);
                    // A nil in this slot passes the check above, so the callback name read here
                    // may be absent, and the C# overload receives whatever lua_tostring returns
                    // for nil.
                    string _oncallback = LuaAPI.lua_tostring(L, 5);
                    // The parameter slot is read as a plain object, so any value the translator
                    // can convert is accepted and passed through unchanged in type.
                    System.Object _oncallbackparams = translator.GetObject(L, 6, typeof(System.Object));
                    
                    iTween.punchPosition( _target, _time, _delay, _amount, _oncallback, _oncallbackparams );
                    
                    
                    
                    return 0;
                }
                // 7 arguments: the Vector3 shape with a callback name, its parameters and a
                // GameObject that receives the callback. Slots 5 to 7 form one group of name,
                // parameters and target, a pattern that repeats in the longer shapes.
                if(__gen_param_count == 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 6)&& translator.Assignable<UnityEngine.GameObject>(L, 7)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _delay;translator.Get(L, 3, out _delay);
                    UnityEngine.Vector3 _amount;translator.Get(L, 4, out _amount);
                    string _oncallback = LuaAPI.lua_tostring(L, 5);
                    System.Object _oncallbackparams = translator.GetObject(L, 6, typeof(System.Object));
                    // The callback target is cast to GameObject after the Assignable check on slot
                    // 7 in the condition.
                    UnityEngine.GameObject _oncallbacktarget = (UnityEngine.GameObject)translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
                    
                    iTween.punchPosition( _target, _time, _delay, _amount, _oncallback, _oncallbackparams, _oncallbacktarget );
                    
                    
                    
                    return 0;
                }
                // 8 arguments: the x, y, z shape with a callback name and its parameters but no
                // callback target. It mirrors the 6-argument Vector3 shape, shifted by two slots
                // because the amount takes three slots here instead of one.
                if(__gen_param_count == 8&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Nullable<System.Single>>(L, 4)&& translator.Assignable<System.Nullable<System.Single>>(L, 5)&& translator.Assignable<System.Nullable<System.Single>>(L, 6)&& (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 8)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _z;translator.Get(L, 4, out _z);
                    System.Nullable<float> _time;translator.Get(L, 5, out _time);
                    System.Nullable<float> _delay;translator.Get(L, 6, out _delay);
                    string _oncallback = LuaAPI.lua_tostring(L, 7);
                    System.Object _oncallbackparams = translator.GetObject(L, 8, typeof(System.Object));
                    
                    // Forwards all eight converted values in the same order they were read from
                    // the stack.
                    iTween.punchPosition( _target, _x, _y, _z, _time, _delay, _oncallback, _oncallbackparams );
                    
                    
                    
                    return 0;
                }
                // 9 arguments: the x, y, z shape followed by a full callback group of name,
                // parameters and target in slots 7 to 9.
                if(__gen_param_count == 9&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Nullable<System.Single>>(L, 4)&& translator.Assignable<System.Nullable<System.Single>>(L, 5)&& translator.Assignable<System.Nullable<System.Single>>(L, 6)&& (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 8)&& translator.Assignable<UnityEngine.GameObject>(L, 9)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _z;translator.Get(L, 4, out _z);
                    System.Nullable<float> _time;translator.Get(L, 5, out _time);
                    System.Nullable<float> _delay;translator.Get(L, 6, out _delay);
                    string _oncallback = LuaAPI.lua_tostring(L, 7);
                    System.Object _oncallbackparams = translator.GetObject(L, 8, typeof(System.Object));
                    // Slot 9 is the last one in this shape, so no later slot needs to be read.
                    UnityEngine.GameObject _oncallbacktarget = (UnityEngine.GameObject)translator.GetObject(L, 9, typeof(UnityEngine.GameObject));
                    
                    iTween.punchPosition( _target, _x, _y, _z, _time, _delay, _oncallback, _oncallbackparams, _oncallbacktarget );
                    
                    
                    
                    return 0;
                }
                // 10 arguments: the Vector3 shape with two full groups. The first group (slots 5
                // to 7) is the callback and the second (slots 8 to 10) is the ignoretimescale
                // group. Each name slot again must be nil or a string.
                if(__gen_param_count == 10&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 6)&& translator.Assignable<UnityEngine.GameObject>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _delay;translator.Get(L, 3, out _delay);
                    UnityEngine.Vector3 _amount;translator.Get(L, 4, out _amount);
                    string _oncallback = LuaAPI.lua_tostring(L, 5);
                    System.Object _oncallbackparams = translator.GetObject(L, 6, typeof(System.Object));
                    UnityEngine.GameObject _oncallbacktarget = (UnityEngine.GameObject)translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
                    // The second group's name, parameters and target are read the same way as the
                    // callback group's, only three slots later.
                    string _ignoretimescale = LuaAPI.lua_tostring(L, 8);
                    System.Object _ignoretimescaleparams = translator.GetObject(L, 9, typeof(System.Object));
                    UnityEngine.GameObject _ignoretimescaletarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    
                    // Forwards both groups to the 10-parameter overload, callback group first,
                    // matching the stack order.
                    iTween.punchPosition( _target, _time, _delay, _amount, _oncallback, _oncallbackparams, _oncallbacktarget, _ignoretimescale, _ignoretimescaleparams, _ignoretimescaletarget );
                    
                    
                    
                    return 0;
                }
                // 12 arguments: the x, y, z form with the callback group in slots 7 to 9 and the
                // ignoretimescale group in slots 10 to 12. The valid counts follow from the
                // layout. The Vector3 form allows 4, 6, 7, 10 or 13 arguments, and the x, y, z
                // form allows 6, 8, 9, 12 or 15. A call with 5 or 11 arguments skips every branch.
                if(__gen_param_count == 12&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Nullable<System.Single>>(L, 4)&& translator.Assignable<System.Nullable<System.Single>>(L, 5)&& translator.Assignable<System.Nullable<System.Single>>(L, 6)&& (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 8)&& translator.Assignable<UnityEngine.GameObject>(L, 9)&& (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 11)&& translator.Assignable<UnityEngine.GameObject>(L, 12)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _z;translator.Get(L, 4, out _z);
                    System.Nullable<float> _time;translator.Get(L, 5, out _time);
                    System.Nullable<float> _delay;translator.Get(L, 6, out _delay);
                    string _oncallback = LuaAPI.lua_tostring(L, 7);
                    System.Object _oncallbackparams = translator.GetObject(L, 8, typeof(System.Object));
                    UnityEngine.GameObject _oncallbacktarget = (UnityEngine.GameObject)translator.GetObject(L, 9, typeof(UnityEngine.GameObject));
                    // The ignoretimescale group starts at slot 10 here, three slots later than in
                    // the 10-argument shape, because x, y and z take three slots where the Vector3
                    // amount took one.
                    string _ignoretimescale = LuaAPI.lua_tostring(L, 10);
                    System.Object _ignoretimescaleparams = translator.GetObject(L, 11, typeof(System.Object));
                    UnityEngine.GameObject _ignoretimescaletarget = (UnityEngine.GameObject)translator.GetObject(L, 12, typeof(UnityEngine.GameObject));
                    
                    iTween.punchPosition( _target, _x, _y, _z, _time, _delay, _oncallback, _oncallbackparams, _oncallbacktarget, _ignoretimescale, _ignoretimescaleparams, _ignoretimescaletarget );
                    
                    
                    
                    return 0;
                }
                // 13 arguments: the Vector3 form with three groups, namely callback in slots 5 to
                // 7, onupdate in slots 8 to 10 and ignoretimescale in slots 11 to 13. With three
                // groups present, onupdate takes the middle slots, so the same slot 8 that held
                // the ignoretimescale name in the 10-argument shape holds the onupdate name here.
                if(__gen_param_count == 13&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 6)&& translator.Assignable<UnityEngine.GameObject>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)&& (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 12)&& translator.Assignable<UnityEngine.GameObject>(L, 13)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _delay;translator.Get(L, 3, out _delay);
                    UnityEngine.Vector3 _amount;translator.Get(L, 4, out _amount);
                    string _oncallback = LuaAPI.lua_tostring(L, 5);
                    System.Object _oncallbackparams = translator.GetObject(L, 6, typeof(System.Object));
                    UnityEngine.GameObject _oncallbacktarget = (UnityEngine.GameObject)translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
                    // The onupdate group is read between the callback and ignoretimescale groups,
                    // following the slot order checked above.
                    string _onupdate = LuaAPI.lua_tostring(L, 8);
                    System.Object _onupdateparams = translator.GetObject(L, 9, typeof(System.Object));
                    UnityEngine.GameObject _onupdatetarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    string _ignoretimescale = LuaAPI.lua_tostring(L, 11);
                    System.Object _ignoretimescaleparams = translator.GetObject(L, 12, typeof(System.Object));
                    UnityEngine.GameObject _ignoretimescaletarget = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    
                    // Forwards all thirteen values to the overload with three groups, in stack
                    // order.
                    iTween.punchPosition( _target, _time, _delay, _amount, _oncallback, _oncallbackparams, _oncallbacktarget, _onupdate, _onupdateparams, _onupdatetarget, _ignoretimescale, _ignoretimescaleparams, _ignoretimescaletarget );
                    
                    
                    
                    return 0;
                }
                // 15 arguments, the longest shape: the x, y, z form with callback (slots 7 to 9),
                // onupdate (slots 10 to 12) and ignoretimescale (slots 13 to 15) groups. Every
                // name slot is checked for nil or string type, every parameter slot for object and
                // every target slot for GameObject.
                if(__gen_param_count == 15&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Nullable<System.Single>>(L, 4)&& translator.Assignable<System.Nullable<System.Single>>(L, 5)&& translator.Assignable<System.Nullable<System.Single>>(L, 6)&& (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 8)&& translator.Assignable<UnityEngine.GameObject>(L, 9)&& (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 11)&& translator.Assignable<UnityEngine.GameObject>(L, 12)&& (LuaAPI.lua_isnil(L, 13) || LuaAPI.lua_type(L, 13) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 14)&& translator.Assignable<UnityEngine.GameObject>(L, 15)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _z;translator.Get(L, 4, out _z);
                    System.Nullable<float> _time;translator.Get(L, 5, out _time);
                    System.Nullable<float> _delay;translator.Get(L, 6, out _delay);
                    string _oncallback = LuaAPI.lua_tostring(L, 7);
                    System.Object _oncallbackparams = translator.GetObject(L, 8, typeof(System.Object));
                    UnityEngine.GameObject _oncallbacktarget = (UnityEngine.GameObject)translator.GetObject(L, 9, typeof(UnityEngine.GameObject));
                    string _onupdate = LuaAPI.lua_tostring(L, 10);
                    System.Object _onupdateparams = translator.GetObject(L, 11, typeof(System.Object));
                    UnityEngine.GameObject _onupdatetarget = (UnityEngine.GameObject)translator.GetObject(L, 12, typeof(UnityEngine.GameObject));
                    // The ignoretimescale group occupies the final three slots, 13 to 15.
                    string _ignoretimescale = LuaAPI.lua_tostring(L, 13);
                    System.Object _ignoretimescaleparams = translator.GetObject(L, 14, typeof(System.Object));
                    UnityEngine.GameObject _ignoretimescaletarget = (UnityEngine.GameObject)translator.GetObject(L, 15, typeof(UnityEngine.GameObject));
                    
                    // Forwards all fifteen values. Like every other branch, it returns 0 because
                    // no result is pushed for Lua.
                    iTween.punchPosition( _target, _x, _y, _z, _time, _delay, _oncallback, _oncallbackparams, _oncallbacktarget, _onupdate, _onupdateparams, _onupdatetarget, _ignoretimescale, _ignoretimescaleparams, _ignoretimescaletarget );
                    
                    
                    
                    return 0;
                }
                
                
            } 
            
            catch(System.Exception __gen_e) {
                // A managed exception from any conversion or from iTween is turned into a Lua
                // error whose message is the prefix plus the exception's text, so Lua code can
                // catch it with pcall. luaL_error raises the error itself, and its int result only
                // satisfies the method's signature.
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            // Reached when no shape matched, either because the count is not one of 4, 6, 7, 8, 9,
            // 10, 12, 13 or 15, or because a slot failed its type check. For example, passing a
            // number where a Vector3 amount is expected with 4 arguments falls through to here.
            return LuaAPI.luaL_error(L, "invalid arguments to iTween.punchPosition!");
        }
    }

}
