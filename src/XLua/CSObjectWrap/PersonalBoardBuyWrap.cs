/*
 * Registers PersonalBoardBuy with xLua with no instance members and a class table holding only
 * UnderlyingSystemType. From Lua it can only be constructed and passed around. The parameterless
 * constructor is reached by calling the class table.
 */
using UnityEngine;
using System;
using XLua;
using System.Runtime.CompilerServices;
using Object = UnityEngine.Object;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
namespace XLua.CSObjectWrap
{
    public class PersonalBoardBuyWrap 
    {
		public PersonalBoardBuyWrap()
		{
		}
		
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(PersonalBoardBuy), L, translator, 0, 0, 0, 0, -1);
            
			Utils.EndObjectRegister(typeof(PersonalBoardBuy), L, translator, null, null,
			    null, null, null);

		    Utils.BeginClassRegister(typeof(PersonalBoardBuy), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(PersonalBoardBuy));
			
			
            
			Utils.EndClassRegister(typeof(PersonalBoardBuy), L, translator);
        }
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
			    // A top of 1 is the class table alone. Extra arguments are rejected with the
			    // invalid-arguments error rather than ignored.
			    if (LuaAPI.lua_gettop(L) == 1)
			    {
				    PersonalBoardBuy gen_ret = new PersonalBoardBuy();
					translator.Push(L, gen_ret);
                    return 1;
			    }
			    
			}
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to PersonalBoardBuy constructor!");
            
        }
        
		
		
    }
}
