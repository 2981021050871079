/*
 * Exposes the static iTween.audioFrom and iTween.audioTo methods to Lua scripts as two xLua C
 * function callbacks. Each callback looks up the ObjectTranslator bound to the calling Lua state,
 * counts the values on the Lua stack, and tests a fixed list of overload signatures in order. The
 * first signature whose argument count and per-slot type checks all pass converts the stack values
 * to C# and forwards them to iTween. Neither callback pushes anything back, so Lua receives no
 * results. A C# exception during conversion or the iTween call, or an argument list that matches
 * no signature, becomes a Lua error.
 */
namespace XLua.CSObjectWrap { using System; using XLua.LuaDLL; using System.Collections.Generic; using LuaAPI = XLua.LuaDLL.Lua; using RealStatePtr = System.IntPtr;
    public partial class iTweenWrap
    {
        /// <summary>
        /// Lua-callable entry for iTween.audioFrom, marked as a native callback of the
        /// lua_CSFunction delegate type so the Lua runtime can invoke it. It accepts argument
        /// counts of 5, 6, 7, 9, 10 and 16. Any other count, such as 8 or 11, falls through every
        /// branch and ends in the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_audioFrom_xlua_st_(RealStatePtr L)
        {
            // The translator belongs to this Lua state and performs every type test and value
            // conversion below, so it is fetched before any argument is read.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // lua_gettop gives the number of values on the stack, which is the number of arguments
            // Lua passed. Each branch requires an exact count, so trailing arguments can be
            // dropped only down to one of the listed shorter signatures.
            int __gen_param_count = LuaAPI.lua_gettop(L);
            // The try covers both the Assignable checks and the iTween call, so an exception from
            // either is reported through the catch below.
            try {
                
                
                
                // Shortest form: a target GameObject plus four nullable floats read into _vol,
                // _pitch, _time and _delay. All Assignable checks run before any conversion.
                // Because && short-circuits at the first failing slot, a mismatch moves straight
                // on to the next branch.
                if(__gen_param_count == 5&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<float?>(L, 4)&& translator.Assignable<float?>(L, 5)) 
                {
                        UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                        float? _vol;translator.Get(L, 2, out _vol);
                        float? _pitch;translator.Get(L, 3, out _pitch);
                        float? _time;translator.Get(L, 4, out _time);
                        float? _delay;translator.Get(L, 5, out _delay);
                        
                        iTween.audioFrom( _target, _vol, _pitch, _time, _delay );
                        
                        
                        
                        // Returning 0 tells Lua that the function produced no return values. The
                        // early return also keeps later signatures from being tried.
                        return 0;
                }
                
                // Six-argument form with an AudioSource in slot 6. It is tested before the
                // six-argument ease-type form below, so a slot-6 value that passes both checks is
                // routed here. The ease-type form only receives slot-6 values rejected as
                // AudioSource.
                if(__gen_param_count == 6&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<float?>(L, 4)&& translator.Assignable<float?>(L, 5)&& translator.Assignable<UnityEngine.AudioSource>(L, 6)) 
                {
                        UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                        float? _vol;translator.Get(L, 2, out _vol);
                        float? _pitch;translator.Get(L, 3, out _pitch);
                        float? _time;translator.Get(L, 4, out _time);
                        float? _delay;translator.Get(L, 5, out _delay);
                        // GetObject returns object, so the explicit cast gives the AudioSource
                        // type that the iTween overload expects.
                        UnityEngine.AudioSource _audioSource = (UnityEngine.AudioSource)translator.GetObject(L, 6, typeof(UnityEngine.AudioSource));
                        
                        iTween.audioFrom( _target, _vol, _pitch, _time, _delay, _audioSource );
                        
                        
                        
                        return 0;
                }
                
                // Alternative six-argument form where slot 6 holds a nullable iTween.EasingType.
                // It is reached only after the AudioSource branch above has been rejected.
                if(__gen_param_count == 6&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<float?>(L, 4)&& translator.Assignable<float?>(L, 5)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 6)) 
                {
                        UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                        float? _vol;translator.Get(L, 2, out _vol);
                        float? _pitch;translator.Get(L, 3, out _pitch);
                        float? _time;translator.Get(L, 4, out _time);
                        float? _delay;translator.Get(L, 5, out _delay);
                        // The out overload of Get converts slot 6 straight into
                        // System.Nullable<iTween.EasingType>, the same way the float? slots are
                        // read.
                        System.Nullable<iTween.EasingType> _easeType; translator.Get(L, 6, out _easeType);
                        
                        iTween.audioFrom( _target, _vol, _pitch, _time, _delay, _easeType );
                        
                        
                        
                        return 0;
                }
                
                // Seven-argument form that combines both options: AudioSource in slot 6, then the
                // ease type in slot 7, following the order of the iTween parameters.
                if(__gen_param_count == 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<float?>(L, 4)&& translator.Assignable<float?>(L, 5)&& translator.Assignable<UnityEngine.AudioSource>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)) 
                {
                        UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                        float? _vol;translator.Get(L, 2, out _vol);
                        float? _pitch;translator.Get(L, 3, out _pitch);
                        float? _time;translator.Get(L, 4, out _time);
                        float? _delay;translator.Get(L, 5, out _delay);
                        UnityEngine.AudioSource _audioSource = (UnityEngine.AudioSource)translator.GetObject(L, 6, typeof(UnityEngine.AudioSource));
                        System.Nullable<iTween.EasingType> _easeType; translator.Get(L, 7, out _easeType);
                        
                        iTween.audioFrom( _target, _vol, _pitch, _time, _delay, _audioSource, _easeType );
                        
                        
                        
                        return 0;
                }
                
