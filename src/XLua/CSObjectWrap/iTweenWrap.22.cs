/*
 * Exposes the static iTween.scaleFrom overloads to Lua as one callback that picks an overload from
 * the arguments on the Lua stack. It reads the stack height, then tries each candidate signature
 * in turn, testing the exact argument count and then the type of each slot. The first branch whose
 * checks all pass converts each slot to its C# type and makes the call. Two shapes share the
 * argument list: a Vector3 form (target, x, y, scale) and a five-float form (target, x, y, z,
 * scaleX, scaleY). Either can be extended by an easing type and then by callback groups of name,
 * argument object and target GameObject. Exceptions become Lua errors, and a call that matches no
 * branch raises an invalid-arguments error.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public partial class iTweenWrap
    {
        /// <summary>
        /// Marked as a native callback so the Lua runtime can call this static method directly,
        /// which ahead-of-time compilation requires. It receives only the Lua state pointer and
        /// returns how many results it pushed.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int _m_scaleFrom_xlua_st_(System.IntPtr L)
        {
            // The translator tied to this Lua state does every conversion between Lua stack values
            // and C# objects below, so it is looked up once before any branch runs.
            var translator = ObjectTranslatorPool.Instance.Find(L);
            
            // All stack reads and iTween calls sit inside the try. A managed exception from
            // conversion or from the tween call is therefore reported to Lua by the catch instead
            // of escaping the callback.
            try {
                // lua_gettop gives the number of values on the stack, which here is the number of
                // arguments the Lua caller passed; slot 1 is the first argument and slot n the
                // last. Counts of 0 to 3, 12, 15 or above 16 match no branch and fall through to
                // the invalid-arguments error.
                int __gen_param_count = LuaDLL.Lua.lua_gettop(L);
            
            
                // Vector3 form, count 4. The integer count test comes first, so most calls are
                // rejected before any per-slot type test. The && chain stops at the first slot
                // that fails, and control moves on to the next branch.
                if(__gen_param_count == 4&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)) 
                {
                    // Reference-typed arguments are fetched with GetObject and a cast, while value
                    // and nullable types are read through the generic Get with an out parameter;
                    // the same split repeats in every branch.
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    // Slots 2 and 3 hold x and y in both families; only the slots after them
                    // differ between the Vector3 and five-float forms.
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    // Slot 4 decides the family: here it must convert to a Vector3, whereas the
                    // five-float branches require a nullable float in the same slot.
                    UnityEngine.Vector3 _scale;translator.Get(L, 4, out _scale);
                    
                    iTween.scaleFrom( _target, _x, _y, _scale );
                    
                    
                    
                    // Returning 0 tells Lua that no values were pushed, so the Lua caller receives
                    // nothing from scaleFrom.
                    return 0;
                }
                // Count 5 adds an easing type in slot 5 after the Vector3 form; this extra slot is
                // the only thing that separates it from the 4-argument call.
                if(__gen_param_count == 5&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _scale;translator.Get(L, 4, out _scale);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    
                    iTween.scaleFrom( _target, _x, _y, _scale, _easeType );
                    
                    
                    
                    return 0;
                }
                // Five-float form, count 6. Slot 4 is now a nullable z and slots 5 and 6 are the
                // two scale components, so every trailing group in this family starts two slots
                // later than in the Vector3 family.
                if(__gen_param_count == 6&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    // z comes from slot 4, the slot the Vector3 form uses for scale.
                    System.Nullable<float> _z;translator.Get(L, 4, out _z);
                    System.Nullable<float> _scaleX;translator.Get(L, 5, out _scaleX);
                    System.Nullable<float> _scaleY;translator.Get(L, 6, out _scaleY);
                    
                    iTween.scaleFrom( _target, _x, _y, _z, _scaleX, _scaleY );
                    
                    
                    
                    return 0;
                }
                // Count 7 appears twice. This branch wants the five-float form plus an easing type
                // in slot 7; the next branch wants the Vector3 form with easing, a callback name
                // and an argument object. They are tried in this order, and the first whose slot
                // checks all pass is called, so reordering them could change which overload a call
                // reaches.
                if(__gen_param_count == 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _z;translator.Get(L, 4, out _z);
                    System.Nullable<float> _scaleX;translator.Get(L, 5, out _scaleX);
                    System.Nullable<float> _scaleY;translator.Get(L, 6, out _scaleY);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 7, out _easeType);
                    
                    iTween.scaleFrom( _target, _x, _y, _z, _scaleX, _scaleY, _easeType );
                    
                    
                    
                    return 0;
                }
                // Slot 6 must be nil or a Lua string. A Lua number fails this raw type test even
                // though lua_tostring could render it as text, so only those two types reach the
                // callback name parameter.
                if(__gen_param_count == 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaTypes.LUA_TNIL == LuaDLL.Lua.lua_type(L, 6) || LuaTypes.LUA_TSTRING == LuaDLL.Lua.lua_type(L, 6))&& translator.Assignable<object>(L, 7)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _scale;translator.Get(L, 4, out _scale);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    // The name is read with lua_tostring rather than through the translator,
                    // matching the raw type test on this slot in the condition above.
                    string _method = LuaDLL.Lua.lua_tostring(L, 6);
                    // Slot 7 is read as a plain object, so whatever the translator yields is
                    // passed on as the callback argument with no further check here.
                    object _args = translator.GetObject(L, 7, typeof(object));
                    
                    iTween.scaleFrom( _target, _x, _y, _scale, _easeType, _method, _args );
                    
                    
                    
                    return 0;
                }
                // Count 8 extends the previous branch with a GameObject in slot 8, passed as the
                // target of the first callback. The Vector3 family thus reads name, argument and
                // target as a triple in slots 6 to 8.
                if(__gen_param_count == 8&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaTypes.LUA_TNIL == LuaDLL.Lua.lua_type(L, 6) || LuaTypes.LUA_TSTRING == LuaDLL.Lua.lua_type(L, 6))&& translator.Assignable<object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _scale;translator.Get(L, 4, out _scale);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    string _method = LuaDLL.Lua.lua_tostring(L, 6);
                    object _args = translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject _tweenTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    
                    iTween.scaleFrom( _target, _x, _y, _scale, _easeType, _method, _args, _tweenTarget );
                    
                    
                    
                    return 0;
                }
                // Five-float form with easing in slot 7 and a callback name and argument in slots
                // 8 and 9. Example: a Lua call passing a target, five numbers, an easing value, a
                // string and one more value has 9 arguments. It fails every earlier count test and
                // lands here, provided each slot passes its check.
                if(__gen_param_count == 9&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaTypes.LUA_TNIL == LuaDLL.Lua.lua_type(L, 8) || LuaTypes.LUA_TSTRING == LuaDLL.Lua.lua_type(L, 8))&& translator.Assignable<object>(L, 9)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _z;translator.Get(L, 4, out _z);
                    System.Nullable<float> _scaleX;translator.Get(L, 5, out _scaleX);
                    System.Nullable<float> _scaleY;translator.Get(L, 6, out _scaleY);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 7, out _easeType);
                    string _method = LuaDLL.Lua.lua_tostring(L, 8);
                    object _args = translator.GetObject(L, 9, typeof(object));
                    
                    iTween.scaleFrom( _target, _x, _y, _z, _scaleX, _scaleY, _easeType, _method, _args );
                    
                    
                    
                    return 0;
                }
                // Count 10 adds the callback target GameObject in slot 10, which completes the
                // first triple for the five-float family.
                if(__gen_param_count == 10&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaTypes.LUA_TNIL == LuaDLL.Lua.lua_type(L, 8) || LuaTypes.LUA_TSTRING == LuaDLL.Lua.lua_type(L, 8))&& translator.Assignable<object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _z;translator.Get(L, 4, out _z);
                    System.Nullable<float> _scaleX;translator.Get(L, 5, out _scaleX);
                    System.Nullable<float> _scaleY;translator.Get(L, 6, out _scaleY);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 7, out _easeType);
                    string _method = LuaDLL.Lua.lua_tostring(L, 8);
                    object _args = translator.GetObject(L, 9, typeof(object));
                    // The GameObject from slot 10 is passed last, as the first callback's target.
                    UnityEngine.GameObject _tweenTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    
                    iTween.scaleFrom( _target, _x, _y, _z, _scaleX, _scaleY, _easeType, _method, _args, _tweenTarget );
                    
                    
                    
                    return 0;
                }
                // Count 11, Vector3 family: after the first triple in slots 6 to 8 comes a second
                // triple in slots 9 to 11, passed as the on-hold name, argument and target. Among
                // the branches here, the on-hold triple is only accepted once all three slots of
                // the first group are present.
                if(__gen_param_count == 11&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaTypes.LUA_TNIL == LuaDLL.Lua.lua_type(L, 6) || LuaTypes.LUA_TSTRING == LuaDLL.Lua.lua_type(L, 6))&& translator.Assignable<object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& (LuaTypes.LUA_TNIL == LuaDLL.Lua.lua_type(L, 9) || LuaTypes.LUA_TSTRING == LuaDLL.Lua.lua_type(L, 9))&& translator.Assignable<object>(L, 10)&& translator.Assignable<UnityEngine.GameObject>(L, 11)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _scale;translator.Get(L, 4, out _scale);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    string _method = LuaDLL.Lua.lua_tostring(L, 6);
                    object _args = translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject _tweenTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    // Both name slots, 6 and 9, carry the same nil-or-string test, so each is read
                    // the same way with lua_tostring.
                    string _callOnHold = LuaDLL.Lua.lua_tostring(L, 9);
                    object _argsOnHold = translator.GetObject(L, 10, typeof(object));
                    UnityEngine.GameObject _tweenTargetOnHold = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    
                    iTween.scaleFrom( _target, _x, _y, _scale, _easeType, _method, _args, _tweenTarget, _callOnHold, _argsOnHold, _tweenTargetOnHold );
                    
                    
                    
                    return 0;
                }
                // Count 13 is the five-float counterpart of the 11-argument call: after easing in
                // slot 7, the two triples sit in slots 8 to 10 and 11 to 13.
                if(__gen_param_count == 13&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaTypes.LUA_TNIL == LuaDLL.Lua.lua_type(L, 8) || LuaTypes.LUA_TSTRING == LuaDLL.Lua.lua_type(L, 8))&& translator.Assignable<object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)&& (LuaTypes.LUA_TNIL == LuaDLL.Lua.lua_type(L, 11) || LuaTypes.LUA_TSTRING == LuaDLL.Lua.lua_type(L, 11))&& translator.Assignable<object>(L, 12)&& translator.Assignable<UnityEngine.GameObject>(L, 13)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _z;translator.Get(L, 4, out _z);
                    System.Nullable<float> _scaleX;translator.Get(L, 5, out _scaleX);
                    System.Nullable<float> _scaleY;translator.Get(L, 6, out _scaleY);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 7, out _easeType);
                    string _method = LuaDLL.Lua.lua_tostring(L, 8);
                    object _args = translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject _tweenTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    string _callOnHold = LuaDLL.Lua.lua_tostring(L, 11);
                    object _argsOnHold = translator.GetObject(L, 12, typeof(object));
                    UnityEngine.GameObject _tweenTargetOnHold = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    
                    iTween.scaleFrom( _target, _x, _y, _z, _scaleX, _scaleY, _easeType, _method, _args, _tweenTarget, _callOnHold, _argsOnHold, _tweenTargetOnHold );
                    
                    
                    
                    return 0;
                }
                // Count 14, Vector3 family, appends a third triple in slots 12 to 14 for the
                // on-stop callback. The count grows by three per triple, from 8 to 11 to 14.
                if(__gen_param_count == 14&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaTypes.LUA_TNIL == LuaDLL.Lua.lua_type(L, 6) || LuaTypes.LUA_TSTRING == LuaDLL.Lua.lua_type(L, 6))&& translator.Assignable<object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& (LuaTypes.LUA_TNIL == LuaDLL.Lua.lua_type(L, 9) || LuaTypes.LUA_TSTRING == LuaDLL.Lua.lua_type(L, 9))&& translator.Assignable<object>(L, 10)&& translator.Assignable<UnityEngine.GameObject>(L, 11)&& (LuaTypes.LUA_TNIL == LuaDLL.Lua.lua_type(L, 12) || LuaTypes.LUA_TSTRING == LuaDLL.Lua.lua_type(L, 12))&& translator.Assignable<object>(L, 13)&& translator.Assignable<UnityEngine.GameObject>(L, 14)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _scale;translator.Get(L, 4, out _scale);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    string _method = LuaDLL.Lua.lua_tostring(L, 6);
                    object _args = translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject _tweenTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    string _callOnHold = LuaDLL.Lua.lua_tostring(L, 9);
                    object _argsOnHold = translator.GetObject(L, 10, typeof(object));
                    UnityEngine.GameObject _tweenTargetOnHold = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    // The on-stop values follow the same name, argument, target order as the other
                    // two groups.
                    string _callOnStop = LuaDLL.Lua.lua_tostring(L, 12);
                    object _argsOnStop = translator.GetObject(L, 13, typeof(object));
                    UnityEngine.GameObject _tweenTargetOnStop = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                    
                    iTween.scaleFrom( _target, _x, _y, _scale, _easeType, _method, _args, _tweenTarget, _callOnHold, _argsOnHold, _tweenTargetOnHold, _callOnStop, _argsOnStop, _tweenTargetOnStop );
                    
                    
                    
                    return 0;
                }
                // Count 16 is the longest accepted call: the five-float form, easing in slot 7,
                // then triples at 8 to 10, 11 to 13 and 14 to 16. It is the largest count tested,
                // so any longer argument list reaches the invalid-arguments error.
                if(__gen_param_count == 16&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaTypes.LUA_TNIL == LuaDLL.Lua.lua_type(L, 8) || LuaTypes.LUA_TSTRING == LuaDLL.Lua.lua_type(L, 8))&& translator.Assignable<object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)&& (LuaTypes.LUA_TNIL == LuaDLL.Lua.lua_type(L, 11) || LuaTypes.LUA_TSTRING == LuaDLL.Lua.lua_type(L, 11))&& translator.Assignable<object>(L, 12)&& translator.Assignable<UnityEngine.GameObject>(L, 13)&& (LuaTypes.LUA_TNIL == LuaDLL.Lua.lua_type(L, 14) || LuaTypes.LUA_TSTRING == LuaDLL.Lua.lua_type(L, 14))&& translator.Assignable<object>(L, 15)&& translator.Assignable<UnityEngine.GameObject>(L, 16)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _z;translator.Get(L, 4, out _z);
                    System.Nullable<float> _scaleX;translator.Get(L, 5, out _scaleX);
                    System.Nullable<float> _scaleY;translator.Get(L, 6, out _scaleY);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 7, out _easeType);
                    string _method = LuaDLL.Lua.lua_tostring(L, 8);
                    object _args = translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject _tweenTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    string _callOnHold = LuaDLL.Lua.lua_tostring(L, 11);
                    object _argsOnHold = translator.GetObject(L, 12, typeof(object));
                    UnityEngine.GameObject _tweenTargetOnHold = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    string _callOnStop = LuaDLL.Lua.lua_tostring(L, 14);
                    object _argsOnStop = translator.GetObject(L, 15, typeof(object));
                    UnityEngine.GameObject _tweenTargetOnStop = (UnityEngine.GameObject)translator.GetObject(L, 16, typeof(UnityEngine.GameObject));
                    
                    iTween.scaleFrom( _target, _x, _y, _z, _scaleX, _scaleY, _easeType, _method, _args, _tweenTarget, _callOnHold, _argsOnHold, _tweenTargetOnHold, _callOnStop, _argsOnStop, _tweenTargetOnStop );
                    
                    
                    
                    return 0;
                }
            } catch(System.Exception gen_e) {
                // The exception's string form is prefixed and raised as a Lua error, and its
                // result is returned as the callback's result, the same way the no-match error
                // below is.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when no branch matched, either because the count is not one of those
            // tested or because some slot failed its type test. No iTween call has been made on
            // this path.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to iTween.scaleFrom!");
        }
    }
}
