/*
 * Exposes AskForGift to Lua with only a parameterless constructor and the UnderlyingSystemType
 * class field. No instance methods, getters or setters are registered.
 */
using System;
using UnityEngine;
using XLua;
namespace XLua.CSObjectWrap
{
    using LuaDLL = XLua.LuaDLL.Lua;
    public class AskForGiftWrap 	
	{
		public AskForGiftWrap() {}
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(AskForGift), L, translator, 0, 0, 0, 0);
			
			
			
			
			Utils.EndObjectRegister(typeof(AskForGift), L, translator, null, null, 
			    null, null, null);

            Utils.BeginClassRegister(typeof(AskForGift), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(AskForGift));
			
            
			Utils.EndClassRegister(typeof(AskForGift), L, translator);
		}
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				// With no arguments, only the class table is on the stack. Any argument leads to
				// the invalid-arguments error.
				if(LuaDLL.lua_gettop(L) == 1)
				{
					AskForGift gen_ret = new AskForGift();
					translator.Push(L, gen_ret);
					return 1;
				}
			}
			catch(Exception gen_e) {
				return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
			}
            
            return LuaDLL.luaL_error(L, "invalid arguments to AskForGift constructor!");
        }
		
		
        
		
        
		
        
        
        
		
		
		
		
    }
}
