/*
 * Exposes ChatInfo.UpdateHelp to Lua. Lua code can create one with no arguments, drive it by
 * calling OnUpdate with a frame time, attach or detach MethodCallback2 callbacks built from Lua
 * functions, and call Destroy. Each callback takes the receiver from slot 1 and converts arguments
 * from slot 2. C# exceptions become Lua errors prefixed with "c# exception:".
 */
using System;
using XLua;
using RealStatePtr = System.IntPtr;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    public class ChatInfoUpdateHelpWrap
    {
	    public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Counts: no metamethods, four methods, and no getters or setters.
            Utils.BeginObjectRegister(typeof(ChatInfo.UpdateHelp), L, translator, 0, 4, 0, 0);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnUpdate", _m_OnUpdate);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AttachUpdate", _m_AttachUpdate);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "DettachUpdate", _m_DettachUpdate);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Destroy", _m_Destroy);
			
			
			
			
			Utils.EndObjectRegister(typeof(ChatInfo.UpdateHelp), L, translator, null, null,
			    null, null, null);

		    Utils.BeginClassRegister(typeof(ChatInfo.UpdateHelp), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ChatInfo.UpdateHelp));
			
			
			
			Utils.EndClassRegister(typeof(ChatInfo.UpdateHelp), L, translator);
        }

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				// A top of 1 means only the class table is on the stack, as in UpdateHelp() with
				// no arguments. Passing any argument leads to the invalid-arguments error.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					var gen_ret = new ChatInfo.UpdateHelp();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to ChatInfo.UpdateHelp constructor!");
            
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnUpdate(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ChatInfo.UpdateHelp gen_to_be_invoked = (ChatInfo.UpdateHelp)translator.FastGetCSObj(L, 1);
            
			
			try {
				
				// lua_tonumber gives 0 for a non-numeric value, so a missing frame time is passed
				// as 0.
				float _frameTime = (float)LuaAPI.lua_tonumber(L, 2);
				bool gen_ret = gen_to_be_invoked.OnUpdate( _frameTime );
				// The bool result is pushed and 1 is returned so Lua receives it, as in local r =
				// helper:OnUpdate(0.016).
				LuaAPI.lua_pushboolean(L, gen_ret);
				
				
				
				return 1;
			} catch (System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AttachUpdate(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ChatInfo.UpdateHelp gen_to_be_invoked = (ChatInfo.UpdateHelp)translator.FastGetCSObj(L, 1);
            
			
			try {
				
                // The Lua function in slot 2 becomes a MethodCallback2 delegate before it is
                // handed to AttachUpdate.
                MethodCallback2 _ptrCallBack = translator.GetDelegate<MethodCallback2>(L, 2);
                gen_to_be_invoked.AttachUpdate( _ptrCallBack );
				
				
				
				return 0;
			} catch (System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_DettachUpdate(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ChatInfo.UpdateHelp gen_to_be_invoked = (ChatInfo.UpdateHelp)translator.FastGetCSObj(L, 1);
            
			
			try {
				
                // Converted the same way as in AttachUpdate before being passed to DettachUpdate.
                MethodCallback2 _ptrCallBack = translator.GetDelegate<MethodCallback2>(L, 2);
                gen_to_be_invoked.DettachUpdate( _ptrCallBack );
				
				
				
				return 0;
			} catch (System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Destroy(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ChatInfo.UpdateHelp gen_to_be_invoked = (ChatInfo.UpdateHelp)translator.FastGetCSObj(L, 1);
            
			
			try {
				
				// Only the receiver is read, so extra Lua arguments are ignored.
				gen_to_be_invoked.Destroy(  );
				
				
				
				return 0;
			} catch (System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        
        
        
        
        
		
		
    }
}
