/*
 * Makes RollLabel constructible from Lua. It registers no instance methods, getters or setters,
 * only a class table with a parameterless constructor and an UnderlyingSystemType field.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using System;
using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class RollLabelWrap 
	{
        public RollLabelWrap()
		{
		}
		
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// All four member counts are zero, matching the empty registration below.
			Utils.BeginObjectRegister(typeof(RollLabel), L, translator, 0, 0, 0, 0, -1);
			
			
			
			
			Utils.EndObjectRegister(typeof(RollLabel), L, translator, null, null, 
			    null, null, null);

		    Utils.BeginClassRegister(typeof(RollLabel), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(RollLabel));
			
			Utils.EndClassRegister(typeof(RollLabel), L, translator);
        }
		
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
				// The Lua call must pass no arguments. A stack of exactly one slot creates a new
				// RollLabel and pushes it as the single result; anything else raises the
				// invalid-arguments error.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					RollLabel gen_ret = new RollLabel();
					translator.Push(L, gen_ret);
					return 1;
				}
				
			} catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            
            return LuaAPI.luaL_error(L, "invalid arguments to RollLabel constructor!");
            
        }
		
		
		
		
		
    }
}
