/*
 * Gives Lua a parameterless constructor for LadderCrazykillingAnim and the class's System.Type
 * through UnderlyingSystemType. No instance methods, fields or metamethods are registered.
 */
namespace XLua.CSObjectWrap
{
    using System;

    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
    
    using XLua;
    public class LadderCrazykillingAnimWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(LadderCrazykillingAnim);
			// All four counts are zero because no instance members are registered between this
			// call and EndObjectRegister.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", type);
			
			
			
			Utils.EndClassRegister(type, L, translator);
        }

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                // The class table occupies slot 1, so only a call with no arguments,
                // LadderCrazykillingAnim(), builds an instance.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    LadderCrazykillingAnim gen_ret = new LadderCrazykillingAnim();
                    translator.Push(L, gen_ret);
                    
                    
                    return 1;
                }
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to LadderCrazykillingAnim constructor!");
        }
        
        
		
		
		
		
    }
}
