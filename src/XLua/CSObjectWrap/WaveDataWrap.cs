/*
 * Exposes WaveData to Lua. It has two constructors, a static ToBytes, and four instance
 * properties, Size, Data, DataLength and Symbol, which Lua can read but not assign because no
 * setters are registered. __CreateInstance picks a constructor by argument count and type. The
 * getters read the object from index 1 with translator.Get and push one value each.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class WaveDataWrap
    {
		public WaveDataWrap()
		{ }
		
		public static void __Register(System.IntPtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The getter count of 4 matches the four GETTER_IDX registrations below; the method
			// and setter counts are 0.
			Utils.BeginObjectRegister(typeof(WaveData), L, translator, 0, 0, 4, 0, -1);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Size", _g_get_Size);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Data", _g_get_Data);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "DataLength", _g_get_DataLength);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Symbol", _g_get_Symbol);
            
			
			Utils.EndObjectRegister(typeof(WaveData), L, translator, null, null, null, null, null);

		    // The class field count of 2 covers ToBytes and UnderlyingSystemType.
		    Utils.BeginClassRegister(typeof(WaveData), L, __CreateInstance, 2, 0, 0);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "ToBytes", _m_ToBytes_xlua_st_);
            
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(WaveData));
			
			
			
			Utils.EndClassRegister(typeof(WaveData), L, translator);
		}
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
			    // Two stack slots (the class table plus one argument) with the argument nil or a
			    // string select the byte-array constructor. For example, CS.WaveData(s) takes this
			    // branch, while CS.WaveData(5) has a number at index 2, skips both branches and
			    // raises the invalid-arguments error.
			    if(LuaDLL.Lua.lua_gettop(L) == 2 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING))
			    {
			        // Lua strings are byte sequences, so binary data reaches the byte[]
			        // constructor by being passed as a string.
			        byte[] _data = LuaDLL.Lua.lua_tobytes(L, 2);
					
			        WaveData __cl_gen_ret = new WaveData(_data);
					translator.Push(L, __cl_gen_ret);
			        return 1;
			    }
                
			    // Checked only after the two-argument case; a call with no arguments uses the
			    // parameterless constructor.
			    if(LuaDLL.Lua.lua_gettop(L) == 1)
			    {
			        translator.Push(L, new WaveData());
					
			        return 1;
			    }
			    
			} catch(System.Exception e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
			return LuaDLL.Lua.luaL_error(L, "invalid arguments to WaveData constructor!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ToBytes_xlua_st_(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
                {
                    // ToBytes is static, so its WaveData argument is at index 1 and Lua calls it
                    // with a dot: WaveData.ToBytes(w).
                    WaveData _manager;translator.Get(L, 1, out _manager);
                    
                    var gen_ret = WaveData.ToBytes( _manager );
                    // The result goes back to Lua as a string value, which is the single value
                    // returned.
                    LuaDLL.Lua.lua_pushstring(L, gen_ret);
                    
                    return 1;
                }
                
            } catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Size(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                WaveData gen_to_be_invoked;translator.Get(L, 1, out gen_to_be_invoked);
                // Size is pushed as an integer.
                LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.Size);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Data(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                WaveData gen_to_be_invoked;translator.Get(L, 1, out gen_to_be_invoked);
                // Data is returned to Lua through lua_pushstring.
                LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked.Data);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_DataLength(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                WaveData gen_to_be_invoked;translator.Get(L, 1, out gen_to_be_invoked);
                // DataLength is pushed with the unsigned push, so values above the signed 32-bit
                // limit are not turned negative.
                LuaDLL.Lua.xlua_pushuint(L, gen_to_be_invoked.DataLength);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Symbol(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                WaveData gen_to_be_invoked;translator.Get(L, 1, out gen_to_be_invoked);
                // Symbol is returned to Lua as a string, like Data.
                LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked.Symbol);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
    }
}
