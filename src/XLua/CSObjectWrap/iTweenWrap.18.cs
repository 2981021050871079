/*
 * Lets Lua scripts call the static iTween.rotateFrom by picking one C# overload from the number
 * and types of the Lua arguments. One entry point reads the argument count from the Lua stack and
 * then tests candidate signatures in a fixed order. The first branch whose count matches and whose
 * every position passes the translator's test has its values converted and forwarded. Two layouts
 * recur: one Vector3 at position 4, or three nullable floats at positions 4 to 6. Each layout may
 * be followed by an easing type and up to three callback triples. Unmatched arguments and any C#
 * exception come back to Lua as errors.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    public partial class iTweenWrap
	{
		/// <summary>
		/// Static callback that Lua invokes with only the state pointer. It finds its arguments at
		/// stack positions 1 to n and returns the number of values it pushed, which is 0 on every
		/// successful branch. The attribute marks the method for invocation from native code, which
		/// ahead-of-time compiled builds need for static callbacks.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_rotateFrom_xlua_st_(RealStatePtr L)
        {
            // The translator lookup, the conversions and the iTween call all sit inside the try,
            // so a C# exception is turned into a Lua error instead of escaping into the native
            // caller.
            try {
			    // The translator is looked up from the state pointer, so the same callback serves
			    // whichever Lua state invoked it. That translator performs every type test and
			    // conversion below.
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
            
            
            
            	// lua_gettop gives the argument count, and that count is the first test in every
            	// branch. Counts 4, 5, 8, 11 and 14 select the Vector3 layout, counts 6, 9, 10, 13
            	// and 16 select the per-axis layout, and 7 is shared by both. A count with no
            	// branch, such as 12 or 15, skips all of them and reaches the final error.
            	int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Shortest Vector3 layout: target, two nullable floats, and the Vector3 at
                // position 4. The && chain stops at the first failed test, so the cheap count
                // check runs before any assignability probe.
                if(gen_param_count == 4&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)) 
                {
                    // The cast relies on the Assignable test above having already accepted
                    // position 1 as a GameObject.
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    // Nullable floats are read through the out overload of Get, which writes the
                    // converted value for position 2 straight into the local.
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _time;translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _rot;translator.Get(L, 4, out _rot);
                    
                    // Arguments are forwarded in the order they were read, so the Lua argument
                    // order is exactly the C# parameter order of the chosen overload.
                    iTween.rotateFrom( _target, _x, _time, _rot );
                    
                    
                    
                    // Returning 0 tells Lua that nothing was pushed, so the Lua caller gets no
                    // result value from rotateFrom.
                    return 0;
                }
                // Adds an easing type at position 5 to the four-argument form. Positions 1 to 4
                // are read exactly as above, and they mean the same thing in every Vector3 branch.
                if(gen_param_count == 5&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _time;translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _rot;translator.Get(L, 4, out _rot);
                    // The easing type is read as nullable through the same out overload of Get as
                    // the floats.
                    System.Nullable<iTween.EasingType> _easetype;translator.Get(L, 5, out _easetype);
                    
                    iTween.rotateFrom( _target, _x, _time, _rot, _easetype );
                    
                    
                    
                    return 0;
                }
                // Per-axis layout: positions 4, 5 and 6 hold three separate nullable floats
                // instead of one Vector3. This shifts every later argument two slots right
                // compared with the Vector3 layout; for example, the easing type moves from 5 to
                // 7.
                if(gen_param_count == 6&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _time;translator.Get(L, 3, out _time);
                    // _x_1 is a separate local from _x, which was read at position 2. Each is
                    // passed in its own parameter slot.
                    System.Nullable<float> _x_1;translator.Get(L, 4, out _x_1);
                    System.Nullable<float> _y;translator.Get(L, 5, out _y);
                    System.Nullable<float> _z;translator.Get(L, 6, out _z);
                    
                    iTween.rotateFrom( _target, _x, _time, _x_1, _y, _z );
                    
                    
                    
                    return 0;
                }
                // First of two branches for 7 arguments, and the order of the two matters. This
                // per-axis branch is tried first, so only a 7-argument call that fails one of its
                // tests can reach the Vector3 branch below.
                if(gen_param_count == 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _time;translator.Get(L, 3, out _time);
                    System.Nullable<float> _x_1;translator.Get(L, 4, out _x_1);
                    System.Nullable<float> _y;translator.Get(L, 5, out _y);
                    System.Nullable<float> _z;translator.Get(L, 6, out _z);
                    // Position 7 is the easing slot of the per-axis layout, two places after its
                    // Vector3 counterpart at 5.
                    System.Nullable<iTween.EasingType> _easetype;translator.Get(L, 7, out _easetype);
                    
                    iTween.rotateFrom( _target, _x, _time, _x_1, _y, _z, _easetype );
                    
                    
                    
                    return 0;
                }
                // Second 7-argument shape: the Vector3 layout plus easing and the first callback
                // name and params. Position 6 is checked by its raw Lua type rather than by the
                // translator. It must be nil or a string, so a number there fails this branch.
                if(gen_param_count == 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 7)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _time;translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _rot;translator.Get(L, 4, out _rot);
                    System.Nullable<iTween.EasingType> _easetype;translator.Get(L, 5, out _easetype);
                    // lua_tostring reads position 6 directly from the stack, after the check above
                    // has limited it to nil or a string.
                    string _oncomplete = LuaAPI.lua_tostring(L, 6);
                    // Assignable<object> is the loosest test. GetObject with typeof(object)
                    // applies no narrower cast, so the params slot is not tied to any specific C#
                    // type.
                    object _oncompleteparams = (object)translator.GetObject(L, 7, typeof(object));
                    
                    iTween.rotateFrom( _target, _x, _time, _rot, _easetype, _oncomplete, _oncompleteparams );
                    
                    
                    
                    return 0;
                }
                // Eight arguments complete the first callback triple with a GameObject at position
                // 8. A triple is name, params, then GameObject, and the same three-slot pattern
                // repeats for each later callback.
                if(gen_param_count == 8&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _time;translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _rot;translator.Get(L, 4, out _rot);
                    System.Nullable<iTween.EasingType> _easetype;translator.Get(L, 5, out _easetype);
                    // Same name read as in the 7-argument branch; only the extra GameObject at
                    // position 8 differs.
                    string _oncomplete = LuaAPI.lua_tostring(L, 6);
                    object _oncompleteparams = (object)translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject _oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    
                    iTween.rotateFrom( _target, _x, _time, _rot, _easetype, _oncomplete, _oncompleteparams, _oncompletetarget );
                    
                    
                    
                    return 0;
                }
                // Per-axis counterpart of the 7-argument Vector3 callback form. The name and
                // params sit at positions 8 and 9 because of the two-slot shift.
                if(gen_param_count == 9&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _time;translator.Get(L, 3, out _time);
                    System.Nullable<float> _x_1;translator.Get(L, 4, out _x_1);
                    System.Nullable<float> _y;translator.Get(L, 5, out _y);
                    System.Nullable<float> _z;translator.Get(L, 6, out _z);
                    System.Nullable<iTween.EasingType> _easetype;translator.Get(L, 7, out _easetype);
                    string _oncomplete = LuaAPI.lua_tostring(L, 8);
                    object _oncompleteparams = (object)translator.GetObject(L, 9, typeof(object));
                    
                    iTween.rotateFrom( _target, _x, _time, _x_1, _y, _z, _easetype, _oncomplete, _oncompleteparams );
                    
                    
                    
                    return 0;
                }
                // Ten arguments add the GameObject at position 10. This is the per-axis match for
                // the 8-argument Vector3 branch.
                if(gen_param_count == 10&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _time;translator.Get(L, 3, out _time);
                    System.Nullable<float> _x_1;translator.Get(L, 4, out _x_1);
                    System.Nullable<float> _y;translator.Get(L, 5, out _y);
                    System.Nullable<float> _z;translator.Get(L, 6, out _z);
                    System.Nullable<iTween.EasingType> _easetype;translator.Get(L, 7, out _easetype);
                    // Position 8 was limited to nil or a string by the check above, just as
                    // position 6 is in the Vector3 layout.
                    string _oncomplete = LuaAPI.lua_tostring(L, 8);
                    object _oncompleteparams = (object)translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject _oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    
                    iTween.rotateFrom( _target, _x, _time, _x_1, _y, _z, _easetype, _oncomplete, _oncompleteparams, _oncompletetarget );
                    
                    
                    
                    return 0;
                }
                // Eleven arguments carry two full triples after the easing type, at positions 6 to
                // 8 and 9 to 11. Each triple is checked as nil-or-string, then any object, then
                // GameObject. Worked count: 5 leading slots plus 2 triples of 3 gives 11.
                if(gen_param_count == 11&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 10)&& translator.Assignable<UnityEngine.GameObject>(L, 11)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _time;translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _rot;translator.Get(L, 4, out _rot);
                    System.Nullable<iTween.EasingType> _easetype;translator.Get(L, 5, out _easetype);
                    string _oncomplete = LuaAPI.lua_tostring(L, 6);
                    object _oncompleteparams = (object)translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject _oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    // The second name is tested the same way as the first, at position 9, so nil
                    // passes here too.
                    string _onstart = LuaAPI.lua_tostring(L, 9);
                    object _onstartparams = (object)translator.GetObject(L, 10, typeof(object));
                    UnityEngine.GameObject _onstarttarget = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    
                    iTween.rotateFrom( _target, _x, _time, _rot, _easetype, _oncomplete, _oncompleteparams, _oncompletetarget, _onstart, _onstartparams, _onstarttarget );
                    
                    
                    
                    return 0;
                }
                // Per-axis form with two triples: 7 leading slots plus 6 gives 13. No branch takes
                // 12, so a 12-argument call falls through to the final error.
                if(gen_param_count == 13&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)&& (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 12)&& translator.Assignable<UnityEngine.GameObject>(L, 13)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _time;translator.Get(L, 3, out _time);
                    System.Nullable<float> _x_1;translator.Get(L, 4, out _x_1);
                    System.Nullable<float> _y;translator.Get(L, 5, out _y);
                    System.Nullable<float> _z;translator.Get(L, 6, out _z);
                    System.Nullable<iTween.EasingType> _easetype;translator.Get(L, 7, out _easetype);
                    string _oncomplete = LuaAPI.lua_tostring(L, 8);
                    object _oncompleteparams = (object)translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject _oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    // The second triple starts at 11 here, versus 9 in the Vector3 layout, which
                    // is the same two-slot shift.
                    string _onstart = LuaAPI.lua_tostring(L, 11);
                    object _onstartparams = (object)translator.GetObject(L, 12, typeof(object));
                    UnityEngine.GameObject _onstarttarget = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    
                    iTween.rotateFrom( _target, _x, _time, _x_1, _y, _z, _easetype, _oncomplete, _oncompleteparams, _oncompletetarget, _onstart, _onstartparams, _onstarttarget );
                    
                    
                    
                    return 0;
                }
                // Longest Vector3 form: 5 leading slots plus 3 triples gives 14, with the third
                // triple at positions 12 to 14.
                if(gen_param_count == 14&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 10)&& translator.Assignable<UnityEngine.GameObject>(L, 11)&& (LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 13)&& translator.Assignable<UnityEngine.GameObject>(L, 14)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _time;translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _rot;translator.Get(L, 4, out _rot);
                    System.Nullable<iTween.EasingType> _easetype;translator.Get(L, 5, out _easetype);
                    string _oncomplete = LuaAPI.lua_tostring(L, 6);
                    object _oncompleteparams = (object)translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject _oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    string _onstart = LuaAPI.lua_tostring(L, 9);
                    object _onstartparams = (object)translator.GetObject(L, 10, typeof(object));
                    UnityEngine.GameObject _onstarttarget = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    // The third name at position 12 gets the same nil-or-string check as the other
                    // two.
                    string _onupdate = LuaAPI.lua_tostring(L, 12);
                    object _onupdateparams = (object)translator.GetObject(L, 13, typeof(object));
                    UnityEngine.GameObject _onupdatetarget = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                    
                    // The three triples are forwarded in stack order: 6 to 8, 9 to 11, then 12 to
                    // 14.
                    iTween.rotateFrom( _target, _x, _time, _rot, _easetype, _oncomplete, _oncompleteparams, _oncompletetarget, _onstart, _onstartparams, _onstarttarget, _onupdate, _onupdateparams, _onupdatetarget );
                    
                    
                    
                    return 0;
                }
                // Longest per-axis form: 7 leading slots plus 3 triples gives 16. The triples sit
                // at 8 to 10, 11 to 13 and 14 to 16.
                if(gen_param_count == 16&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)&& (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 12)&& translator.Assignable<UnityEngine.GameObject>(L, 13)&& (LuaAPI.lua_isnil(L, 14) || LuaAPI.lua_type(L, 14) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 15)&& translator.Assignable<UnityEngine.GameObject>(L, 16)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _time;translator.Get(L, 3, out _time);
                    System.Nullable<float> _x_1;translator.Get(L, 4, out _x_1);
                    System.Nullable<float> _y;translator.Get(L, 5, out _y);
                    System.Nullable<float> _z;translator.Get(L, 6, out _z);
                    System.Nullable<iTween.EasingType> _easetype;translator.Get(L, 7, out _easetype);
                    // From here on, each read sits two positions later than its counterpart in the
                    // 14-argument branch.
                    string _oncomplete = LuaAPI.lua_tostring(L, 8);
                    object _oncompleteparams = (object)translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject _oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    string _onstart = LuaAPI.lua_tostring(L, 11);
                    object _onstartparams = (object)translator.GetObject(L, 12, typeof(object));
                    UnityEngine.GameObject _onstarttarget = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    string _onupdate = LuaAPI.lua_tostring(L, 14);
                    object _onupdateparams = (object)translator.GetObject(L, 15, typeof(object));
                    UnityEngine.GameObject _onupdatetarget = (UnityEngine.GameObject)translator.GetObject(L, 16, typeof(UnityEngine.GameObject));
                    
                    iTween.rotateFrom( _target, _x, _time, _x_1, _y, _z, _easetype, _oncomplete, _oncompleteparams, _oncompletetarget, _onstart, _onstartparams, _onstarttarget, _onupdate, _onupdateparams, _onupdatetarget );
                    
                    
                    
                    return 0;
                }
            } catch(System.Exception gen_e) {
                // An exception from any conversion or from iTween itself is reported to Lua as an
                // error. The message is the prefix followed by the exception's string form.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when no branch matched, because every branch returns. Either the
            // argument count has no overload, or some position failed its test. The message names
            // the method, so the Lua side can tell which call was rejected.
            return LuaAPI.luaL_error(L, "invalid arguments to iTween.rotateFrom!");
        }
	}
}
