/*
 * Lets Lua create RoomAudioController objects and call four parameterless methods on them:
 * StartSing, StopSing, StartRecive and StopRecive. __Register wires those names to the _m_
 * callbacks and sets __CreateInstance as the constructor. Each callback takes the receiver from
 * stack slot 1, calls the method and returns no values. Exceptions inside the try blocks reach Lua
 * as errors.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using System;
using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class RoomAudioControllerWrap 
	{
        public RoomAudioControllerWrap()
		{
		}
		
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The 4 equals the number of method names registered just below.
			Utils.BeginObjectRegister(typeof(RoomAudioController), L, translator, 0, 4, 0, 0, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartSing", _m_StartSing);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "StopSing", _m_StopSing);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartRecive", _m_StartRecive);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "StopRecive", _m_StopRecive);
			
			
			Utils.EndObjectRegister(typeof(RoomAudioController), L, translator, null, null, 
			    null, null, null);

		    Utils.BeginClassRegister(typeof(RoomAudioController), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(RoomAudioController));
			
			Utils.EndClassRegister(typeof(RoomAudioController), L, translator);
        }
		
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
				// Construction requires exactly one stack slot, that is, no arguments from Lua;
				// passing any produces the invalid-arguments error.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					RoomAudioController gen_ret = new RoomAudioController();
					translator.Push(L, gen_ret);
					return 1;
				}
				
			} catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            
            return LuaAPI.luaL_error(L, "invalid arguments to RoomAudioController constructor!");
            
        }
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_StartSing(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 is the object the method was called on with colon syntax, as in
            // ctrl:StartSing(). The argument count is not checked, so extra arguments are ignored.
            RoomAudioController gen_to_be_invoked = (RoomAudioController)translator.FastGetCSObj(L, 1);
            try {
                
                    gen_to_be_invoked.StartSing(  );
                    
                // Returning 0 tells Lua the call produced no results.
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_StopSing(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RoomAudioController gen_to_be_invoked = (RoomAudioController)translator.FastGetCSObj(L, 1);
            try {
                
                    gen_to_be_invoked.StopSing(  );
                    
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_StartRecive(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // StartRecive and StopRecive, like the sing pair, are independent callbacks. The
            // wrapper enforces no order between a start and its stop.
            RoomAudioController gen_to_be_invoked = (RoomAudioController)translator.FastGetCSObj(L, 1);
            try {
                
                    gen_to_be_invoked.StartRecive(  );
                    
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_StopRecive(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // An exception thrown by StopRecive goes through luaL_error, which hands control back
            // to Lua as an error instead of returning normally.
            RoomAudioController gen_to_be_invoked = (RoomAudioController)translator.FastGetCSObj(L, 1);
            try {
                
                    gen_to_be_invoked.StopRecive(  );
                    
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
		
		
		
    }
}
