/*
 * Registers RoomAcceptInviteWindow with Lua as a class that can only be constructed. The instance
 * table gets no methods or properties, and the class table holds the constructor and the
 * UnderlyingSystemType type object.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using System;
using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class RoomAcceptInviteWindowWrap 
	{
        public RoomAcceptInviteWindowWrap()
		{
		}
		
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(RoomAcceptInviteWindow), L, translator, 0, 0, 0, 0, -1);
			
			
			
			
			Utils.EndObjectRegister(typeof(RoomAcceptInviteWindow), L, translator, null, null, 
			    null, null, null);

		    // __CreateInstance is installed as the class's creator, and the 1 counts the single
		    // class field added on the next line.
		    Utils.BeginClassRegister(typeof(RoomAcceptInviteWindow), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(RoomAcceptInviteWindow));
			
			Utils.EndClassRegister(typeof(RoomAcceptInviteWindow), L, translator);
        }
		
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
				// One stack slot means no constructor arguments, and the new window is pushed back
				// as the sole return value. Exceptions from the C# constructor become Lua errors
				// with the exception text.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					RoomAcceptInviteWindow gen_ret = new RoomAcceptInviteWindow();
					translator.Push(L, gen_ret);
					return 1;
				}
				
			} catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            
            return LuaAPI.luaL_error(L, "invalid arguments to RoomAcceptInviteWindow constructor!");
            
        }
		
		
		
		
		
    }
}
