/*
 * Exposes PersonalBoardSelect to Lua with a parameterless constructor and a static boolean,
 * needsave, that Lua reads and writes on the class table. There are no instance members. Static
 * accessors receive no self, so the setter finds the assigned value in stack slot 1.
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
    public class PersonalBoardSelectWrap 
    {
		public PersonalBoardSelectWrap()
		{
		}
		
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(PersonalBoardSelect), L, translator, 0, 0, 0, 0, -1);
            
			Utils.EndObjectRegister(typeof(PersonalBoardSelect), L, translator, null, null,
			    null, null, null);

		    // The counts are one class field, one static getter and one static setter, matching
		    // UnderlyingSystemType and the needsave pair.
		    Utils.BeginClassRegister(typeof(PersonalBoardSelect), L, __CreateInstance, 1, 1, 1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(PersonalBoardSelect));
			
			
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "needsave", _g_get_needsave);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "needsave", _s_set_needsave);
            
			Utils.EndClassRegister(typeof(PersonalBoardSelect), L, translator);
        }
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
			    if (LuaAPI.lua_gettop(L) == 1)
			    {
				    PersonalBoardSelect gen_ret = new PersonalBoardSelect();
					translator.Push(L, gen_ret);
                    return 1;
			    }
			    
			}
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to PersonalBoardSelect constructor!");
            
        }
        
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_needsave(RealStatePtr L)
        {
            // Needs no translator: the bool is pushed directly as a Lua boolean.
            try {
			
			    LuaAPI.lua_pushboolean(L, PersonalBoardSelect.needsave);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_needsave(RealStatePtr L)
        {
			
            try {
			    // Slot 1 holds the assigned value because static setters receive no self. Lua
			    // truthiness applies, so assigning 0 sets needsave to true, and only nil or false
			    // clear it.
			    PersonalBoardSelect.needsave = LuaAPI.lua_toboolean(L, 1);
			    
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
		
    }
}
