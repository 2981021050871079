/*
 * Makes PetWindow constructible from Lua and nothing more. No instance members are registered, and
 * the class table carries only UnderlyingSystemType and the constructor hook below.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua.LuaDLL;
    using LuaAPI = XLua.LuaDLL.Lua;
    
    
    public class PetWindowWrap
    {
        public PetWindowWrap()
		{
		}
        
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(PetWindow), L, translator, 0, 0, 0, 0);
			
			
			
			
			
            
            Utils.EndObjectRegister(typeof(PetWindow), L, translator, null, null,
                null, null, null);

            // Counts 1, 0, 0 mean one class field (UnderlyingSystemType), no static getters and no
            // static setters.
            Utils.BeginClassRegister(typeof(PetWindow), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(PetWindow));
			
            
            
			
			Utils.EndClassRegister(typeof(PetWindow), L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
				int __gen_param_count = LuaAPI.lua_gettop(L);
            
                // Only a stack top of 1, meaning no constructor arguments, creates a window. Any
                // extra argument fails this check and falls through to the error after the try
                // block.
                if(__gen_param_count == 1)
                {
				    var gen_ret = new PetWindow();
					translator.Push(L, gen_ret);
                    
                    return 1;
                }
            }
            catch(Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to PetWindow constructor!");
        }
    }
}
