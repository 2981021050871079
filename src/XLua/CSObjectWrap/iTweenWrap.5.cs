/*
 * Exposes the overloads of iTween.lookTo to Lua scripts through a single static callback in the
 * partial iTweenWrap class. The callback reads how many arguments Lua passed and then tests each
 * supported signature in a fixed order, checking both the count and whether every stack slot can
 * convert to the expected C# type. The first signature that matches has its values pulled off the
 * Lua stack, converted, and passed to the matching lookTo overload, and nothing is pushed back.
 * Any C# exception is turned into a Lua error. An argument list that matches no signature also
 * raises a Lua error.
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
        /// Marks the method as a callback that native code may invoke; ahead-of-time compiled
        /// platforms need this on a static method handed to the Lua runtime as a function pointer.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_lookTo_xlua_st_(RealStatePtr L)
        {
            // The translator is looked up per Lua state, and every type check and value conversion
            // below goes through it, so the same instance must serve the whole call.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The top index equals the number of arguments Lua passed, and they sit at stack
            // indexes 1 through that count, which is why every check and read below starts at
            // index 1.
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            // Wrapping the whole dispatch lets any exception thrown by a conversion or by iTween
            // itself be reported as a Lua error instead of escaping through the native Lua frames.
            try
            {
                
                // Branches are tried top to bottom and the first full match wins, so the order of
                // these if statements decides which overload runs when a call fits more than one.
                // This one takes target, speed, time and position, for example (go, nil, 2, pos)
                // with four arguments.
                if(gen_param_count == 4&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _speed;translator.Get(L, 2, out _speed);
                    System.Nullable<float> _time;translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _pos;translator.Get(L, 4, out _pos);
                    
                    // Speed and time reach iTween as nullable floats, so a Lua nil in either slot
                    // can pass through to iTween.
                    iTween.lookTo( _target, _speed, _time, _pos );
                    
                    // Zero tells Lua that no return values were pushed, since lookTo gives nothing
                    // back to the script.
                    return 0;
                }
                // Five arguments with a plain, non-nullable AxisType in slot five. Because this
                // test comes before the easing-type branch with the same count, a fifth argument
                // that passes both checks always picks the axis overload.
                if(gen_param_count == 5&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<iTween.AxisType>(L, 5)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _speed;translator.Get(L, 2, out _speed);
                    System.Nullable<float> _time;translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _pos;translator.Get(L, 4, out _pos);
                    iTween.AxisType _axis;translator.Get(L, 5, out _axis);
                    
                    iTween.lookTo( _target, _speed, _time, _pos, _axis );
                    
                    return 0;
                }
                // Five arguments whose fifth slot is a nullable EasingType; this is reached only
                // when the fifth value failed the AxisType check just above.
                if(gen_param_count == 5&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _speed;translator.Get(L, 2, out _speed);
                    System.Nullable<float> _time;translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _pos;translator.Get(L, 4, out _pos);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    
                    iTween.lookTo( _target, _speed, _time, _pos, _easeType );
                    
                    return 0;
                }
                // Six arguments, with both the axis and the easing type given as nullable values,
                // in the order axis first, then easing.
                if(gen_param_count == 6&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.AxisType>>(L, 5)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 6)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _speed;translator.Get(L, 2, out _speed);
                    System.Nullable<float> _time;translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _pos;translator.Get(L, 4, out _pos);
                    System.Nullable<iTween.AxisType> _axis;translator.Get(L, 5, out _axis);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 6, out _easeType);
                    
                    iTween.lookTo( _target, _speed, _time, _pos, _axis, _easeType );
                    
                    return 0;
                }
                // Eight arguments add one callback triple: a name, a parameter object and a target
                // GameObject. The name slot accepts only nil or a true Lua string; a number fails
                // the lua_type test even though Lua could turn it into text, so it falls through
                // to the final invalid-arguments error.
                if(gen_param_count == 8&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _speed;translator.Get(L, 2, out _speed);
                    System.Nullable<float> _time;translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _pos;translator.Get(L, 4, out _pos);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    // Read directly with lua_tostring rather than through the translator, because
                    // the condition above already limited this slot to nil or a string.
                    string _oncompletetype = LuaAPI.lua_tostring(L, 6);
                    // The parameter slot is checked against System.Object, so any Lua value passes
                    // and is converted as a plain object.
                    object _oncompleteparams = translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject _oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    
                    iTween.lookTo( _target, _speed, _time, _pos, _easeType, _oncompletetype, _oncompleteparams, _oncompletetarget );
                    
                    return 0;
                }
                // Nine arguments: the eight-argument layout with an axis inserted at slot five,
                // which shifts the callback triple to slots seven through nine.
                if(gen_param_count == 9&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.AxisType>>(L, 5)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 6)&& (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 8)&& translator.Assignable<UnityEngine.GameObject>(L, 9)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _speed;translator.Get(L, 2, out _speed);
                    System.Nullable<float> _time;translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _pos;translator.Get(L, 4, out _pos);
                    System.Nullable<iTween.AxisType> _axis;translator.Get(L, 5, out _axis);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 6, out _easeType);
                    string _oncompletetype = LuaAPI.lua_tostring(L, 7);
                    object _oncompleteparams = translator.GetObject(L, 8, typeof(object));
                    UnityEngine.GameObject _oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 9, typeof(UnityEngine.GameObject));
                    
                    iTween.lookTo( _target, _speed, _time, _pos, _axis, _easeType, _oncompletetype, _oncompleteparams, _oncompletetarget );
                    
                    return 0;
                }
                // Eleven arguments carry two callback triples, the first for start and the second
                // for completion. The triples begin at slots six and nine, three apart.
                if(gen_param_count == 11&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 10)&& translator.Assignable<UnityEngine.GameObject>(L, 11)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _speed;translator.Get(L, 2, out _speed);
                    System.Nullable<float> _time;translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _pos;translator.Get(L, 4, out _pos);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    // The start triple occupies slots six to eight, and the completion triple
                    // follows at nine to eleven; swapping these reads would hand iTween the wrong
                    // callbacks.
                    string _onstarttype = LuaAPI.lua_tostring(L, 6);
                    object _onstartparams = translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject _onstarttarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    string _oncompletetype = LuaAPI.lua_tostring(L, 9);
                    object _oncompleteparams = translator.GetObject(L, 10, typeof(object));
                    UnityEngine.GameObject _oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    
                    iTween.lookTo( _target, _speed, _time, _pos, _easeType, _onstarttype, _onstartparams, _onstarttarget, _oncompletetype, _oncompleteparams, _oncompletetarget );
                    
                    return 0;
                }
                // Twelve arguments: the eleven-argument form plus an axis at slot five, which
                // moves the start triple to slots seven to nine and the completion triple to ten
                // to twelve.
                if(gen_param_count == 12&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.AxisType>>(L, 5)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 6)&& (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 8)&& translator.Assignable<UnityEngine.GameObject>(L, 9)&& (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 11)&& translator.Assignable<UnityEngine.GameObject>(L, 12)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _speed;translator.Get(L, 2, out _speed);
                    System.Nullable<float> _time;translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _pos;translator.Get(L, 4, out _pos);
                    System.Nullable<iTween.AxisType> _axis;translator.Get(L, 5, out _axis);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 6, out _easeType);
                    string _onstarttype = LuaAPI.lua_tostring(L, 7);
                    object _onstartparams = translator.GetObject(L, 8, typeof(object));
                    UnityEngine.GameObject _onstarttarget = (UnityEngine.GameObject)translator.GetObject(L, 9, typeof(UnityEngine.GameObject));
                    string _oncompletetype = LuaAPI.lua_tostring(L, 10);
                    object _oncompleteparams = translator.GetObject(L, 11, typeof(object));
                    UnityEngine.GameObject _oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 12, typeof(UnityEngine.GameObject));
                    
                    iTween.lookTo( _target, _speed, _time, _pos, _axis, _easeType, _onstarttype, _onstartparams, _onstarttarget, _oncompletetype, _oncompleteparams, _oncompletetarget );
                    
                    return 0;
                }
                // Fourteen arguments carry three triples, in the order start, update, completion,
                // beginning at slots six, nine and twelve. For example, a callback name at slot
                // nine is the update name, not the completion name.
                if(gen_param_count == 14&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 10)&& translator.Assignable<UnityEngine.GameObject>(L, 11)&& (LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 13)&& translator.Assignable<UnityEngine.GameObject>(L, 14)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _speed;translator.Get(L, 2, out _speed);
                    System.Nullable<float> _time;translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _pos;translator.Get(L, 4, out _pos);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    string _onstarttype = LuaAPI.lua_tostring(L, 6);
                    object _onstartparams = translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject _onstarttarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    // The update triple sits between start and completion, matching the order in
                    // which the iTween.lookTo call below expects them.
                    string _onupdatetype = LuaAPI.lua_tostring(L, 9);
                    object _onupdateparams = translator.GetObject(L, 10, typeof(object));
                    UnityEngine.GameObject _onupdatetarget = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    string _oncompletetype = LuaAPI.lua_tostring(L, 12);
                    object _oncompleteparams = translator.GetObject(L, 13, typeof(object));
                    UnityEngine.GameObject _oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                    
                    iTween.lookTo( _target, _speed, _time, _pos, _easeType, _onstarttype, _onstartparams, _onstarttarget, _onupdatetype, _onupdateparams, _onupdatetarget, _oncompletetype, _oncompleteparams, _oncompletetarget );
                    
                    return 0;
                }
                // Fifteen arguments: axis at slot five and easing at slot six push the three
                // triples to start at slots seven, ten and thirteen. It is the largest signature
                // handled here.
                if(gen_param_count == 15&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.AxisType>>(L, 5)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 6)&& (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 8)&& translator.Assignable<UnityEngine.GameObject>(L, 9)&& (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 11)&& translator.Assignable<UnityEngine.GameObject>(L, 12)&& (LuaAPI.lua_isnil(L, 13) || LuaAPI.lua_type(L, 13) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 14)&& translator.Assignable<UnityEngine.GameObject>(L, 15)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _speed;translator.Get(L, 2, out _speed);
                    System.Nullable<float> _time;translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _pos;translator.Get(L, 4, out _pos);
                    System.Nullable<iTween.AxisType> _axis;translator.Get(L, 5, out _axis);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 6, out _easeType);
                    string _onstarttype = LuaAPI.lua_tostring(L, 7);
                    object _onstartparams = translator.GetObject(L, 8, typeof(object));
                    UnityEngine.GameObject _onstarttarget = (UnityEngine.GameObject)translator.GetObject(L, 9, typeof(UnityEngine.GameObject));
                    string _onupdatetype = LuaAPI.lua_tostring(L, 10);
                    object _onupdateparams = translator.GetObject(L, 11, typeof(object));
                    UnityEngine.GameObject _onupdatetarget = (UnityEngine.GameObject)translator.GetObject(L, 12, typeof(UnityEngine.GameObject));
                    string _oncompletetype = LuaAPI.lua_tostring(L, 13);
                    object _oncompleteparams = translator.GetObject(L, 14, typeof(object));
                    UnityEngine.GameObject _oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 15, typeof(UnityEngine.GameObject));
                    
                    // Every value is passed positionally, so the argument order must follow the
                    // slot order read above exactly.
                    iTween.lookTo( _target, _speed, _time, _pos, _axis, _easeType, _onstarttype, _onstartparams, _onstarttarget, _onupdatetype, _onupdateparams, _onupdatetarget, _oncompletetype, _oncompleteparams, _oncompletetarget );
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                // luaL_error raises the error inside Lua, and its integer result is returned as
                // the callback's result. The message appends the exception's full string form
                // after the prefix.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when no branch matched, for example with one to three, seven, ten or
            // thirteen arguments, or when any slot fails its type check. Lua then receives this
            // fixed message instead of a call.
            return LuaAPI.luaL_error(L, "invalid arguments to iTween.lookTo!");
            
        }
    }
}
