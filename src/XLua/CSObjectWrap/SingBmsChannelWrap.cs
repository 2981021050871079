/*
 * Registers the SingBmsChannel enum with Lua. __Register adds Level1 to Level4,
 * UnderlyingSystemType and __CastFrom to the class table. __CastFrom turns a Lua integer or one of
 * those four names into a SingBmsChannel on the stack.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class SingBmsChannelWrap
    {
        public SingBmsChannelWrap()
        {
        }
        
        
        public static void __Register(System.IntPtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // No metamethods, methods or properties are registered for instances.
            Utils.BeginObjectRegister(typeof(SingBmsChannel), L, translator, 0, 0, 0, 0, -1);

			Utils.EndObjectRegister(typeof(SingBmsChannel), L, translator, null, null, 
			    null, null, null);

            // 6 covers the four levels plus UnderlyingSystemType and __CastFrom.
            Utils.BeginClassRegister(typeof(SingBmsChannel), L, null, 6, 0, 0);
            
            
            // The levels are registered in the same order in which __CastFrom compares their
            // names.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Level1", SingBmsChannel.Level1);
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Level2", SingBmsChannel.Level2);
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Level3", SingBmsChannel.Level3);
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Level4", SingBmsChannel.Level4);
			
			
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(SingBmsChannel));
            
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
			Utils.EndClassRegister(typeof(SingBmsChannel), L, translator);
        }
		
		
        /// <summary>
        /// The attribute allows native Lua to call this static method in ahead-of-time builds.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		static int __CastFrom(System.IntPtr L)
		{
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
		    if (lua_type == LuaTypes.LUA_TNUMBER)
		    {
		        // An unchecked cast. For example, 0 pushes (SingBmsChannel)0 whether or not a
		        // member has that value.
		        translator.PushSingBmsChannel(L, (SingBmsChannel)LuaDLL.Lua.xlua_tointeger(L, 1));
		    }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // "Level1" to "Level4" are compared in turn, so "Level5" falls through to the
                // error below.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Level1"))
                {
                    translator.PushSingBmsChannel(L, SingBmsChannel.Level1);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Level2"))
                {
                    translator.PushSingBmsChannel(L, SingBmsChannel.Level2);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Level3"))
                {
                    translator.PushSingBmsChannel(L, SingBmsChannel.Level3);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Level4"))
                {
                    translator.PushSingBmsChannel(L, SingBmsChannel.Level4);
                }
                else
                {
                    // A string matching no level is rejected with a Lua error.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for SingBmsChannel!");
                }
            }
            else
            {
                // Other Lua types are refused, and their LuaTypes value is included in the
                // message.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for SingBmsChannel! Expect number or string, got + " + lua_type);
            }
			
            return 1;
		}		
		
		
		
	}
}
