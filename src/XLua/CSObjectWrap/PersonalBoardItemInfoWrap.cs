/*
 * Binds PersonalBoardItemInfo for Lua. It is built around a GameObject root, exposes OnClose and a
 * variadic SetData, and makes its gameObject field readable and writable. SetData gathers every
 * Lua argument after self into an object array, so Lua can pass any number of values of any type.
 * All callbacks read self from stack slot 1 and report C# exceptions as Lua errors.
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
    public class PersonalBoardItemInfoWrap 
    {
		public PersonalBoardItemInfoWrap()
		{
		}
		
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts are 0 metamethods, 2 methods, 1 getter and 1 setter, matching the
			// registrations below.
			Utils.BeginObjectRegister(typeof(PersonalBoardItemInfo), L, translator, 0, 2, 1, 1, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnClose", _m_OnClose);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetData", _m_SetData);

			Utils.RegisterFunc(L, Utils.GETTER_IDX, "gameObject", _g_get_gameObject);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "gameObject", _s_set_gameObject);
            
			Utils.EndObjectRegister(typeof(PersonalBoardItemInfo), L, translator, null, null,
			    null, null, null);

		    Utils.BeginClassRegister(typeof(PersonalBoardItemInfo), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(PersonalBoardItemInfo));
			
			
			
            
			Utils.EndClassRegister(typeof(PersonalBoardItemInfo), L, translator);
        }
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
			    // The constructor needs exactly one argument after the class table, and it must
			    // convert to GameObject; otherwise the invalid-arguments error is raised.
			    if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<UnityEngine.GameObject>(L, 2))
				{
					UnityEngine.GameObject _root = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
					
					PersonalBoardItemInfo gen_ret = new PersonalBoardItemInfo(_root);
					translator.Push(L, gen_ret);
                    return 1;
				}
				
			    
			}
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to PersonalBoardItemInfo constructor!");
            
        }
        
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_OnClose(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			PersonalBoardItemInfo gen_to_be_invoked = (PersonalBoardItemInfo)translator.FastGetCSObj(L, 1);
            try {
                
                // Takes nothing beyond self and returns no values.
                gen_to_be_invoked.OnClose(  );
                
                
                
                return 0;
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SetData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			PersonalBoardItemInfo gen_to_be_invoked = (PersonalBoardItemInfo)translator.FastGetCSObj(L, 1);
			
            try {
                
                
                {
                    // GetParams collects slots 2 through the stack top into one array. For
                    // example, item:SetData(a, b, c) yields an array of three objects.
                    object[] _datas = translator.GetParams<object>(L, 2);
                    
                    gen_to_be_invoked.SetData( _datas );
                    
                    
                    
                    return 0;
                }
                
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_gameObject(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    PersonalBoardItemInfo gen_to_be_invoked = (PersonalBoardItemInfo)translator.FastGetCSObj(L, 1);
			    // Pushes the field's current GameObject as the single result.
			    translator.Push(L, gen_to_be_invoked.gameObject);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_gameObject(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    PersonalBoardItemInfo gen_to_be_invoked = (PersonalBoardItemInfo)translator.FastGetCSObj(L, 1);
			    // Assigns the slot-2 value converted to GameObject; a cast failure surfaces as a
			    // Lua error.
			    gen_to_be_invoked.gameObject = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
			    
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
    }
}
