/*
 * Publishes the static Rc4 helpers to Lua: rc4_go, StringToUnicode and a static key that can be
 * read and written, plus a no-argument constructor. Byte arrays cross the boundary as Lua strings:
 * lua_tobytes reads them in and lua_pushstring writes them out. rc4_go takes its data by ref, so
 * the wrapper hands the updated buffer back as a second Lua result, because Lua cannot change the
 * caller's string in place.
 */
using System;
using XLua;
using RealStatePtr = System.IntPtr;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    using LuaDLL = XLua.LuaDLL.Lua;
    public class Rc4Wrap
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(Rc4);
			// All counts are 0 because Rc4 exposes no instance members to Lua.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);

		    // Class counts 3, 1, 1: three class fields (rc4_go, StringToUnicode and
		    // UnderlyingSystemType), one static getter and one static setter, both for key.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 3, 1, 1);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "rc4_go", _m_rc4_go_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "StringToUnicode", _m_StringToUnicode_xlua_st_);
			
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Rc4));
			
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "key", _g_get_key);
            
			Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "key", _s_set_key);
            
			
			Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				if(LuaAPI.lua_gettop(L) == 1)
				{
					Rc4 gen_ret = new Rc4();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaDLL.luaL_error(L, "invalid arguments to Rc4 constructor!");
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_rc4_go_xlua_st_(RealStatePtr L)
        {
            
            try {
            
                {
                    // This is a static function, so there is no self: the six arguments take
                    // indexes 1 to 6 in order.
                    byte[] _data = LuaAPI.lua_tobytes(L, 1);
                    byte[] _key = LuaAPI.lua_tobytes(L, 2);
                    long _key_len = LuaAPI.lua_toint64(L, 3);
                    byte[] _deal_data = LuaAPI.lua_tobytes(L, 4);
                    int _CurPos = LuaAPI.xlua_tointeger(L, 5);
                    // The type flag arrives as a Lua number and is truncated to a byte, so 1.9
                    // becomes 1.
                    byte _type = (byte)LuaAPI.lua_tonumber(L, 6);
                    
                    bool gen_ret = Rc4.rc4_go( ref _data, _key, _key_len, _deal_data, _CurPos, _type );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    // This is pushed after the boolean, so Lua receives (ok, data), as in local
                    // ok, out = Rc4.rc4_go(...); out reflects any reassignment rc4_go made through
                    // ref.
                    LuaAPI.lua_pushstring(L, _data);
                    
                    
                    
                    return 2;
                }
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_StringToUnicode_xlua_st_(RealStatePtr L)
        {
            
            try {
            
                {
                    string _str = LuaAPI.lua_tostring(L, 1);
                    
                    string gen_ret = Rc4.StringToUnicode( _str );
                    LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_key(RealStatePtr L)
        {
            try {
                LuaAPI.lua_pushstring(L, Rc4.key);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
		
		
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_key(RealStatePtr L)
        {
            try {
                // For a static setter the assigned value is at index 1; it is stored as raw bytes,
                // the same form the getter pushes back as a Lua string.
                Rc4.key = LuaAPI.lua_tobytes(L, 1);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
		
    }
}
