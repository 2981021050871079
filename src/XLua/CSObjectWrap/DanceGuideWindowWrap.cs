/*
 * Exposes DanceGuideWindow to Lua through xLua. __Register builds the instance metatable holding
 * ShowGuide and HideGuide, plus a class table whose constructor is __CreateInstance. Each callback
 * looks up the ObjectTranslator for the calling Lua state, converts stack values to C# arguments
 * and calls the window. It turns any thrown exception into a Lua error carrying the exception
 * text.
 */
using System;
using XLua;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    public class DanceGuideWindowWrap 
    {
        public static void __Register(IntPtr L)
        {
	    	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts 0, 2, 0, 0 match what is registered before EndObjectRegister: no
			// metamethods, two methods, no getters and no setters.
			Utils.BeginObjectRegister(typeof(DanceGuideWindow), L, translator, 0, 2, 0, 0, -1);
			
		    Utils.RegisterFunc(L, Utils.METHOD_IDX, "ShowGuide", _m_ShowGuide);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "HideGuide", _m_HideGuide);
			
			
			Utils.EndObjectRegister(typeof(DanceGuideWindow), L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(DanceGuideWindow), L, __CreateInstance, 1, 0, 0);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(DanceGuideWindow));
			Utils.EndClassRegister(typeof(DanceGuideWindow), L, translator);
        }
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				// Only a single stack value with no constructor arguments is accepted; any other
				// count falls through to the invalid-arguments error below.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					DanceGuideWindow gen_ret = new DanceGuideWindow();
					translator.Push(L, gen_ret);
                    return 1;
				}
				
			}
			catch(Exception gen_e) 
			{
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to DanceGuideWindow constructor!");
            
        }
		
		
        
		
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ShowGuide(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Index 1 holds the receiver of a colon call such as win:ShowGuide(i), so the real
            // argument starts at index 2.
            DanceGuideWindow gen_to_be_invoked = (DanceGuideWindow)translator.FastGetCSObj(L, 1);
            
			try {
                // The GUIDE_INDEX value is read from index 2 with no earlier check of the argument
                // count or the Lua type.
                GUIDE_INDEX _index;translator.Get(L, 2, out _index);
                    
                gen_to_be_invoked.ShowGuide( _index );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_HideGuide(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceGuideWindow gen_to_be_invoked = (DanceGuideWindow)translator.FastGetCSObj(L, 1);
            
			try {
                gen_to_be_invoked.HideGuide(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
		
		
		
    }
}
