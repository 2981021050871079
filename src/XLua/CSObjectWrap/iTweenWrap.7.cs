/*
 * Exposes the static iTween.moveByWorld overloads to Lua through one xLua C function that picks an
 * overload by argument count and by type checks on each stack slot. The function reads how many
 * arguments Lua passed, then tests each candidate signature in the order listed. For the first
 * signature whose count and every Assignable check pass, it converts each slot with the translator
 * and makes the C# call. A match returns 0, so Lua receives no results. If nothing matches, the
 * call ends in a Lua error naming the method, and any C# exception thrown during conversion or the
 * call is reported to Lua as an error carrying the exception text.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using LuaAPI = XLua.LuaDLL.Lua;
    using XLua;

    public partial class iTweenWrap
    {
        /// <summary>
        /// Marked with MonoPInvokeCallback so that, under ahead-of-time compilation, the native Lua
        /// runtime can call this static method through a lua_CSFunction delegate. Arguments are
        /// read from 1-based stack slots of the state L. The int result is the number of values
        /// left for Lua, which is 0 on every success path here.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_moveByWorld_xlua_st_(IntPtr L)
        {
            // Resolves the ObjectTranslator bound to this Lua state. Every Assignable check and
            // every Get or GetObject conversion below uses this one instance, and it is looked up
            // again on each call rather than cached.
            var translator = ObjectTranslatorPool.Instance.Find(L);
            // lua_gettop returns the index of the top stack slot, which for a freshly called C
            // function equals the number of arguments Lua passed, including any nils the caller
            // wrote explicitly. Counts 4, 5, 6, 7, 8, 9, 10, 11, 13, 17 and 19 have branches
            // below. Any other count, such as 3 or 12, skips them all and reaches the
            // invalid-arguments error.
            int gen_param_count = LuaAPI.lua_gettop(L);
            // The try covers both the argument conversions and the iTween call, so a failure in
            // either is turned into a Lua error instead of propagating out of this callback.
            try
            {
                // Shortest form: the target GameObject, two nullable floats and a Vector3 offset.
                // Branches are tested top to bottom, and the first whose count and checks all pass
                // wins. For counts with two candidates (7, 17 and 19), the earlier branch
                // therefore takes any argument list both would accept. Each && chain stops at the
                // first failed slot, leaving later slots unchecked.
                if(gen_param_count == 4 
                    && translator.Assignable<UnityEngine.GameObject>(L, 1)
                    && translator.Assignable<System.Nullable<float>>(L, 2)
                    && translator.Assignable<System.Nullable<float>>(L, 3)
                    && translator.Assignable<UnityEngine.Vector3>(L, 4)
                )
                {
                    // Reference-typed slots are fetched with GetObject and cast, while value-typed
                    // and nullable slots use the generic Get with an out variable. Conversion
                    // starts only after every Assignable check for this branch has passed.
                    UnityEngine.GameObject gen_param_name = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    // The offset here is a plain Vector3, not nullable, unlike the bounds slot in
                    // the longer branches.
                    UnityEngine.Vector3 _offset;translator.Get(L, 4, out _offset);
                    
                    // Values are passed positionally in the order they were read. A Lua caller
                    // cannot name or skip a parameter, so every earlier slot must be filled to
                    // reach a later one.
                    iTween.moveByWorld(gen_param_name, _x, _y, _offset);
                    
                    // Returning 0 tells Lua the call produced no results.
                    return 0;
                }
                // Adds an easing slot to the four-argument offset form. For example,
                // moveByWorld(go, 1, 2, offset, ease) has a count of 5 and matches only here,
                // because no other branch tests for 5.
                if(gen_param_count == 5 
                    && translator.Assignable<UnityEngine.GameObject>(L, 1)
                    && translator.Assignable<System.Nullable<float>>(L, 2)
                    && translator.Assignable<System.Nullable<float>>(L, 3)
                    && translator.Assignable<UnityEngine.Vector3>(L, 4)
                    && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)
                )
                {
                    UnityEngine.GameObject gen_param_name = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _offset;translator.Get(L, 4, out _offset);
                    System.Nullable<iTween.EasingType> _EaseType;translator.Get(L, 5, out _EaseType);
                    
                    iTween.moveByWorld(gen_param_name, _x, _y, _offset, _EaseType);
                    
                    return 0;
                }
                // Count 6 selects the explicit-coordinate form, which takes x, y, z, orgZ and time
                // all as nullable floats instead of a Vector3 offset. This family shares slots 1
                // to 3 with the offset family but differs from slot 4 on, and that difference is
                // what separates the two candidates at count 7.
                if(gen_param_count == 6 
                    && translator.Assignable<UnityEngine.GameObject>(L, 1)
                    && translator.Assignable<System.Nullable<float>>(L, 2)
                    && translator.Assignable<System.Nullable<float>>(L, 3)
                    && translator.Assignable<System.Nullable<float>>(L, 4)
                    && translator.Assignable<System.Nullable<float>>(L, 5)
                    && translator.Assignable<System.Nullable<float>>(L, 6)
                )
                {
                    UnityEngine.GameObject gen_param_name = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _z;translator.Get(L, 4, out _z);
                    System.Nullable<float> _orgZ;translator.Get(L, 5, out _orgZ);
                    System.Nullable<float> _time;translator.Get(L, 6, out _time);
                    
                    // The five nullable floats are forwarded unchanged, and how a null value among
                    // them is treated is left to moveByWorld.
                    iTween.moveByWorld(gen_param_name, _x, _y, _z, _orgZ, _time);
                    
                    return 0;
                }
                // First of the two count-7 candidates: the explicit-coordinate form plus easing.
                // Because it is tested first, a list whose slots 4 to 6 pass the nullable-float
                // check and whose slot 7 passes the easing check is routed here. For example, (go,
                // 1, 2, 3, 0, 2, ease) lands here, while a list with a Vector3 in slot 4 fails at
                // that slot and falls through to the next candidate.
                if(gen_param_count == 7 
                    && translator.Assignable<UnityEngine.GameObject>(L, 1)
                    && translator.Assignable<System.Nullable<float>>(L, 2)
                    && translator.Assignable<System.Nullable<float>>(L, 3)
                    && translator.Assignable<System.Nullable<float>>(L, 4)
                    && translator.Assignable<System.Nullable<float>>(L, 5)
                    && translator.Assignable<System.Nullable<float>>(L, 6)
                    && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)
                )
                {
                    UnityEngine.GameObject gen_param_name = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _z;translator.Get(L, 4, out _z);
                    System.Nullable<float> _orgZ;translator.Get(L, 5, out _orgZ);
                    System.Nullable<float> _time;translator.Get(L, 6, out _time);
                    // Easing sits at slot 7 in this family, two slots later than in the offset
                    // family, because z, orgZ and time replace the single offset.
                    System.Nullable<iTween.EasingType> _EaseType;translator.Get(L, 7, out _EaseType);
                    
                    iTween.moveByWorld(gen_param_name, _x, _y, _z, _orgZ, _time, _EaseType);
                    
                    return 0;
                }
                // Second count-7 candidate: the offset form with easing and a completion callback.
                // A callback-name slot is accepted only when Lua holds nil or a true string.
                // Because lua_type is compared with LUA_TSTRING, a number in that slot fails the
                // check even though Lua could coerce it to text.
                if(gen_param_count == 7 
                    && translator.Assignable<UnityEngine.GameObject>(L, 1)
                    && translator.Assignable<System.Nullable<float>>(L, 2)
                    && translator.Assignable<System.Nullable<float>>(L, 3)
                    && translator.Assignable<UnityEngine.Vector3>(L, 4)
                    && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)
                    && (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 7)
                )
                {
                    UnityEngine.GameObject gen_param_name = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _offset;translator.Get(L, 4, out _offset);
                    System.Nullable<iTween.EasingType> _EaseType;translator.Get(L, 5, out _EaseType);
                    // The completion method name is read with lua_tostring directly rather than
                    // through the translator. Since the check above lets nil through, a nil slot
                    // also reaches this line.
                    string _onCompleteMethod = LuaAPI.lua_tostring(L, 6);
                    // The completion parameter is typed object, so Assignable<object> is the
                    // loosest check in the chain. The value is handed on as whatever GetObject
                    // yields for that Lua value.
                    object _onCompleteParameter = (object)translator.GetObject(L, 7, typeof(object));
                    
                    iTween.moveByWorld(gen_param_name, _x, _y, _offset, _EaseType, _onCompleteMethod, _onCompleteParameter);
                    
                    return 0;
                }
                // Count 8 extends the count-7 offset callback form with a GameObject in slot 8,
                // passed as the completion callback's target.
                if(gen_param_count == 8 
                    && translator.Assignable<UnityEngine.GameObject>(L, 1)
                    && translator.Assignable<System.Nullable<float>>(L, 2)
                    && translator.Assignable<System.Nullable<float>>(L, 3)
                    && translator.Assignable<UnityEngine.Vector3>(L, 4)
                    && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)
                    && (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 7)
                    && translator.Assignable<UnityEngine.GameObject>(L, 8)
                )
                {
                    UnityEngine.GameObject gen_param_name = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _offset;translator.Get(L, 4, out _offset);
                    System.Nullable<iTween.EasingType> _EaseType;translator.Get(L, 5, out _EaseType);
                    string _onCompleteMethod = LuaAPI.lua_tostring(L, 6);
                    object _onCompleteParameter = (object)translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    
                    iTween.moveByWorld(gen_param_name, _x, _y, _offset, _EaseType, _onCompleteMethod, _onCompleteParameter, _onCompleteTarget);
                    
                    return 0;
                }
                // Count 9 is the explicit-coordinate form with easing and a completion name and
                // parameter. The name sits at slot 8 here, two slots later than in the offset
                // family, for the same reason the easing slot shifted.
                if(gen_param_count == 9 
                    && translator.Assignable<UnityEngine.GameObject>(L, 1)
                    && translator.Assignable<System.Nullable<float>>(L, 2)
                    && translator.Assignable<System.Nullable<float>>(L, 3)
                    && translator.Assignable<System.Nullable<float>>(L, 4)
                    && translator.Assignable<System.Nullable<float>>(L, 5)
                    && translator.Assignable<System.Nullable<float>>(L, 6)
                    && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)
                    && (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 9)
                )
                {
                    UnityEngine.GameObject gen_param_name = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _z;translator.Get(L, 4, out _z);
                    System.Nullable<float> _orgZ;translator.Get(L, 5, out _orgZ);
                    System.Nullable<float> _time;translator.Get(L, 6, out _time);
                    System.Nullable<iTween.EasingType> _EaseType;translator.Get(L, 7, out _EaseType);
                    string _onCompleteMethod = LuaAPI.lua_tostring(L, 8);
                    object _onCompleteParameter = (object)translator.GetObject(L, 9, typeof(object));
                    
                    iTween.moveByWorld(gen_param_name, _x, _y, _z, _orgZ, _time, _EaseType, _onCompleteMethod, _onCompleteParameter);
                    
                    return 0;
                }
                // Count 10 adds the completion target GameObject at slot 10 to the count-9 form.
                if(gen_param_count == 10 
                    && translator.Assignable<UnityEngine.GameObject>(L, 1)
                    && translator.Assignable<System.Nullable<float>>(L, 2)
                    && translator.Assignable<System.Nullable<float>>(L, 3)
                    && translator.Assignable<System.Nullable<float>>(L, 4)
                    && translator.Assignable<System.Nullable<float>>(L, 5)
                    && translator.Assignable<System.Nullable<float>>(L, 6)
                    && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)
                    && (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 9)
                    && translator.Assignable<UnityEngine.GameObject>(L, 10)
                )
                {
                    UnityEngine.GameObject gen_param_name = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _z;translator.Get(L, 4, out _z);
                    System.Nullable<float> _orgZ;translator.Get(L, 5, out _orgZ);
                    System.Nullable<float> _time;translator.Get(L, 6, out _time);
                    System.Nullable<iTween.EasingType> _EaseType;translator.Get(L, 7, out _EaseType);
                    string _onCompleteMethod = LuaAPI.lua_tostring(L, 8);
                    object _onCompleteParameter = (object)translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    
                    iTween.moveByWorld(gen_param_name, _x, _y, _z, _orgZ, _time, _EaseType, _onCompleteMethod, _onCompleteParameter, _onCompleteTarget);
                    
                    return 0;
                }
                // The count-11 offset form carries two callback triples, completion and then
                // update, each laid out as name, parameter and target GameObject. Slots 6 to 8
                // hold the completion triple and slots 9 to 11 hold the update triple.
                if(gen_param_count == 11 
                    && translator.Assignable<UnityEngine.GameObject>(L, 1)
                    && translator.Assignable<System.Nullable<float>>(L, 2)
                    && translator.Assignable<System.Nullable<float>>(L, 3)
                    && translator.Assignable<UnityEngine.Vector3>(L, 4)
                    && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)
                    && (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 7)
                    && translator.Assignable<UnityEngine.GameObject>(L, 8)
                    && (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 10)
                    && translator.Assignable<UnityEngine.GameObject>(L, 11)
                )
                {
                    UnityEngine.GameObject gen_param_name = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _offset;translator.Get(L, 4, out _offset);
                    System.Nullable<iTween.EasingType> _EaseType;translator.Get(L, 5, out _EaseType);
                    string _onCompleteMethod = LuaAPI.lua_tostring(L, 6);
                    object _onCompleteParameter = (object)translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    // The update triple mirrors the completion triple: a nil-or-string name, a
                    // parameter of any object, and a GameObject target.
                    string _onUpdateMethod = LuaAPI.lua_tostring(L, 9);
                    object _onUpdateParameter = (object)translator.GetObject(L, 10, typeof(object));
                    UnityEngine.GameObject _onUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    
                    iTween.moveByWorld(gen_param_name, _x, _y, _offset, _EaseType, _onCompleteMethod, _onCompleteParameter, _onCompleteTarget, _onUpdateMethod, _onUpdateParameter, _onUpdateTarget);
                    
                    return 0;
                }
                // Count 13 is the explicit-coordinate counterpart of the count-11 branch, with the
                // completion triple at slots 8 to 10 and the update triple at 11 to 13. No branch
                // accepts 12 arguments, so a caller must supply all three update slots to use this
                // form.
                if(gen_param_count == 13 
                    && translator.Assignable<UnityEngine.GameObject>(L, 1)
                    && translator.Assignable<System.Nullable<float>>(L, 2)
                    && translator.Assignable<System.Nullable<float>>(L, 3)
                    && translator.Assignable<System.Nullable<float>>(L, 4)
                    && translator.Assignable<System.Nullable<float>>(L, 5)
                    && translator.Assignable<System.Nullable<float>>(L, 6)
                    && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)
                    && (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 9)
                    && translator.Assignable<UnityEngine.GameObject>(L, 10)
                    && (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 12)
                    && translator.Assignable<UnityEngine.GameObject>(L, 13)
                )
                {
                    UnityEngine.GameObject gen_param_name = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _z;translator.Get(L, 4, out _z);
                    System.Nullable<float> _orgZ;translator.Get(L, 5, out _orgZ);
                    System.Nullable<float> _time;translator.Get(L, 6, out _time);
                    System.Nullable<iTween.EasingType> _EaseType;translator.Get(L, 7, out _EaseType);
                    string _onCompleteMethod = LuaAPI.lua_tostring(L, 8);
                    object _onCompleteParameter = (object)translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    string _onUpdateMethod = LuaAPI.lua_tostring(L, 11);
                    object _onUpdateParameter = (object)translator.GetObject(L, 12, typeof(object));
                    UnityEngine.GameObject _onUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    
                    iTween.moveByWorld(gen_param_name, _x, _y, _z, _orgZ, _time, _EaseType, _onCompleteMethod, _onCompleteParameter, _onCompleteTarget, _onUpdateMethod, _onUpdateParameter, _onUpdateTarget);
                    
                    return 0;
                }
                // First count-17 candidate: the offset form plus bounds, axis and maximum distance
                // at slots 6 to 8. These are followed by the completion, update and start triples
                // at slots 9 to 11, 12 to 14 and 15 to 17. In this branch, slot 6 must pass the
                // Transform check.
                if(gen_param_count == 17 
                    && translator.Assignable<UnityEngine.GameObject>(L, 1)
                    && translator.Assignable<System.Nullable<float>>(L, 2)
                    && translator.Assignable<System.Nullable<float>>(L, 3)
                    && translator.Assignable<UnityEngine.Vector3>(L, 4)
                    && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)
                    && translator.Assignable<UnityEngine.Transform>(L, 6)
                    && translator.Assignable<System.Nullable<iTween.AxisType>>(L, 7)
                    && translator.Assignable<System.Nullable<float>>(L, 8)
                    && (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 10)
                    && translator.Assignable<UnityEngine.GameObject>(L, 11)
                    && (LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 13)
                    && translator.Assignable<UnityEngine.GameObject>(L, 14)
                    && (LuaAPI.lua_isnil(L, 15) || LuaAPI.lua_type(L, 15) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 16)
                    && translator.Assignable<UnityEngine.GameObject>(L, 17)
                )
                {
                    UnityEngine.GameObject gen_param_name = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _offset;translator.Get(L, 4, out _offset);
                    System.Nullable<iTween.EasingType> _EaseType;translator.Get(L, 5, out _EaseType);
                    // Bounds is fetched as a Transform reference, and that static type is what
                    // makes the call below bind to the overload taking a Transform.
                    UnityEngine.Transform _Bounds = (UnityEngine.Transform)translator.GetObject(L, 6, typeof(UnityEngine.Transform));
                    System.Nullable<iTween.AxisType> _Axis;translator.Get(L, 7, out _Axis);
                    // Axis and maximum distance are nullable, so they are read with Get like the
                    // other value-typed slots.
                    System.Nullable<float> _maxDistance;translator.Get(L, 8, out _maxDistance);
                    string _onCompleteMethod = LuaAPI.lua_tostring(L, 9);
                    object _onCompleteParameter = (object)translator.GetObject(L, 10, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    string _onUpdateMethod = LuaAPI.lua_tostring(L, 12);
                    object _onUpdateParameter = (object)translator.GetObject(L, 13, typeof(object));
                    UnityEngine.GameObject _onUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                    // The start triple follows the update triple and has the same shape of name,
                    // parameter and target.
                    string _onStartMethod = LuaAPI.lua_tostring(L, 15);
                    object _onStartParameter = (object)translator.GetObject(L, 16, typeof(object));
                    UnityEngine.GameObject _onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 17, typeof(UnityEngine.GameObject));
                    
                    // All seventeen values are forwarded in stack order. C# overload resolution
                    // picks the Transform-bounds overload from the declared type of _Bounds.
                    iTween.moveByWorld(gen_param_name, _x, _y, _offset, _EaseType, _Bounds, _Axis, _maxDistance, _onCompleteMethod, _onCompleteParameter, _onCompleteTarget, _onUpdateMethod, _onUpdateParameter, _onUpdateTarget, _onStartMethod, _onStartParameter, _onStartTarget);
                    
                    return 0;
                }
                // Second count-17 candidate, identical to the one above except that slot 6 must
                // pass a nullable Vector3 check. Since every other slot check is the same, it is
                // reached only when the Transform branch rejected slot 6, for example when slot 6
                // holds a Vector3.
                if(gen_param_count == 17 
                    && translator.Assignable<UnityEngine.GameObject>(L, 1)
                    && translator.Assignable<System.Nullable<float>>(L, 2)
                    && translator.Assignable<System.Nullable<float>>(L, 3)
                    && translator.Assignable<UnityEngine.Vector3>(L, 4)
                    && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)
                    && translator.Assignable<System.Nullable<UnityEngine.Vector3>>(L, 6)
                    && translator.Assignable<System.Nullable<iTween.AxisType>>(L, 7)
                    && translator.Assignable<System.Nullable<float>>(L, 8)
                    && (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 10)
                    && translator.Assignable<UnityEngine.GameObject>(L, 11)
                    && (LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 13)
                    && translator.Assignable<UnityEngine.GameObject>(L, 14)
                    && (LuaAPI.lua_isnil(L, 15) || LuaAPI.lua_type(L, 15) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 16)
                    && translator.Assignable<UnityEngine.GameObject>(L, 17)
                )
                {
                    UnityEngine.GameObject gen_param_name = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _offset;translator.Get(L, 4, out _offset);
                    System.Nullable<iTween.EasingType> _EaseType;translator.Get(L, 5, out _EaseType);
                    // Reading bounds as a Nullable<Vector3> makes the call below bind to the
                    // Vector3-bounds overload rather than the Transform one.
                    System.Nullable<UnityEngine.Vector3> _Bounds;translator.Get(L, 6, out _Bounds);
                    System.Nullable<iTween.AxisType> _Axis;translator.Get(L, 7, out _Axis);
                    System.Nullable<float> _maxDistance;translator.Get(L, 8, out _maxDistance);
                    string _onCompleteMethod = LuaAPI.lua_tostring(L, 9);
                    object _onCompleteParameter = (object)translator.GetObject(L, 10, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    string _onUpdateMethod = LuaAPI.lua_tostring(L, 12);
                    object _onUpdateParameter = (object)translator.GetObject(L, 13, typeof(object));
                    UnityEngine.GameObject _onUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                    string _onStartMethod = LuaAPI.lua_tostring(L, 15);
                    object _onStartParameter = (object)translator.GetObject(L, 16, typeof(object));
                    UnityEngine.GameObject _onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 17, typeof(UnityEngine.GameObject));
                    
                    iTween.moveByWorld(gen_param_name, _x, _y, _offset, _EaseType, _Bounds, _Axis, _maxDistance, _onCompleteMethod, _onCompleteParameter, _onCompleteTarget, _onUpdateMethod, _onUpdateParameter, _onUpdateTarget, _onStartMethod, _onStartParameter, _onStartTarget);
                    
                    return 0;
                }
                // First count-19 candidate: the explicit-coordinate form with bounds at slot 8,
                // axis at 9 and maximum distance at 10, followed by the three callback triples at
                // slots 11 to 13, 14 to 16 and 17 to 19. Unlike the count-17 pair, the nullable
                // Vector3 bounds check is tried before the Transform one here, so a list that both
                // checks accept takes this branch.
                if(gen_param_count == 19 
                    && translator.Assignable<UnityEngine.GameObject>(L, 1)
                    && translator.Assignable<System.Nullable<float>>(L, 2)
                    && translator.Assignable<System.Nullable<float>>(L, 3)
                    && translator.Assignable<System.Nullable<float>>(L, 4)
                    && translator.Assignable<System.Nullable<float>>(L, 5)
                    && translator.Assignable<System.Nullable<float>>(L, 6)
                    && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)
                    && translator.Assignable<System.Nullable<UnityEngine.Vector3>>(L, 8)
                    && translator.Assignable<System.Nullable<iTween.AxisType>>(L, 9)
                    && translator.Assignable<System.Nullable<float>>(L, 10)
                    && (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 12)
                    && translator.Assignable<UnityEngine.GameObject>(L, 13)
                    && (LuaAPI.lua_isnil(L, 14) || LuaAPI.lua_type(L, 14) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 15)
                    && translator.Assignable<UnityEngine.GameObject>(L, 16)
                    && (LuaAPI.lua_isnil(L, 17) || LuaAPI.lua_type(L, 17) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 18)
                    && translator.Assignable<UnityEngine.GameObject>(L, 19)
                )
                {
                    UnityEngine.GameObject gen_param_name = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _z;translator.Get(L, 4, out _z);
                    System.Nullable<float> _orgZ;translator.Get(L, 5, out _orgZ);
                    System.Nullable<float> _time;translator.Get(L, 6, out _time);
                    System.Nullable<iTween.EasingType> _EaseType;translator.Get(L, 7, out _EaseType);
                    // With bounds declared as Nullable<Vector3>, the call below binds to the
                    // Vector3-bounds overload of the explicit-coordinate family.
                    System.Nullable<UnityEngine.Vector3> _Bounds;translator.Get(L, 8, out _Bounds);
                    System.Nullable<iTween.AxisType> _Axis;translator.Get(L, 9, out _Axis);
                    System.Nullable<float> _maxDistance;translator.Get(L, 10, out _maxDistance);
                    string _onCompleteMethod = LuaAPI.lua_tostring(L, 11);
                    object _onCompleteParameter = (object)translator.GetObject(L, 12, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    string _onUpdateMethod = LuaAPI.lua_tostring(L, 14);
                    object _onUpdateParameter = (object)translator.GetObject(L, 15, typeof(object));
                    UnityEngine.GameObject _onUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 16, typeof(UnityEngine.GameObject));
                    string _onStartMethod = LuaAPI.lua_tostring(L, 17);
                    object _onStartParameter = (object)translator.GetObject(L, 18, typeof(object));
                    UnityEngine.GameObject _onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 19, typeof(UnityEngine.GameObject));
                    
                    iTween.moveByWorld(gen_param_name, _x, _y, _z, _orgZ, _time, _EaseType, _Bounds, _Axis, _maxDistance, _onCompleteMethod, _onCompleteParameter, _onCompleteTarget, _onUpdateMethod, _onUpdateParameter, _onUpdateTarget, _onStartMethod, _onStartParameter, _onStartTarget);
                    
                    return 0;
                }
                // Second count-19 candidate. Its other slot checks match the branch above, so it
                // is reached only when slot 8 failed the nullable Vector3 check there but passes
                // the Transform check here.
                if(gen_param_count == 19 
                    && translator.Assignable<UnityEngine.GameObject>(L, 1)
                    && translator.Assignable<System.Nullable<float>>(L, 2)
                    && translator.Assignable<System.Nullable<float>>(L, 3)
                    && translator.Assignable<System.Nullable<float>>(L, 4)
                    && translator.Assignable<System.Nullable<float>>(L, 5)
                    && translator.Assignable<System.Nullable<float>>(L, 6)
                    && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)
                    && translator.Assignable<UnityEngine.Transform>(L, 8)
                    && translator.Assignable<System.Nullable<iTween.AxisType>>(L, 9)
                    && translator.Assignable<System.Nullable<float>>(L, 10)
                    && (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 12)
                    && translator.Assignable<UnityEngine.GameObject>(L, 13)
                    && (LuaAPI.lua_isnil(L, 14) || LuaAPI.lua_type(L, 14) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 15)
                    && translator.Assignable<UnityEngine.GameObject>(L, 16)
                    && (LuaAPI.lua_isnil(L, 17) || LuaAPI.lua_type(L, 17) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 18)
                    && translator.Assignable<UnityEngine.GameObject>(L, 19)
                )
                {
                    UnityEngine.GameObject gen_param_name = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _z;translator.Get(L, 4, out _z);
                    System.Nullable<float> _orgZ;translator.Get(L, 5, out _orgZ);
                    System.Nullable<float> _time;translator.Get(L, 6, out _time);
                    System.Nullable<iTween.EasingType> _EaseType;translator.Get(L, 7, out _EaseType);
                    // Bounds is read as a Transform here, so the call below binds to the
                    // Transform-bounds overload of the explicit-coordinate family.
                    UnityEngine.Transform _Bounds = (UnityEngine.Transform)translator.GetObject(L, 8, typeof(UnityEngine.Transform));
                    System.Nullable<iTween.AxisType> _Axis;translator.Get(L, 9, out _Axis);
                    System.Nullable<float> _maxDistance;translator.Get(L, 10, out _maxDistance);
                    string _onCompleteMethod = LuaAPI.lua_tostring(L, 11);
                    object _onCompleteParameter = (object)translator.GetObject(L, 12, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    string _onUpdateMethod = LuaAPI.lua_tostring(L, 14);
                    object _onUpdateParameter = (object)translator.GetObject(L, 15, typeof(object));
                    UnityEngine.GameObject _onUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 16, typeof(UnityEngine.GameObject));
                    string _onStartMethod = LuaAPI.lua_tostring(L, 17);
                    object _onStartParameter = (object)translator.GetObject(L, 18, typeof(object));
                    UnityEngine.GameObject _onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 19, typeof(UnityEngine.GameObject));
                    
                    iTween.moveByWorld(gen_param_name, _x, _y, _z, _orgZ, _time, _EaseType, _Bounds, _Axis, _maxDistance, _onCompleteMethod, _onCompleteParameter, _onCompleteTarget, _onUpdateMethod, _onUpdateParameter, _onUpdateTarget, _onStartMethod, _onStartParameter, _onStartTarget);
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                // Any C# exception from a conversion or from moveByWorld is reported to Lua as an
                // error. The message is the prefix followed by the exception's string form.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when no branch matched, either because the count has no branch or because
            // some slot failed its check in every branch with that count. The Lua caller gets an
            // error naming iTween.moveByWorld, with no indication of which slot failed.
            return LuaAPI.luaL_error(L, "invalid arguments to iTween.moveByWorld!");
        }
    }
}
