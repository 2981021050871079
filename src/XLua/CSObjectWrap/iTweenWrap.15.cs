/*
 * Lets Lua scripts call the static iTween.punchRotationWorld, choosing among its overloads by
 * first matching the argument count and then checking the type of each stack slot. Two call shapes
 * recur: one with a single amount, a time and an axis Vector3, and one with separate x, y and z
 * amounts plus a time and a delay. Each shape can then take trailing groups of three values (a
 * callback name string, a parameter object and a target GameObject) for the complete, update and
 * start callbacks. The matching branch reads its arguments through the translator for this Lua
 * state, makes the call and returns 0 results. A failed match or a thrown exception becomes a Lua
 * error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    public partial class iTweenWrap
    {
		
		
        
        /// <summary>
        /// The attribute marks this static method as a native Lua callback of the lua_CSFunction
        /// delegate type, so Lua can invoke it directly. The int it returns is the number of values
        /// left on the Lua stack as results.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_punchRotationWorld_xlua_st_(System.IntPtr L)
        {
			// The translator is looked up for this particular Lua state L. Every Assignable check
			// and value conversion below goes through it, so it must belong to the same state
			// whose stack is being read.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // lua_gettop gives the number of arguments Lua passed. Each branch tests this count
            // before any type checks. The counts that can match are 4, 6, 7, 8, 9, 10, 12, 13 and
            // 15. A call with 5, 11 or 14 arguments reaches the error at the end.
            int __gen_param_count = LuaAPI.lua_gettop(L);
            
            // Anything thrown by a conversion or by iTween itself is caught below and turned into
            // a Lua error, so it does not cross back into native Lua code as a C# exception.
            try {
            
                // Shortest form: target GameObject, amount, time and axis Vector3. The && chain
                // stops at the first failing slot, and the values are read only after every slot
                // has been checked.
                if (__gen_param_count == 4&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    // Nullable<float> values are read through the out-parameter Get overload
                    // rather than GetObject plus a cast.
                    System.Nullable<float> _amount; translator.Get(L, 2, out _amount);
                    System.Nullable<float> _time; translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _axis; translator.Get(L, 4, out _axis);
                    
                        // punchRotationWorld returns nothing here and no value is pushed, so the
                        // branch returns 0 and Lua receives no results.
                        iTween.punchRotationWorld( _target, _amount, _time, _axis );
                    
                    return 0;
                }
                // Per-axis form: amounts for x, y and z, then time and delay. A second 6-argument
                // branch follows, and this one is tried first. For example, (go, 1, 0.5, 0, 0, 0)
                // with plain numbers fits here. (go, 1, 0.5, Vector3.up, "Done", p) would need
                // slot 4 to pass as a float, and if it does not, the call falls through to the
                // next branch.
                if (__gen_param_count == 6&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _amountx; translator.Get(L, 2, out _amountx);
                    System.Nullable<float> _amounty; translator.Get(L, 3, out _amounty);
                    System.Nullable<float> _amountz; translator.Get(L, 4, out _amountz);
                    System.Nullable<float> _time; translator.Get(L, 5, out _time);
                    System.Nullable<float> _delay; translator.Get(L, 6, out _delay);
                    
                        iTween.punchRotationWorld( _target, _amountx, _amounty, _amountz, _time, _delay );
                    
                    return 0;
                }
                // Axis form with a complete callback but no callback target. Slot 5 must be nil or
                // have the Lua type string. A Lua number in slot 5 fails this test even though Lua
                // could convert it to text. Slot 6 is checked only as System.Object.
                if (__gen_param_count == 6&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 6))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _amount; translator.Get(L, 2, out _amount);
                    System.Nullable<float> _time; translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _axis; translator.Get(L, 4, out _axis);
                    // The callback name is read straight from the Lua stack as a string rather
                    // than through the translator.
                    string _oncomplete = LuaAPI.lua_tostring(L, 5);
                    // The parameter slot is converted with typeof(System.Object), so its C# type
                    // depends on what the Lua value maps to.
                    System.Object _oncompleteparams = translator.GetObject(L, 6, typeof(System.Object));
                    
                        iTween.punchRotationWorld( _target, _amount, _time, _axis, _oncomplete, _oncompleteparams );
                    
                    return 0;
                }
                // Same as the 6-argument axis form plus a GameObject in slot 7 as the
                // complete-callback target.
                if (__gen_param_count == 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 6)&& translator.Assignable<UnityEngine.GameObject>(L, 7))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _amount; translator.Get(L, 2, out _amount);
                    System.Nullable<float> _time; translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _axis; translator.Get(L, 4, out _axis);
                    string _oncomplete = LuaAPI.lua_tostring(L, 5);
                    System.Object _oncompleteparams = translator.GetObject(L, 6, typeof(System.Object));
                    // GetObject is asked for a GameObject and the result is cast to one. The
                    // Assignable check in the condition is what guards this cast.
                    UnityEngine.GameObject _oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
                    
                        iTween.punchRotationWorld( _target, _amount, _time, _axis, _oncomplete, _oncompleteparams, _oncompletetarget );
                    
                    return 0;
                }
                // Per-axis form with a complete callback. The name sits in slot 7 and the
                // parameters in slot 8, after the five floats. It can only match with exactly 8
                // arguments, so it never competes with the 6-argument branches.
                if (__gen_param_count == 8&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 8))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _amountx; translator.Get(L, 2, out _amountx);
                    System.Nullable<float> _amounty; translator.Get(L, 3, out _amounty);
                    System.Nullable<float> _amountz; translator.Get(L, 4, out _amountz);
                    System.Nullable<float> _time; translator.Get(L, 5, out _time);
                    System.Nullable<float> _delay; translator.Get(L, 6, out _delay);
                    // Slot 7 holds the callback name here, not slot 5 as in the axis form, because
                    // the per-axis form has two more leading values.
                    string _oncomplete = LuaAPI.lua_tostring(L, 7);
                    System.Object _oncompleteparams = translator.GetObject(L, 8, typeof(System.Object));
                    
                        iTween.punchRotationWorld( _target, _amountx, _amounty, _amountz, _time, _delay, _oncomplete, _oncompleteparams );
                    
                    return 0;
                }
                // Per-axis form with the full complete triple: name, parameters and target in
                // slots 7 to 9.
                if (__gen_param_count == 9&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 8)&& translator.Assignable<UnityEngine.GameObject>(L, 9))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _amountx; translator.Get(L, 2, out _amountx);
                    System.Nullable<float> _amounty; translator.Get(L, 3, out _amounty);
                    System.Nullable<float> _amountz; translator.Get(L, 4, out _amountz);
                    System.Nullable<float> _time; translator.Get(L, 5, out _time);
                    System.Nullable<float> _delay; translator.Get(L, 6, out _delay);
                    string _oncomplete = LuaAPI.lua_tostring(L, 7);
                    System.Object _oncompleteparams = translator.GetObject(L, 8, typeof(System.Object));
                    // This is the last slot of the 9-argument form, so after this read the full
                    // complete triple (name, parameters, target) is available for the call.
                    UnityEngine.GameObject _oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 9, typeof(UnityEngine.GameObject));
                    
                        iTween.punchRotationWorld( _target, _amountx, _amounty, _amountz, _time, _delay, _oncomplete, _oncompleteparams, _oncompletetarget );
                    
                    return 0;
                }
                // Axis form with two full triples, complete (slots 5 to 7) then update (slots 8 to
                // 10). The triples must come in this order, since each slot has its own type test.
                if (__gen_param_count == 10&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 6)&& translator.Assignable<UnityEngine.GameObject>(L, 7) && (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _amount; translator.Get(L, 2, out _amount);
                    System.Nullable<float> _time; translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _axis; translator.Get(L, 4, out _axis);
                    string _oncomplete = LuaAPI.lua_tostring(L, 5);
                    System.Object _oncompleteparams = translator.GetObject(L, 6, typeof(System.Object));
                    UnityEngine.GameObject _oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
                    // The update callback name comes from slot 8, right after the complete triple
                    // ends at slot 7.
                    string _onupdate = LuaAPI.lua_tostring(L, 8);
                    System.Object _onupdateparams = translator.GetObject(L, 9, typeof(System.Object));
                    UnityEngine.GameObject _onupdatetarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    
                        iTween.punchRotationWorld( _target, _amount, _time, _axis, _oncomplete, _oncompleteparams, _oncompletetarget, _onupdate, _onupdateparams, _onupdatetarget );
                    
                    return 0;
                }
                // Per-axis form with complete (slots 7 to 9) and update (slots 10 to 12) triples,
                // 5 floats plus 2 triples plus the target for 12 arguments.
                if (__gen_param_count == 12&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 8)&& translator.Assignable<UnityEngine.GameObject>(L, 9) && (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 11)&& translator.Assignable<UnityEngine.GameObject>(L, 12))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _amountx; translator.Get(L, 2, out _amountx);
                    System.Nullable<float> _amounty; translator.Get(L, 3, out _amounty);
                    System.Nullable<float> _amountz; translator.Get(L, 4, out _amountz);
                    System.Nullable<float> _time; translator.Get(L, 5, out _time);
                    System.Nullable<float> _delay; translator.Get(L, 6, out _delay);
                    string _oncomplete = LuaAPI.lua_tostring(L, 7);
                    System.Object _oncompleteparams = translator.GetObject(L, 8, typeof(System.Object));
                    UnityEngine.GameObject _oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 9, typeof(UnityEngine.GameObject));
                    string _onupdate = LuaAPI.lua_tostring(L, 10);
                    System.Object _onupdateparams = translator.GetObject(L, 11, typeof(System.Object));
                    UnityEngine.GameObject _onupdatetarget = (UnityEngine.GameObject)translator.GetObject(L, 12, typeof(UnityEngine.GameObject));
                    
                        // The arguments are passed in stack order. Moving any of them would change
                        // which iTween overload the call resolves to.
                        iTween.punchRotationWorld( _target, _amountx, _amounty, _amountz, _time, _delay, _oncomplete, _oncompleteparams, _oncompletetarget, _onupdate, _onupdateparams, _onupdatetarget );
                    
                    return 0;
                }
                // Axis form with all three triples: complete, update, then start in slots 11 to
                // 13. This is 4 leading values plus 3 triples for 13 arguments.
                if (__gen_param_count == 13&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 6)&& translator.Assignable<UnityEngine.GameObject>(L, 7) && (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10) && (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 12)&& translator.Assignable<UnityEngine.GameObject>(L, 13))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _amount; translator.Get(L, 2, out _amount);
                    System.Nullable<float> _time; translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _axis; translator.Get(L, 4, out _axis);
                    string _oncomplete = LuaAPI.lua_tostring(L, 5);
                    System.Object _oncompleteparams = translator.GetObject(L, 6, typeof(System.Object));
                    UnityEngine.GameObject _oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
                    string _onupdate = LuaAPI.lua_tostring(L, 8);
                    System.Object _onupdateparams = translator.GetObject(L, 9, typeof(System.Object));
                    UnityEngine.GameObject _onupdatetarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    // The start command name is read the same way as the other callback names. Its
                    // slot (11) was checked to be nil or a string.
                    string _startcommand = LuaAPI.lua_tostring(L, 11);
                    System.Object _startparameter = translator.GetObject(L, 12, typeof(System.Object));
                    UnityEngine.GameObject _starttarget = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    
                        iTween.punchRotationWorld( _target, _amount, _time, _axis, _oncomplete, _oncompleteparams, _oncompletetarget, _onupdate, _onupdateparams, _onupdatetarget, _startcommand, _startparameter, _starttarget );
                    
                    return 0;
                }
                // Largest form: per-axis amounts, time, delay and all three triples, for 6 leading
                // values plus 9 gives 15. More arguments than this fail every count test.
                if (__gen_param_count == 15&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 8)&& translator.Assignable<UnityEngine.GameObject>(L, 9) && (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 11)&& translator.Assignable<UnityEngine.GameObject>(L, 12) && (LuaAPI.lua_isnil(L, 13) || LuaAPI.lua_type(L, 13) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 14)&& translator.Assignable<UnityEngine.GameObject>(L, 15))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _amountx; translator.Get(L, 2, out _amountx);
                    System.Nullable<float> _amounty; translator.Get(L, 3, out _amounty);
                    System.Nullable<float> _amountz; translator.Get(L, 4, out _amountz);
                    System.Nullable<float> _time; translator.Get(L, 5, out _time);
                    System.Nullable<float> _delay; translator.Get(L, 6, out _delay);
                    string _oncomplete = LuaAPI.lua_tostring(L, 7);
                    System.Object _oncompleteparams = translator.GetObject(L, 8, typeof(System.Object));
                    UnityEngine.GameObject _oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 9, typeof(UnityEngine.GameObject));
                    string _onupdate = LuaAPI.lua_tostring(L, 10);
                    System.Object _onupdateparams = translator.GetObject(L, 11, typeof(System.Object));
                    UnityEngine.GameObject _onupdatetarget = (UnityEngine.GameObject)translator.GetObject(L, 12, typeof(UnityEngine.GameObject));
                    // The start triple occupies slots 13 to 15, the last three stack slots of this
                    // form.
                    string _startcommand = LuaAPI.lua_tostring(L, 13);
                    System.Object _startparameter = translator.GetObject(L, 14, typeof(System.Object));
                    UnityEngine.GameObject _starttarget = (UnityEngine.GameObject)translator.GetObject(L, 15, typeof(UnityEngine.GameObject));
                    
                        // Same call pattern as the other branches, here with the most arguments:
                        // no value is pushed and 0 results are returned.
                        iTween.punchRotationWorld( _target, _amountx, _amounty, _amountz, _time, _delay, _oncomplete, _oncompleteparams, _oncompletetarget, _onupdate, _onupdateparams, _onupdatetarget, _startcommand, _startparameter, _starttarget );
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                // The exception text is prefixed and raised as a Lua error. luaL_error raises the
                // error in Lua, so the returned int is only there to satisfy the C# signature.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when the argument count matched no branch, or every branch with that count
            // failed one of its slot type checks.
            return LuaAPI.luaL_error(L, "invalid arguments to iTween.punchRotationWorld!");
        }
    }
}
