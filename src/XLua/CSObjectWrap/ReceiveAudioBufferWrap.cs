/*
 * Bridges ReceiveAudioBuffer to Lua so scripts can create one, start it with a callback, feed it
 * audio bytes and stop it. __Register lists the three instance methods and the class's
 * UnderlyingSystemType, and __CreateInstance supports only the no-argument constructor. The
 * wrapper passes arguments straight through and keeps no state of its own, so any order between
 * StartReceive, ReceiveData and StopReceive is left to ReceiveAudioBuffer. None of the methods
 * return values to Lua.
 */
using System;
using XLua;
using RealStatePtr = System.IntPtr;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    using LuaDLL = XLua.LuaDLL.Lua;
    public class ReceiveAudioBufferWrap
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(ReceiveAudioBuffer);
			// Counts 0, 3, 0, 0: three methods and no metamethods, getters or setters.
			Utils.BeginObjectRegister(type, L, translator, 0, 3, 0, 0);
			
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ReceiveData", _m_ReceiveData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartReceive", _m_StartReceive);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "StopReceive", _m_StopReceive);
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);

		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ReceiveAudioBuffer));
			
			
			Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				// A top of 1 means only the class table is on the stack, which is
				// ReceiveAudioBuffer() with no arguments.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					ReceiveAudioBuffer gen_ret = new ReceiveAudioBuffer();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaDLL.luaL_error(L, "invalid arguments to ReceiveAudioBuffer constructor!");
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ReceiveData(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			ReceiveAudioBuffer gen_to_be_invoked = (ReceiveAudioBuffer)translator.FastGetCSObj(L, 1);
            
			try {
				
				
                {
                    // The arguments follow self at index 1: the data bytes, offset, length, sample
                    // rate and channel count sit at indexes 2 to 6. None are checked here, so an
                    // offset plus length past the byte count is left for ReceiveData to handle.
                    byte[] _data = LuaAPI.lua_tobytes(L, 2);
                    int _off = LuaAPI.xlua_tointeger(L, 3);
                    int _len = LuaAPI.xlua_tointeger(L, 4);
                    int _sampleRate = LuaAPI.xlua_tointeger(L, 5);
                    int _channel = LuaAPI.xlua_tointeger(L, 6);
                    
                    gen_to_be_invoked.ReceiveData( _data, _off, _len, _sampleRate, _channel );
                    
                    
                    
                    return 0;
                }
            } catch(System.Exception gen_e) {
				return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_StartReceive(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			ReceiveAudioBuffer gen_to_be_invoked = (ReceiveAudioBuffer)translator.FastGetCSObj(L, 1);
            
			try {
				
				
                {
                    // GetDelegate turns the Lua function at index 2 into a VoidCallBack that
                    // ReceiveAudioBuffer can invoke later from C#.
                    VoidCallBack _AudioEvent = translator.GetDelegate<VoidCallBack>(L, 2);
                    
                    gen_to_be_invoked.StartReceive( _AudioEvent );
                    
                    
                    
                    return 0;
                }
            } catch(System.Exception gen_e) {
				return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_StopReceive(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			ReceiveAudioBuffer gen_to_be_invoked = (ReceiveAudioBuffer)translator.FastGetCSObj(L, 1);
            
			try {
                // Here the call sits directly in the try and the return 0 follows it, but the
                // effect matches the other callbacks: no results, and exceptions become Lua
                // errors.
                gen_to_be_invoked.StopReceive(  );
            
            } catch(System.Exception gen_e) {
				return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
			}
			
			
			
			return 0;
        }
        
        
        
        
        
        
        
		
		
    }
}
