/*
 * Exposes the static iTween.moveBy method to Lua by matching the arguments of a Lua call against a
 * fixed, ordered list of signatures. The callback first reads how many arguments Lua passed. It
 * then tries each signature in turn, testing both the count and the type at every position before
 * converting anything. The first signature that fits has its arguments converted to C# values and
 * passed to moveBy, and nothing is returned to Lua. Any C# exception on that path, and any call
 * that fits no signature, becomes a Lua error instead.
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
        /// Marks the static method as a native callback of the lua_CSFunction delegate type so Lua
        /// can invoke it. The int it returns is the number of results left for Lua, and that number
        /// is zero on every successful path here.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_moveBy_xlua_st_(RealStatePtr L)
        {
            // Looks up, on each call, the translator associated with the state passed in. Every
            // Assignable test and every Get or GetObject conversion below goes through this
            // translator.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // lua_gettop gives the number of values on the stack, which for a freshly called
            // function is its argument count. Arguments sit at 1-based indices, so index 1 is the
            // first argument. Only the counts 4, 5, 6, 7, 8, 9, 10, 11, 13, 17 and 19 are matched
            // below. Any other count, such as 3 or 12, falls through to the invalid-arguments
            // error.
            int __gen_param_count = LuaAPI.lua_gettop(L);
            
            // The try spans the signature tests, the conversions and the moveBy call. An exception
            // from any of them is therefore reported to Lua as an error rather than propagating
            // out of the callback.
            try {
                
                // Each condition tests the count first, and && short-circuits, so the per-position
                // Assignable tests run only when the count matches and never look past the last
                // argument. This shortest form takes a GameObject, two nullable floats and a
                // Vector3. No conversion happens until every test in the condition has passed.
                if(__gen_param_count == 4&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)) 
                {
                    // GetObject is called with the expected type and its result is cast to that
                    // type. The nullable and struct parameters on the following lines use the
                    // out-parameter Get overloads instead of a cast.
                    UnityEngine.GameObject __gen_param_1 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    // Each argument is read from the same stack index its Assignable test checked.
                    // When a signature is edited, the order of tests in the condition and the
                    // order of reads here must stay aligned.
                    System.Nullable<float> __gen_param_2;translator.Get(L, 2, out __gen_param_2);
                    System.Nullable<float> __gen_param_3;translator.Get(L, 3, out __gen_param_3);
                    UnityEngine.Vector3 __gen_param_4;translator.Get(L, 4, out __gen_param_4);
                    
                    // Arguments are passed positionally, so the declared static types of the
                    // locals decide at compile time which moveBy overload this call binds to.
                    iTween.moveBy(__gen_param_1, __gen_param_2, __gen_param_3, __gen_param_4);
                    
                    
                    
                    // Returning 0 tells Lua the call produced no results, so a Lua caller that
                    // assigns from this function receives nil.
                    return 0;
                }
                // This five-argument form is the four-argument shape plus a nullable
                // iTween.EasingType at index 5. Every form built around a Vector3 at index 4 keeps
                // the easing value right after it, at index 5.
                if(__gen_param_count == 5&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)) 
                {
                    UnityEngine.GameObject __gen_param_1 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> __gen_param_2;translator.Get(L, 2, out __gen_param_2);
                    System.Nullable<float> __gen_param_3;translator.Get(L, 3, out __gen_param_3);
                    UnityEngine.Vector3 __gen_param_4;translator.Get(L, 4, out __gen_param_4);
                    // The easing value is read into a Nullable local, so the bound overload is the
                    // one taking System.Nullable<iTween.EasingType> at this position.
                    System.Nullable<iTween.EasingType> __gen_param_5;translator.Get(L, 5, out __gen_param_5);
                    
                    iTween.moveBy(__gen_param_1, __gen_param_2, __gen_param_3, __gen_param_4, __gen_param_5);
                    
                    
                    
                    return 0;
                }
                // The six-argument form replaces the Vector3 with three separate nullable floats
                // at indices 4 to 6. Each float-based form is therefore its Vector3-based
                // counterpart with two extra positions. For example, the 4-argument Vector3 form
                // corresponds to this 6-argument one, and the 5-argument form corresponds to 7.
                if(__gen_param_count == 6&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)) 
                {
                    UnityEngine.GameObject __gen_param_1 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> __gen_param_2;translator.Get(L, 2, out __gen_param_2);
                    System.Nullable<float> __gen_param_3;translator.Get(L, 3, out __gen_param_3);
                    System.Nullable<float> __gen_param_4;translator.Get(L, 4, out __gen_param_4);
                    System.Nullable<float> __gen_param_5;translator.Get(L, 5, out __gen_param_5);
                    System.Nullable<float> __gen_param_6;translator.Get(L, 6, out __gen_param_6);
                    
                    iTween.moveBy(__gen_param_1, __gen_param_2, __gen_param_3, __gen_param_4, __gen_param_5, __gen_param_6);
                    
                    
                    
                    return 0;
                }
                // Seven arguments match two signatures, and this one is tried first. It needs a
                // nullable float at index 4 and a nullable EasingType at index 7. If a call's
                // values pass the tests of both seven-argument signatures, this branch wins
                // because it comes earlier. Reordering the two blocks can therefore change which
                // moveBy overload runs.
                if(__gen_param_count == 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)) 
                {
                    UnityEngine.GameObject __gen_param_1 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> __gen_param_2;translator.Get(L, 2, out __gen_param_2);
                    System.Nullable<float> __gen_param_3;translator.Get(L, 3, out __gen_param_3);
                    System.Nullable<float> __gen_param_4;translator.Get(L, 4, out __gen_param_4);
                    System.Nullable<float> __gen_param_5;translator.Get(L, 5, out __gen_param_5);
                    System.Nullable<float> __gen_param_6;translator.Get(L, 6, out __gen_param_6);
                    System.Nullable<iTween.EasingType> __gen_param_7;translator.Get(L, 7, out __gen_param_7);
                    
                    iTween.moveBy(__gen_param_1, __gen_param_2, __gen_param_3, __gen_param_4, __gen_param_5, __gen_param_6, __gen_param_7);
                    
                    
                    
                    return 0;
                }
                // The second seven-argument signature is reached only when the one above rejected
                // the values. It takes a Vector3 at index 4, an EasingType at index 5, a
                // string-or-nil at 6 and any object at 7. The string test checks the raw Lua type,
                // so a Lua number at index 6 is rejected here.
                if(__gen_param_count == 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 7)) 
                {
                    UnityEngine.GameObject __gen_param_1 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> __gen_param_2;translator.Get(L, 2, out __gen_param_2);
                    System.Nullable<float> __gen_param_3;translator.Get(L, 3, out __gen_param_3);
                    UnityEngine.Vector3 __gen_param_4;translator.Get(L, 4, out __gen_param_4);
                    System.Nullable<iTween.EasingType> __gen_param_5;translator.Get(L, 5, out __gen_param_5);
                    // Index 6 is read with lua_tostring directly, without the translator, because
                    // the condition has limited that slot to a Lua string or nil.
                    string __gen_param_6 = LuaAPI.lua_tostring(L, 6);
                    // Index 7 was only required to be assignable to System.Object, and it is
                    // requested as System.Object, so no narrower type is imposed on it here.
                    System.Object __gen_param_7 = (System.Object)translator.GetObject(L, 7, typeof(System.Object));
                    
                    iTween.moveBy(__gen_param_1, __gen_param_2, __gen_param_3, __gen_param_4, __gen_param_5, __gen_param_6, __gen_param_7);
                    
                    
                    
                    return 0;
                }
                // The eight-argument form extends the Vector3 form by one trailing group: a
                // string-or-nil, an object and a GameObject at indices 6 to 8. Longer signatures
                // repeat this three-value group, so the counts 5, 8 and 11 in the Vector3 form and
                // 7, 10 and 13 in the float form each add one more group.
                if(__gen_param_count == 8&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)) 
                {
                    UnityEngine.GameObject __gen_param_1 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> __gen_param_2;translator.Get(L, 2, out __gen_param_2);
                    System.Nullable<float> __gen_param_3;translator.Get(L, 3, out __gen_param_3);
                    UnityEngine.Vector3 __gen_param_4;translator.Get(L, 4, out __gen_param_4);
                    System.Nullable<iTween.EasingType> __gen_param_5;translator.Get(L, 5, out __gen_param_5);
                    string __gen_param_6 = LuaAPI.lua_tostring(L, 6);
                    System.Object __gen_param_7 = (System.Object)translator.GetObject(L, 7, typeof(System.Object));
                    // The GameObject that closes the group is read last, at the highest index,
                    // matching its place as the final test in the condition.
                    UnityEngine.GameObject __gen_param_8 = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    
                    iTween.moveBy(__gen_param_1, __gen_param_2, __gen_param_3, __gen_param_4, __gen_param_5, __gen_param_6, __gen_param_7, __gen_param_8);
                    
                    
                    
                    return 0;
                }
                // The nine-argument float form takes five nullable floats at 2 to 6 and an
                // EasingType at 7. It then takes a string-or-nil at 8 and an object at 9, with no
                // trailing GameObject. It mirrors the second seven-argument Vector3 signature,
                // shifted by two indices.
                if(__gen_param_count == 9&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 9)) 
                {
                    UnityEngine.GameObject __gen_param_1 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> __gen_param_2;translator.Get(L, 2, out __gen_param_2);
                    System.Nullable<float> __gen_param_3;translator.Get(L, 3, out __gen_param_3);
                    System.Nullable<float> __gen_param_4;translator.Get(L, 4, out __gen_param_4);
                    System.Nullable<float> __gen_param_5;translator.Get(L, 5, out __gen_param_5);
                    System.Nullable<float> __gen_param_6;translator.Get(L, 6, out __gen_param_6);
                    System.Nullable<iTween.EasingType> __gen_param_7;translator.Get(L, 7, out __gen_param_7);
                    // Index 8 here plays the role that index 6 plays in the Vector3 forms. Every
                    // slot after the easing value sits two positions later in the float forms: the
                    // string at 6 becomes 8, and the object at 7 becomes 9.
                    string __gen_param_8 = LuaAPI.lua_tostring(L, 8);
                    System.Object __gen_param_9 = (System.Object)translator.GetObject(L, 9, typeof(System.Object));
                    
                    iTween.moveBy(__gen_param_1, __gen_param_2, __gen_param_3, __gen_param_4, __gen_param_5, __gen_param_6, __gen_param_7, __gen_param_8, __gen_param_9);
                    
                    
                    
                    return 0;
                }
                // Ten arguments add the trailing GameObject at index 10. This matches the
                // eight-argument Vector3 form shifted by two.
                if(__gen_param_count == 10&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)) 
                {
                    UnityEngine.GameObject __gen_param_1 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> __gen_param_2;translator.Get(L, 2, out __gen_param_2);
                    System.Nullable<float> __gen_param_3;translator.Get(L, 3, out __gen_param_3);
                    System.Nullable<float> __gen_param_4;translator.Get(L, 4, out __gen_param_4);
                    System.Nullable<float> __gen_param_5;translator.Get(L, 5, out __gen_param_5);
                    System.Nullable<float> __gen_param_6;translator.Get(L, 6, out __gen_param_6);
                    System.Nullable<iTween.EasingType> __gen_param_7;translator.Get(L, 7, out __gen_param_7);
                    string __gen_param_8 = LuaAPI.lua_tostring(L, 8);
                    System.Object __gen_param_9 = (System.Object)translator.GetObject(L, 9, typeof(System.Object));
                    UnityEngine.GameObject __gen_param_10 = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    
                    iTween.moveBy(__gen_param_1, __gen_param_2, __gen_param_3, __gen_param_4, __gen_param_5, __gen_param_6, __gen_param_7, __gen_param_8, __gen_param_9, __gen_param_10);
                    
                    
                    
                    return 0;
                }
                // The eleven-argument form is the Vector3 form with two string-or-nil, object,
                // GameObject groups, at 6 to 8 and at 9 to 11. If a string slot holds anything
                // other than nil or a Lua string, such as a table, the whole signature is
                // rejected.
                if(__gen_param_count == 11&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 10)&& translator.Assignable<UnityEngine.GameObject>(L, 11)) 
                {
                    UnityEngine.GameObject __gen_param_1 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> __gen_param_2;translator.Get(L, 2, out __gen_param_2);
                    System.Nullable<float> __gen_param_3;translator.Get(L, 3, out __gen_param_3);
                    UnityEngine.Vector3 __gen_param_4;translator.Get(L, 4, out __gen_param_4);
                    System.Nullable<iTween.EasingType> __gen_param_5;translator.Get(L, 5, out __gen_param_5);
                    string __gen_param_6 = LuaAPI.lua_tostring(L, 6);
                    System.Object __gen_param_7 = (System.Object)translator.GetObject(L, 7, typeof(System.Object));
                    UnityEngine.GameObject __gen_param_8 = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    string __gen_param_9 = LuaAPI.lua_tostring(L, 9);
                    System.Object __gen_param_10 = (System.Object)translator.GetObject(L, 10, typeof(System.Object));
                    UnityEngine.GameObject __gen_param_11 = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    
                    // All eleven locals are passed in stack order, so the two groups reach moveBy
                    // in the order Lua supplied them.
                    iTween.moveBy(__gen_param_1, __gen_param_2, __gen_param_3, __gen_param_4, __gen_param_5, __gen_param_6, __gen_param_7, __gen_param_8, __gen_param_9, __gen_param_10, __gen_param_11);
                    
                    
                    
                    return 0;
                }
                // The thirteen-argument form is the float form with two groups, at 8 to 10 and at
                // 11 to 13. Counts 12, 14, 15 and 16 have no signature, so they reach the
                // invalid-arguments error once every test here fails.
                if(__gen_param_count == 13&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)&& (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 12)&& translator.Assignable<UnityEngine.GameObject>(L, 13)) 
                {
                    UnityEngine.GameObject __gen_param_1 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> __gen_param_2;translator.Get(L, 2, out __gen_param_2);
                    System.Nullable<float> __gen_param_3;translator.Get(L, 3, out __gen_param_3);
                    System.Nullable<float> __gen_param_4;translator.Get(L, 4, out __gen_param_4);
                    System.Nullable<float> __gen_param_5;translator.Get(L, 5, out __gen_param_5);
                    System.Nullable<float> __gen_param_6;translator.Get(L, 6, out __gen_param_6);
                    System.Nullable<iTween.EasingType> __gen_param_7;translator.Get(L, 7, out __gen_param_7);
                    string __gen_param_8 = LuaAPI.lua_tostring(L, 8);
                    System.Object __gen_param_9 = (System.Object)translator.GetObject(L, 9, typeof(System.Object));
                    UnityEngine.GameObject __gen_param_10 = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    string __gen_param_11 = LuaAPI.lua_tostring(L, 11);
                    System.Object __gen_param_12 = (System.Object)translator.GetObject(L, 12, typeof(System.Object));
                    UnityEngine.GameObject __gen_param_13 = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    
                    iTween.moveBy(__gen_param_1, __gen_param_2, __gen_param_3, __gen_param_4, __gen_param_5, __gen_param_6, __gen_param_7, __gen_param_8, __gen_param_9, __gen_param_10, __gen_param_11, __gen_param_12, __gen_param_13);
                    
                    
                    
                    return 0;
                }
                // Seventeen arguments match two signatures that differ only at index 6: this one
                // wants a Transform, the next a nullable Vector3. Indices 7 and 8 take a nullable
                // iTween.AxisType and a nullable float. Three string-or-nil, object, GameObject
                // groups follow, at 9 to 11, 12 to 14 and 15 to 17. Because it comes first, this
                // branch wins whenever index 6 passes both tests.
                if(__gen_param_count == 17&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& translator.Assignable<UnityEngine.Transform>(L, 6)&& translator.Assignable<System.Nullable<iTween.AxisType>>(L, 7)&& translator.Assignable<System.Nullable<float>>(L, 8)&& (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 10)&& translator.Assignable<UnityEngine.GameObject>(L, 11)&& (LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 13)&& translator.Assignable<UnityEngine.GameObject>(L, 14)&& (LuaAPI.lua_isnil(L, 15) || LuaAPI.lua_type(L, 15) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 16)&& translator.Assignable<UnityEngine.GameObject>(L, 17)) 
                {
                    UnityEngine.GameObject __gen_param_1 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> __gen_param_2;translator.Get(L, 2, out __gen_param_2);
                    System.Nullable<float> __gen_param_3;translator.Get(L, 3, out __gen_param_3);
                    UnityEngine.Vector3 __gen_param_4;translator.Get(L, 4, out __gen_param_4);
                    System.Nullable<iTween.EasingType> __gen_param_5;translator.Get(L, 5, out __gen_param_5);
                    // The Transform is read through GetObject with a cast, whereas the nullable
                    // Vector3 alternative below is read with Get into a Nullable local.
                    UnityEngine.Transform __gen_param_6 = (UnityEngine.Transform)translator.GetObject(L, 6, typeof(UnityEngine.Transform));
                    System.Nullable<iTween.AxisType> __gen_param_7;translator.Get(L, 7, out __gen_param_7);
                    System.Nullable<float> __gen_param_8;translator.Get(L, 8, out __gen_param_8);
                    string __gen_param_9 = LuaAPI.lua_tostring(L, 9);
                    System.Object __gen_param_10 = (System.Object)translator.GetObject(L, 10, typeof(System.Object));
                    UnityEngine.GameObject __gen_param_11 = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    string __gen_param_12 = LuaAPI.lua_tostring(L, 12);
                    System.Object __gen_param_13 = (System.Object)translator.GetObject(L, 13, typeof(System.Object));
                    UnityEngine.GameObject __gen_param_14 = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                    string __gen_param_15 = LuaAPI.lua_tostring(L, 15);
                    System.Object __gen_param_16 = (System.Object)translator.GetObject(L, 16, typeof(System.Object));
                    UnityEngine.GameObject __gen_param_17 = (UnityEngine.GameObject)translator.GetObject(L, 17, typeof(UnityEngine.GameObject));
                    
                    // The seventeen values are passed in stack order, and the Transform-typed
                    // local at position 6 decides which overload is bound.
                    iTween.moveBy(__gen_param_1, __gen_param_2, __gen_param_3, __gen_param_4, __gen_param_5, __gen_param_6, __gen_param_7, __gen_param_8, __gen_param_9, __gen_param_10, __gen_param_11, __gen_param_12, __gen_param_13, __gen_param_14, __gen_param_15, __gen_param_16, __gen_param_17);
                    
                    
                    
                    return 0;
                }
                // Every position except index 6 repeats the tests of the branch above. This branch
                // can therefore match only when index 6 failed the Transform test and passes the
                // nullable Vector3 test.
                if(__gen_param_count == 17&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& translator.Assignable<System.Nullable<UnityEngine.Vector3>>(L, 6)&& translator.Assignable<System.Nullable<iTween.AxisType>>(L, 7)&& translator.Assignable<System.Nullable<float>>(L, 8)&& (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 10)&& translator.Assignable<UnityEngine.GameObject>(L, 11)&& (LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 13)&& translator.Assignable<UnityEngine.GameObject>(L, 14)&& (LuaAPI.lua_isnil(L, 15) || LuaAPI.lua_type(L, 15) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 16)&& translator.Assignable<UnityEngine.GameObject>(L, 17)) 
                {
                    UnityEngine.GameObject __gen_param_1 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> __gen_param_2;translator.Get(L, 2, out __gen_param_2);
                    System.Nullable<float> __gen_param_3;translator.Get(L, 3, out __gen_param_3);
                    UnityEngine.Vector3 __gen_param_4;translator.Get(L, 4, out __gen_param_4);
                    System.Nullable<iTween.EasingType> __gen_param_5;translator.Get(L, 5, out __gen_param_5);
                    // The value lands in a Nullable<Vector3> local. The static type of this
                    // variable is what selects the Vector3-taking moveBy overload instead of the
                    // Transform one.
                    System.Nullable<UnityEngine.Vector3> __gen_param_6;translator.Get(L, 6, out __gen_param_6);
                    System.Nullable<iTween.AxisType> __gen_param_7;translator.Get(L, 7, out __gen_param_7);
                    System.Nullable<float> __gen_param_8;translator.Get(L, 8, out __gen_param_8);
                    string __gen_param_9 = LuaAPI.lua_tostring(L, 9);
                    System.Object __gen_param_10 = (System.Object)translator.GetObject(L, 10, typeof(System.Object));
                    UnityEngine.GameObject __gen_param_11 = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    string __gen_param_12 = LuaAPI.lua_tostring(L, 12);
                    System.Object __gen_param_13 = (System.Object)translator.GetObject(L, 13, typeof(System.Object));
                    UnityEngine.GameObject __gen_param_14 = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                    string __gen_param_15 = LuaAPI.lua_tostring(L, 15);
                    System.Object __gen_param_16 = (System.Object)translator.GetObject(L, 16, typeof(System.Object));
                    UnityEngine.GameObject __gen_param_17 = (UnityEngine.GameObject)translator.GetObject(L, 17, typeof(UnityEngine.GameObject));
                    
                    iTween.moveBy(__gen_param_1, __gen_param_2, __gen_param_3, __gen_param_4, __gen_param_5, __gen_param_6, __gen_param_7, __gen_param_8, __gen_param_9, __gen_param_10, __gen_param_11, __gen_param_12, __gen_param_13, __gen_param_14, __gen_param_15, __gen_param_16, __gen_param_17);
                    
                    
                    
                    return 0;
                }
                // Nineteen arguments form the float version of the seventeen-argument pair,
                // shifted by two, so the disputed slot becomes index 8. The order is reversed
                // here: the nullable Vector3 test comes first and the Transform test second. An
                // argument that passes both therefore resolves to the Vector3 overload with 19
                // arguments but to the Transform overload with 17.
                if(__gen_param_count == 19&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& translator.Assignable<System.Nullable<UnityEngine.Vector3>>(L, 8)&& translator.Assignable<System.Nullable<iTween.AxisType>>(L, 9)&& translator.Assignable<System.Nullable<float>>(L, 10)&& (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 12)&& translator.Assignable<UnityEngine.GameObject>(L, 13)&& (LuaAPI.lua_isnil(L, 14) || LuaAPI.lua_type(L, 14) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 15)&& translator.Assignable<UnityEngine.GameObject>(L, 16)&& (LuaAPI.lua_isnil(L, 17) || LuaAPI.lua_type(L, 17) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 18)&& translator.Assignable<UnityEngine.GameObject>(L, 19)) 
                {
                    UnityEngine.GameObject __gen_param_1 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> __gen_param_2;translator.Get(L, 2, out __gen_param_2);
                    System.Nullable<float> __gen_param_3;translator.Get(L, 3, out __gen_param_3);
                    System.Nullable<float> __gen_param_4;translator.Get(L, 4, out __gen_param_4);
                    System.Nullable<float> __gen_param_5;translator.Get(L, 5, out __gen_param_5);
                    System.Nullable<float> __gen_param_6;translator.Get(L, 6, out __gen_param_6);
                    System.Nullable<iTween.EasingType> __gen_param_7;translator.Get(L, 7, out __gen_param_7);
                    System.Nullable<UnityEngine.Vector3> __gen_param_8;translator.Get(L, 8, out __gen_param_8);
                    System.Nullable<iTween.AxisType> __gen_param_9;translator.Get(L, 9, out __gen_param_9);
                    System.Nullable<float> __gen_param_10;translator.Get(L, 10, out __gen_param_10);
                    string __gen_param_11 = LuaAPI.lua_tostring(L, 11);
                    System.Object __gen_param_12 = (System.Object)translator.GetObject(L, 12, typeof(System.Object));
                    UnityEngine.GameObject __gen_param_13 = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    string __gen_param_14 = LuaAPI.lua_tostring(L, 14);
                    System.Object __gen_param_15 = (System.Object)translator.GetObject(L, 15, typeof(System.Object));
                    UnityEngine.GameObject __gen_param_16 = (UnityEngine.GameObject)translator.GetObject(L, 16, typeof(UnityEngine.GameObject));
                    string __gen_param_17 = LuaAPI.lua_tostring(L, 17);
                    System.Object __gen_param_18 = (System.Object)translator.GetObject(L, 18, typeof(System.Object));
                    UnityEngine.GameObject __gen_param_19 = (UnityEngine.GameObject)translator.GetObject(L, 19, typeof(UnityEngine.GameObject));
                    
                    iTween.moveBy(__gen_param_1, __gen_param_2, __gen_param_3, __gen_param_4, __gen_param_5, __gen_param_6, __gen_param_7, __gen_param_8, __gen_param_9, __gen_param_10, __gen_param_11, __gen_param_12, __gen_param_13, __gen_param_14, __gen_param_15, __gen_param_16, __gen_param_17, __gen_param_18, __gen_param_19);
                    
                    
                    
                    return 0;
                }
                // Only index 8 differs from the branch above, so this branch can match only when
                // index 8 failed the nullable Vector3 test. It is the last signature tried before
                // the invalid-arguments error.
                if(__gen_param_count == 19&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& translator.Assignable<UnityEngine.Transform>(L, 8)&& translator.Assignable<System.Nullable<iTween.AxisType>>(L, 9)&& translator.Assignable<System.Nullable<float>>(L, 10)&& (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 12)&& translator.Assignable<UnityEngine.GameObject>(L, 13)&& (LuaAPI.lua_isnil(L, 14) || LuaAPI.lua_type(L, 14) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 15)&& translator.Assignable<UnityEngine.GameObject>(L, 16)&& (LuaAPI.lua_isnil(L, 17) || LuaAPI.lua_type(L, 17) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 18)&& translator.Assignable<UnityEngine.GameObject>(L, 19)) 
                {
                    UnityEngine.GameObject __gen_param_1 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> __gen_param_2;translator.Get(L, 2, out __gen_param_2);
                    System.Nullable<float> __gen_param_3;translator.Get(L, 3, out __gen_param_3);
                    System.Nullable<float> __gen_param_4;translator.Get(L, 4, out __gen_param_4);
                    System.Nullable<float> __gen_param_5;translator.Get(L, 5, out __gen_param_5);
                    System.Nullable<float> __gen_param_6;translator.Get(L, 6, out __gen_param_6);
                    System.Nullable<iTween.EasingType> __gen_param_7;translator.Get(L, 7, out __gen_param_7);
                    // Index 8 is read as a Transform here, matching the test that let this branch
                    // through.
                    UnityEngine.Transform __gen_param_8 = (UnityEngine.Transform)translator.GetObject(L, 8, typeof(UnityEngine.Transform));
                    System.Nullable<iTween.AxisType> __gen_param_9;translator.Get(L, 9, out __gen_param_9);
                    System.Nullable<float> __gen_param_10;translator.Get(L, 10, out __gen_param_10);
                    string __gen_param_11 = LuaAPI.lua_tostring(L, 11);
                    System.Object __gen_param_12 = (System.Object)translator.GetObject(L, 12, typeof(System.Object));
                    UnityEngine.GameObject __gen_param_13 = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    string __gen_param_14 = LuaAPI.lua_tostring(L, 14);
                    System.Object __gen_param_15 = (System.Object)translator.GetObject(L, 15, typeof(System.Object));
                    UnityEngine.GameObject __gen_param_16 = (UnityEngine.GameObject)translator.GetObject(L, 16, typeof(UnityEngine.GameObject));
                    string __gen_param_17 = LuaAPI.lua_tostring(L, 17);
                    System.Object __gen_param_18 = (System.Object)translator.GetObject(L, 18, typeof(System.Object));
                    UnityEngine.GameObject __gen_param_19 = (UnityEngine.GameObject)translator.GetObject(L, 19, typeof(UnityEngine.GameObject));
                    
                    // The call has the same nineteen-value shape as the branch above, except for
                    // the Transform at position 8, which binds the Transform-taking overload.
                    iTween.moveBy(__gen_param_1, __gen_param_2, __gen_param_3, __gen_param_4, __gen_param_5, __gen_param_6, __gen_param_7, __gen_param_8, __gen_param_9, __gen_param_10, __gen_param_11, __gen_param_12, __gen_param_13, __gen_param_14, __gen_param_15, __gen_param_16, __gen_param_17, __gen_param_18, __gen_param_19);
                    
                    
                    
                    return 0;
                }
            } catch(System.Exception __gen_e) {
                // Any exception from the tests, the conversions or moveBy itself becomes a Lua
                // error. Its message is this prefix followed by the exception's ToString text,
                // which includes its type, message and stack trace. Returning the result of
                // luaL_error follows the usual Lua C API pattern.
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            // This point is reached when no branch matched: either the count is not one of the
            // accepted values, or some position failed its type test. No argument has been
            // converted yet, so moveBy has not run.
            return LuaAPI.luaL_error(L, "invalid arguments to iTween.moveBy!");
            
        }
    }
}
