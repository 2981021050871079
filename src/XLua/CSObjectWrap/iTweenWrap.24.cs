#if USE_UNI_LUA
using LuaAPI = UniLua.Lua;
using RealStatePtr = UniLua.ILuaState;
using LuaCSFunction = UniLua.CSharpFunctionDelegate;
#else
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
#endif

using System;


namespace XLua.CSObjectWrap
{
    public partial class iTweenWrap
    {

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int _m_shake_xlua_st_(RealStatePtr L)
		{
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            int __gen_param_count = LuaAPI.lua_gettop(L);
			try {
            
                if(__gen_param_count == 4&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _amount;translator.Get(L, 2, out _amount);
                    float? _time;translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _scale;translator.Get(L, 4, out _scale);
                    
                    iTween.shake( _target, _amount, _time, _scale );
                    
                    return 0;
                }
                if(__gen_param_count == 6&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<float?>(L, 4)&& translator.Assignable<float?>(L, 5)&& translator.Assignable<float?>(L, 6)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _x;translator.Get(L, 2, out _x);
                    float? _y;translator.Get(L, 3, out _y);
                    float? _z;translator.Get(L, 4, out _z);
                    float? _time;translator.Get(L, 5, out _time);
                    float? _delay;translator.Get(L, 6, out _delay);
                    
                    iTween.shake( _target, _x, _y, _z, _time, _delay );
                    
                    return 0;
                }
                if(__gen_param_count == 6&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 6)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _amount;translator.Get(L, 2, out _amount);
                    float? _time;translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _scale;translator.Get(L, 4, out _scale);
                    string _name = LuaAPI.lua_tostring(L, 5);
                    object _value = translator.GetObject(L, 6, typeof(object));
                    
                    iTween.shake( _target, _amount, _time, _scale, _name, _value );
                    
                    return 0;
                }
                if(__gen_param_count == 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 6)&& translator.Assignable<UnityEngine.GameObject>(L, 7)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _amount;translator.Get(L, 2, out _amount);
                    float? _time;translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _scale;translator.Get(L, 4, out _scale);
                    string _name = LuaAPI.lua_tostring(L, 5);
                    object _value = translator.GetObject(L, 6, typeof(object));
                    UnityEngine.GameObject _parent = (UnityEngine.GameObject)translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
                    
                    iTween.shake( _target, _amount, _time, _scale, _name, _value, _parent );
                    
                    return 0;
                }
                if(__gen_param_count == 8&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<float?>(L, 4)&& translator.Assignable<float?>(L, 5)&& translator.Assignable<float?>(L, 6)&& (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 8)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _x;translator.Get(L, 2, out _x);
                    float? _y;translator.Get(L, 3, out _y);
                    float? _z;translator.Get(L, 4, out _z);
                    float? _time;translator.Get(L, 5, out _time);
                    float? _delay;translator.Get(L, 6, out _delay);
                    string _type = LuaAPI.lua_tostring(L, 7);
                    object _namedValueArray = translator.GetObject(L, 8, typeof(object));
                    
                    iTween.shake( _target, _x, _y, _z, _time, _delay, _type, _namedValueArray );
                    
                    return 0;
                }
                if(__gen_param_count == 9&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<float?>(L, 4)&& translator.Assignable<float?>(L, 5)&& translator.Assignable<float?>(L, 6)&& (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 8)&& translator.Assignable<UnityEngine.GameObject>(L, 9)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _x;translator.Get(L, 2, out _x);
                    float? _y;translator.Get(L, 3, out _y);
                    float? _z;translator.Get(L, 4, out _z);
                    float? _time;translator.Get(L, 5, out _time);
                    float? _delay;translator.Get(L, 6, out _delay);
                    string _type = LuaAPI.lua_tostring(L, 7);
                    object _namedValueArray = translator.GetObject(L, 8, typeof(object));
                    UnityEngine.GameObject _parent = (UnityEngine.GameObject)translator.GetObject(L, 9, typeof(UnityEngine.GameObject));
                    
                    iTween.shake( _target, _x, _y, _z, _time, _delay, _type, _namedValueArray, _parent );
                    
                    return 0;
                }
                if(__gen_param_count == 10&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 6)&& translator.Assignable<UnityEngine.GameObject>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _amount;translator.Get(L, 2, out _amount);
                    float? _time;translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _scale;translator.Get(L, 4, out _scale);
                    string _onupdate = LuaAPI.lua_tostring(L, 5);
                    object _onupdatetarget = translator.GetObject(L, 6, typeof(object));
                    UnityEngine.GameObject _onupdateparams = (UnityEngine.GameObject)translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
                    string _oncomplete = LuaAPI.lua_tostring(L, 8);
                    object _oncompletetarget = translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject _oncompleteparams = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    
                    iTween.shake( _target, _amount, _time, _scale, _onupdate, _onupdatetarget, _onupdateparams, _oncomplete, _oncompletetarget, _oncompleteparams );
                    
