/*
 * Bridges a Lua call into one of the static `iTween.punchPositionWorld` overloads. It reads how
 * many arguments Lua passed, then tests each overload's parameter list against the Lua stack in a
 * fixed order; the first full match converts its arguments, calls iTween and returns. The
 * overloads fall into two families: a Vector3 delta at slot 4, or three nullable floats x, y, z at
 * slots 4 to 6. Either family can then take up to three callback groups of options string, target
 * object and listener GameObject, in the order complete, update, start. Any thrown exception, or a
 * call that matches no branch, is reported back to Lua as an error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public partial class iTweenWrap 
    {
		
		
		
			
		
        /// <summary>
        /// Marks the method as a native callback of the `lua_CSFunction` delegate type, so it can
        /// be handed to Lua as a C function; it receives the raw Lua state pointer and returns the
        /// number of values it pushed.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_punchPositionWorld_xlua_st_(IntPtr L)
        {
			// The translator is looked up from the pool for this Lua state on every call, and all
			// conversions below go through it; this lookup sits outside the try, so a failure here
			// is not reported by the catch below.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				// The top index of the Lua stack equals the argument count, because slots 1..n
				// hold the arguments. Only counts 4, 6, 7, 8, 9, 10, 12, 13 and 15 have a branch;
				// any other count, such as 5, 11 or 14, falls through to the "invalid arguments"
				// error.
				int __gen_param_count = LuaAPI.lua_gettop(L);
            
    			// Shortest Vector3 form: GameObject, two nullable floats and a Vector3 delta. The
    			// `&&` chain stops at the first slot that fails `Assignable`, so no conversion
    			// happens unless every slot fits.
    			if(__gen_param_count == 4&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)) 
    			{
    				// Conversions run only after the whole branch condition has passed, so a
    				// mismatch never leaves values half converted.
    				UnityEngine.GameObject _item = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
    				System.Nullable<float> _punchPosition; translator.Get(L, 2, out _punchPosition);
    				System.Nullable<float> _punchAmount; translator.Get(L, 3, out _punchAmount);
    				UnityEngine.Vector3 _deltaPosition; translator.Get(L, 4, out _deltaPosition);
    				
    				// The wrapper pushes nothing back to Lua for any overload, so every matched
    				// branch returns 0 results.
    				iTween.punchPositionWorld(_item, _punchPosition, _punchAmount, _deltaPosition);
    				
    				
    				
    				return 0;
    			}
    			// First of two six-argument branches, and the x, y, z form: slots 4 to 6 must all
    			// be nullable floats. It is tested before the Vector3 branch at 50. For `(go, 1,
    			// 2, v3, "cb", obj)` it fails at slot 4, where a Vector3 is not a float, and
    			// control reaches the next branch.
    			if(__gen_param_count == 6&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Nullable<System.Single>>(L, 4)&& translator.Assignable<System.Nullable<System.Single>>(L, 5)&& translator.Assignable<System.Nullable<System.Single>>(L, 6)) 
    			{
    				UnityEngine.GameObject _item = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
    				System.Nullable<float> _punchPosition; translator.Get(L, 2, out _punchPosition);
    				System.Nullable<float> _punchAmount; translator.Get(L, 3, out _punchAmount);
    				// x, y and z are passed as separate nullable values instead of a Vector3, so
    				// each axis can be given on its own.
    				System.Nullable<float> _x; translator.Get(L, 4, out _x);
    				System.Nullable<float> _y; translator.Get(L, 5, out _y);
    				System.Nullable<float> _z; translator.Get(L, 6, out _z);
    				
    				iTween.punchPositionWorld(_item, _punchPosition, _punchAmount, _x, _y, _z);
    				
    				
    				
    				return 0;
    			}
    			// Second six-argument branch: Vector3 delta plus the completion options and
    			// target, with no listener. Slot 5 must be nil or a true Lua string; the type
    			// check is strict, so a number there fails the match even though `lua_tostring`
    			// could convert it.
    			if(__gen_param_count == 6&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 6)) 
    			{
    				UnityEngine.GameObject _item = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
    				System.Nullable<float> _punchPosition; translator.Get(L, 2, out _punchPosition);
    				System.Nullable<float> _punchAmount; translator.Get(L, 3, out _punchAmount);
    				UnityEngine.Vector3 _deltaPosition; translator.Get(L, 4, out _deltaPosition);
    				// Read with `lua_tostring` rather than through the translator, because the
    				// branch condition has already limited this slot to nil or a string.
    				string _namedparam_0_onCompleteOptions = LuaAPI.lua_tostring(L, 5);
    				// Slot 6 is checked with `Assignable<object>` and fetched as `object`, so the
    				// target is passed on without being narrowed to a specific type.
    				System.Object _namedparam_1_onCompleteTarget = (System.Object)translator.GetObject(L, 6, typeof(System.Object));
    				
    				iTween.punchPositionWorld(_item, _punchPosition, _punchAmount, _deltaPosition, _namedparam_0_onCompleteOptions, _namedparam_1_onCompleteTarget);
    				
    				
    				
    				return 0;
    			}
    			// Seven arguments: the six-argument Vector3 form plus a completion listener
    			// GameObject at slot 7, which completes the first options, target, listener group.
    			if(__gen_param_count == 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 6)&& translator.Assignable<UnityEngine.GameObject>(L, 7)) 
    			{
    				UnityEngine.GameObject _item = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
    				System.Nullable<float> _punchPosition; translator.Get(L, 2, out _punchPosition);
    				System.Nullable<float> _punchAmount; translator.Get(L, 3, out _punchAmount);
    				UnityEngine.Vector3 _deltaPosition; translator.Get(L, 4, out _deltaPosition);
    				string _namedparam_0_onCompleteOptions = LuaAPI.lua_tostring(L, 5);
    				System.Object _namedparam_1_onCompleteTarget = (System.Object)translator.GetObject(L, 6, typeof(System.Object));
    				// The listener is cast straight to GameObject; this relies on the
    				// `Assignable<GameObject>` check in the branch condition having passed for
    				// slot 7.
    				UnityEngine.GameObject _namedparam_2_onCompleteListener = (UnityEngine.GameObject)translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
    				
    				iTween.punchPositionWorld(_item, _punchPosition, _punchAmount, _deltaPosition, _namedparam_0_onCompleteOptions, _namedparam_1_onCompleteTarget, _namedparam_2_onCompleteListener);
    				
    				
    				
    				return 0;
    			}
    			// Eight arguments: the x, y, z form plus completion options at slot 7 and target
    			// at slot 8, without a listener. Every callback slot sits two positions later than
    			// in the Vector3 forms because x, y and z take three slots where the delta takes
    			// one.
    			if(__gen_param_count == 8&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Nullable<System.Single>>(L, 4)&& translator.Assignable<System.Nullable<System.Single>>(L, 5)&& translator.Assignable<System.Nullable<System.Single>>(L, 6)&& (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 8)) 
    			{
    				UnityEngine.GameObject _item = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
    				System.Nullable<float> _punchPosition; translator.Get(L, 2, out _punchPosition);
    				System.Nullable<float> _punchAmount; translator.Get(L, 3, out _punchAmount);
    				System.Nullable<float> _x; translator.Get(L, 4, out _x);
    				System.Nullable<float> _y; translator.Get(L, 5, out _y);
    				System.Nullable<float> _z; translator.Get(L, 6, out _z);
    				// Slot 7 here plays the role slot 5 plays in the Vector3 forms.
    				string _namedparam_0_onCompleteOptions = LuaAPI.lua_tostring(L, 7);
    				System.Object _namedparam_1_onCompleteTarget = (System.Object)translator.GetObject(L, 8, typeof(System.Object));
    				
    				iTween.punchPositionWorld(_item, _punchPosition, _punchAmount, _x, _y, _z, _namedparam_0_onCompleteOptions, _namedparam_1_onCompleteTarget);
    				
    				
    				
    				return 0;
    			}
    			// Nine arguments: the x, y, z form with the full completion group of options,
    			// target and listener at slots 7 to 9.
    			if(__gen_param_count == 9&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Nullable<System.Single>>(L, 4)&& translator.Assignable<System.Nullable<System.Single>>(L, 5)&& translator.Assignable<System.Nullable<System.Single>>(L, 6)&& (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 8)&& translator.Assignable<UnityEngine.GameObject>(L, 9)) 
    			{
    				UnityEngine.GameObject _item = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
    				System.Nullable<float> _punchPosition; translator.Get(L, 2, out _punchPosition);
    				System.Nullable<float> _punchAmount; translator.Get(L, 3, out _punchAmount);
    				System.Nullable<float> _x; translator.Get(L, 4, out _x);
    				System.Nullable<float> _y; translator.Get(L, 5, out _y);
    				System.Nullable<float> _z; translator.Get(L, 6, out _z);
    				string _namedparam_0_onCompleteOptions = LuaAPI.lua_tostring(L, 7);
    				System.Object _namedparam_1_onCompleteTarget = (System.Object)translator.GetObject(L, 8, typeof(System.Object));
    				UnityEngine.GameObject _namedparam_2_onCompleteListener = (UnityEngine.GameObject)translator.GetObject(L, 9, typeof(UnityEngine.GameObject));
    				
    				iTween.punchPositionWorld(_item, _punchPosition, _punchAmount, _x, _y, _z, _namedparam_0_onCompleteOptions, _namedparam_1_onCompleteTarget, _namedparam_2_onCompleteListener);
    				
    				
    				
    				return 0;
    			}
    			// Ten arguments: Vector3 form with two full groups, completion at slots 5 to 7 and
    			// update at slots 8 to 10. Each group repeats the same nil-or-string, object,
    			// GameObject pattern, so a group's three values must stay together and in this
    			// order.
    			if(__gen_param_count == 10&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 6)&& translator.Assignable<UnityEngine.GameObject>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)) 
    			{
    				UnityEngine.GameObject _item = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
    				System.Nullable<float> _punchPosition; translator.Get(L, 2, out _punchPosition);
    				System.Nullable<float> _punchAmount; translator.Get(L, 3, out _punchAmount);
    				UnityEngine.Vector3 _deltaPosition; translator.Get(L, 4, out _deltaPosition);
    				string _namedparam_0_onCompleteOptions = LuaAPI.lua_tostring(L, 5);
    				System.Object _namedparam_1_onCompleteTarget = (System.Object)translator.GetObject(L, 6, typeof(System.Object));
    				UnityEngine.GameObject _namedparam_2_onCompleteListener = (UnityEngine.GameObject)translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
    				// The update options follow the same strict nil-or-string check as the
    				// completion options at slot 5.
    				string _namedparam_3_onUpdateOptions = LuaAPI.lua_tostring(L, 8);
    				System.Object _namedparam_4_onUpdateTarget = (System.Object)translator.GetObject(L, 9, typeof(System.Object));
    				UnityEngine.GameObject _namedparam_5_onUpdateListener = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
    				
    				// Arguments are passed positionally, and their order must match the iTween
    				// overload's parameter order: complete group first, then update.
    				iTween.punchPositionWorld(_item, _punchPosition, _punchAmount, _deltaPosition, _namedparam_0_onCompleteOptions, _namedparam_1_onCompleteTarget, _namedparam_2_onCompleteListener, _namedparam_3_onUpdateOptions, _namedparam_4_onUpdateTarget, _namedparam_5_onUpdateListener);
    				
    				
    				
    				return 0;
    			}
    			// Twelve arguments: x, y, z form with the completion group at slots 7 to 9 and the
    			// update group at slots 10 to 12.
    			if(__gen_param_count == 12&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Nullable<System.Single>>(L, 4)&& translator.Assignable<System.Nullable<System.Single>>(L, 5)&& translator.Assignable<System.Nullable<System.Single>>(L, 6)&& (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 8)&& translator.Assignable<UnityEngine.GameObject>(L, 9)&& (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 11)&& translator.Assignable<UnityEngine.GameObject>(L, 12)) 
    			{
    				UnityEngine.GameObject _item = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
    				System.Nullable<float> _punchPosition; translator.Get(L, 2, out _punchPosition);
    				System.Nullable<float> _punchAmount; translator.Get(L, 3, out _punchAmount);
    				System.Nullable<float> _x; translator.Get(L, 4, out _x);
    				System.Nullable<float> _y; translator.Get(L, 5, out _y);
    				System.Nullable<float> _z; translator.Get(L, 6, out _z);
    				string _namedparam_0_onCompleteOptions = LuaAPI.lua_tostring(L, 7);
    				System.Object _namedparam_1_onCompleteTarget = (System.Object)translator.GetObject(L, 8, typeof(System.Object));
    				UnityEngine.GameObject _namedparam_2_onCompleteListener = (UnityEngine.GameObject)translator.GetObject(L, 9, typeof(UnityEngine.GameObject));
    				// Slot 10 holds the update options here, while in the ten-argument Vector3
    				// branch it holds the update listener. The position of a value depends on
    				// which family matched.
    				string _namedparam_3_onUpdateOptions = LuaAPI.lua_tostring(L, 10);
    				System.Object _namedparam_4_onUpdateTarget = (System.Object)translator.GetObject(L, 11, typeof(System.Object));
    				UnityEngine.GameObject _namedparam_5_onUpdateListener = (UnityEngine.GameObject)translator.GetObject(L, 12, typeof(UnityEngine.GameObject));
    				
    				iTween.punchPositionWorld(_item, _punchPosition, _punchAmount, _x, _y, _z, _namedparam_0_onCompleteOptions, _namedparam_1_onCompleteTarget, _namedparam_2_onCompleteListener, _namedparam_3_onUpdateOptions, _namedparam_4_onUpdateTarget, _namedparam_5_onUpdateListener);
    				
    				
    				
    				return 0;
    			}
    			// Thirteen arguments: Vector3 form with all three groups, completion at 5 to 7,
    			// update at 8 to 10 and start at 11 to 13. The count is 4 + 3 × 3.
    			if(__gen_param_count == 13&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 6)&& translator.Assignable<UnityEngine.GameObject>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)&& (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 12)&& translator.Assignable<UnityEngine.GameObject>(L, 13)) 
    			{
    				UnityEngine.GameObject _item = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
    				System.Nullable<float> _punchPosition; translator.Get(L, 2, out _punchPosition);
    				System.Nullable<float> _punchAmount; translator.Get(L, 3, out _punchAmount);
    				UnityEngine.Vector3 _deltaPosition; translator.Get(L, 4, out _deltaPosition);
    				string _namedparam_0_onCompleteOptions = LuaAPI.lua_tostring(L, 5);
    				System.Object _namedparam_1_onCompleteTarget = (System.Object)translator.GetObject(L, 6, typeof(System.Object));
    				UnityEngine.GameObject _namedparam_2_onCompleteListener = (UnityEngine.GameObject)translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
    				string _namedparam_3_onUpdateOptions = LuaAPI.lua_tostring(L, 8);
    				System.Object _namedparam_4_onUpdateTarget = (System.Object)translator.GetObject(L, 9, typeof(System.Object));
    				UnityEngine.GameObject _namedparam_5_onUpdateListener = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
    				// The start group is last in the stack layout, so a caller cannot pass start
    				// callbacks without also passing the completion and update groups before them.
    				string _namedparam_6_onStartOptions = LuaAPI.lua_tostring(L, 11);
    				System.Object _namedparam_7_onStartTarget = (System.Object)translator.GetObject(L, 12, typeof(System.Object));
    				UnityEngine.GameObject _namedparam_8_onStartListener = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
    				
    				iTween.punchPositionWorld(_item, _punchPosition, _punchAmount, _deltaPosition, _namedparam_0_onCompleteOptions, _namedparam_1_onCompleteTarget, _namedparam_2_onCompleteListener, _namedparam_3_onUpdateOptions, _namedparam_4_onUpdateTarget, _namedparam_5_onUpdateListener, _namedparam_6_onStartOptions, _namedparam_7_onStartTarget, _namedparam_8_onStartListener);
    				
    				
    				
    				return 0;
    			}
    			// Fifteen arguments, the longest accepted form: x, y, z at slots 4 to 6, then the
    			// completion, update and start groups at 7 to 9, 10 to 12 and 13 to 15. The count
    			// is 6 + 3 × 3.
    			if(__gen_param_count == 15&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Nullable<System.Single>>(L, 4)&& translator.Assignable<System.Nullable<System.Single>>(L, 5)&& translator.Assignable<System.Nullable<System.Single>>(L, 6)&& (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 8)&& translator.Assignable<UnityEngine.GameObject>(L, 9)&& (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 11)&& translator.Assignable<UnityEngine.GameObject>(L, 12)&& (LuaAPI.lua_isnil(L, 13) || LuaAPI.lua_type(L, 13) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 14)&& translator.Assignable<UnityEngine.GameObject>(L, 15)) 
    			{
    				UnityEngine.GameObject _item = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
    				System.Nullable<float> _punchPosition; translator.Get(L, 2, out _punchPosition);
    				System.Nullable<float> _punchAmount; translator.Get(L, 3, out _punchAmount);
    				System.Nullable<float> _x; translator.Get(L, 4, out _x);
    				System.Nullable<float> _y; translator.Get(L, 5, out _y);
    				System.Nullable<float> _z; translator.Get(L, 6, out _z);
    				string _namedparam_0_onCompleteOptions = LuaAPI.lua_tostring(L, 7);
    				System.Object _namedparam_1_onCompleteTarget = (System.Object)translator.GetObject(L, 8, typeof(System.Object));
    				UnityEngine.GameObject _namedparam_2_onCompleteListener = (UnityEngine.GameObject)translator.GetObject(L, 9, typeof(UnityEngine.GameObject));
    				string _namedparam_3_onUpdateOptions = LuaAPI.lua_tostring(L, 10);
    				System.Object _namedparam_4_onUpdateTarget = (System.Object)translator.GetObject(L, 11, typeof(System.Object));
    				UnityEngine.GameObject _namedparam_5_onUpdateListener = (UnityEngine.GameObject)translator.GetObject(L, 12, typeof(UnityEngine.GameObject));
    				string _namedparam_6_onStartOptions = LuaAPI.lua_tostring(L, 13);
    				System.Object _namedparam_7_onStartTarget = (System.Object)translator.GetObject(L, 14, typeof(System.Object));
    				UnityEngine.GameObject _namedparam_8_onStartListener = (UnityEngine.GameObject)translator.GetObject(L, 15, typeof(UnityEngine.GameObject));
    				
    				// Same positional order as the thirteen-argument call, with the three axis
    				// values in place of the single Vector3.
    				iTween.punchPositionWorld(_item, _punchPosition, _punchAmount, _x, _y, _z, _namedparam_0_onCompleteOptions, _namedparam_1_onCompleteTarget, _namedparam_2_onCompleteListener, _namedparam_3_onUpdateOptions, _namedparam_4_onUpdateTarget, _namedparam_5_onUpdateListener, _namedparam_6_onStartOptions, _namedparam_7_onStartTarget, _namedparam_8_onStartListener);
    				
    				
    				
    				// Returning from inside the matched branch skips the fall-through error below.
    				return 0;
    			}
    			
			}
			catch(Exception e)
			{
				// Any exception from a conversion or from iTween itself is turned into a Lua error
				// whose message is prefixed with "c# exception:" followed by the exception text.
				// Its result is returned as this callback's result.
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			// Reached when no branch matched. For example, four arguments with a string at slot 4
			// fail the only four-argument branch, and five arguments have no branch at all.
			return LuaAPI.luaL_error(L, "invalid arguments to iTween.punchPositionWorld!");
        }
	
    }
}
