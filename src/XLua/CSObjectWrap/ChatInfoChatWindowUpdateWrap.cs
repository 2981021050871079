/*
 * Exposes ChatInfo.ChatWindowUpdate to Lua with two instance methods, AttachUpdate and
 * DettachUpdate, each taking a Lua function turned into a MethodCallback2 delegate. Lua cannot
 * construct this type, because calling the class table always raises an error, so instances have
 * to be handed to Lua from C#.
 */
using System;
using XLua;
using RealStatePtr = System.IntPtr;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    public class ChatInfoChatWindowUpdateWrap
    {
	    public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Counts: no metamethods, two methods, and no getters or setters.
            Utils.BeginObjectRegister(typeof(ChatInfo.ChatWindowUpdate), L, translator, 0, 2, 0, 0);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AttachUpdate", _m_AttachUpdate);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "DettachUpdate", _m_DettachUpdate);
			
			
			
			
			Utils.EndObjectRegister(typeof(ChatInfo.ChatWindowUpdate), L, translator, null, null,
			    null, null, null);

		    Utils.BeginClassRegister(typeof(ChatInfo.ChatWindowUpdate), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ChatInfo.ChatWindowUpdate));
			
			
			
			Utils.EndClassRegister(typeof(ChatInfo.ChatWindowUpdate), L, translator);
        }

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
			// Always raises, whatever arguments are given.
			return LuaAPI.luaL_error(L, "ChatInfo.ChatWindowUpdate does not have a constructor!");
        }
        
        
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AttachUpdate(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ChatInfo.ChatWindowUpdate gen_to_be_invoked = (ChatInfo.ChatWindowUpdate)translator.FastGetCSObj(L, 1);
            
			
			try {
				
                // GetDelegate turns the Lua value in slot 2 into a MethodCallback2, so the C# side
                // can call back into Lua.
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
            ChatInfo.ChatWindowUpdate gen_to_be_invoked = (ChatInfo.ChatWindowUpdate)translator.FastGetCSObj(L, 1);
            
			
			try {
				
                // The callback is converted from slot 2 exactly as in AttachUpdate, so both
                // methods take the same kind of argument.
                MethodCallback2 _ptrCallBack = translator.GetDelegate<MethodCallback2>(L, 2);
                gen_to_be_invoked.DettachUpdate( _ptrCallBack );
				
				
				
				return 0;
			} catch (System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        
        
        
        
        
		
		
    }
}
