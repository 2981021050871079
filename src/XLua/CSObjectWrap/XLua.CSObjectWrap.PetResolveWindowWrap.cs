/*
 * Registers PetResolveWindow with Lua as a class that can only be constructed. The object-side
 * counts are all 0, so instances expose no Lua-visible methods or fields, and the class table
 * holds just UnderlyingSystemType plus the constructor hook.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua.LuaDLL;
    using LuaAPI = XLua.LuaDLL.Lua;
    
    
    public class PetResolveWindowWrap
    {
        public PetResolveWindowWrap()
		{
		}
        
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(PetResolveWindow), L, translator, 0, 0, 0, 0);
			
			
			
			
			
            
            Utils.EndObjectRegister(typeof(PetResolveWindow), L, translator, null, null,
                null, null, null);

            // The class field count of 1 covers UnderlyingSystemType; there are no static getters
            // or setters.
            Utils.BeginClassRegister(typeof(PetResolveWindow), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(PetResolveWindow));
			
            
            
			
			Utils.EndClassRegister(typeof(PetResolveWindow), L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
				int __gen_param_count = LuaAPI.lua_gettop(L);
            
                // A top of exactly 1 is treated as a call with no constructor arguments, which
                // runs the parameterless constructor. Passing any argument raises the top to 2 or
                // more and reaches the invalid-arguments error below.
                if(__gen_param_count == 1)
                {
				    var gen_ret = new PetResolveWindow();
					translator.Push(L, gen_ret);
                    
                    return 1;
                }
            }
            catch(Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to PetResolveWindow constructor!");
        }
    }
}
