/*
 * Lets Lua scripts create GartatiaTransform objects and read or write ten of their fields through
 * getter and setter tables filled in by __Register. The four numeric fields cross as plain Lua
 * numbers. The five Vector3 fields go through the translator's Vector3 helpers, and transformType
 * goes through its generic Push and Get. Every getter reads the target from slot 1 and pushes one
 * value; every setter also reads the new value from slot 2 and pushes nothing. C# exceptions
 * raised inside a callback reach Lua as Lua errors carrying the exception text.
 */
namespace XLua.CSObjectWrap
{
    using System;

    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
    
    using XLua;
    /// <summary>
    /// Exposes GartatiaTransform to Lua: a no-argument constructor and read and write access to ten
    /// tuning fields, from delay and life to the sine and random motion settings. Nothing else on
    /// the type is reachable from Lua.
    /// </summary>
    public class GartatiaTransformWrap 
    {
        /// <summary>
        /// The RegisterFunc calls into GETTER_IDX and SETTER_IDX must stay between
        /// BeginObjectRegister and EndObjectRegister, and the class-side call between
        /// BeginClassRegister and EndClassRegister, because each pair brackets the tables those
        /// calls fill.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(GartatiaTransform);
			// The leading zeros mean no metamethods and no instance methods; the two 10s match the
			// ten names registered in each block below and must change with them.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 10, 10);
			
			// These strings are the exact keys Lua uses, so t.delay reads through _g_get_delay and
			// a misspelt key here changes the Lua-side name.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "delay", _g_get_delay);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "life", _g_get_life);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "transformType", _g_get_transformType);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "moveSpeed", _g_get_moveSpeed);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "rotateSpeed", _g_get_rotateSpeed);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "scaleSpeed", _g_get_scaleSpeed);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sinRange", _g_get_sinRange);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sinFrequency", _g_get_sinFrequency);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "randomRange", _g_get_randomRange);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "randomFrequency", _g_get_randomFrequency);
            
			// Every field readable above is also writable here, with the same names in the same
			// order.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "delay", _s_set_delay);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "life", _s_set_life);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "transformType", _s_set_transformType);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "moveSpeed", _s_set_moveSpeed);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "rotateSpeed", _s_set_rotateSpeed);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "scaleSpeed", _s_set_scaleSpeed);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sinRange", _s_set_sinRange);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sinFrequency", _s_set_sinFrequency);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "randomRange", _s_set_randomRange);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "randomFrequency", _s_set_randomFrequency);
            
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // The 1 counts the single class-table entry, UnderlyingSystemType, registered next;
		    // the zeros mean no static fields are exposed.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", type);
			
			
			
			Utils.EndClassRegister(type, L, translator);
        }

