/*
 * Binds PersonalBase for Lua with a GameObject-root constructor and six instance methods: Destroy,
 * OnOpen, OnClose, SetData, CheckHeadIcon and OnRefresh. No fields or properties are exposed. Only
 * SetData takes an argument, a RoleData read from stack slot 2; the others use just self from slot
 * 1. Every method returns no values, and C# exceptions are converted to Lua errors.
 */
using UnityEngine;
using System;
using XLua;
using System.Runtime.CompilerServices;
using Object = UnityEngine.Object;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
namespace XLua.CSObjectWrap
{
    public class PersonalBaseWrap 
    {
		public PersonalBaseWrap()
		{
		}
		
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts are 0 metamethods, 6 methods, 0 getters and 0 setters, so none of
			// PersonalBase's state is readable from Lua.
			Utils.BeginObjectRegister(typeof(PersonalBase), L, translator, 0, 6, 0, 0, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Destroy", _m_Destroy);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnOpen", _m_OnOpen);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnClose", _m_OnClose);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetData", _m_SetData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckHeadIcon", _m_CheckHeadIcon);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnRefresh", _m_OnRefresh);
            
			
			
			Utils.EndObjectRegister(typeof(PersonalBase), L, translator, null, null,
			    null, null, null);

		    Utils.BeginClassRegister(typeof(PersonalBase), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(PersonalBase));
			
			
			
            
			Utils.EndClassRegister(typeof(PersonalBase), L, translator);
        }
		
		/// <summary>
		/// Requires exactly two stack values: the class table and a value assignable to GameObject,
		/// which becomes the root passed to the constructor. Anything else reports invalid
		/// arguments.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
			    if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<UnityEngine.GameObject>(L, 2))
				{
					UnityEngine.GameObject _root = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
					
					PersonalBase gen_ret = new PersonalBase(_root);
					translator.Push(L, gen_ret);
                    return 1;
				}
				
			    
			}
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to PersonalBase constructor!");
            
        }
        
		
        /// <summary>
        /// Lifecycle callbacks pass nothing from Lua beyond self; extra arguments are ignored.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Destroy(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			PersonalBase gen_to_be_invoked = (PersonalBase)translator.FastGetCSObj(L, 1);
            try {
                
                gen_to_be_invoked.Destroy(  );
                
                
                
                return 0;
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_OnOpen(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			PersonalBase gen_to_be_invoked = (PersonalBase)translator.FastGetCSObj(L, 1);
            try {
                
                gen_to_be_invoked.OnOpen(  );
                
                
                
                return 0;
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_OnClose(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			PersonalBase gen_to_be_invoked = (PersonalBase)translator.FastGetCSObj(L, 1);
            try {
                
                gen_to_be_invoked.OnClose(  );
                
                
                
                return 0;
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Called as obj:SetData(rd) with a RoleData in slot 2; a conversion failure or an
        /// exception inside SetData becomes a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SetData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			PersonalBase gen_to_be_invoked = (PersonalBase)translator.FastGetCSObj(L, 1);
			
            try {
                
                
                {
                    RoleData _rd = (RoleData)translator.GetObject(L, 2, typeof(RoleData));
                    
                    gen_to_be_invoked.SetData( _rd );
                    
                    
                    
                    return 0;
                }
                
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// CheckHeadIcon takes no arguments from Lua and returns nothing to it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_CheckHeadIcon(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			PersonalBase gen_to_be_invoked = (PersonalBase)translator.FastGetCSObj(L, 1);
            try {
                
                gen_to_be_invoked.CheckHeadIcon(  );
                
                
                
                return 0;
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Like the other parameterless methods, this returns 0 results.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_OnRefresh(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			PersonalBase gen_to_be_invoked = (PersonalBase)translator.FastGetCSObj(L, 1);
            try {
                
                gen_to_be_invoked.OnRefresh(  );
                
                
                
                return 0;
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
		
    }
}
