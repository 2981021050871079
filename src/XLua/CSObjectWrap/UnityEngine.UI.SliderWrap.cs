/*
 * Exposes ShopSale to Lua scripts through xLua. __Register builds a per-object table holding two
 * methods and four field accessors, and a class table whose constructor is __CreateInstance. Every
 * callback first finds the ObjectTranslator for the calling Lua state. It then reads the ShopSale
 * instance from stack slot 1 and any arguments from the later slots, and calls the method or reads
 * or assigns the field on that C# object. Results are pushed back and their count is returned.
 * Exceptions are caught and re-raised as Lua errors that carry the exception text.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
using System;
using UnityEngine;
using XLua;

namespace XLua.CSObjectWrap
{
public class ShopSaleWrap
{
	public static void __Register(RealStatePtr L)
    {
		ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		// The counts 0, 2, 4, 4 size the metamethod, method, getter and setter tables. They equal
		// the RegisterFunc calls that follow, so adding or removing a member means changing them
		// too.
		Utils.BeginObjectRegister(typeof(ShopSale), L, translator, 0, 2, 4, 4, -1);
		Utils.RegisterFunc(L, Utils.METHOD_IDX, "DoChangePage", _m_DoChangePage);
		Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateShopItems", _m_UpdateShopItems);
		// Getters and setters are registered under the same field names, so reading a field from
		// Lua and assigning it go to separate callbacks.
		Utils.RegisterFunc(L, Utils.GETTER_IDX, "_toggleQiangGou", _g_get__toggleQiangGou);
		Utils.RegisterFunc(L, Utils.GETTER_IDX, "_toggleXianGou", _g_get__toggleXianGou);
		Utils.RegisterFunc(L, Utils.GETTER_IDX, "_toggleTuanGou", _g_get__toggleTuanGou);
		Utils.RegisterFunc(L, Utils.GETTER_IDX, "_labelNotice", _g_get__labelNotice);
		Utils.RegisterFunc(L, Utils.SETTER_IDX, "_toggleQiangGou", _s_set__toggleQiangGou);
		Utils.RegisterFunc(L, Utils.SETTER_IDX, "_toggleXianGou", _s_set__toggleXianGou);
		Utils.RegisterFunc(L, Utils.SETTER_IDX, "_toggleTuanGou", _s_set__toggleTuanGou);
		Utils.RegisterFunc(L, Utils.SETTER_IDX, "_labelNotice", _s_set__labelNotice);
		Utils.EndObjectRegister(typeof(ShopSale), L, translator, null, null, null, null, null);

		// The class table gets __CreateInstance as its constructor and room for one class entry,
		// the UnderlyingSystemType field registered next.
		Utils.BeginClassRegister(typeof(ShopSale), L, __CreateInstance, 1, 0, 0);
        Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ShopSale));
		
		
		Utils.EndClassRegister(typeof(ShopSale), L, translator);
    }

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int __CreateInstance(RealStatePtr L)
    {
		ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		
		try {
			// Calling the class from Lua passes the class table as the only stack value. A count
			// of exactly 1 therefore means a construction with no arguments, and any extra
			// argument falls through to the error below.
			if(LuaAPI.lua_gettop(L) == 1)
			{
				
				ShopSale gen_ret = new ShopSale();
				translator.Push(L, gen_ret);
				return 1;
			}
			
		}
		catch(Exception gen_e) {
			// luaL_error raises a Lua error, so the exception surfaces in the calling script. The
			// return only satisfies the C# signature.
			return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
		}
        return LuaAPI.luaL_error(L, "invalid arguments to ShopSale constructor!");
    }
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _m_DoChangePage(RealStatePtr L)
    {
		ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		// Slot 1 holds the receiver because Lua's colon call syntax passes the object first.
		ShopSale gen_to_be_invoked = (ShopSale)translator.FastGetCSObj(L, 1);
            
			try {
				
				{
					// Slot 2 is converted to TraceWindowType by the translator. The argument count
					// is not checked, so any values after slot 2 are ignored.
					TraceWindowType _type;translator.Get(L, 2, out _type);
					
					gen_to_be_invoked.DoChangePage( _type );
					
					
					
					// Returning 0 tells Lua the call produced no results.
					return 0;
				}
				
			}
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            
        
    }
    
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _m_UpdateShopItems(RealStatePtr L)
    {
		ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		ShopSale gen_to_be_invoked = (ShopSale)translator.FastGetCSObj(L, 1);
        
        
        
        // The overload is chosen from the count and the argument type. shop:UpdateShopItems(true)
        // gives a count of 2 with a boolean in slot 2 and calls the bool overload.
        // shop:UpdateShopItems() gives 1 and calls the parameterless one. shop:UpdateShopItems(1)
        // or shop:UpdateShopItems(nil) matches neither branch and ends in the error below.
        int gen_param_count = LuaAPI.lua_gettop(L);
        
		try {
            // The type test uses lua_type, so numbers or nil in slot 2 are not treated as
            // booleans; only a real Lua boolean reaches lua_toboolean.
            if(gen_param_count == 2&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN) 
            {
                bool _updateShopAttr = LuaAPI.lua_toboolean(L, 2);
                
                gen_to_be_invoked.UpdateShopItems( _updateShopAttr );
                
                
                
                return 0;
            }
            if(gen_param_count == 1) 
            {
                
                gen_to_be_invoked.UpdateShopItems(  );
                
                
                
                return 0;
            }
		}
		catch(Exception gen_e) {
			return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
		}
        
        return LuaAPI.luaL_error(L, "invalid arguments to ShopSale.UpdateShopItems!");
            
        
    }
    
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _g_get__toggleQiangGou(RealStatePtr L)
    {
		ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		try {
			// Each getter pushes the field's current value as a single Lua value, which is why 1
			// is returned after the try block.
			ShopSale gen_to_be_invoked = (ShopSale)translator.FastGetCSObj(L, 1);
				translator.Push(L, gen_to_be_invoked._toggleQiangGou);
			
        } catch(Exception gen_e) {
			return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        return 1;
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _g_get__toggleXianGou(RealStatePtr L)
    {
		ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		try {
			ShopSale gen_to_be_invoked = (ShopSale)translator.FastGetCSObj(L, 1);
				translator.Push(L, gen_to_be_invoked._toggleXianGou);
			
        } catch(Exception gen_e) {
			return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        return 1;
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _g_get__toggleTuanGou(RealStatePtr L)
    {
		ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		try {
			ShopSale gen_to_be_invoked = (ShopSale)translator.FastGetCSObj(L, 1);
				translator.Push(L, gen_to_be_invoked._toggleTuanGou);
			
        } catch(Exception gen_e) {
			return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        return 1;
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _g_get__labelNotice(RealStatePtr L)
    {
		ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		try {
			ShopSale gen_to_be_invoked = (ShopSale)translator.FastGetCSObj(L, 1);
				translator.Push(L, gen_to_be_invoked._labelNotice);
			
        } catch(Exception gen_e) {
			return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        return 1;
    }
    
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _s_set__toggleQiangGou(RealStatePtr L)
    {
		ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		try {
			ShopSale gen_to_be_invoked = (ShopSale)translator.FastGetCSObj(L, 1);
				// Setters take the new value from slot 2, ask GetObject for a UIToggle and cast
				// the result before assigning it. They return 0 results.
				gen_to_be_invoked._toggleQiangGou = (UIToggle)translator.GetObject(L, 2, typeof(UIToggle));
			
        } catch(Exception gen_e) {
			return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        return 0;
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _s_set__toggleXianGou(RealStatePtr L)
    {
		ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		try {
			ShopSale gen_to_be_invoked = (ShopSale)translator.FastGetCSObj(L, 1);
				gen_to_be_invoked._toggleXianGou = (UIToggle)translator.GetObject(L, 2, typeof(UIToggle));
			
        } catch(Exception gen_e) {
			return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        return 0;
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _s_set__toggleTuanGou(RealStatePtr L)
    {
		ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		try {
			ShopSale gen_to_be_invoked = (ShopSale)translator.FastGetCSObj(L, 1);
				gen_to_be_invoked._toggleTuanGou = (UIToggle)translator.GetObject(L, 2, typeof(UIToggle));
			
        } catch(Exception gen_e) {
			return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        return 0;
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _s_set__labelNotice(RealStatePtr L)
    {
		ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		try {
			ShopSale gen_to_be_invoked = (ShopSale)translator.FastGetCSObj(L, 1);
				// Same pattern, with the value requested and cast as UILabel.
				gen_to_be_invoked._labelNotice = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
			
        } catch(Exception gen_e) {
			return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        return 0;
    }
    
}
}
