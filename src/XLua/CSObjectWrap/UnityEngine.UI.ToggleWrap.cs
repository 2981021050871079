/*
 * Exposes ShopWindow to Lua through xLua. It registers two callable methods and three fields that
 * scripts can read and assign, plus a class table whose constructor accepts no arguments. Each
 * callback finds the translator for the Lua state, takes the ShopWindow from slot 1 and reads
 * arguments from the following slots. The _Gender field uses translator calls specific to the
 * Gender type, while the other fields use the generic object conversion. Exceptions become Lua
 * errors carrying the exception text.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
using System;
using XLua;

namespace XLua.CSObjectWrap
{
public class ShopWindowWrap
{
	public static void __Register(RealStatePtr L)
    {
		ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		// The counts 0, 2, 3, 3 must match the two methods, three getters and three setters
		// registered below.
		Utils.BeginObjectRegister(typeof(ShopWindow), L, translator, 0, 2, 3, 3, -1);
		Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnRefreshItem", _m_OnRefreshItem);
		Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnSelectItem", _m_OnSelectItem);
		Utils.RegisterFunc(L, Utils.GETTER_IDX, "_PutOnFineItem", _g_get__PutOnFineItem);
		Utils.RegisterFunc(L, Utils.GETTER_IDX, "_FlyPanel", _g_get__FlyPanel);
		Utils.RegisterFunc(L, Utils.GETTER_IDX, "_Gender", _g_get__Gender);
		Utils.RegisterFunc(L, Utils.SETTER_IDX, "_PutOnFineItem", _s_set__PutOnFineItem);
		Utils.RegisterFunc(L, Utils.SETTER_IDX, "_FlyPanel", _s_set__FlyPanel);
		Utils.RegisterFunc(L, Utils.SETTER_IDX, "_Gender", _s_set__Gender);
		Utils.EndObjectRegister(typeof(ShopWindow), L, translator, null, null, null, null, null);

		Utils.BeginClassRegister(typeof(ShopWindow), L, __CreateInstance, 1, 0, 0);
        Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ShopWindow));
		
		
		Utils.EndClassRegister(typeof(ShopWindow), L, translator);
    }

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int __CreateInstance(RealStatePtr L)
    {
		ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		
		try {
			// Only a call carrying nothing but the class table constructs an instance; other
			// counts reach the error below.
			if(LuaAPI.lua_gettop(L) == 1)
			{
				
				ShopWindow gen_ret = new ShopWindow();
				translator.Push(L, gen_ret);
				return 1;
			}
			
		}
		catch(Exception gen_e) {
			return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
		}
        return LuaAPI.luaL_error(L, "invalid arguments to ShopWindow constructor!");
    }
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _m_OnRefreshItem(RealStatePtr L)
    {
		ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		ShopWindow gen_to_be_invoked = (ShopWindow)translator.FastGetCSObj(L, 1);
            
			try {
				
				{
					// OnRefreshItem reads a GameObject from slot 2 and the data from slot 3
					// requested as plain object. The method therefore receives whatever the
					// translator produces for that value, with no narrower type check here.
					UnityEngine.GameObject _obj = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
					object _gui_mall_grid_data = translator.GetObject(L, 3, typeof(object));
					
					// Neither the argument count nor the types are validated before the call, and
					// 0 results are returned afterwards.
					gen_to_be_invoked.OnRefreshItem( _obj, _gui_mall_grid_data );
					
					
					
					return 0;
				}
				
			}
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            
        
    }
    
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _m_OnSelectItem(RealStatePtr L)
    {
		ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		ShopWindow gen_to_be_invoked = (ShopWindow)translator.FastGetCSObj(L, 1);
            
			try {
				
				{
					// OnSelectItem takes its single data argument from slot 2, again requested as
					// plain object.
					object _gui_mall_grid_data = translator.GetObject(L, 2, typeof(object));
					
					gen_to_be_invoked.OnSelectItem( _gui_mall_grid_data );
					
					
					
					return 0;
				}
				
			}
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            
        
    }
    
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _g_get__PutOnFineItem(RealStatePtr L)
    {
		ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		try {
			ShopWindow gen_to_be_invoked = (ShopWindow)translator.FastGetCSObj(L, 1);
				// Getters push the field value and report one result; _PutOnFineItem and _FlyPanel
				// go through the generic Push.
				translator.Push(L, gen_to_be_invoked._PutOnFineItem);
			
        } catch(Exception gen_e) {
			return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        return 1;
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _g_get__FlyPanel(RealStatePtr L)
    {
		ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		try {
			ShopWindow gen_to_be_invoked = (ShopWindow)translator.FastGetCSObj(L, 1);
				translator.Push(L, gen_to_be_invoked._FlyPanel);
			
        } catch(Exception gen_e) {
			return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        return 1;
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _g_get__Gender(RealStatePtr L)
    {
		ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		try {
			ShopWindow gen_to_be_invoked = (ShopWindow)translator.FastGetCSObj(L, 1);
				// _Gender is pushed with PushGender instead of the generic Push. The matching
				// setter reads it with the Gender overload of Get, so both sides need changing
				// together if the field's type changes.
				translator.PushGender(L, gen_to_be_invoked._Gender);
			
        } catch(Exception gen_e) {
			return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        return 1;
    }
    
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _s_set__PutOnFineItem(RealStatePtr L)
    {
		ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		try {
			ShopWindow gen_to_be_invoked = (ShopWindow)translator.FastGetCSObj(L, 1);
				// Setters convert slot 2 through GetObject to the field's type (Item here,
				// GameObject for _FlyPanel) and cast before assigning.
				gen_to_be_invoked._PutOnFineItem = (Item)translator.GetObject(L, 2, typeof(Item));
			
        } catch(Exception gen_e) {
			return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        return 0;
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _s_set__FlyPanel(RealStatePtr L)
    {
		ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		try {
			ShopWindow gen_to_be_invoked = (ShopWindow)translator.FastGetCSObj(L, 1);
				gen_to_be_invoked._FlyPanel = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
			
        } catch(Exception gen_e) {
			return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        return 0;
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _s_set__Gender(RealStatePtr L)
    {
		ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		try {
			ShopWindow gen_to_be_invoked = (ShopWindow)translator.FastGetCSObj(L, 1);
				// The Gender value is read into a local through the out overload, then assigned to
				// the field.
				Gender gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked._Gender = gen_value;
			
        } catch(Exception gen_e) {
			return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        return 0;
    }
    
}
}
