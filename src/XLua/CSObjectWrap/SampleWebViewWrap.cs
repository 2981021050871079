/*
 * Binds SampleWebView for Lua via xLua: an instance method CalcParamHelper, a parameterless
 * constructor, and the static string g_url readable and writable from the class table. Every
 * callback finds the ObjectTranslator for the state and turns C# exceptions into Lua errors.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class SampleWebViewWrap
    {
        
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(SampleWebView);
			// Counts are no metamethods, one method, no getters and no setters, matching the lone
			// CalcParamHelper registration.
			Utils.BeginObjectRegister(type, L, translator, 0, 1, 0, 0);
			
			
            
			
            
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CalcParamHelper", _m_CalcParamHelper);
            
			
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // One class field, one static getter and one static setter: UnderlyingSystemType plus
		    // the g_url pair.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 1, 1);
			
			
            
			
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(SampleWebView));

			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "g_url", _g_get_g_url);
            
			Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "g_url", _s_set_g_url);
            
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                
				// Slot 1 is the class table itself, so a call with no arguments gives a top of
				// exactly 1; any extra argument falls through to the error below.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					var gen_ret = new SampleWebView();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to SampleWebView constructor!");
            
        }
        
		
        
		
        
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_CalcParamHelper(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SampleWebView gen_to_be_invoked = (SampleWebView)translator.FastGetCSObj(L, 1);
            try {
            
            
            // The argument is taken from slot 2, after the instance in slot 1, and converted to
            // UIWidget.
            UIWidget easingType = (UIWidget)translator.GetObject(L, 2, typeof(UIWidget));
                    gen_to_be_invoked.CalcParamHelper( easingType );
            
            
            
            // CalcParamHelper is called for its effect only, so no values are returned to Lua.
            return 0;
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        
        
        
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_g_url(RealStatePtr L)
        {
            try {
                
			
			// g_url is static, so no instance is read from the stack.
			LuaAPI.lua_pushstring(L, SampleWebView.g_url);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_g_url(RealStatePtr L)
        {
		    try {
                
			    // A static setter receives no instance, so the new value is in slot 1; returning 0
			    // pushes nothing back.
			    SampleWebView.g_url = LuaAPI.lua_tostring(L, 1);
            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
		
		
		
		
    }
}
