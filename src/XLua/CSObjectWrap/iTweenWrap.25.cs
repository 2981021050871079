#if USE_UNI_LUA
using LuaAPI = UniLua.Lua;
using RealStatePtr = UniLua.ILuaState;
using LuaCSFunction = UniLua.CSharpFunctionDelegate;
#else
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
#endif

using XLua;


namespace XLua.CSObjectWrap
{
    public partial class iTweenWrap
    {
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_shakeWorld_xlua_st_(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                if(gen_param_count == 4&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<System.Single> _amount; translator.Get(L, 2, out _amount);
                    System.Nullable<System.Single> _time; translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _vicinity; translator.Get(L, 4, out _vicinity);
                    
                    iTween.shakeWorld( _target, _amount, _time, _vicinity );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 6&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Nullable<System.Single>>(L, 4)&& translator.Assignable<System.Nullable<System.Single>>(L, 5)&& translator.Assignable<System.Nullable<System.Single>>(L, 6)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<System.Single> _amountX; translator.Get(L, 2, out _amountX);
                    System.Nullable<System.Single> _amountY; translator.Get(L, 3, out _amountY);
                    System.Nullable<System.Single> _amountZ; translator.Get(L, 4, out _amountZ);
                    System.Nullable<System.Single> _time; translator.Get(L, 5, out _time);
                    System.Nullable<System.Single> _delay; translator.Get(L, 6, out _delay);
                    
                    iTween.shakeWorld( _target, _amountX, _amountY, _amountZ, _time, _delay );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 6&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 6)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<System.Single> _amount; translator.Get(L, 2, out _amount);
                    System.Nullable<System.Single> _time; translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _vicinity; translator.Get(L, 4, out _vicinity);
                    System.String _callbackFunctionName = LuaAPI.lua_tostring(L, 5);
                    System.Object _callbackParameter = translator.GetObject(L, 6, typeof(System.Object));
                    
                    iTween.shakeWorld( _target, _amount, _time, _vicinity, _callbackFunctionName, _callbackParameter );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 6)&& translator.Assignable<UnityEngine.GameObject>(L, 7)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<System.Single> _amount; translator.Get(L, 2, out _amount);
                    System.Nullable<System.Single> _time; translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _vicinity; translator.Get(L, 4, out _vicinity);
                    System.String _callbackFunctionName = LuaAPI.lua_tostring(L, 5);
                    System.Object _callbackParameter = translator.GetObject(L, 6, typeof(System.Object));
                    UnityEngine.GameObject _cameraTarget = (UnityEngine.GameObject)translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
                    
                    iTween.shakeWorld( _target, _amount, _time, _vicinity, _callbackFunctionName, _callbackParameter, _cameraTarget );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 8&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Nullable<System.Single>>(L, 4)&& translator.Assignable<System.Nullable<System.Single>>(L, 5)&& translator.Assignable<System.Nullable<System.Single>>(L, 6)&& (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 8)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<System.Single> _amountX; translator.Get(L, 2, out _amountX);
                    System.Nullable<System.Single> _amountY; translator.Get(L, 3, out _amountY);
                    System.Nullable<System.Single> _amountZ; translator.Get(L, 4, out _amountZ);
                    System.Nullable<System.Single> _time; translator.Get(L, 5, out _time);
                    System.Nullable<System.Single> _delay; translator.Get(L, 6, out _delay);
                    System.String _callbackFunctionName = LuaAPI.lua_tostring(L, 7);
                    System.Object _callbackParameter = translator.GetObject(L, 8, typeof(System.Object));
                    
                    iTween.shakeWorld( _target, _amountX, _amountY, _amountZ, _time, _delay, _callbackFunctionName, _callbackParameter );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 9&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Nullable<System.Single>>(L, 4)&& translator.Assignable<System.Nullable<System.Single>>(L, 5)&& translator.Assignable<System.Nullable<System.Single>>(L, 6)&& (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 8)&& translator.Assignable<UnityEngine.GameObject>(L, 9)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<System.Single> _amountX; translator.Get(L, 2, out _amountX);
                    System.Nullable<System.Single> _amountY; translator.Get(L, 3, out _amountY);
                    System.Nullable<System.Single> _amountZ; translator.Get(L, 4, out _amountZ);
                    System.Nullable<System.Single> _time; translator.Get(L, 5, out _time);
                    System.Nullable<System.Single> _delay; translator.Get(L, 6, out _delay);
                    System.String _callbackFunctionName = LuaAPI.lua_tostring(L, 7);
                    System.Object _callbackParameter = translator.GetObject(L, 8, typeof(System.Object));
                    UnityEngine.GameObject _cameraTarget = (UnityEngine.GameObject)translator.GetObject(L, 9, typeof(UnityEngine.GameObject));
                    
