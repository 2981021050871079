/*
 * Exposes RechargeWindowItemInfo to Lua. Lua gets a constructor that takes a parent GameObject, a
 * SetData method, a Data property with no setter, gameObject and btn fields that can be read and
 * written, and a static RechargeHis string list shared by the class. __Register builds the
 * instance table with one method, three getters and two setters, then the class table with
 * UnderlyingSystemType and the RechargeHis getter and setter. Getters push a member and return 1,
 * and setters read the new value from the stack and return 0. A C# exception in any callback is
 * rethrown to Lua as an error.
 */
using System;
using XLua;
using System.Collections.Generic;
using RealStatePtr = System.IntPtr;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    using LuaDLL = XLua.LuaDLL.Lua;
    public class RechargeWindowItemInfoWrap
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(RechargeWindowItemInfo);
			// Counts 0, 1, 3, 2: one method (SetData), three getters (Data, gameObject, btn) and
			// two setters (gameObject, btn). Data has no setter, so it cannot be assigned through
			// this table.
			Utils.BeginObjectRegister(type, L, translator, 0, 1, 3, 2);
			
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetData", _m_SetData);
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Data", _g_get_Data);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "gameObject", _g_get_gameObject);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "btn", _g_get_btn);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "gameObject", _s_set_gameObject);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "btn", _s_set_btn);
            
			
			Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);

		    // Class counts 1, 1, 1: UnderlyingSystemType is the one class field, and RechargeHis
		    // is the one static getter and the one static setter.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 1, 1);
			
			
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(RechargeWindowItemInfo));
			
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "RechargeHis", _g_get_RechargeHis);
            
			Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "RechargeHis", _s_set_RechargeHis);
            
			
			Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				// A top of 2 means the class table plus one argument, and Assignable checks that
				// this argument can be taken as a GameObject before GetObject reads it. So
				// RechargeWindowItemInfo(go) works, while a call with no argument or with a number
				// fails with the error below.
				if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<UnityEngine.GameObject>(L, 2))
				{
					UnityEngine.GameObject _parentObj = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
					
					RechargeWindowItemInfo gen_ret = new RechargeWindowItemInfo(_parentObj);
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaDLL.luaL_error(L, "invalid arguments to RechargeWindowItemInfo constructor!");
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetData(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			RechargeWindowItemInfo gen_to_be_invoked = (RechargeWindowItemInfo)translator.FastGetCSObj(L, 1);
            
			try {
				
				
                {
                    // Stack layout: self at 1, the BELROREN.RechargeInfo at 2, then two flags at 3
                    // and 4.
                    BELROREN.RechargeInfo _info = (BELROREN.RechargeInfo)translator.GetObject(L, 2, typeof(BELROREN.RechargeInfo));
                    // lua_toboolean follows Lua truth rules: only nil and false give false, so an
                    // omitted flag is false and 0 is true.
                    bool _showTotle = LuaAPI.lua_toboolean(L, 3);
                    bool _showbtn = LuaAPI.lua_toboolean(L, 4);
                    
                    gen_to_be_invoked.SetData( _info, _showTotle, _showbtn );
                    
                    
                    
                    return 0;
                }
            } catch(System.Exception gen_e) {
				return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        
        
        
        
        
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Data(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Unlike the method callbacks, instance getters fetch and cast self inside the
                // try, so a bad self there also becomes a Lua error.
                RechargeWindowItemInfo gen_to_be_invoked = (RechargeWindowItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Data);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_RechargeHis(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // This is a static getter, so there is no self on the stack and the list is pushed
                // directly from the class.
                translator.Push(L, RechargeWindowItemInfo.RechargeHis);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_gameObject(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                RechargeWindowItemInfo gen_to_be_invoked = (RechargeWindowItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.gameObject);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_btn(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                RechargeWindowItemInfo gen_to_be_invoked = (RechargeWindowItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.btn);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
		
		
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_RechargeHis(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // The static setter reads the new value at index 1 and asks the translator for a
                // List<string>. The assignment replaces the one shared list for every
                // RechargeWindowItemInfo.
                RechargeWindowItemInfo.RechargeHis = (System.Collections.Generic.List<string>)translator.GetObject(L, 1, typeof(System.Collections.Generic.List<string>));
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_gameObject(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                RechargeWindowItemInfo gen_to_be_invoked = (RechargeWindowItemInfo)translator.FastGetCSObj(L, 1);
                // Instance setters find self at index 1 and the new value at index 2, as in
                // item.gameObject = go from Lua.
                gen_to_be_invoked.gameObject = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_btn(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                RechargeWindowItemInfo gen_to_be_invoked = (RechargeWindowItemInfo)translator.FastGetCSObj(L, 1);
                // This follows the same pattern as the gameObject setter, with the value converted
                // to UIButton.
                gen_to_be_invoked.btn = (UIButton)translator.GetObject(L, 2, typeof(UIButton));
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
		
    }
}
