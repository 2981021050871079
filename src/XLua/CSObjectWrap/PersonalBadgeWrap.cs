/*
 * Binds PersonalBadge for Lua. It provides a constructor that takes a GameObject root, six
 * instance methods and read/write access to the badgeGoPool list. Five of the methods take no
 * arguments; SetData takes a RoleData. Lua creates the object with its root and then drives it
 * through OnOpen, SetData, RefreshUI, OnRefresh, OnClose and Destroy, in whatever order
 * PersonalBadge expects. Every callback resolves self from stack slot 1, converts any argument
 * from slot 2, and reports C# exceptions as Lua errors.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using XLua;
using System.Runtime.CompilerServices;
using Object = UnityEngine.Object;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
namespace XLua.CSObjectWrap
{
    public class PersonalBadgeWrap 
    {
		public PersonalBadgeWrap()
		{
		}
		
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts are 0 metamethods, 6 methods, 1 getter and 1 setter, matching the
			// registrations that follow up to EndObjectRegister.
			Utils.BeginObjectRegister(typeof(PersonalBadge), L, translator, 0, 6, 1, 1, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Destroy", _m_Destroy);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnOpen", _m_OnOpen);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnClose", _m_OnClose);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetData", _m_SetData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshUI", _m_RefreshUI);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnRefresh", _m_OnRefresh);

			Utils.RegisterFunc(L, Utils.GETTER_IDX, "badgeGoPool", _g_get_badgeGoPool);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "badgeGoPool", _s_set_badgeGoPool);
            
			Utils.EndObjectRegister(typeof(PersonalBadge), L, translator, null, null,
			    null, null, null);

		    // One class field (UnderlyingSystemType) and no static getters or setters; the
		    // constructor is the only other class-level entry.
		    Utils.BeginClassRegister(typeof(PersonalBadge), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(PersonalBadge));
			
			
			
            
			Utils.EndClassRegister(typeof(PersonalBadge), L, translator);
        }
		
		/// <summary>
		/// Accepts exactly one argument after the class table, and only if it converts to a
		/// GameObject. A call with no arguments (top 1), or with a number in slot 2, falls through
		/// to the invalid-arguments error.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
			    if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<UnityEngine.GameObject>(L, 2))
				{
					UnityEngine.GameObject _root = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
					
					PersonalBadge gen_ret = new PersonalBadge(_root);
					translator.Push(L, gen_ret);
                    return 1;
				}
				
			    
			}
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to PersonalBadge constructor!");
            
        }
        
		
        /// <summary>
        /// Destroy, OnOpen, OnClose, RefreshUI and OnRefresh share this shape: take self from slot
        /// 1, ignore anything after it, call the member and return no values.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Destroy(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			PersonalBadge gen_to_be_invoked = (PersonalBadge)translator.FastGetCSObj(L, 1);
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
			PersonalBadge gen_to_be_invoked = (PersonalBadge)translator.FastGetCSObj(L, 1);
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
			PersonalBadge gen_to_be_invoked = (PersonalBadge)translator.FastGetCSObj(L, 1);
            try {
                
                gen_to_be_invoked.OnClose(  );
                
                
                
                return 0;
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Called as badge:SetData(rd). Slot 2 is converted to RoleData through the translator, and
        /// a failed cast or an exception thrown inside SetData is reported to Lua as an error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SetData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			PersonalBadge gen_to_be_invoked = (PersonalBadge)translator.FastGetCSObj(L, 1);
			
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
        /// Parameterless; any values Lua passes after self are not read.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_RefreshUI(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			PersonalBadge gen_to_be_invoked = (PersonalBadge)translator.FastGetCSObj(L, 1);
            try {
                
                gen_to_be_invoked.RefreshUI(  );
                
                
                
                return 0;
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same pattern as RefreshUI: no arguments are read and no results are pushed.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_OnRefresh(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			PersonalBadge gen_to_be_invoked = (PersonalBadge)translator.FastGetCSObj(L, 1);
            try {
                
                gen_to_be_invoked.OnRefresh(  );
                
                
                
                return 0;
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Pushes the List&lt;GameObject&gt; held in badgeGoPool as the single result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_badgeGoPool(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    PersonalBadge gen_to_be_invoked = (PersonalBadge)translator.FastGetCSObj(L, 1);
			    translator.Push(L, gen_to_be_invoked.badgeGoPool);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Replaces badgeGoPool with the slot-2 value converted to List&lt;GameObject&gt;. If the
        /// cast fails, it surfaces as a Lua error and the field is left unassigned.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_badgeGoPool(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    PersonalBadge gen_to_be_invoked = (PersonalBadge)translator.FastGetCSObj(L, 1);
			    gen_to_be_invoked.badgeGoPool = (System.Collections.Generic.List<UnityEngine.GameObject>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.GameObject>));
			    
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // No results are returned to Lua.
            return 0;
        }
        
		
		
    }
}