                    iTween.shakeWorld( _target, _amountX, _amountY, _amountZ, _time, _delay, _callbackFunctionName, _callbackParameter, _cameraTarget );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 10&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 6)&& translator.Assignable<UnityEngine.GameObject>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<System.Single> _amount; translator.Get(L, 2, out _amount);
                    System.Nullable<System.Single> _time; translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _vicinity; translator.Get(L, 4, out _vicinity);
                    System.String _callbackFunctionName = LuaAPI.lua_tostring(L, 5);
                    System.Object _callbackParameter = translator.GetObject(L, 6, typeof(System.Object));
                    UnityEngine.GameObject _cameraTarget = (UnityEngine.GameObject)translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
                    System.String _thirdPersonCallback = LuaAPI.lua_tostring(L, 8);
                    System.Object _thirdPersonCallbackParameter = translator.GetObject(L, 9, typeof(System.Object));
                    UnityEngine.GameObject _thirdPersonTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    
                    iTween.shakeWorld( _target, _amount, _time, _vicinity, _callbackFunctionName, _callbackParameter, _cameraTarget, _thirdPersonCallback, _thirdPersonCallbackParameter, _thirdPersonTarget );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 12&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Nullable<System.Single>>(L, 4)&& translator.Assignable<System.Nullable<System.Single>>(L, 5)&& translator.Assignable<System.Nullable<System.Single>>(L, 6)&& (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 8)&& translator.Assignable<UnityEngine.GameObject>(L, 9)&& (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 11)&& translator.Assignable<UnityEngine.GameObject>(L, 12)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<System.Single> _amountX; translator.Get(L, 2, out _amountX);
                    System.Nullable<System.Single> _amountY; translator.Get(L, 3, out _amountY);
                    System.Nullable<System.Single> _amountZ; translator.Get(L, 4, out _amountZ);
                    System.Nullable<System.Single> _time; translator.Get(L, 5, out _time);
                    System.Nullable<System.Single> _delay; translator.Get(L, 6, out _delay);
                    System.String _callbackFunctionName = LuaAPI.lua_tostring(L, 7);
                    System.Object _callbackParameter = translator.GetObject(L, 8, typeof(System.Object));
                    UnityEngine.GameObject _cameraTarget = (UnityEngine.GameObject)translator.GetObject(L, 9, typeof(UnityEngine.GameObject));
                    System.String _thirdPersonCallback = LuaAPI.lua_tostring(L, 10);
                    System.Object _thirdPersonCallbackParameter = translator.GetObject(L, 11, typeof(System.Object));
                    UnityEngine.GameObject _thirdPersonTarget = (UnityEngine.GameObject)translator.GetObject(L, 12, typeof(UnityEngine.GameObject));
                    