                // Nine-argument form adds a callback name and its parameter object. Slot 8 is
                // tested with lua_isnil or an exact LUA_TSTRING type check rather than Assignable.
                // As a result, a Lua number there fails this branch even though Lua could coerce
                // it to a string, and the call ends in the invalid-arguments error.
                if(__gen_param_count == 9&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<float?>(L, 4)&& translator.Assignable<float?>(L, 5)&& translator.Assignable<UnityEngine.AudioSource>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)) 
                {
                        UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                        float? _vol;translator.Get(L, 2, out _vol);
                        float? _pitch;translator.Get(L, 3, out _pitch);
                        float? _time;translator.Get(L, 4, out _time);
                        float? _delay;translator.Get(L, 5, out _delay);
                        UnityEngine.AudioSource _audioSource = (UnityEngine.AudioSource)translator.GetObject(L, 6, typeof(UnityEngine.AudioSource));
                        System.Nullable<iTween.EasingType> _easeType; translator.Get(L, 7, out _easeType);
                        // lua_tostring reads slot 8 directly; the branch check has already ensured
                        // it is nil or a string.
                        string _onComplete = LuaAPI.lua_tostring(L, 8);
                        // Requesting typeof(object) imposes no narrower C# type, so any Lua value
                        // in slot 9 is accepted and passed as the parameter object.
                        object _onCompleteParams = (object)translator.GetObject(L, 9, typeof(object));
                        
                        iTween.audioFrom( _target, _vol, _pitch, _time, _delay, _audioSource, _easeType, _onComplete, _onCompleteParams );
                        
                        
                        
                        return 0;
                }
                
