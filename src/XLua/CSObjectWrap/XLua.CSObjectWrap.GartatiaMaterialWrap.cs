/*
 * Lets Lua scripts create GartatiaMaterial objects and read or write five of their fields.
 * __Register fills a getter table and a setter table keyed by field name, and sets up a class
 * table whose call runs __CreateInstance. Each getter takes the target object from slot 1 and
 * pushes one value. Each setter takes the object from slot 1 and the new value from slot 2. A C#
 * exception inside any callback is turned into a Lua error carrying the exception text.
 */
namespace XLua.CSObjectWrap
{
    using System;

    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
    
    using XLua;
    /// <summary>
    /// Exposes GartatiaMaterial to Lua: a no-argument constructor plus read and write access to
    /// life, _TintColor, alphaCurve, UVTile and UVSpeed. Nothing else on the type is reachable from
    /// Lua.
    /// </summary>
    public class GartatiaMaterialWrap 
    {
        /// <summary>
        /// The getter and setter registrations write into the tables that GETTER_IDX and SETTER_IDX
        /// refer to, which BeginObjectRegister prepares, so they must stay between
        /// BeginObjectRegister and EndObjectRegister; class-side registrations likewise stay
        /// between BeginClassRegister and EndClassRegister.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(GartatiaMaterial);
			// The counts are zero metamethods, zero methods, five getters and five setters; the
			// last two match the RegisterFunc calls below, so adding or removing a field means
			// changing them too.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 5, 5);
			
			// A Lua read such as mat.life looks up "life" here and calls _g_get_life with mat in
			// slot 1.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "life", _g_get_life);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_TintColor", _g_get__TintColor);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "alphaCurve", _g_get_alphaCurve);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "UVTile", _g_get_UVTile);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "UVSpeed", _g_get_UVSpeed);
            
			// An assignment such as mat.life = 2 calls _s_set_life with mat in slot 1 and 2 in
			// slot 2.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "life", _s_set_life);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_TintColor", _s_set__TintColor);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "alphaCurve", _s_set_alphaCurve);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "UVTile", _s_set_UVTile);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "UVSpeed", _s_set_UVSpeed);
            
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // The count 1 matches the single class-table entry, UnderlyingSystemType, registered
		    // next; the zeros mean no static getters or setters.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", type);
			
			
			
			Utils.EndClassRegister(type, L, translator);
        }

		/// <summary>
		/// Calling the class table passes that table itself as the first argument, so a depth of 1
		/// means the script gave no arguments: GartatiaMaterial() builds an instance, while
		/// GartatiaMaterial(5) has depth 2 and reaches the invalid-arguments error.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    GartatiaMaterial gen_ret = new GartatiaMaterial();
                    translator.Push(L, gen_ret);
                    
                    
                    return 1;
                }
            }
            catch(System.Exception gen_e) {
                // Concatenating the exception calls its ToString, so the Lua error text includes
                // the exception type, message and stack trace.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to GartatiaMaterial constructor!");
        }
        
        
        /// <summary>
        /// Returns 1 because the getter leaves exactly one value, the field, on the Lua stack.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_life(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GartatiaMaterial gen_to_be_invoked = (GartatiaMaterial)translator.FastGetCSObj(L, 1);
            
			        // The float is widened to a Lua number without loss, so 0.1f reads back in Lua
			        // as about 0.10000000149.
			        LuaDLL.Lua.lua_pushnumber(L, gen_to_be_invoked.life);
            
            
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get__TintColor(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GartatiaMaterial gen_to_be_invoked = (GartatiaMaterial)translator.FastGetCSObj(L, 1);
            
			        // Color and Vector2 fields go through dedicated push helpers rather than the
			        // general Push used for alphaCurve.
			        translator.PushUnityEngineColor(L, gen_to_be_invoked._TintColor);
            
            
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_alphaCurve(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GartatiaMaterial gen_to_be_invoked = (GartatiaMaterial)translator.FastGetCSObj(L, 1);
            
			        // AnimationCurve has no dedicated helper here, so it goes through the general
			        // Push.
			        translator.Push(L, gen_to_be_invoked.alphaCurve);
            
            
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_UVTile(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GartatiaMaterial gen_to_be_invoked = (GartatiaMaterial)translator.FastGetCSObj(L, 1);
            
			        translator.PushUnityEngineVector2(L, gen_to_be_invoked.UVTile);
            
            
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_UVSpeed(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GartatiaMaterial gen_to_be_invoked = (GartatiaMaterial)translator.FastGetCSObj(L, 1);
            
			        translator.PushUnityEngineVector2(L, gen_to_be_invoked.UVSpeed);
            
            
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_life(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GartatiaMaterial gen_to_be_invoked = (GartatiaMaterial)translator.FastGetCSObj(L, 1);
                // lua_tonumber gives 0 when slot 2 is neither a number nor a numeric string, so
                // mat.life = "abc" stores 0 without an error; the double is then narrowed to
                // float, so 1e40 becomes positive infinity.
                gen_to_be_invoked.life = (float)LuaAPI.lua_tonumber(L, 2);
            
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters return 0 because they push nothing back to Lua.
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set__TintColor(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GartatiaMaterial gen_to_be_invoked = (GartatiaMaterial)translator.FastGetCSObj(L, 1);
                // Get converts slot 2 to a Color and writes it straight into the field through the
                // out parameter.
                translator.Get(L, 2, out gen_to_be_invoked._TintColor);
            
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_alphaCurve(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GartatiaMaterial gen_to_be_invoked = (GartatiaMaterial)translator.FastGetCSObj(L, 1);
                // If GetObject yields something that is not an AnimationCurve, the cast throws
                // InvalidCastException, which the catch reports as a Lua error.
                gen_to_be_invoked.alphaCurve = (UnityEngine.AnimationCurve)translator.GetObject(L, 2, typeof(UnityEngine.AnimationCurve));
            
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_UVTile(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GartatiaMaterial gen_to_be_invoked = (GartatiaMaterial)translator.FastGetCSObj(L, 1);
                // Same out-parameter conversion as _TintColor, here into a Vector2; UVSpeed below
                // is set the same way.
                translator.Get(L, 2, out gen_to_be_invoked.UVTile);
            
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_UVSpeed(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GartatiaMaterial gen_to_be_invoked = (GartatiaMaterial)translator.FastGetCSObj(L, 1);
                translator.Get(L, 2, out gen_to_be_invoked.UVSpeed);
            
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        
		
		
		
		
    }
}
