/*
 * Exposes the DanceBmsChannel enum to Lua through xLua. Registration has two phases: an instance
 * metatable with no members, then a class table holding Level1 to Level8, the Type object under
 * UnderlyingSystemType and the __CastFrom function. __CastFrom accepts either a Lua number or the
 * exact name of one of the eight members and pushes the matching DanceBmsChannel. Any other string
 * or Lua type ends in a Lua error.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;

    public class DanceBmsChannelWrap 
    {
        
        
        public DanceBmsChannelWrap()
        {
        }
        
		
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The zero counts here and the nulls passed to EndObjectRegister mean DanceBmsChannel
			// values get no instance methods, getters or setters in Lua.
			Utils.BeginObjectRegister(typeof(DanceBmsChannel), L, translator, 0, 0, 0, 0, -1);
			
			
			
			Utils.EndObjectRegister(typeof(DanceBmsChannel), L, translator, null, null, 
			    null, null, null);

            // The count 10 is the eight Level members plus UnderlyingSystemType and __CastFrom,
            // all registered before EndClassRegister.
            Utils.BeginClassRegister(typeof(DanceBmsChannel), L, null, 10, 0, 0);
			
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Level1", DanceBmsChannel.Level1);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Level2", DanceBmsChannel.Level2);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Level3", DanceBmsChannel.Level3);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Level4", DanceBmsChannel.Level4);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Level5", DanceBmsChannel.Level5);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Level6", DanceBmsChannel.Level6);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Level7", DanceBmsChannel.Level7);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Level8", DanceBmsChannel.Level8);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(DanceBmsChannel));
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
			Utils.EndClassRegister(typeof(DanceBmsChannel), L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Any integer is cast directly; a C# enum cast accepts values outside the named
                // members, so no check happens on this path.
                translator.PushDanceBmsChannel(L, (DanceBmsChannel)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Argument 1 is compared with each name in turn and the first match is pushed; a
                // name outside Level1 to Level8, such as "Level9", falls through to the error
                // branch.
                if(LuaAPI.xlua_is_eq_str(L, 1, "Level1"))
                    translator.PushDanceBmsChannel(L, DanceBmsChannel.Level1);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Level2"))
                    translator.PushDanceBmsChannel(L, DanceBmsChannel.Level2);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Level3"))
                    translator.PushDanceBmsChannel(L, DanceBmsChannel.Level3);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Level4"))
                    translator.PushDanceBmsChannel(L, DanceBmsChannel.Level4);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Level5"))
                    translator.PushDanceBmsChannel(L, DanceBmsChannel.Level5);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Level6"))
                    translator.PushDanceBmsChannel(L, DanceBmsChannel.Level6);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Level7"))
                    translator.PushDanceBmsChannel(L, DanceBmsChannel.Level7);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Level8"))
                    translator.PushDanceBmsChannel(L, DanceBmsChannel.Level8);
                else
                    return LuaAPI.luaL_error(L, "invalid string for DanceBmsChannel!");
            }
            else
                return LuaAPI.luaL_error(L, "invalid lua type for DanceBmsChannel! Expect number or string, got + " + lua_type);
            
            // One value, the pushed DanceBmsChannel, is returned to Lua.
            return 1;
        }
        
		
		
		
    }
}
