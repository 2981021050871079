/*
 * Exposes AskWindow to Lua. The constructor takes a GameObject, and the instance has two methods,
 * LastQustionReply and GetPhotoPath, and no fields. Each method callback reads its receiver from
 * index 1 and its arguments from the following indices, calls the C# method and pushes nothing
 * back.
 */
using System;
using UnityEngine;
using XLua;
namespace XLua.CSObjectWrap
{
    using LuaDLL = XLua.LuaDLL.Lua;
    public class AskWindowWrap 	
	{
		public AskWindowWrap() {}
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Counts: no metamethods, two methods, no getters and no setters.
			Utils.BeginObjectRegister(typeof(AskWindow), L, translator, 0, 2, 0, 0);
			
			
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LastQustionReply", _m_LastQustionReply);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetPhotoPath", _m_GetPhotoPath);
			
			Utils.EndObjectRegister(typeof(AskWindow), L, translator, null, null, 
			    null, null, null);

            Utils.BeginClassRegister(typeof(AskWindow), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(AskWindow));
			
            
			Utils.EndClassRegister(typeof(AskWindow), L, translator);
		}
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				// A stack of 2 means one argument after the class table, and it must be assignable
				// to GameObject.
				if(LuaDLL.lua_gettop(L) == 2 && translator.Assignable<UnityEngine.GameObject>(L, 2))
				{
					UnityEngine.GameObject _go = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
					AskWindow gen_ret = new AskWindow(_go);
					translator.Push(L, gen_ret);
					return 1;
				}
			}
			catch(Exception gen_e) {
				return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
			}
            
            return LuaDLL.luaL_error(L, "invalid arguments to AskWindow constructor!");
        }
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LastQustionReply(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // This lookup sits outside the try, so a failure here does not go through the catch
            // below.
            AskWindow gen_to_be_invoked = (AskWindow)translator.FastGetCSObj(L, 1);
            try {
                
                    // lua_toboolean follows Lua truthiness: nil and false give false, and every
                    // other value, including 0, gives true.
                    bool _isok = LuaDLL.lua_toboolean(L, 2);
                    // The value at index 3 is converted into a MethodCallback1 delegate, so Lua
                    // can hand over a function for the C# side to call.
                    MethodCallback1 _callBack = translator.GetDelegate<MethodCallback1>(L, 3);
                    gen_to_be_invoked.LastQustionReply( _isok, _callBack );
                    
                    
                    
                    return 0;
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetPhotoPath(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            AskWindow gen_to_be_invoked = (AskWindow)translator.FastGetCSObj(L, 1);
            try {
                
                    // The path arrives at index 2 as a string, and the call returns nothing to
                    // Lua.
                    string _path = LuaDLL.lua_tostring(L, 2);
                    gen_to_be_invoked.GetPhotoPath( _path );
                    
                    
                    
                    return 0;
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
		
		
		
    }
}
