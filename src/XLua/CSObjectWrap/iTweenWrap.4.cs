/*
 * Exposes two static iTween fade calls to Lua scripts through xLua. Each entry point receives a
 * Lua state, counts the arguments the script pushed, checks the type in each stack slot, and picks
 * the first matching overload of iTween.fadeFrom or iTween.fadeTo. The chosen branch converts each
 * slot to its C# type through the ObjectTranslator bound to that Lua state, calls iTween, and
 * returns 0, so the script receives no results. Both methods fail the same way: a thrown C#
 * exception becomes a Lua error carrying the exception text, and a call that matches no branch
 * raises an invalid-arguments error naming the iTween method.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;

    public partial class iTweenWrap
    {
        /// <summary>
        /// The attribute marks this static method as a native callback of the lua_CSFunction
        /// delegate type, which ahead-of-time compiled Unity builds need before native Lua code can
        /// call into it. The method follows the Lua C function convention: arguments arrive on the
        /// stack of L, and the int result is the number of top stack values handed back as return
        /// values.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_fadeFrom_xlua_st_(IntPtr L)
        {
            // The translator is looked up on each call from the state pointer, so each Lua state
            // uses its own object mapping. It is fetched before the try block and serves every
            // Assignable, Get and GetObject call below.
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            // On entry the stack holds only the call arguments, so lua_gettop gives the number of
            // values the script passed, numbered from slot 1. The count is the first test of every
            // branch, so fadeFrom accepts exactly 4, 5, 7, 8, 9, 12 or 15 arguments. A call with 6
            // arguments, for example, skips every branch and ends in the invalid-arguments error.
            int count = LuaDLL.Lua.lua_gettop(L);
            
            // Branches are tried from top to bottom, and the first one whose count and slot checks
            // all pass wins. All conversion and the iTween call sit inside the try, so any
            // exception they throw is turned into a Lua error and does not leave the callback.
            try
            {
                // The shortest form takes a GameObject and three nullable floats. The conditions
                // only test whether each slot can be converted; nothing is read from the stack
                // until every check in the condition has passed.
                if (count == 4 && objectTranslator.Assignable<UnityEngine.GameObject>(L, 1) && objectTranslator.Assignable<System.Nullable<float>>(L, 2) && objectTranslator.Assignable<System.Nullable<float>>(L, 3) && objectTranslator.Assignable<System.Nullable<float>>(L, 4))
                {
                    // The cast runs only after a passed Assignable check for the same slot, so it
                    // relies on GetObject returning a GameObject for a slot that check accepted.
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)objectTranslator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    // Nullable floats are read through the typed Get overload with an out
                    // parameter, which is also used for the nullable EasingType and LoopType
                    // slots, instead of through GetObject.
                    System.Nullable<float> _from;objectTranslator.Get(L, 2, out _from);
                    System.Nullable<float> _amount;objectTranslator.Get(L, 3, out _amount);
                    System.Nullable<float> _time;objectTranslator.Get(L, 4, out _time);
                    
                    // Each branch calls the iTween overload whose parameter list matches the slots
                    // it checked, in the same order. Adding or reordering a parameter here means
                    // changing the condition above to match.
                    iTween.fadeFrom(_target, _from, _amount, _time);
                    
                    // Zero tells Lua that the call returns nothing; no result from the iTween
                    // method is pushed back to the script.
                    return 0;
                }
                // The five-argument form keeps the same first four slots and adds slot 5, which
                // must convert to a nullable iTween.EasingType.
                if (count == 5 && objectTranslator.Assignable<UnityEngine.GameObject>(L, 1) && objectTranslator.Assignable<System.Nullable<float>>(L, 2) && objectTranslator.Assignable<System.Nullable<float>>(L, 3) && objectTranslator.Assignable<System.Nullable<float>>(L, 4) && objectTranslator.Assignable<System.Nullable<iTween.EasingType>>(L, 5))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)objectTranslator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _from;objectTranslator.Get(L, 2, out _from);
                    System.Nullable<float> _amount;objectTranslator.Get(L, 3, out _amount);
                    System.Nullable<float> _time;objectTranslator.Get(L, 4, out _time);
                    System.Nullable<iTween.EasingType> _delay;objectTranslator.Get(L, 5, out _delay);
                    
                    // Slot 5 is passed in fifth position, so the position alone decides which
                    // fadeFrom parameter receives it.
                    iTween.fadeFrom(_target, _from, _amount, _time, _delay);
                    
                    return 0;
                }
                // The seven-argument form adds a string slot and an object slot. Slot 6 is
                // accepted only if it is nil or a real Lua string. A Lua number there fails the
                // lua_type == LUA_TSTRING test, even though lua_tostring could convert it, so a
                // call like fadeFrom(go, 0, 1, 2, ease, 5, x) falls through to the
                // invalid-arguments error.
                if (count == 7 && objectTranslator.Assignable<UnityEngine.GameObject>(L, 1) && objectTranslator.Assignable<System.Nullable<float>>(L, 2) && objectTranslator.Assignable<System.Nullable<float>>(L, 3) && objectTranslator.Assignable<System.Nullable<float>>(L, 4) && objectTranslator.Assignable<System.Nullable<iTween.EasingType>>(L, 5) && (LuaDLL.Lua.lua_isnil(L, 6) || LuaDLL.Lua.lua_type(L, 6) == LuaTypes.LUA_TSTRING) && objectTranslator.Assignable<object>(L, 7))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)objectTranslator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _from;objectTranslator.Get(L, 2, out _from);
                    System.Nullable<float> _amount;objectTranslator.Get(L, 3, out _amount);
                    System.Nullable<float> _time;objectTranslator.Get(L, 4, out _time);
                    System.Nullable<iTween.EasingType> _delay;objectTranslator.Get(L, 5, out _delay);
                    // A nil in slot 6 passes the check above, and lua_tostring yields no string
                    // for nil, so iTween then receives null here.
                    string _easeType = LuaDLL.Lua.lua_tostring(L, 6);
                    // Slot 7 is read with typeof(object), so whatever value the translator
                    // produces for that slot is passed on without a narrower type.
                    object _lossyScale = objectTranslator.GetObject(L, 7, typeof(object));
                    
                    // The string and object values are passed on as read; no default is put in
                    // place of a nil string at this layer.
                    iTween.fadeFrom(_target, _from, _amount, _time, _delay, _easeType, _lossyScale);
                    
                    return 0;
                }
                // The eight-argument form adds a GameObject in slot 8. fadeFrom has one branch per
                // count, so the count alone picks the overload and the type checks only accept or
                // reject the call.
                if (count == 8 && objectTranslator.Assignable<UnityEngine.GameObject>(L, 1) && objectTranslator.Assignable<System.Nullable<float>>(L, 2) && objectTranslator.Assignable<System.Nullable<float>>(L, 3) && objectTranslator.Assignable<System.Nullable<float>>(L, 4) && objectTranslator.Assignable<System.Nullable<iTween.EasingType>>(L, 5) && (LuaDLL.Lua.lua_isnil(L, 6) || LuaDLL.Lua.lua_type(L, 6) == LuaTypes.LUA_TSTRING) && objectTranslator.Assignable<object>(L, 7) && objectTranslator.Assignable<UnityEngine.GameObject>(L, 8))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)objectTranslator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _from;objectTranslator.Get(L, 2, out _from);
                    System.Nullable<float> _amount;objectTranslator.Get(L, 3, out _amount);
                    System.Nullable<float> _time;objectTranslator.Get(L, 4, out _time);
                    System.Nullable<iTween.EasingType> _delay;objectTranslator.Get(L, 5, out _delay);
                    string _easeType = LuaDLL.Lua.lua_tostring(L, 6);
                    object _lossyScale = objectTranslator.GetObject(L, 7, typeof(object));
                    // Slot 8 is cast to GameObject after its own Assignable check, the same way
                    // slot 1 is handled.
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)objectTranslator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    
                    iTween.fadeFrom(_target, _from, _amount, _time, _delay, _easeType, _lossyScale, _onCompleteTarget);
                    
                    return 0;
                }
                // The nine-argument form adds slot 9, which must have exactly the Lua boolean
                // type. Unlike the string slots, nil is not allowed here, and neither is a number.
                // A fadeFrom call with nil as its ninth argument fails this check and, since no
                // other nine-argument branch exists, ends in the invalid-arguments error.
                if (count == 9 && objectTranslator.Assignable<UnityEngine.GameObject>(L, 1) && objectTranslator.Assignable<System.Nullable<float>>(L, 2) && objectTranslator.Assignable<System.Nullable<float>>(L, 3) && objectTranslator.Assignable<System.Nullable<float>>(L, 4) && objectTranslator.Assignable<System.Nullable<iTween.EasingType>>(L, 5) && (LuaDLL.Lua.lua_isnil(L, 6) || LuaDLL.Lua.lua_type(L, 6) == LuaTypes.LUA_TSTRING) && objectTranslator.Assignable<object>(L, 7) && objectTranslator.Assignable<UnityEngine.GameObject>(L, 8) && LuaDLL.Lua.lua_type(L, 9) == LuaTypes.LUA_TBOOLEAN)
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)objectTranslator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _from;objectTranslator.Get(L, 2, out _from);
                    System.Nullable<float> _amount;objectTranslator.Get(L, 3, out _amount);
                    System.Nullable<float> _time;objectTranslator.Get(L, 4, out _time);
                    System.Nullable<iTween.EasingType> _delay;objectTranslator.Get(L, 5, out _delay);
                    string _easeType = LuaDLL.Lua.lua_tostring(L, 6);
                    object _lossyScale = objectTranslator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)objectTranslator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    // lua_toboolean runs only after the exact type check, so the value is the true
                    // or false the script passed and never a coerced truthiness.
                    bool _useRealTime = LuaDLL.Lua.lua_toboolean(L, 9);
                    
                    iTween.fadeFrom(_target, _from, _amount, _time, _delay, _easeType, _lossyScale, _onCompleteTarget, _useRealTime);
                    
                    return 0;
                }
                // The twelve-argument form repeats the string, object and GameObject group in
                // slots 10 to 12, with the same nil-or-string rule for slot 10 as for slot 6.
                if (count == 12 && objectTranslator.Assignable<UnityEngine.GameObject>(L, 1) && objectTranslator.Assignable<System.Nullable<float>>(L, 2) && objectTranslator.Assignable<System.Nullable<float>>(L, 3) && objectTranslator.Assignable<System.Nullable<float>>(L, 4) && objectTranslator.Assignable<System.Nullable<iTween.EasingType>>(L, 5) && (LuaDLL.Lua.lua_isnil(L, 6) || LuaDLL.Lua.lua_type(L, 6) == LuaTypes.LUA_TSTRING) && objectTranslator.Assignable<object>(L, 7) && objectTranslator.Assignable<UnityEngine.GameObject>(L, 8) && LuaDLL.Lua.lua_type(L, 9) == LuaTypes.LUA_TBOOLEAN && (LuaDLL.Lua.lua_isnil(L, 10) || LuaDLL.Lua.lua_type(L, 10) == LuaTypes.LUA_TSTRING) && objectTranslator.Assignable<object>(L, 11) && objectTranslator.Assignable<UnityEngine.GameObject>(L, 12))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)objectTranslator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _from;objectTranslator.Get(L, 2, out _from);
                    System.Nullable<float> _amount;objectTranslator.Get(L, 3, out _amount);
                    System.Nullable<float> _time;objectTranslator.Get(L, 4, out _time);
                    System.Nullable<iTween.EasingType> _delay;objectTranslator.Get(L, 5, out _delay);
                    string _easeType = LuaDLL.Lua.lua_tostring(L, 6);
                    object _lossyScale = objectTranslator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)objectTranslator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    bool _useRealTime = LuaDLL.Lua.lua_toboolean(L, 9);
                    // Slot 10 follows slot 6's rules: nil reaches iTween as null, and the
                    // condition has already turned numbers away.
                    string _space = LuaDLL.Lua.lua_tostring(L, 10);
                    object _interpolateScale = objectTranslator.GetObject(L, 11, typeof(object));
                    UnityEngine.GameObject _lastOnlyScale = (UnityEngine.GameObject)objectTranslator.GetObject(L, 12, typeof(UnityEngine.GameObject));
                    
                    // The twelve values go to iTween in stack order; slot n feeds the nth
                    // parameter of this overload.
                    iTween.fadeFrom(_target, _from, _amount, _time, _delay, _easeType, _lossyScale, _onCompleteTarget, _useRealTime, _space, _interpolateScale, _lastOnlyScale);
                    
                    return 0;
                }
                // The fifteen-argument form is the longest for fadeFrom and adds a third string,
                // object and GameObject group in slots 13 to 15. Counts 10, 11, 13, 14 and
                // anything above 15 have no branch and fail.
                if (count == 15 && objectTranslator.Assignable<UnityEngine.GameObject>(L, 1) && objectTranslator.Assignable<System.Nullable<float>>(L, 2) && objectTranslator.Assignable<System.Nullable<float>>(L, 3) && objectTranslator.Assignable<System.Nullable<float>>(L, 4) && objectTranslator.Assignable<System.Nullable<iTween.EasingType>>(L, 5) && (LuaDLL.Lua.lua_isnil(L, 6) || LuaDLL.Lua.lua_type(L, 6) == LuaTypes.LUA_TSTRING) && objectTranslator.Assignable<object>(L, 7) && objectTranslator.Assignable<UnityEngine.GameObject>(L, 8) && LuaDLL.Lua.lua_type(L, 9) == LuaTypes.LUA_TBOOLEAN && (LuaDLL.Lua.lua_isnil(L, 10) || LuaDLL.Lua.lua_type(L, 10) == LuaTypes.LUA_TSTRING) && objectTranslator.Assignable<object>(L, 11) && objectTranslator.Assignable<UnityEngine.GameObject>(L, 12) && (LuaDLL.Lua.lua_isnil(L, 13) || LuaDLL.Lua.lua_type(L, 13) == LuaTypes.LUA_TSTRING) && objectTranslator.Assignable<object>(L, 14) && objectTranslator.Assignable<UnityEngine.GameObject>(L, 15))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)objectTranslator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _from;objectTranslator.Get(L, 2, out _from);
                    System.Nullable<float> _amount;objectTranslator.Get(L, 3, out _amount);
                    System.Nullable<float> _time;objectTranslator.Get(L, 4, out _time);
                    System.Nullable<iTween.EasingType> _delay;objectTranslator.Get(L, 5, out _delay);
                    string _easeType = LuaDLL.Lua.lua_tostring(L, 6);
                    object _lossyScale = objectTranslator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)objectTranslator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    bool _useRealTime = LuaDLL.Lua.lua_toboolean(L, 9);
                    string _space = LuaDLL.Lua.lua_tostring(L, 10);
                    object _interpolateScale = objectTranslator.GetObject(L, 11, typeof(object));
                    UnityEngine.GameObject _lastOnlyScale = (UnityEngine.GameObject)objectTranslator.GetObject(L, 12, typeof(UnityEngine.GameObject));
                    // Slot 13 has the same nil-or-string rule as slots 6 and 10, so nil becomes
                    // null here too.
                    string _alphaSpace = LuaDLL.Lua.lua_tostring(L, 13);
                    object _lossyInterpolateScale = objectTranslator.GetObject(L, 14, typeof(object));
                    UnityEngine.GameObject _lossLastOnlyScale = (UnityEngine.GameObject)objectTranslator.GetObject(L, 15, typeof(UnityEngine.GameObject));
                    
                    // The arguments are not popped before returning. The Lua C function convention
                    // allows this because only the returned count of top values is taken as
                    // results, and here that count is zero.
                    iTween.fadeFrom(_target, _from, _amount, _time, _delay, _easeType, _lossyScale, _onCompleteTarget, _useRealTime, _space, _interpolateScale, _lastOnlyScale, _alphaSpace, _lossyInterpolateScale, _lossLastOnlyScale);
                    
                    return 0;
                }
            }
            catch (System.Exception e)
            {
                // String concatenation calls the exception's ToString, so the Lua error text
                // carries the exception type, message and stack trace after the c# exception:
                // prefix. The exception is caught here and reported through luaL_error, so it does
                // not propagate into the native Lua caller.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            
            // This line is reached only when no branch matched, either because the argument count
            // has no overload or because a slot failed its type check. Exceptions thrown inside a
            // matched branch go through the catch instead.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to iTween.fadeFrom!");
        }
        
        /// <summary>
        /// fadeTo uses the same dispatch shape as fadeFrom. Its overload set adds an
        /// iTween.LoopType slot, which makes more argument counts valid and gives two branches the
        /// count of 8.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_fadeTo_xlua_st_(IntPtr L)
        {
            // As in fadeFrom, one translator per Lua state serves every conversion in this call.
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            // fadeTo accepts exactly 4, 5, 6, 7, 8, 9, 10, 13 or 16 arguments. Fewer than 4, or
            // 11, 12, 14, 15 or more than 16, find no branch and end in the invalid-arguments
            // error.
            int count = LuaDLL.Lua.lua_gettop(L);
            
            try
            {
                // The checks are the same as in fadeFrom's four-argument form; slot 2 goes to the
                // first float parameter of fadeTo.
                if (count == 4 && objectTranslator.Assignable<UnityEngine.GameObject>(L, 1) && objectTranslator.Assignable<System.Nullable<float>>(L, 2) && objectTranslator.Assignable<System.Nullable<float>>(L, 3) && objectTranslator.Assignable<System.Nullable<float>>(L, 4))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)objectTranslator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _to;objectTranslator.Get(L, 2, out _to);
                    System.Nullable<float> _amount;objectTranslator.Get(L, 3, out _amount);
                    System.Nullable<float> _time;objectTranslator.Get(L, 4, out _time);
                    
                    iTween.fadeTo(_target, _to, _amount, _time);
                    
                    return 0;
                }
                // The five-argument form adds the nullable EasingType in slot 5, as fadeFrom does.
                if (count == 5 && objectTranslator.Assignable<UnityEngine.GameObject>(L, 1) && objectTranslator.Assignable<System.Nullable<float>>(L, 2) && objectTranslator.Assignable<System.Nullable<float>>(L, 3) && objectTranslator.Assignable<System.Nullable<float>>(L, 4) && objectTranslator.Assignable<System.Nullable<iTween.EasingType>>(L, 5))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)objectTranslator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _to;objectTranslator.Get(L, 2, out _to);
                    System.Nullable<float> _amount;objectTranslator.Get(L, 3, out _amount);
                    System.Nullable<float> _time;objectTranslator.Get(L, 4, out _time);
                    System.Nullable<iTween.EasingType> _delay;objectTranslator.Get(L, 5, out _delay);
                    
                    iTween.fadeTo(_target, _to, _amount, _time, _delay);
                    
                    return 0;
                }
                // The six-argument form has no fadeFrom counterpart and puts an iTween.LoopType in
                // slot 6. That slot is checked with Assignable for the non-nullable enum, while
                // the seven-argument form applies the nil-or-string test to slot 6; the count
                // keeps the two layouts apart.
                if (count == 6 && objectTranslator.Assignable<UnityEngine.GameObject>(L, 1) && objectTranslator.Assignable<System.Nullable<float>>(L, 2) && objectTranslator.Assignable<System.Nullable<float>>(L, 3) && objectTranslator.Assignable<System.Nullable<float>>(L, 4) && objectTranslator.Assignable<System.Nullable<iTween.EasingType>>(L, 5) && objectTranslator.Assignable<iTween.LoopType>(L, 6))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)objectTranslator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _to;objectTranslator.Get(L, 2, out _to);
                    System.Nullable<float> _amount;objectTranslator.Get(L, 3, out _amount);
                    System.Nullable<float> _time;objectTranslator.Get(L, 4, out _time);
                    System.Nullable<iTween.EasingType> _delay;objectTranslator.Get(L, 5, out _delay);
                    // LoopType is read through Get as a plain enum value, not a nullable one, so
                    // there is no null state for it.
                    iTween.LoopType _loopType;objectTranslator.Get(L, 6, out _loopType);
                    
                    iTween.fadeTo(_target, _to, _amount, _time, _delay, _loopType);
                    
                    return 0;
                }
                // The seven-argument form switches slot 6 to the nil-or-string check and slot 7 to
                // object, the same layout as fadeFrom's seven-argument form.
                if (count == 7 && objectTranslator.Assignable<UnityEngine.GameObject>(L, 1) && objectTranslator.Assignable<System.Nullable<float>>(L, 2) && objectTranslator.Assignable<System.Nullable<float>>(L, 3) && objectTranslator.Assignable<System.Nullable<float>>(L, 4) && objectTranslator.Assignable<System.Nullable<iTween.EasingType>>(L, 5) && (LuaDLL.Lua.lua_isnil(L, 6) || LuaDLL.Lua.lua_type(L, 6) == LuaTypes.LUA_TSTRING) && objectTranslator.Assignable<object>(L, 7))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)objectTranslator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _to;objectTranslator.Get(L, 2, out _to);
                    System.Nullable<float> _amount;objectTranslator.Get(L, 3, out _amount);
                    System.Nullable<float> _time;objectTranslator.Get(L, 4, out _time);
                    System.Nullable<iTween.EasingType> _delay;objectTranslator.Get(L, 5, out _delay);
                    string _easeType = LuaDLL.Lua.lua_tostring(L, 6);
                    object _lossyScale = objectTranslator.GetObject(L, 7, typeof(object));
                    
                    iTween.fadeTo(_target, _to, _amount, _time, _delay, _easeType, _lossyScale);
                    
                    return 0;
                }
                // This is the first of two eight-argument branches. They differ only in slot 8,
                // which holds a GameObject here and a LoopType in the next branch. When a slot-8
                // value passes both checks, this branch wins because it comes first, so swapping
                // the two branches would change which fadeTo overload such calls reach.
                if (count == 8 && objectTranslator.Assignable<UnityEngine.GameObject>(L, 1) && objectTranslator.Assignable<System.Nullable<float>>(L, 2) && objectTranslator.Assignable<System.Nullable<float>>(L, 3) && objectTranslator.Assignable<System.Nullable<float>>(L, 4) && objectTranslator.Assignable<System.Nullable<iTween.EasingType>>(L, 5) && (LuaDLL.Lua.lua_isnil(L, 6) || LuaDLL.Lua.lua_type(L, 6) == LuaTypes.LUA_TSTRING) && objectTranslator.Assignable<object>(L, 7) && objectTranslator.Assignable<UnityEngine.GameObject>(L, 8))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)objectTranslator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _to;objectTranslator.Get(L, 2, out _to);
                    System.Nullable<float> _amount;objectTranslator.Get(L, 3, out _amount);
                    System.Nullable<float> _time;objectTranslator.Get(L, 4, out _time);
                    System.Nullable<iTween.EasingType> _delay;objectTranslator.Get(L, 5, out _delay);
                    string _easeType = LuaDLL.Lua.lua_tostring(L, 6);
                    object _lossyScale = objectTranslator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)objectTranslator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    
                    iTween.fadeTo(_target, _to, _amount, _time, _delay, _easeType, _lossyScale, _onCompleteTarget);
                    
                    return 0;
                }
                // This branch is reached with eight arguments only when slot 8 failed the
                // GameObject check above but is assignable to iTween.LoopType.
                if (count == 8 && objectTranslator.Assignable<UnityEngine.GameObject>(L, 1) && objectTranslator.Assignable<System.Nullable<float>>(L, 2) && objectTranslator.Assignable<System.Nullable<float>>(L, 3) && objectTranslator.Assignable<System.Nullable<float>>(L, 4) && objectTranslator.Assignable<System.Nullable<iTween.EasingType>>(L, 5) && (LuaDLL.Lua.lua_isnil(L, 6) || LuaDLL.Lua.lua_type(L, 6) == LuaTypes.LUA_TSTRING) && objectTranslator.Assignable<object>(L, 7) && objectTranslator.Assignable<iTween.LoopType>(L, 8))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)objectTranslator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _to;objectTranslator.Get(L, 2, out _to);
                    System.Nullable<float> _amount;objectTranslator.Get(L, 3, out _amount);
                    System.Nullable<float> _time;objectTranslator.Get(L, 4, out _time);
                    System.Nullable<iTween.EasingType> _delay;objectTranslator.Get(L, 5, out _delay);
                    string _easeType = LuaDLL.Lua.lua_tostring(L, 6);
                    object _lossyScale = objectTranslator.GetObject(L, 7, typeof(object));
                    // The LoopType comes from slot 8 and is passed in eighth position, right after
                    // the object from slot 7.
                    iTween.LoopType _loopType;objectTranslator.Get(L, 8, out _loopType);
                    
                    iTween.fadeTo(_target, _to, _amount, _time, _delay, _easeType, _lossyScale, _loopType);
                    
                    return 0;
                }
                // The nine-argument form takes both values: a GameObject in slot 8 and a LoopType
                // in slot 9. Because of that extra LoopType slot, the boolean moves from slot 9 in
                // fadeFrom to slot 10 in the longer fadeTo forms.
                if (count == 9 && objectTranslator.Assignable<UnityEngine.GameObject>(L, 1) && objectTranslator.Assignable<System.Nullable<float>>(L, 2) && objectTranslator.Assignable<System.Nullable<float>>(L, 3) && objectTranslator.Assignable<System.Nullable<float>>(L, 4) && objectTranslator.Assignable<System.Nullable<iTween.EasingType>>(L, 5) && (LuaDLL.Lua.lua_isnil(L, 6) || LuaDLL.Lua.lua_type(L, 6) == LuaTypes.LUA_TSTRING) && objectTranslator.Assignable<object>(L, 7) && objectTranslator.Assignable<UnityEngine.GameObject>(L, 8) && objectTranslator.Assignable<iTween.LoopType>(L, 9))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)objectTranslator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _to;objectTranslator.Get(L, 2, out _to);
                    System.Nullable<float> _amount;objectTranslator.Get(L, 3, out _amount);
                    System.Nullable<float> _time;objectTranslator.Get(L, 4, out _time);
                    System.Nullable<iTween.EasingType> _delay;objectTranslator.Get(L, 5, out _delay);
                    string _easeType = LuaDLL.Lua.lua_tostring(L, 6);
                    object _lossyScale = objectTranslator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)objectTranslator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;objectTranslator.Get(L, 9, out _loopType);
                    
                    iTween.fadeTo(_target, _to, _amount, _time, _delay, _easeType, _lossyScale, _onCompleteTarget, _loopType);
                    
                    return 0;
                }
                // The ten-argument form adds the strict boolean in slot 10; nil there fails the
                // branch, just as it does for fadeFrom's slot 9.
                if (count == 10 && objectTranslator.Assignable<UnityEngine.GameObject>(L, 1) && objectTranslator.Assignable<System.Nullable<float>>(L, 2) && objectTranslator.Assignable<System.Nullable<float>>(L, 3) && objectTranslator.Assignable<System.Nullable<float>>(L, 4) && objectTranslator.Assignable<System.Nullable<iTween.EasingType>>(L, 5) && (LuaDLL.Lua.lua_isnil(L, 6) || LuaDLL.Lua.lua_type(L, 6) == LuaTypes.LUA_TSTRING) && objectTranslator.Assignable<object>(L, 7) && objectTranslator.Assignable<UnityEngine.GameObject>(L, 8) && objectTranslator.Assignable<iTween.LoopType>(L, 9) && LuaDLL.Lua.lua_type(L, 10) == LuaTypes.LUA_TBOOLEAN)
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)objectTranslator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _to;objectTranslator.Get(L, 2, out _to);
                    System.Nullable<float> _amount;objectTranslator.Get(L, 3, out _amount);
                    System.Nullable<float> _time;objectTranslator.Get(L, 4, out _time);
                    System.Nullable<iTween.EasingType> _delay;objectTranslator.Get(L, 5, out _delay);
                    string _easeType = LuaDLL.Lua.lua_tostring(L, 6);
                    object _lossyScale = objectTranslator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)objectTranslator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;objectTranslator.Get(L, 9, out _loopType);
                    // The boolean is read only after the exact type check on slot 10, so it is the
                    // literal true or false from the script.
                    bool _useRealTime = LuaDLL.Lua.lua_toboolean(L, 10);
                    
                    iTween.fadeTo(_target, _to, _amount, _time, _delay, _easeType, _lossyScale, _onCompleteTarget, _loopType, _useRealTime);
                    
                    return 0;
                }
                // The thirteen-argument form appends a string, object and GameObject group in
                // slots 11 to 13, one position later than in fadeFrom because of the LoopType
                // slot.
                if (count == 13 && objectTranslator.Assignable<UnityEngine.GameObject>(L, 1) && objectTranslator.Assignable<System.Nullable<float>>(L, 2) && objectTranslator.Assignable<System.Nullable<float>>(L, 3) && objectTranslator.Assignable<System.Nullable<float>>(L, 4) && objectTranslator.Assignable<System.Nullable<iTween.EasingType>>(L, 5) && (LuaDLL.Lua.lua_isnil(L, 6) || LuaDLL.Lua.lua_type(L, 6) == LuaTypes.LUA_TSTRING) && objectTranslator.Assignable<object>(L, 7) && objectTranslator.Assignable<UnityEngine.GameObject>(L, 8) && objectTranslator.Assignable<iTween.LoopType>(L, 9) && LuaDLL.Lua.lua_type(L, 10) == LuaTypes.LUA_TBOOLEAN && (LuaDLL.Lua.lua_isnil(L, 11) || LuaDLL.Lua.lua_type(L, 11) == LuaTypes.LUA_TSTRING) && objectTranslator.Assignable<object>(L, 12) && objectTranslator.Assignable<UnityEngine.GameObject>(L, 13))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)objectTranslator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _to;objectTranslator.Get(L, 2, out _to);
                    System.Nullable<float> _amount;objectTranslator.Get(L, 3, out _amount);
                    System.Nullable<float> _time;objectTranslator.Get(L, 4, out _time);
                    System.Nullable<iTween.EasingType> _delay;objectTranslator.Get(L, 5, out _delay);
                    string _easeType = LuaDLL.Lua.lua_tostring(L, 6);
                    object _lossyScale = objectTranslator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)objectTranslator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;objectTranslator.Get(L, 9, out _loopType);
                    bool _useRealTime = LuaDLL.Lua.lua_toboolean(L, 10);
                    string _space = LuaDLL.Lua.lua_tostring(L, 11);
                    object _interpolateScale = objectTranslator.GetObject(L, 12, typeof(object));
                    UnityEngine.GameObject _lastOnlyScale = (UnityEngine.GameObject)objectTranslator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    
                    iTween.fadeTo(_target, _to, _amount, _time, _delay, _easeType, _lossyScale, _onCompleteTarget, _loopType, _useRealTime, _space, _interpolateScale, _lastOnlyScale);
                    
                    return 0;
                }
                // The sixteen-argument form is the longest for fadeTo and adds a second group in
                // slots 14 to 16, with slot 14 nil or string. For example, fadeFrom's
                // fifteen-argument layout with a LoopType inserted at slot 9 gives exactly this
                // layout.
                if (count == 16 && objectTranslator.Assignable<UnityEngine.GameObject>(L, 1) && objectTranslator.Assignable<System.Nullable<float>>(L, 2) && objectTranslator.Assignable<System.Nullable<float>>(L, 3) && objectTranslator.Assignable<System.Nullable<float>>(L, 4) && objectTranslator.Assignable<System.Nullable<iTween.EasingType>>(L, 5) && (LuaDLL.Lua.lua_isnil(L, 6) || LuaDLL.Lua.lua_type(L, 6) == LuaTypes.LUA_TSTRING) && objectTranslator.Assignable<object>(L, 7) && objectTranslator.Assignable<UnityEngine.GameObject>(L, 8) && objectTranslator.Assignable<iTween.LoopType>(L, 9) && LuaDLL.Lua.lua_type(L, 10) == LuaTypes.LUA_TBOOLEAN && (LuaDLL.Lua.lua_isnil(L, 11) || LuaDLL.Lua.lua_type(L, 11) == LuaTypes.LUA_TSTRING) && objectTranslator.Assignable<object>(L, 12) && objectTranslator.Assignable<UnityEngine.GameObject>(L, 13) && (LuaDLL.Lua.lua_isnil(L, 14) || LuaDLL.Lua.lua_type(L, 14) == LuaTypes.LUA_TSTRING) && objectTranslator.Assignable<object>(L, 15) && objectTranslator.Assignable<UnityEngine.GameObject>(L, 16))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)objectTranslator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _to;objectTranslator.Get(L, 2, out _to);
                    System.Nullable<float> _amount;objectTranslator.Get(L, 3, out _amount);
                    System.Nullable<float> _time;objectTranslator.Get(L, 4, out _time);
                    System.Nullable<iTween.EasingType> _delay;objectTranslator.Get(L, 5, out _delay);
                    string _easeType = LuaDLL.Lua.lua_tostring(L, 6);
                    object _lossyScale = objectTranslator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)objectTranslator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;objectTranslator.Get(L, 9, out _loopType);
                    bool _useRealTime = LuaDLL.Lua.lua_toboolean(L, 10);
                    string _space = LuaDLL.Lua.lua_tostring(L, 11);
                    object _interpolateScale = objectTranslator.GetObject(L, 12, typeof(object));
                    UnityEngine.GameObject _lastOnlyScale = (UnityEngine.GameObject)objectTranslator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    string _alphaSpace = LuaDLL.Lua.lua_tostring(L, 14);
                    object _lossyInterpolateScale = objectTranslator.GetObject(L, 15, typeof(object));
                    UnityEngine.GameObject _lossLastOnlyScale = (UnityEngine.GameObject)objectTranslator.GetObject(L, 16, typeof(UnityEngine.GameObject));
                    
                    // All sixteen values go in stack order to the matching fadeTo overload, and
                    // the branch then returns no results.
                    iTween.fadeTo(_target, _to, _amount, _time, _delay, _easeType, _lossyScale, _onCompleteTarget, _loopType, _useRealTime, _space, _interpolateScale, _lastOnlyScale, _alphaSpace, _lossyInterpolateScale, _lossLastOnlyScale);
                    
                    return 0;
                }
            }
            catch (System.Exception e)
            {
                // Exceptions from conversion or from iTween.fadeTo end here and become a Lua error
                // carrying the full exception text.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            
            // This error is raised when no fadeTo branch matched; the message names fadeTo, so
            // script errors can be told apart from fadeFrom's.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to iTween.fadeTo!");
        }
    }
}
