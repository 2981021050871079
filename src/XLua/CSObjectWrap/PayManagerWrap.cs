/*
 * Exposes PayManager to Lua through xLua. __Register fills the type's instance metatable with one
 * method (RequestPay), four property getters and one setter. It fills the class table with a
 * constructor and the static Ins getter. Each callback looks up the ObjectTranslator for the
 * calling Lua state, reads self from stack slot 1 and any arguments from slot 2 on, and calls the
 * C# member. It returns how many values it pushed, and a C# exception surfaces in Lua as an error
 * carrying the exception text.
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
    public class PayManagerWrap 
    {
		/// <summary>
		/// Holds no state; all the work happens in the static callbacks that __Register installs.
		/// </summary>
		public PayManagerWrap()
		{
		}
		
        public static void __Register(RealStatePtr L)
        {
			// The translator is looked up for this state L; it converts values between the Lua
			// stack and C# objects for every callback below.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The numbers are the counts of metamethods (0), methods (1), getters (4) and setters
			// (1) that follow before EndObjectRegister. They must stay in step with the
			// RegisterFunc calls whenever a member is added or removed.
			Utils.BeginObjectRegister(typeof(PayManager), L, translator, 0, 1, 4, 1, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestPay", _m_RequestPay);

			Utils.RegisterFunc(L, Utils.GETTER_IDX, "FirstPayRewardList", _g_get_FirstPayRewardList);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "FirstPayLevelList", _g_get_FirstPayLevelList);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "NormalPayLevelList", _g_get_NormalPayLevelList);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsFirstPay", _g_get_IsFirstPay);
            
			// IsFirstPay is the only property Lua can assign; the three lists can only be read
			// from Lua.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "IsFirstPay", _s_set_IsFirstPay);
            
			Utils.EndObjectRegister(typeof(PayManager), L, translator, null, null,
			    null, null, null);

		    // The counts here are class fields (1, UnderlyingSystemType), static getters (1, Ins)
		    // and static setters (0). __CreateInstance runs when Lua calls the class table.
		    Utils.BeginClassRegister(typeof(PayManager), L, __CreateInstance, 1, 1, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(PayManager));
			
			
			// Ins is static, so its callback reads no self from the stack.
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Ins", _g_get_Ins);
            
			Utils.EndClassRegister(typeof(PayManager), L, translator);
        }
		
		/// <summary>
		/// Lua passes the class table as argument 1 when the class is called. A stack top of
		/// exactly 1 therefore means no further arguments and selects the parameterless
		/// constructor; any other count falls through to the invalid-arguments error.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
			    if (LuaAPI.lua_gettop(L) == 1)
			    {
				    PayManager gen_ret = new PayManager();
					translator.Push(L, gen_ret);
                    return 1;
			    }
			    
			}
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to PayManager constructor!");
            
        }
        
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_RequestPay(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Called from Lua as obj:RequestPay(productID, chargetype): slot 1 is the PayManager,
			// and slots 2 and 3 are read as unsigned integers.
			PayManager gen_to_be_invoked = (PayManager)translator.FastGetCSObj(L, 1);
			
            try {
                
                {
                    uint _productID = LuaAPI.xlua_touint(L, 2);
                    uint _chargetype = LuaAPI.xlua_touint(L, 3);
                    
                    gen_to_be_invoked.RequestPay( _productID, _chargetype );
                    
                    
                    
                    // Returns 0 because RequestPay gives Lua no result.
                    return 0;
                }
                
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Pushes the list as the single result; an exception while reading self or the property
        /// becomes a Lua error instead.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_FirstPayRewardList(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    PayManager gen_to_be_invoked = (PayManager)translator.FastGetCSObj(L, 1);
			    translator.Push(L, gen_to_be_invoked.FirstPayRewardList);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_FirstPayLevelList(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    PayManager gen_to_be_invoked = (PayManager)translator.FastGetCSObj(L, 1);
			    translator.Push(L, gen_to_be_invoked.FirstPayLevelList);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_NormalPayLevelList(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    PayManager gen_to_be_invoked = (PayManager)translator.FastGetCSObj(L, 1);
			    translator.Push(L, gen_to_be_invoked.NormalPayLevelList);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Ins(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
			    // Static property, so nothing is read from the stack before pushing.
			    translator.Push(L, PayManager.Ins);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_IsFirstPay(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    PayManager gen_to_be_invoked = (PayManager)translator.FastGetCSObj(L, 1);
			    // The flag is pushed as a native Lua boolean rather than going through the
			    // translator.
			    LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsFirstPay);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_IsFirstPay(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    PayManager gen_to_be_invoked = (PayManager)translator.FastGetCSObj(L, 1);
			    // lua_toboolean follows Lua truthiness: only nil and false give false, so
			    // assigning 0 from Lua sets IsFirstPay to true.
			    gen_to_be_invoked.IsFirstPay = LuaAPI.lua_toboolean(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters return no values to Lua.
            return 0;
        }
        
		
		
    }
}
