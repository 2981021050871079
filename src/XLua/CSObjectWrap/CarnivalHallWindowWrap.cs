/*
 * Registers CarnivalHallWindow with xLua so Lua scripts can create it. The instance tables get no
 * methods, getters or setters, and the class table holds only UnderlyingSystemType and the
 * constructor.
 */
using System;
using XLua;
namespace XLua.CSObjectWrap
{
    public class CarnivalHallWindowWrap
    {
        
        public CarnivalHallWindowWrap()
        {
        }
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(CarnivalHallWindow), L, translator, 0, 0, 0, 0, -1);
            
            
            
			
			
			
			Utils.EndObjectRegister(typeof(CarnivalHallWindow), L, translator, null, null,
			    null, null, null);

            Utils.BeginClassRegister(typeof(CarnivalHallWindow), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(CarnivalHallWindow));
			
			
            
			
			
			
			Utils.EndClassRegister(typeof(CarnivalHallWindow), L, translator);
        }
		
		
		/// <summary>
		/// Slot 1 is the class itself, so only a call with no arguments succeeds. Any argument
		/// leads to the invalid-arguments error.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    CarnivalHallWindow gen_ret = new CarnivalHallWindow();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to CarnivalHallWindow constructor!");
            
        }
        
		
        
		
        
        
        
        
        
        
        
		
		
		
    }
}