                    return 0;
                }
                if(__gen_param_count == 12&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<float?>(L, 4)&& translator.Assignable<float?>(L, 5)&& translator.Assignable<float?>(L, 6)&& (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 8)&& translator.Assignable<UnityEngine.GameObject>(L, 9)&& (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 11)&& translator.Assignable<UnityEngine.GameObject>(L, 12)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _x;translator.Get(L, 2, out _x);
                    float? _y;translator.Get(L, 3, out _y);
                    float? _z;translator.Get(L, 4, out _z);
                    float? _time;translator.Get(L, 5, out _time);
                    float? _delay;translator.Get(L, 6, out _delay);
                    string _onupdate = LuaAPI.lua_tostring(L, 7);
                    object _onupdatetarget = translator.GetObject(L, 8, typeof(object));
                    UnityEngine.GameObject _onupdateparams = (UnityEngine.GameObject)translator.GetObject(L, 9, typeof(UnityEngine.GameObject));
                    string _oncomplete = LuaAPI.lua_tostring(L, 10);
                    object _oncompletetarget = translator.GetObject(L, 11, typeof(object));
                    UnityEngine.GameObject _oncompleteparams = (UnityEngine.GameObject)translator.GetObject(L, 12, typeof(UnityEngine.GameObject));
                    
                    iTween.shake( _target, _x, _y, _z, _time, _delay, _onupdate, _onupdatetarget, _onupdateparams, _oncomplete, _oncompletetarget, _oncompleteparams );
                    
                    return 0;
                }
                if(__gen_param_count == 13&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 6)&& translator.Assignable<UnityEngine.GameObject>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)&& (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 12)&& translator.Assignable<UnityEngine.GameObject>(L, 13)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _amount;translator.Get(L, 2, out _amount);
                    float? _time;translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _scale;translator.Get(L, 4, out _scale);
                    string _name = LuaAPI.lua_tostring(L, 5);
                    object _value = translator.GetObject(L, 6, typeof(object));
                    UnityEngine.GameObject _parent = (UnityEngine.GameObject)translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
                    string _onupdate = LuaAPI.lua_tostring(L, 8);
                    object _onupdatetarget = translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject _onupdateparams = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    string _oncomplete = LuaAPI.lua_tostring(L, 11);
                    object _oncompletetarget = translator.GetObject(L, 12, typeof(object));
                    UnityEngine.GameObject _oncompleteparams = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    
                    iTween.shake( _target, _amount, _time, _scale, _name, _value, _parent, _onupdate, _onupdatetarget, _onupdateparams, _oncomplete, _oncompletetarget, _oncompleteparams );
                    
                    return 0;
                }
                if(__gen_param_count == 15&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<float?>(L, 4)&& translator.Assignable<float?>(L, 5)&& translator.Assignable<float?>(L, 6)&& (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 8)&& translator.Assignable<UnityEngine.GameObject>(L, 9)&& (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 11)&& translator.Assignable<UnityEngine.GameObject>(L, 12)&& (LuaAPI.lua_isnil(L, 13) || LuaAPI.lua_type(L, 13) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 14)&& translator.Assignable<UnityEngine.GameObject>(L, 15)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _x;translator.Get(L, 2, out _x);
                    float? _y;translator.Get(L, 3, out _y);
                    float? _z;translator.Get(L, 4, out _z);
                    float? _time;translator.Get(L, 5, out _time);
                    float? _delay;translator.Get(L, 6, out _delay);
                    string _type = LuaAPI.lua_tostring(L, 7);
                    object _namedValueArray = translator.GetObject(L, 8, typeof(object));
                    UnityEngine.GameObject _parent = (UnityEngine.GameObject)translator.GetObject(L, 9, typeof(UnityEngine.GameObject));
                    string _onupdate = LuaAPI.lua_tostring(L, 10);
                    object _onupdatetarget = translator.GetObject(L, 11, typeof(object));
                    UnityEngine.GameObject _onupdateparams = (UnityEngine.GameObject)translator.GetObject(L, 12, typeof(UnityEngine.GameObject));
                    string _oncomplete = LuaAPI.lua_tostring(L, 13);
                    object _oncompletetarget = translator.GetObject(L, 14, typeof(object));
                    UnityEngine.GameObject _oncompleteparams = (UnityEngine.GameObject)translator.GetObject(L, 15, typeof(UnityEngine.GameObject));
                    
                    iTween.shake( _target, _x, _y, _z, _time, _delay, _type, _namedValueArray, _parent, _onupdate, _onupdatetarget, _onupdateparams, _oncomplete, _oncompletetarget, _oncompleteparams );
                    
                    return 0;
                }
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to iTween.shake!");
        }
		
		
    }
}