		/// <summary>
		/// Depth 1 means only the called class table is on the stack, so GartatiaTransform() builds
		/// a new instance and any call with arguments gets the invalid-arguments error.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    GartatiaTransform gen_ret = new GartatiaTransform();
                    translator.Push(L, gen_ret);
                    
                    
                    return 1;
                }
            }
            catch(System.Exception gen_e) {
                // The exception's ToString, with type, message and stack trace, becomes the Lua
                // error text.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to GartatiaTransform constructor!");
        }
        
        
        /// <summary>
        /// Returns 1 for the single number pushed; delay, life, sinFrequency and randomFrequency
        /// all follow this shape.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_delay(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Slot 1 must be a GartatiaTransform. Otherwise the cast or the field read throws,
                // and the catch turns it into a Lua error.
                GartatiaTransform gen_to_be_invoked = (GartatiaTransform)translator.FastGetCSObj(L, 1);
            
			        LuaDLL.Lua.lua_pushnumber(L, gen_to_be_invoked.delay);
            
            
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_life(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GartatiaTransform gen_to_be_invoked = (GartatiaTransform)translator.FastGetCSObj(L, 1);
            
			        LuaDLL.Lua.lua_pushnumber(L, gen_to_be_invoked.life);
            
            
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_transformType(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GartatiaTransform gen_to_be_invoked = (GartatiaTransform)translator.FastGetCSObj(L, 1);
            
			        // transformType goes through the translator's generic Push, so its Lua form
			        // depends on how the translator handles that type rather than on a fixed
			        // conversion here.
			        translator.Push(L, gen_to_be_invoked.transformType);
            
            
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_moveSpeed(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GartatiaTransform gen_to_be_invoked = (GartatiaTransform)translator.FastGetCSObj(L, 1);
            
			        // moveSpeed, rotateSpeed, scaleSpeed, sinRange and randomRange share this
			        // helper, so each read hands Lua a Vector3 built from the field's current
			        // value.
			        translator.PushUnityEngineVector3(L, gen_to_be_invoked.moveSpeed);
            
            
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_rotateSpeed(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GartatiaTransform gen_to_be_invoked = (GartatiaTransform)translator.FastGetCSObj(L, 1);
            
			        translator.PushUnityEngineVector3(L, gen_to_be_invoked.rotateSpeed);
            
            
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_scaleSpeed(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GartatiaTransform gen_to_be_invoked = (GartatiaTransform)translator.FastGetCSObj(L, 1);
            
			        translator.PushUnityEngineVector3(L, gen_to_be_invoked.scaleSpeed);
            
            
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_sinRange(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GartatiaTransform gen_to_be_invoked = (GartatiaTransform)translator.FastGetCSObj(L, 1);
            
			        translator.PushUnityEngineVector3(L, gen_to_be_invoked.sinRange);
            
            
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_sinFrequency(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GartatiaTransform gen_to_be_invoked = (GartatiaTransform)translator.FastGetCSObj(L, 1);
            
			        // sinFrequency crosses like delay and life: the float is widened to a Lua
			        // number without loss.
			        LuaDLL.Lua.lua_pushnumber(L, gen_to_be_invoked.sinFrequency);
            
            
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_randomRange(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GartatiaTransform gen_to_be_invoked = (GartatiaTransform)translator.FastGetCSObj(L, 1);
            
			        translator.PushUnityEngineVector3(L, gen_to_be_invoked.randomRange);
            
            
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_randomFrequency(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GartatiaTransform gen_to_be_invoked = (GartatiaTransform)translator.FastGetCSObj(L, 1);
            
			        LuaDLL.Lua.lua_pushnumber(L, gen_to_be_invoked.randomFrequency);
            
            
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Setters return 0 because they leave nothing for Lua; the target in slot 1 is resolved
        /// before slot 2 is read, so a bad target fails first.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_delay(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GartatiaTransform gen_to_be_invoked = (GartatiaTransform)translator.FastGetCSObj(L, 1);
                // lua_tonumber yields 0 for a value that is neither a number nor a numeric string,
                // so t.delay = nil stores 0 with no error, while a numeric string such as "1.5" is
                // converted and stored as 1.5.
                gen_to_be_invoked.delay = (float)LuaAPI.lua_tonumber(L, 2);
            
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_life(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GartatiaTransform gen_to_be_invoked = (GartatiaTransform)translator.FastGetCSObj(L, 1);
                // The Lua double is narrowed to float, so a Lua value of 0.1 is stored as the
                // nearest float, about 0.100000001490116.
                gen_to_be_invoked.life = (float)LuaAPI.lua_tonumber(L, 2);
            
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_transformType(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GartatiaTransform gen_to_be_invoked = (GartatiaTransform)translator.FastGetCSObj(L, 1);
                // The generic out-parameter Get converts slot 2 into the field's own type and
                // writes it into the field directly; a conversion that throws is reported as a Lua
                // error.
                translator.Get(L, 2, out gen_to_be_invoked.transformType);
            
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_moveSpeed(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GartatiaTransform gen_to_be_invoked = (GartatiaTransform)translator.FastGetCSObj(L, 1);
                // The Vector3 overload of Get fills moveSpeed in place through the out parameter;
                // rotateSpeed, scaleSpeed, sinRange and randomRange are set the same way.
                translator.Get(L, 2, out gen_to_be_invoked.moveSpeed);
            
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_rotateSpeed(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GartatiaTransform gen_to_be_invoked = (GartatiaTransform)translator.FastGetCSObj(L, 1);
                translator.Get(L, 2, out gen_to_be_invoked.rotateSpeed);
            
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_scaleSpeed(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GartatiaTransform gen_to_be_invoked = (GartatiaTransform)translator.FastGetCSObj(L, 1);
                translator.Get(L, 2, out gen_to_be_invoked.scaleSpeed);
            
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_sinRange(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GartatiaTransform gen_to_be_invoked = (GartatiaTransform)translator.FastGetCSObj(L, 1);
                translator.Get(L, 2, out gen_to_be_invoked.sinRange);
            
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_sinFrequency(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GartatiaTransform gen_to_be_invoked = (GartatiaTransform)translator.FastGetCSObj(L, 1);
                // Same numeric path as delay: non-numeric input becomes 0, and a value such as
                // 1e40 overflows to positive infinity when narrowed to float.
                gen_to_be_invoked.sinFrequency = (float)LuaAPI.lua_tonumber(L, 2);
            
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_randomRange(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GartatiaTransform gen_to_be_invoked = (GartatiaTransform)translator.FastGetCSObj(L, 1);
                translator.Get(L, 2, out gen_to_be_invoked.randomRange);
            
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_randomFrequency(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GartatiaTransform gen_to_be_invoked = (GartatiaTransform)translator.FastGetCSObj(L, 1);
                // Like the other numeric setters, this one applies no range check, so a negative
                // value from Lua is stored as given.
                gen_to_be_invoked.randomFrequency = (float)LuaAPI.lua_tonumber(L, 2);
            
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        
		
		
		
		
    }
}
