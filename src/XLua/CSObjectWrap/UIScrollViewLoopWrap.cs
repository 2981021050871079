/*
 * Binds UIScrollViewLoop for Lua through xLua. __Register fills the instance tables with the
 * overloaded Init method and with getters and setters for five fields, and it installs a
 * no-argument constructor on the class table. Each instance callback gets the object in stack slot
 * 1 through the translator found for the Lua state and picks the conversion that fits the field
 * type: integers for maxPerLine, the Vector2 path for itemGap, a typed Get for the arrangement
 * enum and generic object handling for references. Init chooses its C# overload by testing
 * argument types, and any C# exception comes back to Lua as an error carrying the exception text.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using System;
using XLua;
using System.Collections.Generic;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class UIScrollViewLoopWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The sizes, 0 metamethods, 1 method, 5 getters and 5 setters, match the registrations
            // below; adjust them whenever a member is added or removed.
            Utils.BeginObjectRegister(typeof(UIScrollViewLoop), L, translator, 0, 1, 5, 5);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "arrangement", _g_get_arrangement);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "itemParent", _g_get_itemParent);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "maxPerLine", _g_get_maxPerLine);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "itemGap", _g_get_itemGap);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "itemsList", _g_get_itemsList);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "arrangement", _s_set_arrangement);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "itemParent", _s_set_itemParent);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "maxPerLine", _s_set_maxPerLine);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "itemGap", _s_set_itemGap);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "itemsList", _s_set_itemsList);
			
            Utils.EndObjectRegister(typeof(UIScrollViewLoop), L, translator, null, null,
		        null, null, null);

		    // The class table uses __CreateInstance as its constructor and holds one class field,
		    // UnderlyingSystemType, with no static getters or setters.
		    Utils.BeginClassRegister(typeof(UIScrollViewLoop), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UIScrollViewLoop));
			
            Utils.EndClassRegister(typeof(UIScrollViewLoop), L, translator);
        }

		/// <summary>
		/// Constructor callback. Only a call with no user arguments, which leaves one stack value,
		/// creates an instance; any other count ends in the invalid-arguments error.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				if(LuaAPI.lua_gettop(L) == 1)
				{
					UIScrollViewLoop gen_ret = new UIScrollViewLoop();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
			} 
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to UIScrollViewLoop constructor!");
            
        }
        
		/// <summary>
		/// Dispatches to one of two Init overloads. Both need exactly four stack values (self,
		/// prefab, info list and a handler), so the count alone cannot choose between them, and the
		/// type test on slot 4 decides.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Init(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UIScrollViewLoop gen_to_be_invoked = (UIScrollViewLoop)translator.FastGetCSObj(L, 1);
            
            
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                // This branch is tried first. When slot 4 passes the IItemObj check it wins, even
                // if the value would also pass the DelegateHandler test, so swapping the two
                // branches changes which Init runs.
                if(gen_param_count == 4&& (translator.Assignable<UnityEngine.GameObject>(L, 2)) && (translator.Assignable<System.Collections.Generic.List<System.Object>>(L, 3)) && (translator.Assignable<UIScrollViewLoop.IItemObj>(L, 4))) 
                {
                    UnityEngine.GameObject _itemPrefab = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                    // Slot 3 is converted to a List of object, a different type from the List of
                    // LoopItemInfo that the itemsList setter expects.
                    System.Collections.Generic.List<System.Object> _invisibleItemsInfo = (System.Collections.Generic.List<System.Object>)translator.GetObject(L, 3, typeof(System.Collections.Generic.List<System.Object>));
                    UIScrollViewLoop.IItemObj _iItemInfo = (UIScrollViewLoop.IItemObj)translator.GetObject(L, 4, typeof(UIScrollViewLoop.IItemObj));
                    
                    gen_to_be_invoked.Init( _itemPrefab, _invisibleItemsInfo, _iItemInfo );
                    
                    
                    
                    return 0;
                }
                // This branch is reached only when slot 4 is not an IItemObj but can be used as a
                // DelegateHandler.
                if(gen_param_count == 4&& (translator.Assignable<UnityEngine.GameObject>(L, 2)) && (translator.Assignable<System.Collections.Generic.List<System.Object>>(L, 3)) && (translator.Assignable<UIScrollViewLoop.DelegateHandler>(L, 4)))
                {
                    UnityEngine.GameObject _itemPrefab = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                    System.Collections.Generic.List<System.Object> _invisibleItemsInfo = (System.Collections.Generic.List<System.Object>)translator.GetObject(L, 3, typeof(System.Collections.Generic.List<System.Object>));
                    // Unlike the other arguments, slot 4 is turned into a DelegateHandler with
                    // GetDelegate rather than with GetObject.
                    UIScrollViewLoop.DelegateHandler _delegate = translator.GetDelegate<UIScrollViewLoop.DelegateHandler>(L, 4);
                    
                    gen_to_be_invoked.Init( _itemPrefab, _invisibleItemsInfo, _delegate );
                    
                    
                    
                    return 0;
                }
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when the count is not 4 or when no branch's type checks all pass. For
            // example, calling Init with only a prefab and a list leaves three stack values and
            // lands here.
            return LuaAPI.luaL_error(L, "invalid arguments to UIScrollViewLoop.Init!");
        }
        
		/// <summary>
		/// arrangement is an ArrangementDir enum value, pushed through the generic translator Push.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_arrangement(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UIScrollViewLoop gen_to_be_invoked = (UIScrollViewLoop)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.arrangement);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_itemParent(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UIScrollViewLoop gen_to_be_invoked = (UIScrollViewLoop)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.itemParent);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_maxPerLine(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UIScrollViewLoop gen_to_be_invoked = (UIScrollViewLoop)translator.FastGetCSObj(L, 1);
                // maxPerLine is handed to Lua as an integer with xlua_pushinteger.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.maxPerLine);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_itemGap(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UIScrollViewLoop gen_to_be_invoked = (UIScrollViewLoop)translator.FastGetCSObj(L, 1);
                // itemGap uses the Vector2-specific push, and the setter reads the value back with
                // the matching typed Get.
                translator.PushUnityEngineVector2(L, gen_to_be_invoked.itemGap);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_itemsList(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UIScrollViewLoop gen_to_be_invoked = (UIScrollViewLoop)translator.FastGetCSObj(L, 1);
                // Pushes the itemsList object itself for Lua to use.
                translator.Push(L, gen_to_be_invoked.itemsList);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_arrangement(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UIScrollViewLoop gen_to_be_invoked = (UIScrollViewLoop)translator.FastGetCSObj(L, 1);
                // The enum is read from slot 2 with the typed Get into a local and then assigned
                // to the field.
                UIScrollViewLoop.ArrangementDir gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.arrangement = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_itemParent(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UIScrollViewLoop gen_to_be_invoked = (UIScrollViewLoop)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.itemParent = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_maxPerLine(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UIScrollViewLoop gen_to_be_invoked = (UIScrollViewLoop)translator.FastGetCSObj(L, 1);
                // xlua_tointeger reads slot 2 as an integer for maxPerLine.
                gen_to_be_invoked.maxPerLine = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_itemGap(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UIScrollViewLoop gen_to_be_invoked = (UIScrollViewLoop)translator.FastGetCSObj(L, 1);
                // The Vector2 in slot 2 is read through the typed Get, the counterpart of
                // PushUnityEngineVector2 in the getter.
                UnityEngine.Vector2 gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.itemGap = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_itemsList(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UIScrollViewLoop gen_to_be_invoked = (UIScrollViewLoop)translator.FastGetCSObj(L, 1);
                // The assigned value must convert to a List of LoopItemInfo, which is not the List
                // of object that Init accepts.
                gen_to_be_invoked.itemsList = (System.Collections.Generic.List<UIScrollViewLoop.LoopItemInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<UIScrollViewLoop.LoopItemInfo>));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
    }
}
