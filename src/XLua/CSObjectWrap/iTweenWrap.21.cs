/*
 * Exposes iTween.scaleBy to Lua scripts through XLua. A single static callback reads how many
 * values Lua passed, tests each stack slot against the parameter types of one overload after
 * another, and calls the first overload whose count and types all fit. Arguments travel from the
 * Lua stack into C# locals through the ObjectTranslator found for the calling state, then straight
 * into iTween.scaleBy. Nothing is pushed back, so Lua sees no return value. A C# exception thrown
 * while converting or calling becomes a Lua error, and a call that matches no overload gets an
 * invalid-arguments error.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public partial class iTweenWrap 
    {
        /// <summary>
        /// The attribute names the native delegate type Lua uses for C functions, so the method can
        /// be handed to the Lua runtime as a callback. It must stay static and keep the IntPtr-in,
        /// int-out shape of lua_CSFunction.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_scaleBy_xlua_st_(System.IntPtr L)
        {
            // The translator is looked up on each call from the Lua state pointer, and every later
            // Assignable, Get and GetObject goes through it. The lookup sits outside the try
            // block, so a failure here is not wrapped in the "c# exception" message below.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            // Everything from argument inspection to the iTween call runs inside this try. A .NET
            // exception raised by a conversion or by scaleBy itself is therefore caught here and
            // handed to Lua as an error.
            try {
                // lua_gettop gives the number of values Lua passed, with slot 1 as the first
                // argument. Only the counts 4, 5, 6, 7, 8, 9, 10, 11, 13, 14 and 16 have a branch,
                // so a 12-argument call, for example, skips every branch and ends in the
                // invalid-arguments error.
                int __gen_param_count = LuaAPI.lua_gettop(L);
            
                // Branches are tested top to bottom, and the first whose count and per-slot type
                // checks all pass is the one that runs. Because && short-circuits, the count
                // comparison rejects most branches before any slot is inspected. This is the
                // shortest form: a GameObject, two nullable floats and a Vector3 in slot 4.
                if(__gen_param_count == 4&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)) 
                {
                    // Lua stack slots are 1-based while the local names count from 0, so
                    // __gen_arg_N always comes from slot N+1. The GameObject is fetched untyped
                    // and then cast, after Assignable has already approved slot 1 for this type.
                    UnityEngine.GameObject __gen_arg_0 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    // Nullable floats are filled through the out-parameter Get overload rather
                    // than a cast, which lets the translator produce the Nullable<float> value
                    // directly.
                    System.Nullable<float> __gen_arg_1;translator.Get(L, 2, out __gen_arg_1);
                    System.Nullable<float> __gen_arg_2;translator.Get(L, 3, out __gen_arg_2);
                    // The Vector3 in slot 4 separates this family of branches from the all-float
                    // family. Here slot 4 must be assignable to Vector3; there it must be a
                    // nullable float.
                    UnityEngine.Vector3 __gen_arg_3;translator.Get(L, 4, out __gen_arg_3);
                    
                    // The converted values are passed in stack order, so each argument's position
                    // in Lua maps one-to-one onto a parameter position of the chosen scaleBy
                    // overload.
                    iTween.scaleBy( __gen_arg_0, __gen_arg_1, __gen_arg_2, __gen_arg_3 );
                    
                    
                    // Returning 0 tells Lua that no results were pushed, so the Lua caller
                    // receives nothing from scaleBy.
                    return 0;
                }
                // Five arguments: the four-argument shape plus a nullable iTween.EasingType in
                // slot 5.
                if(__gen_param_count == 5&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)) 
                {
                    UnityEngine.GameObject __gen_arg_0 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> __gen_arg_1;translator.Get(L, 2, out __gen_arg_1);
                    System.Nullable<float> __gen_arg_2;translator.Get(L, 3, out __gen_arg_2);
                    UnityEngine.Vector3 __gen_arg_3;translator.Get(L, 4, out __gen_arg_3);
                    System.Nullable<iTween.EasingType> __gen_arg_4;translator.Get(L, 5, out __gen_arg_4);
                    
                    iTween.scaleBy( __gen_arg_0, __gen_arg_1, __gen_arg_2, __gen_arg_3, __gen_arg_4 );
                    
                    
                    return 0;
                }
                // Six arguments switch to the other family: slots 2 through 6 are all nullable
                // floats and there is no Vector3. Both families grow the same way, first by an
                // easing value, then by a string and an object, then by a GameObject, then by
                // further string, object and GameObject triples.
                if(__gen_param_count == 6&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)) 
                {
                    UnityEngine.GameObject __gen_arg_0 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> __gen_arg_1;translator.Get(L, 2, out __gen_arg_1);
                    System.Nullable<float> __gen_arg_2;translator.Get(L, 3, out __gen_arg_2);
                    System.Nullable<float> __gen_arg_3;translator.Get(L, 4, out __gen_arg_3);
                    System.Nullable<float> __gen_arg_4;translator.Get(L, 5, out __gen_arg_4);
                    System.Nullable<float> __gen_arg_5;translator.Get(L, 6, out __gen_arg_5);
                    
                    iTween.scaleBy( __gen_arg_0, __gen_arg_1, __gen_arg_2, __gen_arg_3, __gen_arg_4, __gen_arg_5 );
                    
                    
                    return 0;
                }
                // Two branches share the count 7, and this one is tried first. It wants nullable
                // floats in slots 2 to 6 and an easing value in slot 7. If slot 4 is not
                // assignable to a nullable float, such as a Vector3, this branch fails and the
                // next count-7 branch gets its turn. Swapping their order would change which
                // overload wins whenever a call satisfies both sets of checks.
                if(__gen_param_count == 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)) 
                {
                    UnityEngine.GameObject __gen_arg_0 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> __gen_arg_1;translator.Get(L, 2, out __gen_arg_1);
                    System.Nullable<float> __gen_arg_2;translator.Get(L, 3, out __gen_arg_2);
                    System.Nullable<float> __gen_arg_3;translator.Get(L, 4, out __gen_arg_3);
                    System.Nullable<float> __gen_arg_4;translator.Get(L, 5, out __gen_arg_4);
                    System.Nullable<float> __gen_arg_5;translator.Get(L, 6, out __gen_arg_5);
                    System.Nullable<iTween.EasingType> __gen_arg_6;translator.Get(L, 7, out __gen_arg_6);
                    
                    iTween.scaleBy( __gen_arg_0, __gen_arg_1, __gen_arg_2, __gen_arg_3, __gen_arg_4, __gen_arg_5, __gen_arg_6 );
                    
                    
                    return 0;
                }
                // This is the second count-7 branch: a Vector3 in slot 4 and easing in slot 5.
                // Slot 6 must then be nil or an actual Lua string, and slot 7 can be anything
                // assignable to object. The string check looks at the Lua type directly, so a
                // number in slot 6 fails here even though Lua could turn it into text.
                if(__gen_param_count == 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 6))&& translator.Assignable<object>(L, 7)) 
                {
                    UnityEngine.GameObject __gen_arg_0 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> __gen_arg_1;translator.Get(L, 2, out __gen_arg_1);
                    System.Nullable<float> __gen_arg_2;translator.Get(L, 3, out __gen_arg_2);
                    UnityEngine.Vector3 __gen_arg_3;translator.Get(L, 4, out __gen_arg_3);
                    System.Nullable<iTween.EasingType> __gen_arg_4;translator.Get(L, 5, out __gen_arg_4);
                    // The string is read with lua_tostring straight from the stack rather than
                    // through the translator, because the guard above already limited the slot to
                    // nil or a string.
                    string __gen_arg_5 = LuaAPI.lua_tostring(L, 6);
                    // Slot 7 is taken as a plain object, so whatever .NET value the translator
                    // produces for that slot is passed on without any cast.
                    object __gen_arg_6 = translator.GetObject(L, 7, typeof(object));
                    
                    iTween.scaleBy( __gen_arg_0, __gen_arg_1, __gen_arg_2, __gen_arg_3, __gen_arg_4, __gen_arg_5, __gen_arg_6 );
                    
                    
                    return 0;
                }
                // Eight arguments: the second count-7 form followed by a GameObject in slot 8.
                if(__gen_param_count == 8&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 6))&& translator.Assignable<object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)) 
                {
                    UnityEngine.GameObject __gen_arg_0 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> __gen_arg_1;translator.Get(L, 2, out __gen_arg_1);
                    System.Nullable<float> __gen_arg_2;translator.Get(L, 3, out __gen_arg_2);
                    UnityEngine.Vector3 __gen_arg_3;translator.Get(L, 4, out __gen_arg_3);
                    System.Nullable<iTween.EasingType> __gen_arg_4;translator.Get(L, 5, out __gen_arg_4);
                    string __gen_arg_5 = LuaAPI.lua_tostring(L, 6);
                    object __gen_arg_6 = translator.GetObject(L, 7, typeof(object));
                    // This trailing GameObject closes the first string, object and GameObject
                    // triple, which starts at slot 6 in the Vector3 family.
                    UnityEngine.GameObject __gen_arg_7 = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    
                    iTween.scaleBy( __gen_arg_0, __gen_arg_1, __gen_arg_2, __gen_arg_3, __gen_arg_4, __gen_arg_5, __gen_arg_6, __gen_arg_7 );
                    
                    
                    return 0;
                }
                // Nine arguments in the float family: five nullable floats, easing in slot 7, then
                // a nil-or-string slot 8 and an object slot 9. Take a nine-value call whose slots
                // 4 to 6 hold numbers, slot 8 a string and slot 9 any value the translator can
                // give as object. It lands here, because no Vector3 form takes nine arguments.
                if(__gen_param_count == 9&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 8))&& translator.Assignable<object>(L, 9)) 
                {
                    UnityEngine.GameObject __gen_arg_0 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> __gen_arg_1;translator.Get(L, 2, out __gen_arg_1);
                    System.Nullable<float> __gen_arg_2;translator.Get(L, 3, out __gen_arg_2);
                    System.Nullable<float> __gen_arg_3;translator.Get(L, 4, out __gen_arg_3);
                    System.Nullable<float> __gen_arg_4;translator.Get(L, 5, out __gen_arg_4);
                    System.Nullable<float> __gen_arg_5;translator.Get(L, 6, out __gen_arg_5);
                    System.Nullable<iTween.EasingType> __gen_arg_6;translator.Get(L, 7, out __gen_arg_6);
                    // The same string rule applies as in the Vector3 family, shifted by two slots.
                    // The float family spends five slots on floats, where the other spends three
                    // on two floats and a Vector3, so its first string sits at slot 8 instead of
                    // 6.
                    string __gen_arg_7 = LuaAPI.lua_tostring(L, 8);
                    object __gen_arg_8 = translator.GetObject(L, 9, typeof(object));
                    
                    iTween.scaleBy( __gen_arg_0, __gen_arg_1, __gen_arg_2, __gen_arg_3, __gen_arg_4, __gen_arg_5, __gen_arg_6, __gen_arg_7, __gen_arg_8 );
                    
                    
                    return 0;
                }
                // Ten arguments: the nine-argument form plus a GameObject in slot 10.
                if(__gen_param_count == 10&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 8))&& translator.Assignable<object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)) 
                {
                    UnityEngine.GameObject __gen_arg_0 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> __gen_arg_1;translator.Get(L, 2, out __gen_arg_1);
                    System.Nullable<float> __gen_arg_2;translator.Get(L, 3, out __gen_arg_2);
                    System.Nullable<float> __gen_arg_3;translator.Get(L, 4, out __gen_arg_3);
                    System.Nullable<float> __gen_arg_4;translator.Get(L, 5, out __gen_arg_4);
                    System.Nullable<float> __gen_arg_5;translator.Get(L, 6, out __gen_arg_5);
                    System.Nullable<iTween.EasingType> __gen_arg_6;translator.Get(L, 7, out __gen_arg_6);
                    string __gen_arg_7 = LuaAPI.lua_tostring(L, 8);
                    object __gen_arg_8 = translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject __gen_arg_9 = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    
                    iTween.scaleBy( __gen_arg_0, __gen_arg_1, __gen_arg_2, __gen_arg_3, __gen_arg_4, __gen_arg_5, __gen_arg_6, __gen_arg_7, __gen_arg_8, __gen_arg_9 );
                    
                    
                    return 0;
                }
                // Eleven arguments: the Vector3 form with two complete triples, at slots 6 to 8
                // and 9 to 11. A call that stops partway through a triple, such as ten values with
                // a Vector3 in slot 4, matches no Vector3 branch. It also fails the float check on
                // slot 4 in the ten-argument branch, so it ends in the invalid-arguments error.
                if(__gen_param_count == 11&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 6))&& translator.Assignable<object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& (LuaAPI.lua_isnil(L, 9) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 9))&& translator.Assignable<object>(L, 10)&& translator.Assignable<UnityEngine.GameObject>(L, 11)) 
                {
                    UnityEngine.GameObject __gen_arg_0 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> __gen_arg_1;translator.Get(L, 2, out __gen_arg_1);
                    System.Nullable<float> __gen_arg_2;translator.Get(L, 3, out __gen_arg_2);
                    UnityEngine.Vector3 __gen_arg_3;translator.Get(L, 4, out __gen_arg_3);
                    System.Nullable<iTween.EasingType> __gen_arg_4;translator.Get(L, 5, out __gen_arg_4);
                    string __gen_arg_5 = LuaAPI.lua_tostring(L, 6);
                    object __gen_arg_6 = translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject __gen_arg_7 = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    // The second triple is a string from slot 9, an object from slot 10 and a
                    // GameObject from slot 11, each read the same way as in the first triple.
                    string __gen_arg_8 = LuaAPI.lua_tostring(L, 9);
                    object __gen_arg_9 = translator.GetObject(L, 10, typeof(object));
                    UnityEngine.GameObject __gen_arg_10 = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    
                    iTween.scaleBy( __gen_arg_0, __gen_arg_1, __gen_arg_2, __gen_arg_3, __gen_arg_4, __gen_arg_5, __gen_arg_6, __gen_arg_7, __gen_arg_8, __gen_arg_9, __gen_arg_10 );
                    
                    
                    return 0;
                }
                // Thirteen arguments: the float family with two triples, at slots 8 to 10 and 11
                // to 13.
                if(__gen_param_count == 13&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 8))&& translator.Assignable<object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)&& (LuaAPI.lua_isnil(L, 11) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 11))&& translator.Assignable<object>(L, 12)&& translator.Assignable<UnityEngine.GameObject>(L, 13)) 
                {
                    UnityEngine.GameObject __gen_arg_0 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> __gen_arg_1;translator.Get(L, 2, out __gen_arg_1);
                    System.Nullable<float> __gen_arg_2;translator.Get(L, 3, out __gen_arg_2);
                    System.Nullable<float> __gen_arg_3;translator.Get(L, 4, out __gen_arg_3);
                    System.Nullable<float> __gen_arg_4;translator.Get(L, 5, out __gen_arg_4);
                    System.Nullable<float> __gen_arg_5;translator.Get(L, 6, out __gen_arg_5);
                    System.Nullable<iTween.EasingType> __gen_arg_6;translator.Get(L, 7, out __gen_arg_6);
                    string __gen_arg_7 = LuaAPI.lua_tostring(L, 8);
                    object __gen_arg_8 = translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject __gen_arg_9 = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    string __gen_arg_10 = LuaAPI.lua_tostring(L, 11);
                    object __gen_arg_11 = translator.GetObject(L, 12, typeof(object));
                    UnityEngine.GameObject __gen_arg_12 = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    
                    iTween.scaleBy( __gen_arg_0, __gen_arg_1, __gen_arg_2, __gen_arg_3, __gen_arg_4, __gen_arg_5, __gen_arg_6, __gen_arg_7, __gen_arg_8, __gen_arg_9, __gen_arg_10, __gen_arg_11, __gen_arg_12 );
                    
                    
                    return 0;
                }
                // Fourteen arguments: the Vector3 family with three triples starting at slots 6, 9
                // and 12. This is the longest Vector3 form.
                if(__gen_param_count == 14&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 6))&& translator.Assignable<object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& (LuaAPI.lua_isnil(L, 9) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 9))&& translator.Assignable<object>(L, 10)&& translator.Assignable<UnityEngine.GameObject>(L, 11)&& (LuaAPI.lua_isnil(L, 12) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 12))&& translator.Assignable<object>(L, 13)&& translator.Assignable<UnityEngine.GameObject>(L, 14)) 
                {
                    UnityEngine.GameObject __gen_arg_0 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> __gen_arg_1;translator.Get(L, 2, out __gen_arg_1);
                    System.Nullable<float> __gen_arg_2;translator.Get(L, 3, out __gen_arg_2);
                    UnityEngine.Vector3 __gen_arg_3;translator.Get(L, 4, out __gen_arg_3);
                    System.Nullable<iTween.EasingType> __gen_arg_4;translator.Get(L, 5, out __gen_arg_4);
                    string __gen_arg_5 = LuaAPI.lua_tostring(L, 6);
                    object __gen_arg_6 = translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject __gen_arg_7 = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    string __gen_arg_8 = LuaAPI.lua_tostring(L, 9);
                    object __gen_arg_9 = translator.GetObject(L, 10, typeof(object));
                    UnityEngine.GameObject __gen_arg_10 = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    string __gen_arg_11 = LuaAPI.lua_tostring(L, 12);
                    object __gen_arg_12 = translator.GetObject(L, 13, typeof(object));
                    UnityEngine.GameObject __gen_arg_13 = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                    
                    iTween.scaleBy( __gen_arg_0, __gen_arg_1, __gen_arg_2, __gen_arg_3, __gen_arg_4, __gen_arg_5, __gen_arg_6, __gen_arg_7, __gen_arg_8, __gen_arg_9, __gen_arg_10, __gen_arg_11, __gen_arg_12, __gen_arg_13 );
                    
                    
                    return 0;
                }
                // Sixteen arguments, the longest form accepted: the float family with three
                // triples starting at slots 8, 11 and 14. Any longer call falls past every branch.
                if(__gen_param_count == 16&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 8))&& translator.Assignable<object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)&& (LuaAPI.lua_isnil(L, 11) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 11))&& translator.Assignable<object>(L, 12)&& translator.Assignable<UnityEngine.GameObject>(L, 13)&& (LuaAPI.lua_isnil(L, 14) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 14))&& translator.Assignable<object>(L, 15)&& translator.Assignable<UnityEngine.GameObject>(L, 16)) 
                {
                    UnityEngine.GameObject __gen_arg_0 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> __gen_arg_1;translator.Get(L, 2, out __gen_arg_1);
                    System.Nullable<float> __gen_arg_2;translator.Get(L, 3, out __gen_arg_2);
                    System.Nullable<float> __gen_arg_3;translator.Get(L, 4, out __gen_arg_3);
                    System.Nullable<float> __gen_arg_4;translator.Get(L, 5, out __gen_arg_4);
                    System.Nullable<float> __gen_arg_5;translator.Get(L, 6, out __gen_arg_5);
                    System.Nullable<iTween.EasingType> __gen_arg_6;translator.Get(L, 7, out __gen_arg_6);
                    string __gen_arg_7 = LuaAPI.lua_tostring(L, 8);
                    object __gen_arg_8 = translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject __gen_arg_9 = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    string __gen_arg_10 = LuaAPI.lua_tostring(L, 11);
                    object __gen_arg_11 = translator.GetObject(L, 12, typeof(object));
                    UnityEngine.GameObject __gen_arg_12 = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    string __gen_arg_13 = LuaAPI.lua_tostring(L, 14);
                    object __gen_arg_14 = translator.GetObject(L, 15, typeof(object));
                    UnityEngine.GameObject __gen_arg_15 = (UnityEngine.GameObject)translator.GetObject(L, 16, typeof(UnityEngine.GameObject));
                    
                    // All sixteen converted values are forwarded in order. The Lua stack still
                    // holds the original arguments, but returning 0 means none of them is treated
                    // as a result.
                    iTween.scaleBy( __gen_arg_0, __gen_arg_1, __gen_arg_2, __gen_arg_3, __gen_arg_4, __gen_arg_5, __gen_arg_6, __gen_arg_7, __gen_arg_8, __gen_arg_9, __gen_arg_10, __gen_arg_11, __gen_arg_12, __gen_arg_13, __gen_arg_14, __gen_arg_15 );
                    
                    
                    return 0;
                }
                
            } catch(System.Exception __gen_e) {
                // Any exception from a conversion or from scaleBy becomes a Lua error whose
                // message is "c# exception:" followed by the exception's string form, which
                // includes its type and message. The luaL_error result is returned as the
                // callback's own result.
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            // Execution reaches this point only when no branch matched. Either the count is not
            // one of the accepted ones, or some slot failed its type check in every branch with
            // that count. Nothing has been converted or called before this point.
            return LuaAPI.luaL_error(L, "invalid arguments to iTween.scaleBy!");
            
        }
    }
}
