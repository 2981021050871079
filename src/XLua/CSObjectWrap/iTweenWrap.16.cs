using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public partial class iTweenWrap
    {
        /// <summary>
        /// Lua-callable entry for iTween.rotateAdd that takes the Lua state L. It picks one C#
        /// overload using the argument count on the stack and per-slot type checks, reads the
        /// arguments, calls rotateAdd and returns 0, so nothing is pushed back to Lua. Blocks are
        /// tried from top to bottom and the first match wins. Handled counts are 4, 5, 6, 7, 8, 9,
        /// 10, 11, 13, 14 and 16. Any other count, or a count whose blocks all fail their type
        /// checks, falls through to the invalid-arguments error at the end.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_rotateAdd_xlua_st_(System.IntPtr L)
        {
            // The translator tied to this Lua state does every conversion between Lua stack values
            // and C# objects below, so it has to be the one found for L.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // For a called C function, lua_gettop gives the number of values on its stack, which
            // is the argument count. Stack indices 1 to that count hold the arguments in call
            // order, so a Lua call with four arguments yields 4 here.
            int __gen_param_count = LuaAPI.lua_gettop(L);
            
            // The type checks, the reads and the rotateAdd call all sit inside the try. A throw
            // from any of them is turned into a Lua error by the catch below instead of leaving
            // this callback as a C# exception.
            try
            {
                // Shortest form: target GameObject, xDelta, time and a Vector3 rotation. Each
                // Assignable only tests whether a slot can be converted, and nothing is read until
                // every check in the condition passes. A block that fails therefore has no side
                // effects, and the next block can try the same stack.
                if(__gen_param_count == 4
                    && translator.Assignable<UnityEngine.GameObject>(L, 1)
                        && translator.Assignable<float?>(L, 2)
                        && translator.Assignable<float?>(L, 3)
                        && translator.Assignable<UnityEngine.Vector3>(L, 4)
                        )
                {
                    // GetObject returns a plain object that is cast here. The
                    // Assignable<GameObject> check on slot 1 is what lets this cast be made.
                    UnityEngine.GameObject to = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    // Values are read from the same slots that were checked and are passed to
                    // rotateAdd by position. Swapping two reads would hand values to the wrong
                    // parameters without raising any error.
                    float? xDelta;translator.Get(L, 2, out xDelta);
                        float? time;translator.Get(L, 3, out time);
                        UnityEngine.Vector3 rotation;translator.Get(L, 4, out rotation);
                    
                    // Reached only after all four slots passed their checks and were read, so the
                    // overload chosen matches the Lua call exactly by count and types.
                    iTween.rotateAdd( to, xDelta, time, rotation);
                    
                    
                    
                    // Returning 0 tells Lua the call produced no results, so a Lua caller gets
                    // nothing back from rotateAdd.
                    return 0;
                }
                
                // Five-argument form: the four-argument form plus an easing type in slot 5.
                if(__gen_param_count == 5
                    && translator.Assignable<UnityEngine.GameObject>(L, 1)
                        && translator.Assignable<float?>(L, 2)
                        && translator.Assignable<float?>(L, 3)
                        && translator.Assignable<UnityEngine.Vector3>(L, 4)
                        && translator.Assignable<iTween.EasingType?>(L, 5)
                        )
                {
                    UnityEngine.GameObject to = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? xDelta;translator.Get(L, 2, out xDelta);
                        float? time;translator.Get(L, 3, out time);
                        UnityEngine.Vector3 rotation;translator.Get(L, 4, out rotation);
                        // The easing is read as a nullable enum, matching the EasingType? check on
                        // slot 5.
                        iTween.EasingType? easetype;translator.Get(L, 5, out easetype);
                    
                    iTween.rotateAdd( to, xDelta, time, rotation, easetype);
                    
                    
                    
                    return 0;
                }
                
                // Six-argument form: after the GameObject, slots 2 to 6 are all float? and feed
                // xDelta, yDelta, time, zDelta and delay in that order. Time therefore sits in
                // slot 4 and zDelta in slot 5. For example, rotateAdd(go, 0, 90, 2, 0, 0.5) gives
                // yDelta 90, time 2, zDelta 0 and delay 0.5.
                if(__gen_param_count == 6
                    && translator.Assignable<UnityEngine.GameObject>(L, 1)
                        && translator.Assignable<float?>(L, 2)
                        && translator.Assignable<float?>(L, 3)
                        && translator.Assignable<float?>(L, 4)
                        && translator.Assignable<float?>(L, 5)
                        && translator.Assignable<float?>(L, 6)
                        )
                {
                    UnityEngine.GameObject to = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? xDelta;translator.Get(L, 2, out xDelta);
                        float? yDelta;translator.Get(L, 3, out yDelta);
                        // Slot 4 is read into time, not zDelta, keeping the parameter order
                        // rotateAdd takes in this overload.
                        float? time;translator.Get(L, 4, out time);
                        float? zDelta;translator.Get(L, 5, out zDelta);
                        float? delay;translator.Get(L, 6, out delay);
                    
                    iTween.rotateAdd( to, xDelta, yDelta, time, zDelta, delay);
                    
                    
                    
                    return 0;
                }
                
                // First of two seven-argument blocks: five floats plus an easing in slot 7.
                // Because it is tested first, it takes any seven-argument call that would pass
                // both its checks and those of the next block.
                if(__gen_param_count == 7
                    && translator.Assignable<UnityEngine.GameObject>(L, 1)
                        && translator.Assignable<float?>(L, 2)
                        && translator.Assignable<float?>(L, 3)
                        && translator.Assignable<float?>(L, 4)
                        && translator.Assignable<float?>(L, 5)
                        && translator.Assignable<float?>(L, 6)
                        && translator.Assignable<iTween.EasingType?>(L, 7)
                        )
                {
                    UnityEngine.GameObject to = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? xDelta;translator.Get(L, 2, out xDelta);
                        float? yDelta;translator.Get(L, 3, out yDelta);
                        float? time;translator.Get(L, 4, out time);
                        float? zDelta;translator.Get(L, 5, out zDelta);
                        float? delay;translator.Get(L, 6, out delay);
                        // Easing comes from slot 7 here, after the five floats, instead of slot 5
                        // as in the Vector3 forms.
                        iTween.EasingType? easetype;translator.Get(L, 7, out easetype);
                    
                    iTween.rotateAdd( to, xDelta, yDelta, time, zDelta, delay, easetype);
                    
                    
                    
                    return 0;
                }
                
                // Second seven-argument form: slot 4 must be a Vector3, slot 6 a completion
                // callback name and slot 7 its params. A call reaches this block only if the
                // previous seven-argument block rejected it.
                if(__gen_param_count == 7
                    && translator.Assignable<UnityEngine.GameObject>(L, 1)
                        && translator.Assignable<float?>(L, 2)
                        && translator.Assignable<float?>(L, 3)
                        && translator.Assignable<UnityEngine.Vector3>(L, 4)
                        && translator.Assignable<iTween.EasingType?>(L, 5)
                        && (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)
                        && translator.Assignable<object>(L, 7)
                        )
                {
                    UnityEngine.GameObject to = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? xDelta;translator.Get(L, 2, out xDelta);
                        float? time;translator.Get(L, 3, out time);
                        UnityEngine.Vector3 rotation;translator.Get(L, 4, out rotation);
                        iTween.EasingType? easetype;translator.Get(L, 5, out easetype);
                        // Slot 6 passed only if it is nil or has Lua type string. A Lua number
                        // there is rejected even though Lua could convert it to text. The value is
                        // read with lua_tostring directly, not through the translator.
                        string onCompleteObject = LuaAPI.lua_tostring(L, 6);
                        // The params slot was checked as Assignable<object>, so any Lua value can
                        // go here. It is read as a plain object and passed on without conversion
                        // to a specific type.
                        object onCompleteParams = translator.GetObject(L, 7, typeof(object));
                    
                    iTween.rotateAdd( to, xDelta, time, rotation, easetype, onCompleteObject, onCompleteParams);
                    
                    
                    
                    return 0;
                }
                
                // Eight arguments: the Vector3 form with a full completion triple, made of
                // callback name in slot 6, params in slot 7 and target GameObject in slot 8. The
                // count is 5 leading slots plus 3, which is 8.
                if(__gen_param_count == 8
                    && translator.Assignable<UnityEngine.GameObject>(L, 1)
                        && translator.Assignable<float?>(L, 2)
                        && translator.Assignable<float?>(L, 3)
                        && translator.Assignable<UnityEngine.Vector3>(L, 4)
                        && translator.Assignable<iTween.EasingType?>(L, 5)
                        && (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)
                        && translator.Assignable<object>(L, 7)
                        && translator.Assignable<UnityEngine.GameObject>(L, 8)
                        )
                {
                    UnityEngine.GameObject to = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? xDelta;translator.Get(L, 2, out xDelta);
                        float? time;translator.Get(L, 3, out time);
                        UnityEngine.Vector3 rotation;translator.Get(L, 4, out rotation);
                        iTween.EasingType? easetype;translator.Get(L, 5, out easetype);
                        string onCompleteObject = LuaAPI.lua_tostring(L, 6);
                        object onCompleteParams = translator.GetObject(L, 7, typeof(object));
                        // The target is cast to GameObject, which the Assignable<GameObject> check
                        // on slot 8 makes possible.
                        UnityEngine.GameObject onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    
                    iTween.rotateAdd( to, xDelta, time, rotation, easetype, onCompleteObject, onCompleteParams, onCompleteTarget);
                    
                    
                    
                    return 0;
                }
                
                // Nine arguments: the five-float form with easing, plus a completion name and
                // params but no target. The count is 1 GameObject plus 5 floats plus 1 easing plus
                // 2, which is 9.
                if(__gen_param_count == 9
                    && translator.Assignable<UnityEngine.GameObject>(L, 1)
                        && translator.Assignable<float?>(L, 2)
                        && translator.Assignable<float?>(L, 3)
                        && translator.Assignable<float?>(L, 4)
                        && translator.Assignable<float?>(L, 5)
                        && translator.Assignable<float?>(L, 6)
                        && translator.Assignable<iTween.EasingType?>(L, 7)
                        && (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)
                        && translator.Assignable<object>(L, 9)
                        )
                {
                    UnityEngine.GameObject to = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? xDelta;translator.Get(L, 2, out xDelta);
                        float? yDelta;translator.Get(L, 3, out yDelta);
                        float? time;translator.Get(L, 4, out time);
                        float? zDelta;translator.Get(L, 5, out zDelta);
                        float? delay;translator.Get(L, 6, out delay);
                        iTween.EasingType? easetype;translator.Get(L, 7, out easetype);
                        // The completion name sits in slot 8 here because the five-float form has
                        // 7 leading slots, two more than the Vector3 form.
                        string onCompleteObject = LuaAPI.lua_tostring(L, 8);
                        object onCompleteParams = translator.GetObject(L, 9, typeof(object));
                    
                    iTween.rotateAdd( to, xDelta, yDelta, time, zDelta, delay, easetype, onCompleteObject, onCompleteParams);
                    
                    
                    
                    return 0;
                }
                
                // Ten arguments: the nine-argument form plus onCompleteTarget in slot 10, giving a
                // full completion triple in slots 8 to 10.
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
                        && translator.Assignable<UnityEngine.GameObject>(L, 10)
                        )
                {
                    UnityEngine.GameObject to = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? xDelta;translator.Get(L, 2, out xDelta);
                        float? yDelta;translator.Get(L, 3, out yDelta);
                        float? time;translator.Get(L, 4, out time);
                        float? zDelta;translator.Get(L, 5, out zDelta);
                        float? delay;translator.Get(L, 6, out delay);
                        iTween.EasingType? easetype;translator.Get(L, 7, out easetype);
                        string onCompleteObject = LuaAPI.lua_tostring(L, 8);
                        object onCompleteParams = translator.GetObject(L, 9, typeof(object));
                        // The completion target is read last, so it matches the final position in
                        // this rotateAdd overload.
                        UnityEngine.GameObject onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    
                    iTween.rotateAdd( to, xDelta, yDelta, time, zDelta, delay, easetype, onCompleteObject, onCompleteParams, onCompleteTarget);
                    
                    
                    
                    return 0;
                }
                
                // Eleven arguments: the Vector3 form with two triples, completion in slots 6 to 8
                // and start in slots 9 to 11. The count is 5 plus 2 times 3, which is 11. No block
                // takes 12 or 15 arguments, so a call with either count ends at the
                // invalid-arguments error.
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
                        && translator.Assignable<UnityEngine.GameObject>(L, 11)
                        )
                {
                    UnityEngine.GameObject to = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? xDelta;translator.Get(L, 2, out xDelta);
                        float? time;translator.Get(L, 3, out time);
                        UnityEngine.Vector3 rotation;translator.Get(L, 4, out rotation);
                        iTween.EasingType? easetype;translator.Get(L, 5, out easetype);
                        string onCompleteObject = LuaAPI.lua_tostring(L, 6);
                        object onCompleteParams = translator.GetObject(L, 7, typeof(object));
                        UnityEngine.GameObject onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                        // The start triple comes after the completion triple on the stack, and it
                        // is passed in that same order to rotateAdd.
                        string onStartObject = LuaAPI.lua_tostring(L, 9);
                        object onStartParams = translator.GetObject(L, 10, typeof(object));
                        UnityEngine.GameObject onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    
                    iTween.rotateAdd( to, xDelta, time, rotation, easetype, onCompleteObject, onCompleteParams, onCompleteTarget, onStartObject, onStartParams, onStartTarget);
                    
                    
                    
                    return 0;
                }
                
                // Thirteen arguments: the five-float form, with its 7 leading slots including
                // easing, plus a completion triple in slots 8 to 10 and a start triple in slots 11
                // to 13.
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
                        && translator.Assignable<UnityEngine.GameObject>(L, 13)
                        )
                {
                    UnityEngine.GameObject to = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? xDelta;translator.Get(L, 2, out xDelta);
                        float? yDelta;translator.Get(L, 3, out yDelta);
                        float? time;translator.Get(L, 4, out time);
                        float? zDelta;translator.Get(L, 5, out zDelta);
                        float? delay;translator.Get(L, 6, out delay);
                        iTween.EasingType? easetype;translator.Get(L, 7, out easetype);
                        string onCompleteObject = LuaAPI.lua_tostring(L, 8);
                        object onCompleteParams = translator.GetObject(L, 9, typeof(object));
                        UnityEngine.GameObject onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                        // Start name, params and target come from slots 11 to 13, three past the
                        // completion triple, as in every multi-triple block.
                        string onStartObject = LuaAPI.lua_tostring(L, 11);
                        object onStartParams = translator.GetObject(L, 12, typeof(object));
                        UnityEngine.GameObject onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    
                    iTween.rotateAdd( to, xDelta, yDelta, time, zDelta, delay, easetype, onCompleteObject, onCompleteParams, onCompleteTarget, onStartObject, onStartParams, onStartTarget);
                    
                    
                    
                    return 0;
                }
                
                // Fourteen arguments: the Vector3 form with three triples. The update triple sits
                // between the other two, giving completion in slots 6 to 8, update in 9 to 11 and
                // start in 12 to 14. The count is 5 plus 3 times 3, which is 14.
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
                        && translator.Assignable<UnityEngine.GameObject>(L, 14)
                        )
                {
                    UnityEngine.GameObject to = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? xDelta;translator.Get(L, 2, out xDelta);
                        float? time;translator.Get(L, 3, out time);
                        UnityEngine.Vector3 rotation;translator.Get(L, 4, out rotation);
                        iTween.EasingType? easetype;translator.Get(L, 5, out easetype);
                        string onCompleteObject = LuaAPI.lua_tostring(L, 6);
                        object onCompleteParams = translator.GetObject(L, 7, typeof(object));
                        UnityEngine.GameObject onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                        // The update triple takes slots 9 to 11 only when all three triples are
                        // present. In the eleven-argument form those same slots hold the start
                        // triple.
                        string onUpdateObject = LuaAPI.lua_tostring(L, 9);
                        object onUpdateParams = translator.GetObject(L, 10, typeof(object));
                        UnityEngine.GameObject onUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                        string onStartObject = LuaAPI.lua_tostring(L, 12);
                        object onStartParams = translator.GetObject(L, 13, typeof(object));
                        UnityEngine.GameObject onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                    
                    iTween.rotateAdd( to, xDelta, time, rotation, easetype, onCompleteObject, onCompleteParams, onCompleteTarget, onUpdateObject, onUpdateParams, onUpdateTarget, onStartObject, onStartParams, onStartTarget);
                    
                    
                    
                    return 0;
                }
                
                // Sixteen arguments, the longest form: 7 leading slots plus 3 times 3, which is
                // 16. Completion is in slots 8 to 10, update in 11 to 13 and start in 14 to 16.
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
                        && translator.Assignable<UnityEngine.GameObject>(L, 16)
                        )
                {
                    UnityEngine.GameObject to = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? xDelta;translator.Get(L, 2, out xDelta);
                        float? yDelta;translator.Get(L, 3, out yDelta);
                        float? time;translator.Get(L, 4, out time);
                        float? zDelta;translator.Get(L, 5, out zDelta);
                        float? delay;translator.Get(L, 6, out delay);
                        iTween.EasingType? easetype;translator.Get(L, 7, out easetype);
                        string onCompleteObject = LuaAPI.lua_tostring(L, 8);
                        object onCompleteParams = translator.GetObject(L, 9, typeof(object));
                        // Update values come from slots 11 to 13, following the completion triple
                        // and preceding the start triple.
                        UnityEngine.GameObject onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                        string onUpdateObject = LuaAPI.lua_tostring(L, 11);
                        object onUpdateParams = translator.GetObject(L, 12, typeof(object));
                        UnityEngine.GameObject onUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                        string onStartObject = LuaAPI.lua_tostring(L, 14);
                        object onStartParams = translator.GetObject(L, 15, typeof(object));
                        UnityEngine.GameObject onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 16, typeof(UnityEngine.GameObject));
                    
                    iTween.rotateAdd( to, xDelta, yDelta, time, zDelta, delay, easetype, onCompleteObject, onCompleteParams, onCompleteTarget, onUpdateObject, onUpdateParams, onUpdateTarget, onStartObject, onStartParams, onStartTarget);
                    
                    
                    
                    return 0;
                }
            }
            catch(System.Exception __gen_e) {
                // Any exception from a read or from rotateAdd is reported as a Lua error. Its
                // message is "c# exception:" followed by the exception's string form, and the
                // result of luaL_error is returned from the callback.
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            // Reached when no block matched. That happens for a count with no block, such as 3,
            // 12, 15 or more than 16, or when every block for the given count failed a type check.
            return LuaAPI.luaL_error(L, "invalid arguments to iTween.rotateAdd!");
        }
        
        
    }
}
