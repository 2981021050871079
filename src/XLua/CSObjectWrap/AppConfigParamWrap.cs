/*
 * Exposes AppConfigParam to Lua. It has no instance members, a parameterless constructor and one
 * static function, setParam, that returns a string. __Register leaves the instance metatable empty
 * and puts setParam and UnderlyingSystemType into the class table.
 */
using System;
using UnityEngine;
using XLua;
namespace XLua.CSObjectWrap
{
    using LuaDLL = XLua.LuaDLL.Lua;
    public class AppConfigParamWrap 	
	{
		public AppConfigParamWrap() {}
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(AppConfigParam), L, translator, 0, 0, 0, 0);
			
			
			
			
			Utils.EndObjectRegister(typeof(AppConfigParam), L, translator, null, null, 
			    null, null, null);

            // Two class fields: setParam and UnderlyingSystemType.
            Utils.BeginClassRegister(typeof(AppConfigParam), L, __CreateInstance, 2, 0, 0);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "setParam", _m_setParam_xlua_st_);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(AppConfigParam));
			
			Utils.EndClassRegister(typeof(AppConfigParam), L, translator);
		}
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				if(LuaDLL.lua_gettop(L) == 1)
				{
					AppConfigParam gen_ret = new AppConfigParam();
					translator.Push(L, gen_ret);
					return 1;
				}
			}
			catch(Exception gen_e) {
				return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
			}
            
            return LuaDLL.luaL_error(L, "invalid arguments to AppConfigParam constructor!");
        }
        
		
        
		
        
		
        
        
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_setParam_xlua_st_(IntPtr L)
        {
			// No translator lookup is needed because the only value crossing is a string pushed
			// directly. The argument count is never checked, so any arguments passed from Lua are
			// ignored. One result is returned.
			try {
            
                
                {
                    string gen_ret = AppConfigParam.setParam(  );
                    LuaDLL.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
		
		
		
    }
}