                    iTween.shakeWorld( _target, _amountX, _amountY, _amountZ, _time, _delay, _callbackFunctionName, _callbackParameter, _cameraTarget, _thirdPersonCallback, _thirdPersonCallbackParameter, _thirdPersonTarget );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 13&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 6)&& translator.Assignable<UnityEngine.GameObject>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)&& (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 12)&& translator.Assignable<UnityEngine.GameObject>(L, 13)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<System.Single> _amount; translator.Get(L, 2, out _amount);
                    System.Nullable<System.Single> _time; translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _vicinity; translator.Get(L, 4, out _vicinity);
                    System.String _callbackFunctionName = LuaAPI.lua_tostring(L, 5);
                    System.Object _callbackParameter = translator.GetObject(L, 6, typeof(System.Object));
                    UnityEngine.GameObject _cameraTarget = (UnityEngine.GameObject)translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
                    System.String _thirdPersonCallback = LuaAPI.lua_tostring(L, 8);
                    System.Object _thirdPersonCallbackParameter = translator.GetObject(L, 9, typeof(System.Object));
                    UnityEngine.GameObject _thirdPersonTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    System.String _firstPersonCallback = LuaAPI.lua_tostring(L, 11);
                    System.Object _firstPersonCallbackParameter = translator.GetObject(L, 12, typeof(System.Object));
                    UnityEngine.GameObject _firstPersonTarget = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    
                    iTween.shakeWorld( _target, _amount, _time, _vicinity, _callbackFunctionName, _callbackParameter, _cameraTarget, _thirdPersonCallback, _thirdPersonCallbackParameter, _thirdPersonTarget, _firstPersonCallback, _firstPersonCallbackParameter, _firstPersonTarget );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 15&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Nullable<System.Single>>(L, 4)&& translator.Assignable<System.Nullable<System.Single>>(L, 5)&& translator.Assignable<System.Nullable<System.Single>>(L, 6)&& (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 8)&& translator.Assignable<UnityEngine.GameObject>(L, 9)&& (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 11)&& translator.Assignable<UnityEngine.GameObject>(L, 12)&& (LuaAPI.lua_isnil(L, 13) || LuaAPI.lua_type(L, 13) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 14)&& translator.Assignable<UnityEngine.GameObject>(L, 15)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<System.Single> _amountX; translator.Get(L, 2, out _amountX);
                    System.Nullable<System.Single> _amountY; translator.Get(L, 3, out _amountY);
                    System.Nullable<System.Single> _amountZ; translator.Get(L, 4, out _amountZ);
                    System.Nullable<System.Single> _time; translator.Get(L, 5, out _time);
                    System.Nullable<System.Single> _delay; translator.Get(L, 6, out _delay);
                    System.String _callbackFunctionName = LuaAPI.lua_tostring(L, 7);
                    System.Object _callbackParameter = translator.GetObject(L, 8, typeof(System.Object));
                    UnityEngine.GameObject _cameraTarget = (UnityEngine.GameObject)translator.GetObject(L, 9, typeof(UnityEngine.GameObject));
                    System.String _thirdPersonCallback = LuaAPI.lua_tostring(L, 10);
                    System.Object _thirdPersonCallbackParameter = translator.GetObject(L, 11, typeof(System.Object));
                    UnityEngine.GameObject _thirdPersonTarget = (UnityEngine.GameObject)translator.GetObject(L, 12, typeof(UnityEngine.GameObject));
                    System.String _firstPersonCallback = LuaAPI.lua_tostring(L, 13);
                    System.Object _firstPersonCallbackParameter = translator.GetObject(L, 14, typeof(System.Object));
                    UnityEngine.GameObject _firstPersonTarget = (UnityEngine.GameObject)translator.GetObject(L, 15, typeof(UnityEngine.GameObject));
                    
                    iTween.shakeWorld( _target, _amountX, _amountY, _amountZ, _time, _delay, _callbackFunctionName, _callbackParameter, _cameraTarget, _thirdPersonCallback, _thirdPersonCallbackParameter, _thirdPersonTarget, _firstPersonCallback, _firstPersonCallbackParameter, _firstPersonTarget );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to iTween.shakeWorld!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_stab_xlua_st_(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                if(gen_param_count == 5&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Nullable<System.Single>>(L, 4)&& translator.Assignable<UnityEngine.AudioClip>(L, 5)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<System.Single> _delay; translator.Get(L, 2, out _delay);
                    System.Nullable<System.Single> _volume; translator.Get(L, 3, out _volume);
                    System.Nullable<System.Single> _pitch; translator.Get(L, 4, out _pitch);
                    UnityEngine.AudioClip _audioclip = (UnityEngine.AudioClip)translator.GetObject(L, 5, typeof(UnityEngine.AudioClip));
                    
                    iTween.stab( _target, _delay, _volume, _pitch, _audioclip );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Nullable<System.Single>>(L, 4)&& translator.Assignable<UnityEngine.AudioClip>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 7)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<System.Single> _delay; translator.Get(L, 2, out _delay);
                    System.Nullable<System.Single> _volume; translator.Get(L, 3, out _volume);
                    System.Nullable<System.Single> _pitch; translator.Get(L, 4, out _pitch);
                    UnityEngine.AudioClip _audioclip = (UnityEngine.AudioClip)translator.GetObject(L, 5, typeof(UnityEngine.AudioClip));
                    System.String _callBackFunctionName = LuaAPI.lua_tostring(L, 6);
                    System.Object _callBackParameter = translator.GetObject(L, 7, typeof(System.Object));
                    
                    iTween.stab( _target, _delay, _volume, _pitch, _audioclip, _callBackFunctionName, _callBackParameter );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 8&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Nullable<System.Single>>(L, 4)&& translator.Assignable<UnityEngine.AudioClip>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<System.Single> _delay; translator.Get(L, 2, out _delay);
                    System.Nullable<System.Single> _volume; translator.Get(L, 3, out _volume);
                    System.Nullable<System.Single> _pitch; translator.Get(L, 4, out _pitch);
                    UnityEngine.AudioClip _audioclip = (UnityEngine.AudioClip)translator.GetObject(L, 5, typeof(UnityEngine.AudioClip));
                    System.String _callBackFunctionName = LuaAPI.lua_tostring(L, 6);
                    System.Object _callBackParameter = translator.GetObject(L, 7, typeof(System.Object));
                    UnityEngine.GameObject _cameraTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    
                    iTween.stab( _target, _delay, _volume, _pitch, _audioclip, _callBackFunctionName, _callBackParameter, _cameraTarget );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 14&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Nullable<System.Single>>(L, 4)&& translator.Assignable<UnityEngine.AudioClip>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 10)&& translator.Assignable<UnityEngine.GameObject>(L, 11)&& (LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 13)&& translator.Assignable<UnityEngine.GameObject>(L, 14)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<System.Single> _delay; translator.Get(L, 2, out _delay);
                    System.Nullable<System.Single> _volume; translator.Get(L, 3, out _volume);
                    System.Nullable<System.Single> _pitch; translator.Get(L, 4, out _pitch);
                    UnityEngine.AudioClip _audioclip = (UnityEngine.AudioClip)translator.GetObject(L, 5, typeof(UnityEngine.AudioClip));
                    System.String _callBackFunctionName = LuaAPI.lua_tostring(L, 6);
                    System.Object _callBackParameter = translator.GetObject(L, 7, typeof(System.Object));
                    UnityEngine.GameObject _cameraTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    System.String _thirdPersonFunctionName = LuaAPI.lua_tostring(L, 9);
                    System.Object _thirdPersonCallbackParameter = translator.GetObject(L, 10, typeof(System.Object));
                    UnityEngine.GameObject _thirdPersonTarget = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    System.String _firstPersonFunctionName = LuaAPI.lua_tostring(L, 12);
                    System.Object _firstPersonCallbackParameter = translator.GetObject(L, 13, typeof(System.Object));
                    UnityEngine.GameObject _firstPersonTarget = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                    
                    iTween.stab( _target, _delay, _volume, _pitch, _audioclip, _callBackFunctionName, _callBackParameter, _cameraTarget, _thirdPersonFunctionName, _thirdPersonCallbackParameter, _thirdPersonTarget, _firstPersonFunctionName, _firstPersonCallbackParameter, _firstPersonTarget );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to iTween.stab!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_lookToUpdate_xlua_st_(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                if(gen_param_count == 2&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<UnityEngine.Vector3>(L, 2)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    UnityEngine.Vector3 _position; translator.Get(L, 2, out _position);
                    
                    iTween.lookToUpdate( _target, _position );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 3&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<UnityEngine.Vector3>(L, 2)&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    UnityEngine.Vector3 _position; translator.Get(L, 2, out _position);
                    System.Single _lookTime = (float)LuaAPI.lua_tonumber(L, 3);
                    
                    iTween.lookToUpdate( _target, _position, _lookTime );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 3&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<UnityEngine.Vector3>(L, 2)&& translator.Assignable<iTween.AxisType>(L, 3)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    UnityEngine.Vector3 _position; translator.Get(L, 2, out _position);
                    iTween.AxisType _axis; translator.Get(L, 3, out _axis);
                    
                    iTween.lookToUpdate( _target, _position, _axis );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 4&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<UnityEngine.Vector3>(L, 2)&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER&& translator.Assignable<iTween.AxisType>(L, 4)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    UnityEngine.Vector3 _position; translator.Get(L, 2, out _position);
                    System.Single _lookTime = (float)LuaAPI.lua_tonumber(L, 3);
                    iTween.AxisType _axis; translator.Get(L, 4, out _axis);
                    
                    iTween.lookToUpdate( _target, _position, _lookTime, _axis );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to iTween.lookToUpdate!");
            
        }
        
        
        
    }
}
