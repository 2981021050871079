/*
 * Exposes AnswerWindow to Lua. The constructor needs a GameObject, the object has a SetData
 * method, and pingJiaID is an integer field that can be read and written. __Register fills the
 * instance metatable with the method, getter and setter, then fills the class table with the
 * constructor and UnderlyingSystemType. Each callback finds the translator for its Lua state,
 * reads its arguments from the stack and returns the number of pushed results.
 */
using System;
using UnityEngine;
using XLua;
namespace XLua.CSObjectWrap
{
    using LuaDLL = XLua.LuaDLL.Lua;
    public class AnswerWindowWrap 	
	{
		public AnswerWindowWrap() {}
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Counts: no metamethods, one method, one getter and one setter.
			Utils.BeginObjectRegister(typeof(AnswerWindow), L, translator, 0, 1, 1, 1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetData", _m_SetData);
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "pingJiaID", _g_get_pingJiaID);
			
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "pingJiaID", _s_set_pingJiaID);
			
			Utils.EndObjectRegister(typeof(AnswerWindow), L, translator, null, null, 
			    null, null, null);

            Utils.BeginClassRegister(typeof(AnswerWindow), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(AnswerWindow));
			
            
			Utils.EndClassRegister(typeof(AnswerWindow), L, translator);
		}
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				// Exactly one argument besides the class table is accepted, and it must be
				// assignable to GameObject. Anything else falls through to the invalid-arguments
				// error.
				if(LuaDLL.lua_gettop(L) == 2 && translator.Assignable<UnityEngine.GameObject>(L, 2))
				{
					UnityEngine.GameObject _go = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
					AnswerWindow gen_ret = new AnswerWindow(_go);
					translator.Push(L, gen_ret);
					return 1;
				}
			}
			catch(Exception gen_e) {
				return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
			}
            
            return LuaDLL.luaL_error(L, "invalid arguments to AnswerWindow constructor!");
        }
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetData(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The receiver is read before the try, so only exceptions from reading the argument or
            // from running SetData are turned into Lua errors by the catch below.
            AnswerWindow gen_to_be_invoked = (AnswerWindow)translator.FastGetCSObj(L, 1);
            try {
                
                    // No Assignable test comes before this conversion, unlike in the constructor.
                    GMGetUserRecords _data = (GMGetUserRecords)translator.GetObject(L, 2, typeof(GMGetUserRecords));
                    gen_to_be_invoked.SetData( _data );
                    
                    
                    
                    return 0;
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_pingJiaID(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                AnswerWindow gen_to_be_invoked = (AnswerWindow)translator.FastGetCSObj(L, 1);
                // pingJiaID crosses as a Lua integer through xLua's integer helpers, here and in
                // the setter.
                LuaDLL.xlua_pushinteger(L, gen_to_be_invoked.pingJiaID);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_pingJiaID(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                AnswerWindow gen_to_be_invoked = (AnswerWindow)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.pingJiaID = LuaDLL.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
    }
}
