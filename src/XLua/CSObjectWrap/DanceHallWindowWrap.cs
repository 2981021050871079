/*
 * Exposes DanceHallWindow to Lua with no instance methods, fields or properties, only a
 * parameterless constructor and the UnderlyingSystemType entry on the class table.
 */
using System;
using XLua;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    public class DanceHallWindowWrap 
    {
        public static void __Register(IntPtr L)
        {
	    	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// All member counts are zero because nothing is registered between BeginObjectRegister
			// and EndObjectRegister.
			Utils.BeginObjectRegister(typeof(DanceHallWindow), L, translator, 0, 0, 0, 0, -1);
			
		    
			
			
			Utils.EndObjectRegister(typeof(DanceHallWindow), L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(DanceHallWindow), L, __CreateInstance, 1, 0, 0);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(DanceHallWindow));
			Utils.EndClassRegister(typeof(DanceHallWindow), L, translator);
        }
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				// Exactly one stack value is accepted, so passing any argument ends in the
				// invalid-arguments error instead of constructing a window.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					DanceHallWindow gen_ret = new DanceHallWindow();
					translator.Push(L, gen_ret);
                    return 1;
				}
				
			}
			catch(Exception gen_e) 
			{
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to DanceHallWindow constructor!");
            
        }
		
		
        
		
        
        
        
		
		
		
		
    }
}
