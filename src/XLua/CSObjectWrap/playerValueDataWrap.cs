/*
 * Lets Lua scripts build playerValueData objects from a name and a number and read back their
 * nickName and value, with no setters registered. __Register installs the two getter callbacks on
 * the object side, then makes __CreateInstance the class-side constructor and adds the
 * UnderlyingSystemType entry.
 */
using RealStatePtr = System.IntPtr;
using System;
using XLua;


namespace XLua.CSObjectWrap
{
    public class playerValueDataWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(playerValueData);
            // The trailing counts match the registrations below: no metamethods, no methods, two
            // getters, no setters.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 2, 0);
            
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "nickName", _g_get_nickName);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "value", _g_get_value);
            
			
			
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // The count 1 matches the single class field, UnderlyingSystemType, registered below.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", type);
            
            Utils.EndClassRegister(type, L, translator);
        }
		
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Slot 1 holds the class table itself, so a top of 3 means exactly two arguments:
                // a string or nil name, then a number; any other shape falls through to the
                // invalid-arguments error.
                if(LuaDLL.Lua.lua_gettop(L) == 3 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TNUMBER)
				{
					string _nickname = LuaDLL.Lua.lua_tostring(L, 2);
					int _value = LuaDLL.Lua.xlua_tointeger(L, 3);
					
					var gen_ret = new playerValueData(_nickname, _value);
					translator.Push(L, gen_ret);
                    
                    return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to playerValueData constructor!");
        }
        
		
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_nickName(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                playerValueData gen_to_be_invoked = (playerValueData)translator.FastGetCSObj(L, 1);
                // nickName goes back as a Lua string, and returning 1 tells Lua that one result
                // was pushed.
                LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked.nickName);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
		
            
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_value(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                playerValueData gen_to_be_invoked = (playerValueData)translator.FastGetCSObj(L, 1);
                // value is pushed as a Lua integer, the same kind the constructor reads with
                // xlua_tointeger.
                LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.value);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
		
		
		
		
		
    }
}
