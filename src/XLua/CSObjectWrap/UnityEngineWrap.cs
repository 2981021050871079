/*
 * Exposes a set of game types to Lua through xLua, one wrapper class per type. Each wrapper's
 * __Register takes a Lua state and looks up the ObjectTranslator bound to it. It then fills the
 * type's instance metatable with method, getter and setter callbacks between BeginObjectRegister
 * and EndObjectRegister. Next it fills the class table with a creator callback and an
 * UnderlyingSystemType entry between BeginClassRegister and EndClassRegister. At run time Lua
 * calls the static callbacks, which read self from stack slot 1 and arguments from slot 2 onward,
 * touch the C# member, push any result and return how many values they pushed. The callbacks
 * re-raise C# exceptions as Lua errors instead of letting them escape into native code.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
	
    /// <summary>
    /// Registers MiniJsonExtensions with no instance members and a creator that always fails, so
    /// Lua can reach the class table and its UnderlyingSystemType but can never build an instance
    /// through it.
    /// </summary>
    public class MiniJsonExtensionsWrap 
	{
        public MiniJsonExtensionsWrap()
        {
		}
		
        
        /// <summary>
        /// Must run once per Lua state before Lua code uses the type; the object half is opened and
        /// closed before the class half is opened, and each Begin is paired with its End.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The four zero counts (meta, method, getter, setter) match the empty span up to
            // EndObjectRegister, since nothing is registered for instances.
            Utils.BeginObjectRegister(typeof(MiniJsonExtensions), L, translator, 0, 0, 0, 0, -1);
			
            Utils.EndObjectRegister(typeof(MiniJsonExtensions), L, translator, null, null, null, null, null);

            // The count 1 covers the single class field, UnderlyingSystemType, registered on the
            // next line; the two zeros mean no static getters or setters.
            Utils.BeginClassRegister(typeof(MiniJsonExtensions), L, __CreateInstance, 1, 0, 0);
            // Stores the C# Type object in the class table so Lua code holding only the class
            // table can still get at the System.Type it stands for.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(MiniJsonExtensions));
            Utils.EndClassRegister(typeof(MiniJsonExtensions), L, translator);
        }

        
        /// <summary>
        /// The MonoPInvokeCallback attribute marks the method as a callback native Lua code can
        /// call through a lua_CSFunction pointer, which ahead-of-time compiled Unity builds need
        /// for static methods handed to native code.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            // Raises a Lua error on every call, whatever arguments are passed, so
            // MiniJsonExtensions() in Lua always fails with this message.
            return LuaDLL.Lua.luaL_error(L, "MiniJsonExtensions does not have a constructor!");
        }
    }
	
    /// <summary>
    /// Binds MirrorReflection for Lua: one instance method, four fields each readable and writable,
    /// and a constructor that takes no arguments.
    /// </summary>
    public class MirrorReflectionWrap 
	{
        public MirrorReflectionWrap()
        {
		}
		
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Counts are 0 meta, 1 method, 4 getters and 4 setters, matching the nine RegisterFunc
            // calls that follow.
            Utils.BeginObjectRegister(typeof(MirrorReflection), L, translator, 0, 1, 4, 4, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnWillRenderObject", _m_OnWillRenderObject);
            // Getters and setters are registered under the same field names, so reading
            // obj.m_TextureSize in Lua lands in the getter and assigning obj.m_TextureSize = 512
            // lands in the setter.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_DisablePixelLights", _g_get_m_DisablePixelLights);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_TextureSize", _g_get_m_TextureSize);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_ClipPlaneOffset", _g_get_m_ClipPlaneOffset);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_ReflectLayers", _g_get_m_ReflectLayers);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_DisablePixelLights", _s_set_m_DisablePixelLights);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_TextureSize", _s_set_m_TextureSize);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_ClipPlaneOffset", _s_set_m_ClipPlaneOffset);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_ReflectLayers", _s_set_m_ReflectLayers);
			
			
            Utils.EndObjectRegister(typeof(MirrorReflection), L, translator, null, null, null, null, null);

            // The creator given here is what runs when Lua calls the class table like a function.
            Utils.BeginClassRegister(typeof(MirrorReflection), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(MirrorReflection));
            
			
			
			
			
            Utils.EndClassRegister(typeof(MirrorReflection), L, translator);
        }

        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
		    // The translator lookup sits outside the try, so only failures after it become "c#
		    // exception:" errors.
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
				// Lua passes the called class table as the first value, so a stack of exactly 1
				// means no constructor arguments; MirrorReflection() passes, while
				// MirrorReflection(5) leaves 2 values and falls through to the invalid-arguments
				// error.
				if(LuaDLL.Lua.lua_gettop(L) == 1)
				{
					
					MirrorReflection gen_ret = new MirrorReflection();
					// Push hands the new object to Lua, and returning 1 tells Lua that one result
					// is on the stack.
					translator.Push(L, gen_ret);
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				// An exception thrown by the constructor becomes a Lua error whose text is the
				// exception's ToString, including its type and stack trace.
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached only when the argument check fails; no instance is created.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to MirrorReflection constructor!");
        }
		
		
        /// <summary>
        /// Handles obj:OnWillRenderObject() from Lua; the colon syntax puts obj in slot 1, any
        /// extra arguments are ignored, and returning 0 means no results.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_OnWillRenderObject(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The explicit cast throws InvalidCastException when slot 1 holds some other C#
                // type, and a null self makes the call below throw; both end in the catch as Lua
                // errors.
                MirrorReflection gen_to_be_invoked = (MirrorReflection)translator.FastGetCSObj(L, 1);
                
                
                
                {
                    
                    gen_to_be_invoked.OnWillRenderObject(  );
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
			
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_m_DisablePixelLights(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MirrorReflection gen_to_be_invoked = (MirrorReflection)translator.FastGetCSObj(L, 1);
                // Pushes the bool as a native Lua boolean, so Lua sees true or false rather than a
                // wrapped object.
                LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.m_DisablePixelLights);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_m_TextureSize(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MirrorReflection gen_to_be_invoked = (MirrorReflection)translator.FastGetCSObj(L, 1);
                // Pushes the int field as a Lua integer.
                LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.m_TextureSize);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_m_ClipPlaneOffset(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MirrorReflection gen_to_be_invoked = (MirrorReflection)translator.FastGetCSObj(L, 1);
                // The float is widened to a Lua number, so a stored 0.07f reads back in Lua with
                // extra digits such as 0.0700000003.
                LuaDLL.Lua.lua_pushnumber(L, gen_to_be_invoked.m_ClipPlaneOffset);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_m_ReflectLayers(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MirrorReflection gen_to_be_invoked = (MirrorReflection)translator.FastGetCSObj(L, 1);
                // LayerMask is a struct rather than a Lua primitive, so it goes through the
                // translator's general Push instead of a typed push call.
                translator.Push(L, gen_to_be_invoked.m_ReflectLayers);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_m_DisablePixelLights(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MirrorReflection gen_to_be_invoked = (MirrorReflection)translator.FastGetCSObj(L, 1);
                // lua_toboolean treats only nil and false as false, so assigning 0 or an empty
                // string from Lua stores true.
                gen_to_be_invoked.m_DisablePixelLights = LuaDLL.Lua.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_m_TextureSize(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MirrorReflection gen_to_be_invoked = (MirrorReflection)translator.FastGetCSObj(L, 1);
                // Slot 2 is the assigned value and slot 1 the object, as in every setter here; no
                // type check comes first, so the value is taken as whatever integer the conversion
                // gives.
                gen_to_be_invoked.m_TextureSize = LuaDLL.Lua.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_m_ClipPlaneOffset(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MirrorReflection gen_to_be_invoked = (MirrorReflection)translator.FastGetCSObj(L, 1);
                // The Lua number is a double narrowed to float, so assigning 0.1 stores the
                // nearest float, about 0.100000001.
                gen_to_be_invoked.m_ClipPlaneOffset = (float)LuaDLL.Lua.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_m_ReflectLayers(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MirrorReflection gen_to_be_invoked = (MirrorReflection)translator.FastGetCSObj(L, 1);
                // The translator converts slot 2 into a LayerMask before the field is touched, so
                // if the conversion throws, m_ReflectLayers keeps its old value.
                UnityEngine.LayerMask gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.m_ReflectLayers = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
		
		
	}
	
    /// <summary>
    /// Binds MobileMessageAcceptor with no instance members, only an argument-free constructor and
    /// UnderlyingSystemType.
    /// </summary>
    public class MobileMessageAcceptorWrap 
	{
        public MobileMessageAcceptorWrap()
        {
		}
		
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(MobileMessageAcceptor), L, translator, 0, 0, 0, 0, -1);
			
            Utils.EndObjectRegister(typeof(MobileMessageAcceptor), L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(typeof(MobileMessageAcceptor), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(MobileMessageAcceptor));
            
			
			
			
			
            Utils.EndClassRegister(typeof(MobileMessageAcceptor), L, translator);
        }

        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
				// Same rule as the other creators: only a bare call with the class table alone on
				// the stack builds an instance.
				if(LuaDLL.Lua.lua_gettop(L) == 1)
				{
					
					MobileMessageAcceptor gen_ret = new MobileMessageAcceptor();
					translator.Push(L, gen_ret);
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to MobileMessageAcceptor constructor!");
        }
		
		
		
		
		
	}
	
    /// <summary>
    /// Binds ModifyGuildWindow as five instance methods, with no fields exposed to Lua, and an
    /// argument-free constructor.
    /// </summary>
    public class ModifyGuildWindowWrap 
	{
        public ModifyGuildWindowWrap()
        {
		}
		
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Counts 0 meta, 5 methods, 0 getters and 0 setters match the five METHOD_IDX
            // registrations below.
            Utils.BeginObjectRegister(typeof(ModifyGuildWindow), L, translator, 0, 5, 0, 0, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "onBtnEnsureClicked", _m_onBtnEnsureClicked);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "onBtnCancelClicked", _m_onBtnCancelClicked);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "onBtnIconClicked", _m_onBtnIconClicked);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "selectIcon", _m_selectIcon);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "onBtnModifyGuildNameClicked", _m_onBtnModifyGuildNameClicked);
			
			
            Utils.EndObjectRegister(typeof(ModifyGuildWindow), L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(typeof(ModifyGuildWindow), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ModifyGuildWindow));
            
			
			
			
			
            Utils.EndClassRegister(typeof(ModifyGuildWindow), L, translator);
        }

        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
				// A window is built only for a call with no arguments; the class table in slot 1
				// makes the expected depth 1.
				if(LuaDLL.Lua.lua_gettop(L) == 1)
				{
					
					ModifyGuildWindow gen_ret = new ModifyGuildWindow();
					translator.Push(L, gen_ret);
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to ModifyGuildWindow constructor!");
        }
		
		
        /// <summary>
        /// Forwards a Lua call such as win:onBtnEnsureClicked() to the C# method; arguments beyond
        /// self are ignored and nothing is returned.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_onBtnEnsureClicked(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ModifyGuildWindow gen_to_be_invoked = (ModifyGuildWindow)translator.FastGetCSObj(L, 1);
                
                
                
                {
                    
                    gen_to_be_invoked.onBtnEnsureClicked(  );
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same shape as the ensure handler: self from slot 1, no arguments read, 0 results.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_onBtnCancelClicked(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ModifyGuildWindow gen_to_be_invoked = (ModifyGuildWindow)translator.FastGetCSObj(L, 1);
                
                
                
                {
                    
                    gen_to_be_invoked.onBtnCancelClicked(  );
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same shape again: self from slot 1, no arguments read, 0 results.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_onBtnIconClicked(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ModifyGuildWindow gen_to_be_invoked = (ModifyGuildWindow)translator.FastGetCSObj(L, 1);
                
                
                
                {
                    
                    gen_to_be_invoked.onBtnIconClicked(  );
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// The only method here that reads an argument: slot 2 is handed to selectIcon as an object
        /// array.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_selectIcon(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ModifyGuildWindow gen_to_be_invoked = (ModifyGuildWindow)translator.FastGetCSObj(L, 1);
					// No argument count or type check comes first; if the translator yields
					// something that is not an object[], the cast throws and the catch reports it
					// as a Lua error.
					var gen_param_0 = (object[])translator.GetObject(L, 2, typeof(object[]));
                    
                    gen_to_be_invoked.selectIcon( gen_param_0 );
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Self from slot 1, no arguments read, no results returned.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_onBtnModifyGuildNameClicked(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ModifyGuildWindow gen_to_be_invoked = (ModifyGuildWindow)translator.FastGetCSObj(L, 1);
                
                
                
                {
                    
                    gen_to_be_invoked.onBtnModifyGuildNameClicked(  );
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
		
	}
	
    /// <summary>
    /// Binds ModifyNameWindow with no instance members, only an argument-free constructor and
    /// UnderlyingSystemType.
    /// </summary>
    public class ModifyNameWindowWrap 
	{
        public ModifyNameWindowWrap()
        {
		}
		
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(ModifyNameWindow), L, translator, 0, 0, 0, 0, -1);
			
            Utils.EndObjectRegister(typeof(ModifyNameWindow), L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(typeof(ModifyNameWindow), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ModifyNameWindow));
            
			
			
			
			
            Utils.EndClassRegister(typeof(ModifyNameWindow), L, translator);
        }

        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
				// Accepts only the bare call ModifyNameWindow(), where the class table is the
				// single stack value.
				if(LuaDLL.Lua.lua_gettop(L) == 1)
				{
					
					ModifyNameWindow gen_ret = new ModifyNameWindow();
					translator.Push(L, gen_ret);
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to ModifyNameWindow constructor!");
        }
		
		
		
		
		
	}
	
    /// <summary>
    /// Binds ModifyRoomName with no instance members, only an argument-free constructor and
    /// UnderlyingSystemType.
    /// </summary>
    public class ModifyRoomNameWrap 
	{
        public ModifyRoomNameWrap()
        {
		}
		
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(ModifyRoomName), L, translator, 0, 0, 0, 0, -1);
			
            Utils.EndObjectRegister(typeof(ModifyRoomName), L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(typeof(ModifyRoomName), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ModifyRoomName));
            
			
			
			
			
            Utils.EndClassRegister(typeof(ModifyRoomName), L, translator);
        }

        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
				// Any argument after the class table pushes the depth past 1 and leads to the
				// invalid-arguments error.
				if(LuaDLL.Lua.lua_gettop(L) == 1)
				{
					
					ModifyRoomName gen_ret = new ModifyRoomName();
					translator.Push(L, gen_ret);
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to ModifyRoomName constructor!");
        }
		
		
		
		
		
	}
	
    /// <summary>
    /// Binds MoneyExchangeWindow with no instance members, only an argument-free constructor and
    /// UnderlyingSystemType.
    /// </summary>
    public class MoneyExchangeWindowWrap 
	{
        public MoneyExchangeWindowWrap()
        {
		}
		
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(MoneyExchangeWindow), L, translator, 0, 0, 0, 0, -1);
			
            Utils.EndObjectRegister(typeof(MoneyExchangeWindow), L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(typeof(MoneyExchangeWindow), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(MoneyExchangeWindow));
            
			
			
			
			
            Utils.EndClassRegister(typeof(MoneyExchangeWindow), L, translator);
        }

        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
				// Same arity rule as the other creators: a depth of exactly 1 means an empty
				// argument list.
				if(LuaDLL.Lua.lua_gettop(L) == 1)
				{
					
					MoneyExchangeWindow gen_ret = new MoneyExchangeWindow();
					translator.Push(L, gen_ret);
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to MoneyExchangeWindow constructor!");
        }
		
		
		
		
		
	}
	
    /// <summary>
    /// Binds MotionData as five read-only fields plus a five-argument constructor; Lua can build
    /// and read these objects but has no setter callbacks to change their fields.
    /// </summary>
    public class MotionDataWrap 
	{
        public MotionDataWrap()
        {
		}
		
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Counts are 0 meta, 0 methods, 5 getters and 0 setters, matching the five GETTER_IDX
            // registrations.
            Utils.BeginObjectRegister(typeof(MotionData), L, translator, 0, 0, 5, 0, -1);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ClipName", _g_get_ClipName);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "NormalizedTime", _g_get_NormalizedTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BeginTime", _g_get_BeginTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Duration", _g_get_Duration);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Speed", _g_get_Speed);
			
			
            Utils.EndObjectRegister(typeof(MotionData), L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(typeof(MotionData), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(MotionData));
            
			
			
			
			
            Utils.EndClassRegister(typeof(MotionData), L, translator);
        }

        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
				// Needs six stack values: the class table plus a clip name that is a string or nil
				// and four values whose Lua type is number; MotionData("run", 0.5, 0, 1.2, 1)
				// passes, while MotionData("run", "0.5", 0, 1.2, 1) fails because lua_type reports
				// the quoted value as a string.
				if(LuaDLL.Lua.lua_gettop(L) == 6 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && LuaTypes.LUA_TNUMBER == LuaDLL.Lua.lua_type(L, 3) && LuaTypes.LUA_TNUMBER == LuaDLL.Lua.lua_type(L, 4) && LuaTypes.LUA_TNUMBER == LuaDLL.Lua.lua_type(L, 5) && LuaTypes.LUA_TNUMBER == LuaDLL.Lua.lua_type(L, 6))
				{
					// A nil clip name passes the type check above, so the constructor can receive
					// whatever lua_tostring makes of nil.
					string _clipName = LuaDLL.Lua.lua_tostring(L, 2);
					// Each Lua number is narrowed from double to float, so values lose precision
					// beyond about seven significant digits.
					float _normalizedTime = (float)LuaDLL.Lua.lua_tonumber(L, 3);
					float _beginTime = (float)LuaDLL.Lua.lua_tonumber(L, 4);
					float _duration = (float)LuaDLL.Lua.lua_tonumber(L, 5);
					float _speed = (float)LuaDLL.Lua.lua_tonumber(L, 6);
					
					// Arguments reach the constructor in stack order: name, normalized time, begin
					// time, duration, speed.
					MotionData gen_ret = new MotionData(_clipName, _normalizedTime, _beginTime, _duration, _speed);
					translator.Push(L, gen_ret);
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached on a wrong count or a wrong type in any slot; the message does not say which
            // argument failed.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to MotionData constructor!");
        }
		
		
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_ClipName(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MotionData gen_to_be_invoked = (MotionData)translator.FastGetCSObj(L, 1);
                // Pushes ClipName as a Lua string value.
                LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked.ClipName);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_NormalizedTime(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MotionData gen_to_be_invoked = (MotionData)translator.FastGetCSObj(L, 1);
                // Each float getter widens the field to a Lua number and returns one result.
                LuaDLL.Lua.lua_pushnumber(L, gen_to_be_invoked.NormalizedTime);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_BeginTime(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MotionData gen_to_be_invoked = (MotionData)translator.FastGetCSObj(L, 1);
                // Same widening as NormalizedTime.
                LuaDLL.Lua.lua_pushnumber(L, gen_to_be_invoked.BeginTime);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Duration(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MotionData gen_to_be_invoked = (MotionData)translator.FastGetCSObj(L, 1);
                // Same widening as NormalizedTime.
                LuaDLL.Lua.lua_pushnumber(L, gen_to_be_invoked.Duration);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Speed(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MotionData gen_to_be_invoked = (MotionData)translator.FastGetCSObj(L, 1);
                // Same widening as NormalizedTime.
                LuaDLL.Lua.lua_pushnumber(L, gen_to_be_invoked.Speed);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		
		
	}
	
    /// <summary>
    /// Binds MountSetting with no instance members, only an argument-free constructor and
    /// UnderlyingSystemType.
    /// </summary>
    public class MountSettingWrap 
	{
        public MountSettingWrap()
        {
		}
		
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(MountSetting), L, translator, 0, 0, 0, 0, -1);
			
            Utils.EndObjectRegister(typeof(MountSetting), L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(typeof(MountSetting), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(MountSetting));
            
			
			
			
			
            Utils.EndClassRegister(typeof(MountSetting), L, translator);
        }

        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
				// Builds a MountSetting only for the bare call MountSetting(); any argument leads
				// to the invalid-arguments error.
				if(LuaDLL.Lua.lua_gettop(L) == 1)
				{
					
					MountSetting gen_ret = new MountSetting();
					translator.Push(L, gen_ret);
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to MountSetting constructor!");
        }
		
		
		
		
		
	}
	
}