                // Ten-argument form: the nine-argument prefix is checked and read exactly as
                // before, plus a GameObject in slot 10 that becomes _onCompleteTarget.
                if(__gen_param_count == 10&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<float?>(L, 4)&& translator.Assignable<float?>(L, 5)&& translator.Assignable<UnityEngine.AudioSource>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)) 
                {
                        UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                        float? _vol;translator.Get(L, 2, out _vol);
                        float? _pitch;translator.Get(L, 3, out _pitch);
                        float? _time;translator.Get(L, 4, out _time);
                        float? _delay;translator.Get(L, 5, out _delay);
                        UnityEngine.AudioSource _audioSource = (UnityEngine.AudioSource)translator.GetObject(L, 6, typeof(UnityEngine.AudioSource));
                        System.Nullable<iTween.EasingType> _easeType; translator.Get(L, 7, out _easeType);
                        string _onComplete = LuaAPI.lua_tostring(L, 8);
                        object _onCompleteParams = (object)translator.GetObject(L, 9, typeof(object));
                        UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                        
                        iTween.audioFrom( _target, _vol, _pitch, _time, _delay, _audioSource, _easeType, _onComplete, _onCompleteParams, _onCompleteTarget );
                        
                        
                        
                        return 0;
                }
                
                // Full sixteen-argument form: after the ten-argument prefix come two more groups
                // of string-or-nil, object and GameObject, in slots 11-13 and 14-16. Every one of
                // the 16 checks must pass. A single mismatch, such as a table in slot 14, drops to
                // the invalid-arguments error, since no later branch exists.
                if(__gen_param_count == 16&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<float?>(L, 4)&& translator.Assignable<float?>(L, 5)&& translator.Assignable<UnityEngine.AudioSource>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)&& (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 12)&& translator.Assignable<UnityEngine.GameObject>(L, 13)&& (LuaAPI.lua_isnil(L, 14) || LuaAPI.lua_type(L, 14) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 15)&& translator.Assignable<UnityEngine.GameObject>(L, 16)) 
                {
                        UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                        float? _vol;translator.Get(L, 2, out _vol);
                        float? _pitch;translator.Get(L, 3, out _pitch);
                        float? _time;translator.Get(L, 4, out _time);
                        float? _delay;translator.Get(L, 5, out _delay);
                        UnityEngine.AudioSource _audioSource = (UnityEngine.AudioSource)translator.GetObject(L, 6, typeof(UnityEngine.AudioSource));
                        System.Nullable<iTween.EasingType> _easeType; translator.Get(L, 7, out _easeType);
                        string _onComplete = LuaAPI.lua_tostring(L, 8);
                        object _onCompleteParams = (object)translator.GetObject(L, 9, typeof(object));
                        UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                        string _onUpdate = LuaAPI.lua_tostring(L, 11);
                        object _onUpdateParams = (object)translator.GetObject(L, 12, typeof(object));
                        UnityEngine.GameObject _onUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                        // Slots 14 to 16 are read into _oncompletetarget, _oncompleteparams and
                        // _oncompletetarget1 and passed as the last three iTween arguments in that
                        // order.
                        string _oncompletetarget = LuaAPI.lua_tostring(L, 14);
                        object _oncompleteparams = (object)translator.GetObject(L, 15, typeof(object));
                        UnityEngine.GameObject _oncompletetarget1 = (UnityEngine.GameObject)translator.GetObject(L, 16, typeof(UnityEngine.GameObject));
                        
                        // Arguments are forwarded by position, so stack slot n feeds parameter n
                        // of iTween.audioFrom, and this order must stay aligned with that
                        // parameter list.
                        iTween.audioFrom( _target, _vol, _pitch, _time, _delay, _audioSource, _easeType, _onComplete, _onCompleteParams, _onCompleteTarget, _onUpdate, _onUpdateParams, _onUpdateTarget, _oncompletetarget, _oncompleteparams, _oncompletetarget1 );
                        
                        
                        
                        return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                // Any C# exception, whether from conversion or from iTween, is reported as a Lua
                // error. The message is "c# exception:" followed by the exception's ToString text,
                // which includes its type, message and stack trace.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when no branch matched, either because the argument count is not 5, 6,
            // 7, 9, 10 or 16, or because a slot failed its type check. For example, a
            // four-argument call such as audioFrom(go, 1, 1, 2) lands here.
            return LuaAPI.luaL_error(L, "invalid arguments to iTween.audioFrom!");
        }
        
        /// <summary>
        /// Lua-callable entry for iTween.audioTo. It has the same seven signatures, check order and
        /// error handling as the audioFrom callback above. Only the forwarded iTween method and the
        /// fallback message differ, and the two bodies are otherwise parallel line for line.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_audioTo_xlua_st_(RealStatePtr L)
        {
            // Per-state translator lookup that backs all the Assignable, Get and GetObject calls
            // in this method.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            int __gen_param_count = LuaAPI.lua_gettop(L);
            try {
                
                
                
                // Five-argument form: the target plus the four nullable floats, forwarded as _vol,
                // _pitch, _time and _delay.
                if(__gen_param_count == 5&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<float?>(L, 4)&& translator.Assignable<float?>(L, 5)) 
                {
                        UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                        float? _vol;translator.Get(L, 2, out _vol);
                        float? _pitch;translator.Get(L, 3, out _pitch);
                        float? _time;translator.Get(L, 4, out _time);
                        float? _delay;translator.Get(L, 5, out _delay);
                        
                        iTween.audioTo( _target, _vol, _pitch, _time, _delay );
                        
                        
                        
                        return 0;
                }
                
                // AudioSource version of the six-argument call. It is checked before the ease-type
                // version, so it wins whenever slot 6 passes the AudioSource check.
                if(__gen_param_count == 6&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<float?>(L, 4)&& translator.Assignable<float?>(L, 5)&& translator.Assignable<UnityEngine.AudioSource>(L, 6)) 
                {
                        UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                        float? _vol;translator.Get(L, 2, out _vol);
                        float? _pitch;translator.Get(L, 3, out _pitch);
                        float? _time;translator.Get(L, 4, out _time);
                        float? _delay;translator.Get(L, 5, out _delay);
                        UnityEngine.AudioSource _audioSource = (UnityEngine.AudioSource)translator.GetObject(L, 6, typeof(UnityEngine.AudioSource));
                        
                        iTween.audioTo( _target, _vol, _pitch, _time, _delay, _audioSource );
                        
                        
                        
                        return 0;
                }
                
                // Ease-type six-argument form, reached only if the AudioSource branch above was
                // rejected for this argument list.
                if(__gen_param_count == 6&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<float?>(L, 4)&& translator.Assignable<float?>(L, 5)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 6)) 
                {
                        UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                        float? _vol;translator.Get(L, 2, out _vol);
                        float? _pitch;translator.Get(L, 3, out _pitch);
                        float? _time;translator.Get(L, 4, out _time);
                        float? _delay;translator.Get(L, 5, out _delay);
                        System.Nullable<iTween.EasingType> _easeType; translator.Get(L, 6, out _easeType);
                        
                        iTween.audioTo( _target, _vol, _pitch, _time, _delay, _easeType );
                        
                        
                        
                        return 0;
                }
                
                // Seven arguments: AudioSource in slot 6 and the nullable ease type in slot 7.
                if(__gen_param_count == 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<float?>(L, 4)&& translator.Assignable<float?>(L, 5)&& translator.Assignable<UnityEngine.AudioSource>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)) 
                {
                        UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                        float? _vol;translator.Get(L, 2, out _vol);
                        float? _pitch;translator.Get(L, 3, out _pitch);
                        float? _time;translator.Get(L, 4, out _time);
                        float? _delay;translator.Get(L, 5, out _delay);
                        UnityEngine.AudioSource _audioSource = (UnityEngine.AudioSource)translator.GetObject(L, 6, typeof(UnityEngine.AudioSource));
                        System.Nullable<iTween.EasingType> _easeType; translator.Get(L, 7, out _easeType);
                        
                        iTween.audioTo( _target, _vol, _pitch, _time, _delay, _audioSource, _easeType );
                        
                        
                        
                        return 0;
                }
                
                // Nine-argument form. Slot 8 must be nil or a real Lua string, so a number there
                // is not accepted even though lua_tostring could convert it.
                if(__gen_param_count == 9&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<float?>(L, 4)&& translator.Assignable<float?>(L, 5)&& translator.Assignable<UnityEngine.AudioSource>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)) 
                {
                        UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                        float? _vol;translator.Get(L, 2, out _vol);
                        float? _pitch;translator.Get(L, 3, out _pitch);
                        float? _time;translator.Get(L, 4, out _time);
                        float? _delay;translator.Get(L, 5, out _delay);
                        UnityEngine.AudioSource _audioSource = (UnityEngine.AudioSource)translator.GetObject(L, 6, typeof(UnityEngine.AudioSource));
                        System.Nullable<iTween.EasingType> _easeType; translator.Get(L, 7, out _easeType);
                        string _onComplete = LuaAPI.lua_tostring(L, 8);
                        object _onCompleteParams = (object)translator.GetObject(L, 9, typeof(object));
                        
                        iTween.audioTo( _target, _vol, _pitch, _time, _delay, _audioSource, _easeType, _onComplete, _onCompleteParams );
                        
                        
                        
                        return 0;
                }
                
                // Extends the nine-argument form with the slot-10 GameObject passed as
                // _onCompleteTarget.
                if(__gen_param_count == 10&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<float?>(L, 4)&& translator.Assignable<float?>(L, 5)&& translator.Assignable<UnityEngine.AudioSource>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)) 
                {
                        UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                        float? _vol;translator.Get(L, 2, out _vol);
                        float? _pitch;translator.Get(L, 3, out _pitch);
                        float? _time;translator.Get(L, 4, out _time);
                        float? _delay;translator.Get(L, 5, out _delay);
                        UnityEngine.AudioSource _audioSource = (UnityEngine.AudioSource)translator.GetObject(L, 6, typeof(UnityEngine.AudioSource));
                        System.Nullable<iTween.EasingType> _easeType; translator.Get(L, 7, out _easeType);
                        string _onComplete = LuaAPI.lua_tostring(L, 8);
                        object _onCompleteParams = (object)translator.GetObject(L, 9, typeof(object));
                        UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                        
                        iTween.audioTo( _target, _vol, _pitch, _time, _delay, _audioSource, _easeType, _onComplete, _onCompleteParams, _onCompleteTarget );
                        
                        
                        
                        return 0;
                }
                
                // Sixteen-argument form with the same three string-or-nil slots (8, 11 and 14),
                // each followed by its object and GameObject slots, as in audioFrom. It is the
                // last branch tried.
                if(__gen_param_count == 16&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<float?>(L, 4)&& translator.Assignable<float?>(L, 5)&& translator.Assignable<UnityEngine.AudioSource>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)&& (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 12)&& translator.Assignable<UnityEngine.GameObject>(L, 13)&& (LuaAPI.lua_isnil(L, 14) || LuaAPI.lua_type(L, 14) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 15)&& translator.Assignable<UnityEngine.GameObject>(L, 16)) 
                {
                        UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                        float? _vol;translator.Get(L, 2, out _vol);
                        float? _pitch;translator.Get(L, 3, out _pitch);
                        float? _time;translator.Get(L, 4, out _time);
                        float? _delay;translator.Get(L, 5, out _delay);
                        UnityEngine.AudioSource _audioSource = (UnityEngine.AudioSource)translator.GetObject(L, 6, typeof(UnityEngine.AudioSource));
                        System.Nullable<iTween.EasingType> _easeType; translator.Get(L, 7, out _easeType);
                        string _onComplete = LuaAPI.lua_tostring(L, 8);
                        object _onCompleteParams = (object)translator.GetObject(L, 9, typeof(object));
                        UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                        string _onUpdate = LuaAPI.lua_tostring(L, 11);
                        object _onUpdateParams = (object)translator.GetObject(L, 12, typeof(object));
                        UnityEngine.GameObject _onUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                        string _oncompletetarget = LuaAPI.lua_tostring(L, 14);
                        object _oncompleteparams = (object)translator.GetObject(L, 15, typeof(object));
                        UnityEngine.GameObject _oncompletetarget1 = (UnityEngine.GameObject)translator.GetObject(L, 16, typeof(UnityEngine.GameObject));
                        
                        // Positional forwarding again: slot n of the Lua stack becomes parameter n
                        // of iTween.audioTo.
                        iTween.audioTo( _target, _vol, _pitch, _time, _delay, _audioSource, _easeType, _onComplete, _onCompleteParams, _onCompleteTarget, _onUpdate, _onUpdateParams, _onUpdateTarget, _oncompletetarget, _oncompleteparams, _oncompletetarget1 );
                        
                        
                        
                        // No values are pushed, so the Lua caller receives nothing from audioTo.
                        return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                // Exceptions reach Lua with the same "c# exception:" prefix and full exception
                // text as in audioFrom.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Fallback for unmatched argument lists. The message names audioTo, which separates it
            // from the audioFrom failure.
            return LuaAPI.luaL_error(L, "invalid arguments to iTween.audioTo!");
        }
        
        
    }
}
