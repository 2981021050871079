/*
 * Registers Lua bindings through xLua for four UI classes, so Lua scripts can construct them, call
 * some of their methods and read or assign some of their fields. Each wrapper class has a static
 * __Register that first builds the instance-side tables (methods, getters, setters) and then the
 * class-side table holding the constructor and UnderlyingSystemType. The registered callbacks all
 * follow one pattern: look up the ObjectTranslator for the Lua state, read arguments from fixed
 * stack slots, call into C#, and push any result. Every callback turns a C# exception into a Lua
 * error carrying the exception text, so a failure surfaces in the calling Lua script instead of
 * crossing the native boundary.
 */
using System;
using XLua;
using UnityEngine;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Exposes the global-namespace GuildMemberInfo to Lua: its constructor, setActiveGO and
    /// SetData, a read-only Data property, and the gameObject, transform and btn members, which Lua
    /// can both read and assign.
    /// </summary>
    public class GuildMemberInfoWrap
    {
        /// <summary>
        /// Instance registration must run before class registration, and each RegisterFunc must sit
        /// between its matching Begin and End call, because the index constants address tables that
        /// the Begin call sets up.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			// The translator is looked up per Lua state, so objects pushed here belong to the
			// state passed in as L.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(GuildMemberInfo);
			// The counts are 0 metamethods, 2 methods, 4 getters and 3 setters, matching the
			// RegisterFunc calls below; adding or removing a member means updating these numbers
			// too.
			Utils.BeginObjectRegister(type, L, translator, 0, 2, 4, 3, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "setActiveGO", _m_setActiveGO);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetData", _m_SetData);
			// Data has a getter but no setter here, so Lua can read it, but an assignment to Data
			// from Lua is not routed to any setter in this wrapper.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Data", _g_get_Data);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "gameObject", _g_get_gameObject);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "transform", _g_get_transform);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "btn", _g_get_btn);
            
			// Setters receive the target object at stack index 1 and the new value at index 2.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "gameObject", _s_set_gameObject);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "transform", _s_set_transform);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "btn", _s_set_btn);
            
			// Closes the instance-side registration; all five optional arguments are null.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // __CreateInstance becomes the constructor Lua calls through the class table; the 1 is
		    // for the single class field registered next, and there are no static getters or
		    // setters.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			// Lets Lua reach the wrapped System.Type itself through the class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", type);
			
			
			Utils.EndClassRegister(type, L, translator);
        }
        
		
		/// <summary>
		/// The attribute marks the static method as a native callback, which ahead-of-time compiled
		/// platforms need before Lua can call it.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				// When Lua calls the class table, slot 1 holds the class table itself, so a top of
				// 2 means exactly one argument. For example, GuildMemberInfo(go) with a GameObject
				// passes this check, while GuildMemberInfo() (top 1) or GuildMemberInfo(42) (not
				// assignable) fall through to the error at the end.
				if(LuaDLL.Lua.lua_gettop(L) == 2 && translator.Assignable<UnityEngine.GameObject>(L, 2))
				{
					// The Assignable check above has already confirmed the type, so this cast is
					// expected to succeed.
					UnityEngine.GameObject _popupGO = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
					
					var gen_ret = new GuildMemberInfo(_popupGO);
					// The new instance is pushed as the single return value, so the function
					// returns 1 result.
					translator.Push(L, gen_ret);
                    return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				// An exception thrown by the constructor becomes a Lua error whose message begins
				// with "c# exception:" followed by the exception text.
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached only when the argument count or type did not match the one supported
            // overload.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to GuildMemberInfo constructor!");
            
        }
        
		
        
		
        
        
        
        
        /// <summary>
        /// Binds setActiveGO, which is called from Lua as obj:setActiveGO(flag) with the object in
        /// slot 1 and the flag in slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_setActiveGO(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
				// The explicit cast throws if slot 1 holds a different C# type, and the catch
				// below reports that as a Lua error.
				GuildMemberInfo gen_to_be_invoked = (GuildMemberInfo)translator.FastGetCSObj(L, 1);
                
			
					// Uses Lua truthiness instead of checking that a boolean was passed: nil,
					// false or a missing argument give false, and any other value, including 0 or
					// an empty string, gives true.
					bool _b = LuaDLL.Lua.lua_toboolean(L, 2);
                    
					gen_to_be_invoked.setActiveGO( _b );
                    
                // setActiveGO returns nothing, so no values are pushed and the count is 0.
                return 0;
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Binds SetData, which takes one argument in slot 2 and returns nothing to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetData(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
				GuildMemberInfo gen_to_be_invoked = (GuildMemberInfo)translator.FastGetCSObj(L, 1);
            
			
				    // The argument type is BELROREN.GuildMemberInfo, a different type from the
				    // global GuildMemberInfo being wrapped, so the namespace qualifier here is
				    // significant.
				    BELROREN.GuildMemberInfo _info = (BELROREN.GuildMemberInfo)translator.GetObject(L, 2, typeof(BELROREN.GuildMemberInfo));
                    
                    gen_to_be_invoked.SetData( _info );
                    
                return 0;
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        
        
		
		/// <summary>
		/// Getters receive the object in slot 1 and push one value, which is why the normal path
		/// returns 1.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		static int _g_get_Data(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
				GuildMemberInfo gen_to_be_invoked = (GuildMemberInfo)translator.FastGetCSObj(L, 1);
			    // The push sits inside the try block, so if reading Data throws, the catch returns
			    // the Lua error and the return of 1 below is skipped.
			    translator.Push(L, gen_to_be_invoked.Data);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
		
		/// <summary>
		/// Returns the stored gameObject member to Lua.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_gameObject(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
				GuildMemberInfo gen_to_be_invoked = (GuildMemberInfo)translator.FastGetCSObj(L, 1);
			    translator.Push(L, gen_to_be_invoked.gameObject);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Returns the stored transform member to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_transform(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
				GuildMemberInfo gen_to_be_invoked = (GuildMemberInfo)translator.FastGetCSObj(L, 1);
			    translator.Push(L, gen_to_be_invoked.transform);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Returns the btn member, a UIButton, to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_btn(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
				GuildMemberInfo gen_to_be_invoked = (GuildMemberInfo)translator.FastGetCSObj(L, 1);
			    translator.Push(L, gen_to_be_invoked.btn);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
		
		/// <summary>
		/// Assigns the gameObject member from the value in slot 2; nothing is pushed, so the
		/// function returns 0.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_gameObject(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GuildMemberInfo gen_to_be_invoked = (GuildMemberInfo)translator.FastGetCSObj(L, 1);
			    // The cast throws if the Lua value maps to a non-GameObject, and the catch below
			    // reports it as a Lua error.
			    gen_to_be_invoked.gameObject = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_transform(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GuildMemberInfo gen_to_be_invoked = (GuildMemberInfo)translator.FastGetCSObj(L, 1);
			    // Assigns the transform member from slot 2, cast to UnityEngine.Transform.
			    gen_to_be_invoked.transform = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_btn(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GuildMemberInfo gen_to_be_invoked = (GuildMemberInfo)translator.FastGetCSObj(L, 1);
			    // Assigns btn from slot 2, cast to UIButton.
			    gen_to_be_invoked.btn = (UIButton)translator.GetObject(L, 2, typeof(UIButton));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
    
    /// <summary>
    /// Exposes GuildModifyNameWindow to Lua only as something to construct; no instance methods or
    /// fields are registered.
    /// </summary>
    public class GuildModifyNameWindowWrap
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(GuildModifyNameWindow);
			// All member counts are zero because no RegisterFunc calls follow before the End call.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			
			
			
            
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The class table still gets a constructor and the one UnderlyingSystemType field.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", type);
			
			
			Utils.EndClassRegister(type, L, translator);
        }
        
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				// A top of 1 means only the class table was passed, so only the call with no
				// arguments is accepted; any argument makes this check fail and leads to the error
				// below.
				if(LuaDLL.Lua.lua_gettop(L) == 1)
				{
					
					var gen_ret = new GuildModifyNameWindow();
					translator.Push(L, gen_ret);
                    return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            // Raised for any call that passes one or more arguments.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to GuildModifyNameWindow constructor!");
            
        }
    }
    
    /// <summary>
    /// Exposes GuildSetMemberInfo to Lua with the same constructor shape and fields as
    /// GuildMemberInfoWrap, but with SetData as its only method.
    /// </summary>
    public class GuildSetMemberInfoWrap
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(GuildSetMemberInfo);
			// 0 metamethods, 1 method, 4 getters and 3 setters; compared with GuildMemberInfoWrap,
			// the method count is one lower because setActiveGO is not registered here.
			Utils.BeginObjectRegister(type, L, translator, 0, 1, 4, 3, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetData", _m_SetData);
			// As in GuildMemberInfoWrap, Data has a getter and no setter.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Data", _g_get_Data);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "gameObject", _g_get_gameObject);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "transform", _g_get_transform);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "btn", _g_get_btn);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "gameObject", _s_set_gameObject);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "transform", _s_set_transform);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "btn", _s_set_btn);
            
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", type);
			
			
			Utils.EndClassRegister(type, L, translator);
        }
        
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				// Accepts exactly one argument, and only when it is assignable to GameObject; for
				// example, GuildSetMemberInfo(nil) or GuildSetMemberInfo() both fail this check.
				if(LuaDLL.Lua.lua_gettop(L) == 2 && translator.Assignable<UnityEngine.GameObject>(L, 2))
				{
					UnityEngine.GameObject _popupGO = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
					
					// The checked GameObject is passed directly to the GuildSetMemberInfo
					// constructor.
					var gen_ret = new GuildSetMemberInfo(_popupGO);
					translator.Push(L, gen_ret);
                    return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to GuildSetMemberInfo constructor!");
            
        }
        
		
        
		
        
        
        
        
        /// <summary>
        /// Called from Lua as obj:SetData(info) and returns no values.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetData(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
				GuildSetMemberInfo gen_to_be_invoked = (GuildSetMemberInfo)translator.FastGetCSObj(L, 1);
            
			
				    // As in the other wrapper, the argument is BELROREN.GuildMemberInfo and not
				    // the wrapped global type.
				    BELROREN.GuildMemberInfo _info = (BELROREN.GuildMemberInfo)translator.GetObject(L, 2, typeof(BELROREN.GuildMemberInfo));
                    
                    gen_to_be_invoked.SetData( _info );
                    
                return 0;
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        
        
		
		/// <summary>
		/// Pushes the Data value as the only result.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		static int _g_get_Data(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
				GuildSetMemberInfo gen_to_be_invoked = (GuildSetMemberInfo)translator.FastGetCSObj(L, 1);
			    translator.Push(L, gen_to_be_invoked.Data);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
		
		/// <summary>
		/// Returns the gameObject member to Lua.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_gameObject(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
				GuildSetMemberInfo gen_to_be_invoked = (GuildSetMemberInfo)translator.FastGetCSObj(L, 1);
			    translator.Push(L, gen_to_be_invoked.gameObject);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Returns the transform member to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_transform(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
				GuildSetMemberInfo gen_to_be_invoked = (GuildSetMemberInfo)translator.FastGetCSObj(L, 1);
			    translator.Push(L, gen_to_be_invoked.transform);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Returns the btn member to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_btn(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
				GuildSetMemberInfo gen_to_be_invoked = (GuildSetMemberInfo)translator.FastGetCSObj(L, 1);
			    translator.Push(L, gen_to_be_invoked.btn);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
		
		/// <summary>
		/// Assigns gameObject from slot 2; the wrong type turns into a Lua error through the cast.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_gameObject(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GuildSetMemberInfo gen_to_be_invoked = (GuildSetMemberInfo)translator.FastGetCSObj(L, 1);
			    gen_to_be_invoked.gameObject = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns transform from slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_transform(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GuildSetMemberInfo gen_to_be_invoked = (GuildSetMemberInfo)translator.FastGetCSObj(L, 1);
			    gen_to_be_invoked.transform = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns btn from slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_btn(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GuildSetMemberInfo gen_to_be_invoked = (GuildSetMemberInfo)translator.FastGetCSObj(L, 1);
			    gen_to_be_invoked.btn = (UIButton)translator.GetObject(L, 2, typeof(UIButton));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
    
    /// <summary>
    /// Exposes GuildSetWindow to Lua: a constructor with no arguments, two click handlers, and the
    /// memberView, memberGrid and memberGO members, each of which Lua can both read and assign.
    /// </summary>
    public class GuildSetWindowWrap
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(GuildSetWindow);
			// 0 metamethods, 2 methods, 3 getters and 3 setters; unlike the two member-info
			// wrappers, every exposed member here has both a getter and a setter.
			Utils.BeginObjectRegister(type, L, translator, 0, 2, 3, 3, -1);
			
			// Both handlers are registered as ordinary instance methods, so Lua code can call them
			// directly, for example obj:OnBtnGuildMemberInfoClicked().
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnBtnGuildMemberInfoClicked", _m_OnBtnGuildMemberInfoClicked);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnBtnGuildApplicationInfoClicked", _m_OnBtnGuildApplicationInfoClicked);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "memberView", _g_get_memberView);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "memberGrid", _g_get_memberGrid);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "memberGO", _g_get_memberGO);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "memberView", _s_set_memberView);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "memberGrid", _s_set_memberGrid);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "memberGO", _s_set_memberGO);
            
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // Class-side registration has the constructor plus the one UnderlyingSystemType field.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", type);
			
			
			Utils.EndClassRegister(type, L, translator);
        }
        
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				// Only the class table is on the stack, so the constructor takes no arguments;
				// passing any argument leads to the error below.
				if(LuaDLL.Lua.lua_gettop(L) == 1)
				{
					
					var gen_ret = new GuildSetWindow();
					translator.Push(L, gen_ret);
                    return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to GuildSetWindow constructor!");
            
        }
        
		
        
		
        
        
        /// <summary>
        /// Takes no arguments beyond the object in slot 1; extra Lua arguments are not read.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnBtnGuildMemberInfoClicked(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
				GuildSetWindow gen_to_be_invoked = (GuildSetWindow)translator.FastGetCSObj(L, 1);
                
                    // The call result is not pushed, so Lua receives nothing from it.
                    gen_to_be_invoked.OnBtnGuildMemberInfoClicked(  );
                    
                return 0;
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Called from Lua as obj:OnBtnGuildApplicationInfoClicked(go, user), with the GameObject
        /// in slot 2 and the InvitationUserInfo in slot 3.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnBtnGuildApplicationInfoClicked(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
				GuildSetWindow gen_to_be_invoked = (GuildSetWindow)translator.FastGetCSObj(L, 1);
            
			
				    // Arguments are read by fixed position, so swapping them in Lua makes a cast
				    // throw, and the catch reports a Lua error.
				    UnityEngine.GameObject _refuseGO = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
				    // The parameter name _tager is passed through unchanged as the second
				    // argument.
				    InvitationUserInfo _tager = (InvitationUserInfo)translator.GetObject(L, 3, typeof(InvitationUserInfo));
                    
                    // The method returns nothing to Lua, so 0 is returned.
                    gen_to_be_invoked.OnBtnGuildApplicationInfoClicked( _refuseGO, _tager );
                    
                return 0;
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        
        
		
		/// <summary>
		/// Returns memberView to Lua as the single result.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		static int _g_get_memberView(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
				GuildSetWindow gen_to_be_invoked = (GuildSetWindow)translator.FastGetCSObj(L, 1);
			    translator.Push(L, gen_to_be_invoked.memberView);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
		
		/// <summary>
		/// Returns memberGrid to Lua as the single result.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_memberGrid(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
				GuildSetWindow gen_to_be_invoked = (GuildSetWindow)translator.FastGetCSObj(L, 1);
			    translator.Push(L, gen_to_be_invoked.memberGrid);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Returns memberGO to Lua as the single result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_memberGO(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
				GuildSetWindow gen_to_be_invoked = (GuildSetWindow)translator.FastGetCSObj(L, 1);
			    translator.Push(L, gen_to_be_invoked.memberGO);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_memberView(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GuildSetWindow gen_to_be_invoked = (GuildSetWindow)translator.FastGetCSObj(L, 1);
			    // The value in slot 2 must map to a UIScrollView, or the cast throws and becomes a
			    // Lua error.
			    gen_to_be_invoked.memberView = (UIScrollView)translator.GetObject(L, 2, typeof(UIScrollView));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_memberGrid(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GuildSetWindow gen_to_be_invoked = (GuildSetWindow)translator.FastGetCSObj(L, 1);
			    // The value in slot 2 must map to a UIGrid.
			    gen_to_be_invoked.memberGrid = (UIGrid)translator.GetObject(L, 2, typeof(UIGrid));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_memberGO(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GuildSetWindow gen_to_be_invoked = (GuildSetWindow)translator.FastGetCSObj(L, 1);
			    // The value in slot 2 must map to a UnityEngine.GameObject.
			    gen_to_be_invoked.memberGO = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
    
    
    
}
