/*
 * Exposes iTween.scaleAdd to Lua scripts through one static callback that inspects the Lua stack
 * and forwards the call to whichever C# overload fits. Each call looks up the ObjectTranslator
 * bound to the Lua state and counts the arguments. It then tests a fixed sequence of overload
 * signatures in order. The first signature whose argument count and per-slot types all match reads
 * the values off the stack, makes the call and returns, pushing nothing back to Lua. Any C#
 * exception thrown while reading arguments or inside iTween becomes a Lua error, and a call that
 * matches no signature raises an invalid-arguments error instead.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public partial class iTweenWrap
    {
        /// <summary>
        /// The attribute lets this static method be handed to native Lua as a lua_CSFunction
        /// pointer on ahead-of-time compiled platforms, so it must stay on the method. The method
        /// follows the Lua C function contract: it receives the state, reads its arguments from
        /// stack slots 1 to n, and returns how many results it pushed.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_scaleAdd_xlua_st_(System.IntPtr L)
        {
            // The translator is looked up from the state on every call rather than cached, so the
            // callback works for whichever Lua state invokes it. All Assignable checks and
            // Get/GetObject conversions below go through this translator.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // On entry nothing has been pushed yet, so the stack top equals the number of
            // arguments Lua passed. For example, a call with a GameObject, two numbers and a
            // Vector3 gives 4. Every block below tests this count before checking any slot type.
            int __gen_param_count = LuaAPI.lua_gettop(L);
            // The try wraps both the argument conversion and the iTween call, so a failure in
            // either is reported to Lua as an error instead of escaping as an unhandled C#
            // exception.
            try {
                // Shortest form: the target GameObject, two nullable floats and a Vector3 in slot
                // 4. The count comparison comes first in the && chain, so calls of any other
                // length skip the per-slot Assignable checks.
                if(__gen_param_count == 4 
                    && translator.Assignable<UnityEngine.GameObject>(L, 1) 
                    && translator.Assignable<float?>(L, 2)
                    && translator.Assignable<float?>(L, 3)
                    && translator.Assignable<UnityEngine.Vector3>(L, 4))
                {
                    // GetObject returns object, hence the explicit cast. The Assignable check
                    // above has already accepted slot 1 as a GameObject before this cast runs.
                    UnityEngine.GameObject __gen_arg_1 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    // Nullable floats are read with the out-parameter Get, which writes the
                    // converted slot value into the local. The same pattern is used for every
                    // float?, Vector3 and EasingType? argument in this method.
                    float? __gen_arg_2;translator.Get(L, 2, out __gen_arg_2);
                    float? __gen_arg_3;translator.Get(L, 3, out __gen_arg_3);
                    UnityEngine.Vector3 __gen_arg_4;translator.Get(L, 4, out __gen_arg_4);
                    
                    // Arguments are passed positionally in stack order, so slot k always feeds
                    // parameter k of the chosen overload.
                    iTween.scaleAdd( __gen_arg_1, __gen_arg_2, __gen_arg_3, __gen_arg_4 );
                    
                    // Returning 0 tells Lua that no values were pushed, so the Lua caller gets no
                    // results back from scaleAdd, whichever overload ran.
                    return 0;
                }
                
                // Same as the 4-argument form, with a nullable EasingType added in slot 5.
                if(__gen_param_count == 5 
                    && translator.Assignable<UnityEngine.GameObject>(L, 1) 
                    && translator.Assignable<float?>(L, 2)
                    && translator.Assignable<float?>(L, 3)
                    && translator.Assignable<UnityEngine.Vector3>(L, 4)
                    && translator.Assignable<iTween.EasingType?>(L, 5))
                {
                    UnityEngine.GameObject __gen_arg_1 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? __gen_arg_2;translator.Get(L, 2, out __gen_arg_2);
                    float? __gen_arg_3;translator.Get(L, 3, out __gen_arg_3);
                    UnityEngine.Vector3 __gen_arg_4;translator.Get(L, 4, out __gen_arg_4);
                    // The easing value is read as a nullable enum through the same out-parameter
                    // Get as the floats.
                    iTween.EasingType? __gen_arg_5;translator.Get(L, 5, out __gen_arg_5);
                    
                    iTween.scaleAdd( __gen_arg_1, __gen_arg_2, __gen_arg_3, __gen_arg_4, __gen_arg_5 );
                    
                    return 0;
                }
                
                // With six arguments, slots 4 to 6 are three separate nullable floats instead of a
                // Vector3. From here on, two families of signatures appear. They are told apart by
                // argument count and by the type expected at slot 4.
                if(__gen_param_count == 6 
                    && translator.Assignable<UnityEngine.GameObject>(L, 1) 
                    && translator.Assignable<float?>(L, 2)
                    && translator.Assignable<float?>(L, 3)
                    && translator.Assignable<float?>(L, 4)
                    && translator.Assignable<float?>(L, 5)
                    && translator.Assignable<float?>(L, 6))
                {
                    // Reading follows the same order as the checks above, so each local holds the
                    // value that passed the matching check.
                    UnityEngine.GameObject __gen_arg_1 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? __gen_arg_2;translator.Get(L, 2, out __gen_arg_2);
                    float? __gen_arg_3;translator.Get(L, 3, out __gen_arg_3);
                    float? __gen_arg_4;translator.Get(L, 4, out __gen_arg_4);
                    float? __gen_arg_5;translator.Get(L, 5, out __gen_arg_5);
                    float? __gen_arg_6;translator.Get(L, 6, out __gen_arg_6);
                    
                    iTween.scaleAdd( __gen_arg_1, __gen_arg_2, __gen_arg_3, __gen_arg_4, __gen_arg_5, __gen_arg_6 );
                    
                    return 0;
                }
                
                // Float-family counterpart of the 5-argument form: the EasingType moves to slot 7,
                // after the five floats.
                if(__gen_param_count == 7 
                    && translator.Assignable<UnityEngine.GameObject>(L, 1) 
                    && translator.Assignable<float?>(L, 2)
                    && translator.Assignable<float?>(L, 3)
                    && translator.Assignable<float?>(L, 4)
                    && translator.Assignable<float?>(L, 5)
                    && translator.Assignable<float?>(L, 6)
                    && translator.Assignable<iTween.EasingType?>(L, 7))
                {
                    UnityEngine.GameObject __gen_arg_1 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? __gen_arg_2;translator.Get(L, 2, out __gen_arg_2);
                    float? __gen_arg_3;translator.Get(L, 3, out __gen_arg_3);
                    float? __gen_arg_4;translator.Get(L, 4, out __gen_arg_4);
                    float? __gen_arg_5;translator.Get(L, 5, out __gen_arg_5);
                    float? __gen_arg_6;translator.Get(L, 6, out __gen_arg_6);
                    // The easing slot is read last here because it comes after all five float
                    // slots.
                    iTween.EasingType? __gen_arg_7;translator.Get(L, 7, out __gen_arg_7);
                    
                    iTween.scaleAdd( __gen_arg_1, __gen_arg_2, __gen_arg_3, __gen_arg_4, __gen_arg_5, __gen_arg_6, __gen_arg_7 );
                    
                    return 0;
                }
                
                // This is a second 7-argument signature, from the Vector3 family. Because the
                // float-family block above is tested first, a 7-argument call reaches here only
                // when that block's checks fail, for example when slot 4 is not assignable as
                // float?. Swapping these two blocks would change which overload a call binds to
                // whenever both could match. Slot 6 must be nil or an actual Lua string; a number
                // there fails the check even though Lua could convert it.
                if(__gen_param_count == 7 
                    && translator.Assignable<UnityEngine.GameObject>(L, 1) 
                    && translator.Assignable<float?>(L, 2)
                    && translator.Assignable<float?>(L, 3)
                    && translator.Assignable<UnityEngine.Vector3>(L, 4)
                    && translator.Assignable<iTween.EasingType?>(L, 5)
                    && (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 7))
                {
                    UnityEngine.GameObject __gen_arg_1 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? __gen_arg_2;translator.Get(L, 2, out __gen_arg_2);
                    float? __gen_arg_3;translator.Get(L, 3, out __gen_arg_3);
                    UnityEngine.Vector3 __gen_arg_4;translator.Get(L, 4, out __gen_arg_4);
                    iTween.EasingType? __gen_arg_5;translator.Get(L, 5, out __gen_arg_5);
                    // The string is read with lua_tostring directly instead of through the
                    // translator, because the check above already limited this slot to nil or a
                    // string.
                    string __gen_arg_6 = LuaAPI.lua_tostring(L, 6);
                    // Slot 7 is requested as plain object, so the translator passes along whatever
                    // value it produces without converting it to a narrower C# type.
                    object __gen_arg_7 = translator.GetObject(L, 7, typeof(object));
                    
                    iTween.scaleAdd( __gen_arg_1, __gen_arg_2, __gen_arg_3, __gen_arg_4, __gen_arg_5, __gen_arg_6, __gen_arg_7 );
                    
                    return 0;
                }
                
                // Adds a GameObject in slot 8 after the string and object pair. This completes the
                // first string, object, GameObject triple of the Vector3 family.
                if(__gen_param_count == 8 
                    && translator.Assignable<UnityEngine.GameObject>(L, 1) 
                    && translator.Assignable<float?>(L, 2)
                    && translator.Assignable<float?>(L, 3)
                    && translator.Assignable<UnityEngine.Vector3>(L, 4)
                    && translator.Assignable<iTween.EasingType?>(L, 5)
                    && (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 7)
                    && translator.Assignable<UnityEngine.GameObject>(L, 8))
                {
                    UnityEngine.GameObject __gen_arg_1 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? __gen_arg_2;translator.Get(L, 2, out __gen_arg_2);
                    float? __gen_arg_3;translator.Get(L, 3, out __gen_arg_3);
                    UnityEngine.Vector3 __gen_arg_4;translator.Get(L, 4, out __gen_arg_4);
                    iTween.EasingType? __gen_arg_5;translator.Get(L, 5, out __gen_arg_5);
                    string __gen_arg_6 = LuaAPI.lua_tostring(L, 6);
                    object __gen_arg_7 = translator.GetObject(L, 7, typeof(object));
                    // The eighth argument gets the same cast-after-GetObject treatment as the
                    // target in slot 1.
                    UnityEngine.GameObject __gen_arg_8 = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    
                    iTween.scaleAdd( __gen_arg_1, __gen_arg_2, __gen_arg_3, __gen_arg_4, __gen_arg_5, __gen_arg_6, __gen_arg_7, __gen_arg_8 );
                    
                    return 0;
                }
                
                // Float-family form with the string and object pair at slots 8 and 9. It mirrors
                // the 7-argument Vector3 form, shifted two slots by the extra floats.
                if(__gen_param_count == 9 
                    && translator.Assignable<UnityEngine.GameObject>(L, 1) 
                    && translator.Assignable<float?>(L, 2)
                    && translator.Assignable<float?>(L, 3)
                    && translator.Assignable<float?>(L, 4)
                    && translator.Assignable<float?>(L, 5)
                    && translator.Assignable<float?>(L, 6)
                    && translator.Assignable<iTween.EasingType?>(L, 7)
                    && (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 9))
                {
                    UnityEngine.GameObject __gen_arg_1 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? __gen_arg_2;translator.Get(L, 2, out __gen_arg_2);
                    float? __gen_arg_3;translator.Get(L, 3, out __gen_arg_3);
                    float? __gen_arg_4;translator.Get(L, 4, out __gen_arg_4);
                    float? __gen_arg_5;translator.Get(L, 5, out __gen_arg_5);
                    float? __gen_arg_6;translator.Get(L, 6, out __gen_arg_6);
                    iTween.EasingType? __gen_arg_7;translator.Get(L, 7, out __gen_arg_7);
                    // Same nil-or-string read as in the Vector3 forms, here at slot 8.
                    string __gen_arg_8 = LuaAPI.lua_tostring(L, 8);
                    object __gen_arg_9 = translator.GetObject(L, 9, typeof(object));
                    
                    iTween.scaleAdd( __gen_arg_1, __gen_arg_2, __gen_arg_3, __gen_arg_4, __gen_arg_5, __gen_arg_6, __gen_arg_7, __gen_arg_8, __gen_arg_9 );
                    
                    return 0;
                }
                
                // Adds the GameObject at slot 10, completing the first triple of the float family.
                if(__gen_param_count == 10 
                    && translator.Assignable<UnityEngine.GameObject>(L, 1) 
                    && translator.Assignable<float?>(L, 2)
                    && translator.Assignable<float?>(L, 3)
                    && translator.Assignable<float?>(L, 4)
                    && translator.Assignable<float?>(L, 5)
                    && translator.Assignable<float?>(L, 6)
                    && translator.Assignable<iTween.EasingType?>(L, 7)
                    && (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 9)
                    && translator.Assignable<UnityEngine.GameObject>(L, 10))
                {
                    UnityEngine.GameObject __gen_arg_1 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? __gen_arg_2;translator.Get(L, 2, out __gen_arg_2);
                    float? __gen_arg_3;translator.Get(L, 3, out __gen_arg_3);
                    float? __gen_arg_4;translator.Get(L, 4, out __gen_arg_4);
                    float? __gen_arg_5;translator.Get(L, 5, out __gen_arg_5);
                    float? __gen_arg_6;translator.Get(L, 6, out __gen_arg_6);
                    iTween.EasingType? __gen_arg_7;translator.Get(L, 7, out __gen_arg_7);
                    string __gen_arg_8 = LuaAPI.lua_tostring(L, 8);
                    object __gen_arg_9 = translator.GetObject(L, 9, typeof(object));
                    // The closing GameObject of the triple, read from the last stack slot.
                    UnityEngine.GameObject __gen_arg_10 = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    
                    iTween.scaleAdd( __gen_arg_1, __gen_arg_2, __gen_arg_3, __gen_arg_4, __gen_arg_5, __gen_arg_6, __gen_arg_7, __gen_arg_8, __gen_arg_9, __gen_arg_10 );
                    
                    return 0;
                }
                
                // Vector3 family with two triples, at slots 6 to 8 and 9 to 11, each a string or
                // nil, an object and a GameObject. No block accepts 12 arguments, so a 12-argument
                // call falls through every block to the invalid-arguments error.
                if(__gen_param_count == 11 
                    && translator.Assignable<UnityEngine.GameObject>(L, 1) 
                    && translator.Assignable<float?>(L, 2)
                    && translator.Assignable<float?>(L, 3)
                    && translator.Assignable<UnityEngine.Vector3>(L, 4)
                    && translator.Assignable<iTween.EasingType?>(L, 5)
                    && (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 7)
                    && translator.Assignable<UnityEngine.GameObject>(L, 8)
                    && (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 10)
                    && translator.Assignable<UnityEngine.GameObject>(L, 11))
                {
                    UnityEngine.GameObject __gen_arg_1 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? __gen_arg_2;translator.Get(L, 2, out __gen_arg_2);
                    float? __gen_arg_3;translator.Get(L, 3, out __gen_arg_3);
                    UnityEngine.Vector3 __gen_arg_4;translator.Get(L, 4, out __gen_arg_4);
                    iTween.EasingType? __gen_arg_5;translator.Get(L, 5, out __gen_arg_5);
                    string __gen_arg_6 = LuaAPI.lua_tostring(L, 6);
                    object __gen_arg_7 = translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject __gen_arg_8 = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    // Second string of the call. Its check was the same nil-or-string test as slot
                    // 6, so it is read the same way.
                    string __gen_arg_9 = LuaAPI.lua_tostring(L, 9);
                    object __gen_arg_10 = translator.GetObject(L, 10, typeof(object));
                    UnityEngine.GameObject __gen_arg_11 = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    
                    iTween.scaleAdd( __gen_arg_1, __gen_arg_2, __gen_arg_3, __gen_arg_4, __gen_arg_5, __gen_arg_6, __gen_arg_7, __gen_arg_8, __gen_arg_9, __gen_arg_10, __gen_arg_11 );
                    
                    return 0;
                }
                
                // Float family with two triples, at slots 8 to 10 and 11 to 13. There is no
                // 11-argument float form, so an 11-argument call can only match the Vector3 block
                // above, which needs a Vector3 at slot 4.
                if(__gen_param_count == 13 
                    && translator.Assignable<UnityEngine.GameObject>(L, 1) 
                    && translator.Assignable<float?>(L, 2)
                    && translator.Assignable<float?>(L, 3)
                    && translator.Assignable<float?>(L, 4)
                    && translator.Assignable<float?>(L, 5)
                    && translator.Assignable<float?>(L, 6)
                    && translator.Assignable<iTween.EasingType?>(L, 7)
                    && (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 9)
                    && translator.Assignable<UnityEngine.GameObject>(L, 10)
                    && (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 12)
                    && translator.Assignable<UnityEngine.GameObject>(L, 13))
                {
                    UnityEngine.GameObject __gen_arg_1 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? __gen_arg_2;translator.Get(L, 2, out __gen_arg_2);
                    float? __gen_arg_3;translator.Get(L, 3, out __gen_arg_3);
                    float? __gen_arg_4;translator.Get(L, 4, out __gen_arg_4);
                    float? __gen_arg_5;translator.Get(L, 5, out __gen_arg_5);
                    float? __gen_arg_6;translator.Get(L, 6, out __gen_arg_6);
                    iTween.EasingType? __gen_arg_7;translator.Get(L, 7, out __gen_arg_7);
                    string __gen_arg_8 = LuaAPI.lua_tostring(L, 8);
                    object __gen_arg_9 = translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject __gen_arg_10 = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    string __gen_arg_11 = LuaAPI.lua_tostring(L, 11);
                    object __gen_arg_12 = translator.GetObject(L, 12, typeof(object));
                    // The thirteenth slot is the last one this signature reads, matching the count
                    // of 13 checked above.
                    UnityEngine.GameObject __gen_arg_13 = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    
                    iTween.scaleAdd( __gen_arg_1, __gen_arg_2, __gen_arg_3, __gen_arg_4, __gen_arg_5, __gen_arg_6, __gen_arg_7, __gen_arg_8, __gen_arg_9, __gen_arg_10, __gen_arg_11, __gen_arg_12, __gen_arg_13 );
                    
                    return 0;
                }
                
                // Vector3 family with three triples, at slots 6 to 8, 9 to 11 and 12 to 14. No
                // block takes 15 arguments, so a 15-argument call ends in the invalid-arguments
                // error.
                if(__gen_param_count == 14 
                    && translator.Assignable<UnityEngine.GameObject>(L, 1) 
                    && translator.Assignable<float?>(L, 2)
                    && translator.Assignable<float?>(L, 3)
                    && translator.Assignable<UnityEngine.Vector3>(L, 4)
                    && translator.Assignable<iTween.EasingType?>(L, 5)
                    && (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 7)
                    && translator.Assignable<UnityEngine.GameObject>(L, 8)
                    && (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 10)
                    && translator.Assignable<UnityEngine.GameObject>(L, 11)
                    && (LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 13)
                    && translator.Assignable<UnityEngine.GameObject>(L, 14))
                {
                    UnityEngine.GameObject __gen_arg_1 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? __gen_arg_2;translator.Get(L, 2, out __gen_arg_2);
                    float? __gen_arg_3;translator.Get(L, 3, out __gen_arg_3);
                    UnityEngine.Vector3 __gen_arg_4;translator.Get(L, 4, out __gen_arg_4);
                    iTween.EasingType? __gen_arg_5;translator.Get(L, 5, out __gen_arg_5);
                    string __gen_arg_6 = LuaAPI.lua_tostring(L, 6);
                    object __gen_arg_7 = translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject __gen_arg_8 = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    string __gen_arg_9 = LuaAPI.lua_tostring(L, 9);
                    object __gen_arg_10 = translator.GetObject(L, 10, typeof(object));
                    UnityEngine.GameObject __gen_arg_11 = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    // Third string slot, again restricted by its check to nil or a string.
                    string __gen_arg_12 = LuaAPI.lua_tostring(L, 12);
                    object __gen_arg_13 = translator.GetObject(L, 13, typeof(object));
                    UnityEngine.GameObject __gen_arg_14 = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                    
                    iTween.scaleAdd( __gen_arg_1, __gen_arg_2, __gen_arg_3, __gen_arg_4, __gen_arg_5, __gen_arg_6, __gen_arg_7, __gen_arg_8, __gen_arg_9, __gen_arg_10, __gen_arg_11, __gen_arg_12, __gen_arg_13, __gen_arg_14 );
                    
                    return 0;
                }
                
                // Longest form: five floats, the EasingType at slot 7, then three triples at slots
                // 8 to 10, 11 to 13 and 14 to 16. Any call with more than 16 arguments matches
                // nothing.
                if(__gen_param_count == 16 
                    && translator.Assignable<UnityEngine.GameObject>(L, 1) 
                    && translator.Assignable<float?>(L, 2)
                    && translator.Assignable<float?>(L, 3)
                    && translator.Assignable<float?>(L, 4)
                    && translator.Assignable<float?>(L, 5)
                    && translator.Assignable<float?>(L, 6)
                    && translator.Assignable<iTween.EasingType?>(L, 7)
                    && (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 9)
                    && translator.Assignable<UnityEngine.GameObject>(L, 10)
                    && (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 12)
                    && translator.Assignable<UnityEngine.GameObject>(L, 13)
                    && (LuaAPI.lua_isnil(L, 14) || LuaAPI.lua_type(L, 14) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 15)
                    && translator.Assignable<UnityEngine.GameObject>(L, 16))
                {
                    UnityEngine.GameObject __gen_arg_1 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? __gen_arg_2;translator.Get(L, 2, out __gen_arg_2);
                    float? __gen_arg_3;translator.Get(L, 3, out __gen_arg_3);
                    float? __gen_arg_4;translator.Get(L, 4, out __gen_arg_4);
                    float? __gen_arg_5;translator.Get(L, 5, out __gen_arg_5);
                    float? __gen_arg_6;translator.Get(L, 6, out __gen_arg_6);
                    iTween.EasingType? __gen_arg_7;translator.Get(L, 7, out __gen_arg_7);
                    string __gen_arg_8 = LuaAPI.lua_tostring(L, 8);
                    object __gen_arg_9 = translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject __gen_arg_10 = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    string __gen_arg_11 = LuaAPI.lua_tostring(L, 11);
                    object __gen_arg_12 = translator.GetObject(L, 12, typeof(object));
                    UnityEngine.GameObject __gen_arg_13 = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    string __gen_arg_14 = LuaAPI.lua_tostring(L, 14);
                    object __gen_arg_15 = translator.GetObject(L, 15, typeof(object));
                    // The final GameObject comes from slot 16, the top of the stack for this
                    // signature.
                    UnityEngine.GameObject __gen_arg_16 = (UnityEngine.GameObject)translator.GetObject(L, 16, typeof(UnityEngine.GameObject));
                    
                    // All sixteen arguments are forwarded in the same positional order as in the
                    // shorter forms.
                    iTween.scaleAdd( __gen_arg_1, __gen_arg_2, __gen_arg_3, __gen_arg_4, __gen_arg_5, __gen_arg_6, __gen_arg_7, __gen_arg_8, __gen_arg_9, __gen_arg_10, __gen_arg_11, __gen_arg_12, __gen_arg_13, __gen_arg_14, __gen_arg_15, __gen_arg_16 );
                    
                    return 0;
                }
                
            } catch(System.Exception __gen_e) {
                // The exception's string form, which carries its type and message, is appended to
                // the prefix and raised as a Lua error. The calling script therefore sees a C#
                // failure as an ordinary Lua error, whether it came from argument conversion or
                // from inside scaleAdd.
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            // Reached when no block matched. Either the count was not one of 4, 5, 6, 7, 8, 9, 10,
            // 11, 13, 14 or 16, or some slot failed its type check, such as a number passed in
            // slot 1 where a GameObject is required.
            return LuaAPI.luaL_error(L, "invalid arguments to iTween.scaleAdd!");
        }
    }
}
