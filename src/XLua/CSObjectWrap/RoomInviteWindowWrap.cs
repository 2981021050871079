/*
 * Registers RoomInviteWindow as a Lua-constructible class with no instance members exposed. Lua
 * can only create it and read UnderlyingSystemType from the class table.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using System;
using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class RoomInviteWindowWrap 
	{
        public RoomInviteWindowWrap()
		{
		}
		
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Method, getter and setter counts are all zero, and the EndObjectRegister call below
			// receives null for each of its remaining arguments.
			Utils.BeginObjectRegister(typeof(RoomInviteWindow), L, translator, 0, 0, 0, 0, -1);
			
			
			
			
			Utils.EndObjectRegister(typeof(RoomInviteWindow), L, translator, null, null, 
			    null, null, null);

		    Utils.BeginClassRegister(typeof(RoomInviteWindow), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(RoomInviteWindow));
			
			Utils.EndClassRegister(typeof(RoomInviteWindow), L, translator);
        }
		
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
				// A Lua call with no arguments leaves one stack slot and yields a new window
				// pushed as the only return value. Otherwise the invalid-arguments error is
				// raised.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					RoomInviteWindow gen_ret = new RoomInviteWindow();
					translator.Push(L, gen_ret);
					return 1;
				}
				
			} catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            
            return LuaAPI.luaL_error(L, "invalid arguments to RoomInviteWindow constructor!");
            
        }
		
		
		
		
		
    }
}
