/*
 * Exposes the static iTween.colorFrom to Lua scripts by reading arguments off the Lua stack and
 * dispatching to one of its C# overloads. The single callback counts the arguments, then tests
 * each candidate signature in turn, checking both the count and the Lua-side type of every slot.
 * It converts the values of the first signature that matches, calls iTween.colorFrom and pushes no
 * results back to Lua. An exception thrown during conversion or during the call becomes a Lua
 * error carrying the exception text, and a call that matches no signature raises an
 * invalid-arguments Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public partial class iTweenWrap 
    {
		
		
		/// <summary>
		/// Marks the static method as a native callback of the lua_CSFunction shape, so the Lua
		/// runtime can invoke it directly. The method must stay static, take the state pointer and
		/// return the number of values it pushed.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int _m_colorFrom_xlua_st_(RealStatePtr L)
		{
            // The translator bound to this Lua state performs every type check and conversion
            // below, so it has to be looked up from the same state the call arrives on.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Everything from the type tests to the iTween call sits inside this try. A failed
            // conversion, or a throw inside colorFrom, is therefore turned into a Lua error
            // instead of escaping across the native boundary.
            try {
			    // lua_gettop gives the number of arguments the Lua caller passed, for example 4
			    // for colorFrom(go, 1, 0, c). Each branch compares against this count first, so
			    // counts with no branch (0 to 3, 8, 12, 13, 16 or above 17) fall straight through
			    // to the error at the end.
			    int __gen_param_count = LuaAPI.lua_gettop(L);
                // Four-argument form: a target, two nullable floats and a Color. The && chain
                // stops at the first failing test, so no value is converted unless every slot
                // fits.
                if(__gen_param_count == 4&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<UnityEngine.Color>(L, 4)) 
                {
                    // Stack indices are 1-based and follow the Lua argument order. Slot 1 is cast
                    // to GameObject only after Assignable has accepted it.
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _toAlpha;translator.Get(L, 2, out _toAlpha);
                    float? _fromAlpha;translator.Get(L, 3, out _fromAlpha);
                    UnityEngine.Color _color;translator.Get(L, 4, out _color);
                    
                    // Control reaches the return below only after colorFrom completes. Any
                    // exception it throws is caught at the end of the method.
                    iTween.colorFrom( _target, _toAlpha, _fromAlpha, _color );
                    
                    // Returning 0 tells Lua that no values were pushed, so the Lua call yields
                    // nothing.
                    return 0;
                }
                // Same as the four-argument form, with an EasingType? appended in slot 5.
                if(__gen_param_count == 5&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<UnityEngine.Color>(L, 4)&& translator.Assignable<iTween.EasingType?>(L, 5)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _toAlpha;translator.Get(L, 2, out _toAlpha);
                    float? _fromAlpha;translator.Get(L, 3, out _fromAlpha);
                    UnityEngine.Color _color;translator.Get(L, 4, out _color);
                    iTween.EasingType? _easeType;translator.Get(L, 5, out _easeType);
                    
                    iTween.colorFrom( _target, _toAlpha, _fromAlpha, _color, _easeType );
                    
                    return 0;
                }
                // Six arguments select the all-float form: slots 4 to 6 are read as _time, _delay
                // and _oldTo instead of as a Color.
                if(__gen_param_count == 6&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<float?>(L, 4)&& translator.Assignable<float?>(L, 5)&& translator.Assignable<float?>(L, 6)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _toAlpha;translator.Get(L, 2, out _toAlpha);
                    float? _fromAlpha;translator.Get(L, 3, out _fromAlpha);
                    float? _time;translator.Get(L, 4, out _time);
                    float? _delay;translator.Get(L, 5, out _delay);
                    float? _oldTo;translator.Get(L, 6, out _oldTo);
                    
                    iTween.colorFrom( _target, _toAlpha, _fromAlpha, _time, _delay, _oldTo );
                    
                    return 0;
                }
                // Two branches share the count 7 and are tried in this order. This one needs a
                // Color in slot 4, an EasingType? in slot 5, nil or a string in slot 6 and any
                // object in slot 7. The next one needs floats in slots 4 to 6 and the EasingType?
                // in slot 7. A call such as (go, 1, 0, c, ease, "a", x) is handled here; a call
                // whose slot 4 is not assignable to Color moves on to the next branch.
                if(__gen_param_count == 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<UnityEngine.Color>(L, 4)&& translator.Assignable<iTween.EasingType?>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 7)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _toAlpha;translator.Get(L, 2, out _toAlpha);
                    float? _fromAlpha;translator.Get(L, 3, out _fromAlpha);
                    UnityEngine.Color _color;translator.Get(L, 4, out _color);
                    iTween.EasingType? _easeType;translator.Get(L, 5, out _easeType);
                    // Slot 6 passed the check only as nil or a Lua string. A Lua number there
                    // fails the LUA_TSTRING test, even though lua_tostring could convert it, so
                    // this value must be passed as a string from Lua.
                    string _oldVal = LuaAPI.lua_tostring(L, 6);
                    // Assignable<object> accepts whatever is in slot 7, and GetObject with
                    // typeof(object) passes it on in whatever form the translator produces.
                    object _oldX = translator.GetObject(L, 7, typeof(object));
                    
                    iTween.colorFrom( _target, _toAlpha, _fromAlpha, _color, _easeType, _oldVal, _oldX );
                    
                    return 0;
                }
                // Seven-argument all-float form, reached only when the branch above rejected the
                // call.
                if(__gen_param_count == 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<float?>(L, 4)&& translator.Assignable<float?>(L, 5)&& translator.Assignable<float?>(L, 6)&& translator.Assignable<iTween.EasingType?>(L, 7)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _toAlpha;translator.Get(L, 2, out _toAlpha);
                    float? _fromAlpha;translator.Get(L, 3, out _fromAlpha);
                    float? _time;translator.Get(L, 4, out _time);
                    float? _delay;translator.Get(L, 5, out _delay);
                    float? _oldTo;translator.Get(L, 6, out _oldTo);
                    iTween.EasingType? _easeType;translator.Get(L, 7, out _easeType);
                    
                    iTween.colorFrom( _target, _toAlpha, _fromAlpha, _time, _delay, _oldTo, _easeType );
                    
                    return 0;
                }
                // Nine arguments extend the all-float-plus-easing form with a nil-or-string slot 8
                // and an object slot 9. From here on, each larger all-float form keeps slots 1 to
                // 9 unchanged and only appends new slots.
                if(__gen_param_count == 9&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<float?>(L, 4)&& translator.Assignable<float?>(L, 5)&& translator.Assignable<float?>(L, 6)&& translator.Assignable<iTween.EasingType?>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _toAlpha;translator.Get(L, 2, out _toAlpha);
                    float? _fromAlpha;translator.Get(L, 3, out _fromAlpha);
                    float? _time;translator.Get(L, 4, out _time);
                    float? _delay;translator.Get(L, 5, out _delay);
                    float? _oldTo;translator.Get(L, 6, out _oldTo);
                    iTween.EasingType? _easeType;translator.Get(L, 7, out _easeType);
                    string _oldVal = LuaAPI.lua_tostring(L, 8);
                    object _oldX = translator.GetObject(L, 9, typeof(object));
                    
                    iTween.colorFrom( _target, _toAlpha, _fromAlpha, _time, _delay, _oldTo, _easeType, _oldVal, _oldX );
                    
                    return 0;
                }
                // Ten arguments add a GameObject in slot 10 after the string and object pair.
                if(__gen_param_count == 10&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<float?>(L, 4)&& translator.Assignable<float?>(L, 5)&& translator.Assignable<float?>(L, 6)&& translator.Assignable<iTween.EasingType?>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _toAlpha;translator.Get(L, 2, out _toAlpha);
                    float? _fromAlpha;translator.Get(L, 3, out _fromAlpha);
                    float? _time;translator.Get(L, 4, out _time);
                    float? _delay;translator.Get(L, 5, out _delay);
                    float? _oldTo;translator.Get(L, 6, out _oldTo);
                    iTween.EasingType? _easeType;translator.Get(L, 7, out _easeType);
                    string _oldVal = LuaAPI.lua_tostring(L, 8);
                    object _oldX = translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject _oldWho = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    
                    iTween.colorFrom( _target, _toAlpha, _fromAlpha, _time, _delay, _oldTo, _easeType, _oldVal, _oldX, _oldWho );
                    
                    return 0;
                }
                // Eleven arguments add slot 11, which must be a true Lua boolean. A nil or a
                // number there fails the LUA_TBOOLEAN test, and with no other eleven-argument
                // branch the call ends in the invalid-arguments error.
                if(__gen_param_count == 11&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<float?>(L, 4)&& translator.Assignable<float?>(L, 5)&& translator.Assignable<float?>(L, 6)&& translator.Assignable<iTween.EasingType?>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)&& LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TBOOLEAN) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _toAlpha;translator.Get(L, 2, out _toAlpha);
                    float? _fromAlpha;translator.Get(L, 3, out _fromAlpha);
                    float? _time;translator.Get(L, 4, out _time);
                    float? _delay;translator.Get(L, 5, out _delay);
                    float? _oldTo;translator.Get(L, 6, out _oldTo);
                    iTween.EasingType? _easeType;translator.Get(L, 7, out _easeType);
                    string _oldVal = LuaAPI.lua_tostring(L, 8);
                    object _oldX = translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject _oldWho = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    // The type test above has already required a boolean, so lua_toboolean simply
                    // reads its true or false value.
                    bool _dontChain = LuaAPI.lua_toboolean(L, 11);
                    
                    iTween.colorFrom( _target, _toAlpha, _fromAlpha, _time, _delay, _oldTo, _easeType, _oldVal, _oldX, _oldWho, _dontChain );
                    
                    return 0;
                }
                // Fourteen arguments append a second string, object and GameObject triple in slots
                // 12 to 14; the string slot again allows nil.
                if(__gen_param_count == 14&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<float?>(L, 4)&& translator.Assignable<float?>(L, 5)&& translator.Assignable<float?>(L, 6)&& translator.Assignable<iTween.EasingType?>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)&& LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TBOOLEAN&& (LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 13)&& translator.Assignable<UnityEngine.GameObject>(L, 14)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _toAlpha;translator.Get(L, 2, out _toAlpha);
                    float? _fromAlpha;translator.Get(L, 3, out _fromAlpha);
                    float? _time;translator.Get(L, 4, out _time);
                    float? _delay;translator.Get(L, 5, out _delay);
                    float? _oldTo;translator.Get(L, 6, out _oldTo);
                    iTween.EasingType? _easeType;translator.Get(L, 7, out _easeType);
                    string _oldVal = LuaAPI.lua_tostring(L, 8);
                    object _oldX = translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject _oldWho = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    bool _dontChain = LuaAPI.lua_toboolean(L, 11);
                    string _newVal = LuaAPI.lua_tostring(L, 12);
                    object _newX = translator.GetObject(L, 13, typeof(object));
                    UnityEngine.GameObject _newWho = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                    
                    iTween.colorFrom( _target, _toAlpha, _fromAlpha, _time, _delay, _oldTo, _easeType, _oldVal, _oldX, _oldWho, _dontChain, _newVal, _newX, _newWho );
                    
                    return 0;
                }
                // Fifteen arguments select the Color form again. Because slots 4 and 5 hold the
                // Color and the EasingType?, every later slot sits two positions earlier than in
                // the float forms. The boolean is in slot 9, and three string, object and
                // GameObject triples fill slots 6–8, 10–12 and 13–15.
                if(__gen_param_count == 15&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<UnityEngine.Color>(L, 4)&& translator.Assignable<iTween.EasingType?>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TBOOLEAN&& (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 11)&& translator.Assignable<UnityEngine.GameObject>(L, 12)&& (LuaAPI.lua_isnil(L, 13) || LuaAPI.lua_type(L, 13) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 14)&& translator.Assignable<UnityEngine.GameObject>(L, 15)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _toAlpha;translator.Get(L, 2, out _toAlpha);
                    float? _fromAlpha;translator.Get(L, 3, out _fromAlpha);
                    UnityEngine.Color _color;translator.Get(L, 4, out _color);
                    iTween.EasingType? _easeType;translator.Get(L, 5, out _easeType);
                    string _oldVal = LuaAPI.lua_tostring(L, 6);
                    object _oldX = translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject _oldWho = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    bool _dontChain = LuaAPI.lua_toboolean(L, 9);
                    string _newVal = LuaAPI.lua_tostring(L, 10);
                    object _newX = translator.GetObject(L, 11, typeof(object));
                    UnityEngine.GameObject _newWho = (UnityEngine.GameObject)translator.GetObject(L, 12, typeof(UnityEngine.GameObject));
                    // The third triple is read exactly like the first two: the string with
                    // lua_tostring, the object untyped and the GameObject by cast.
                    string _namedcolorvalue = LuaAPI.lua_tostring(L, 13);
                    object _namedcolorvalue_x = translator.GetObject(L, 14, typeof(object));
                    UnityEngine.GameObject _namedcolorvalue_who = (UnityEngine.GameObject)translator.GetObject(L, 15, typeof(UnityEngine.GameObject));
                    
                    iTween.colorFrom( _target, _toAlpha, _fromAlpha, _color, _easeType, _oldVal, _oldX, _oldWho, _dontChain, _newVal, _newX, _newWho, _namedcolorvalue, _namedcolorvalue_x, _namedcolorvalue_who );
                    
                    return 0;
                }
                // Seventeen arguments is the largest count handled. This form passes three
                // separate nullable floats in slots 4 to 6 instead of a Color. It then has the
                // same easing, boolean and three-triple tail as the fifteen-argument form, shifted
                // to slots 7 to 17.
                if(__gen_param_count == 17&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<float?>(L, 4)&& translator.Assignable<float?>(L, 5)&& translator.Assignable<float?>(L, 6)&& translator.Assignable<iTween.EasingType?>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)&& LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TBOOLEAN&& (LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 13)&& translator.Assignable<UnityEngine.GameObject>(L, 14)&& (LuaAPI.lua_isnil(L, 15) || LuaAPI.lua_type(L, 15) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 16)&& translator.Assignable<UnityEngine.GameObject>(L, 17)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _toAlpha;translator.Get(L, 2, out _toAlpha);
                    float? _fromAlpha;translator.Get(L, 3, out _fromAlpha);
                    // Slots 4 to 6 bind to the overload's _r, _g and _b arguments in that order,
                    // so the Lua caller must pass them in that order too.
                    float? _r;translator.Get(L, 4, out _r);
                    float? _g;translator.Get(L, 5, out _g);
                    float? _b;translator.Get(L, 6, out _b);
                    iTween.EasingType? _easeType;translator.Get(L, 7, out _easeType);
                    string _oldVal = LuaAPI.lua_tostring(L, 8);
                    object _oldX = translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject _oldWho = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    bool _dontChain = LuaAPI.lua_toboolean(L, 11);
                    string _newVal = LuaAPI.lua_tostring(L, 12);
                    object _newX = translator.GetObject(L, 13, typeof(object));
                    UnityEngine.GameObject _newWho = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                    string _namedcolorvalue = LuaAPI.lua_tostring(L, 15);
                    object _namedcolorvalue_x = translator.GetObject(L, 16, typeof(object));
                    UnityEngine.GameObject _namedcolorvalue_who = (UnityEngine.GameObject)translator.GetObject(L, 17, typeof(UnityEngine.GameObject));
                    
                    // The argument list mirrors the slot order exactly. Reordering a Get line
                    // without matching this call would silently swap values of the same type, such
                    // as two nullable floats.
                    iTween.colorFrom( _target, _toAlpha, _fromAlpha, _r, _g, _b, _easeType, _oldVal, _oldX, _oldWho, _dontChain, _newVal, _newX, _newWho, _namedcolorvalue, _namedcolorvalue_x, _namedcolorvalue_who );
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                // Any caught exception becomes a Lua error whose message is "c# exception:"
                // followed by the exception's ToString output. The Lua caller therefore sees the
                // C# exception type, its message and its stack trace.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when no branch matched both the argument count and the slot types.
            // Nothing has been converted or called by this point.
            return LuaAPI.luaL_error(L, "invalid arguments to iTween.colorFrom!");
        }
        
		
		
	}
}
