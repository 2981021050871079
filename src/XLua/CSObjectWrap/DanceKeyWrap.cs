/*
 * Binds DanceKey for Lua. __Register installs eight instance methods, four readable members and
 * three writable ones on the instance metatable, plus a class table whose constructor is
 * __CreateInstance. Every callback finds the ObjectTranslator for the Lua state and takes the
 * DanceKey from stack index 1. It then converts any further arguments, calls or reads the member,
 * and returns how many values it left on the stack. Exceptions thrown while doing so are caught
 * and reported to Lua as errors carrying the exception text.
 */
using System;
using XLua;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    public class DanceKeyWrap 
    {
        public static void __Register(IntPtr L)
        {
	    	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts 8, 4 and 3 line up with the METHOD_IDX, GETTER_IDX and SETTER_IDX
			// registrations below. Every registration sits between BeginObjectRegister and
			// EndObjectRegister, which bracket the tables those calls write into.
			Utils.BeginObjectRegister(typeof(DanceKey), L, translator, 0, 8, 4, 3, -1);
			
		    // These strings are the keys Lua code looks up, so HitEffet and BoomEffet are reached
		    // from Lua by exactly these spellings.
		    Utils.RegisterFunc(L, Utils.METHOD_IDX, "PressKey", _m_PressKey);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ReleaseKey", _m_ReleaseKey);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "MoveInKey", _m_MoveInKey);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "MoveOutKey", _m_MoveOutKey);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "HitEffet", _m_HitEffet);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "BoomEffet", _m_BoomEffet);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "PressEffectStart", _m_PressEffectStart);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "PressEffectEnd", _m_PressEffectEnd);
			
			
			// Getters and setters are keyed separately. m_PressSprites, m_LongPressed and m_KeyId
			// appear in both, while IsPressed has only a getter, so assigning it from Lua finds no
			// setter entry.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsPressed", _g_get_IsPressed);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_PressSprites", _g_get_m_PressSprites);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_LongPressed", _g_get_m_LongPressed);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_KeyId", _g_get_m_KeyId);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_PressSprites", _s_set_m_PressSprites);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_LongPressed", _s_set_m_LongPressed);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_KeyId", _s_set_m_KeyId);
            
			
			Utils.EndObjectRegister(typeof(DanceKey), L, translator, null, null, null, null, null);
            // Declares one class field, the UnderlyingSystemType entry below, and no static
            // getters or setters.
            Utils.BeginClassRegister(typeof(DanceKey), L, __CreateInstance, 1, 0, 0);
			
			// Stores the System.Type of DanceKey on the class table so Lua code can reach it under
			// UnderlyingSystemType.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(DanceKey));
			Utils.EndClassRegister(typeof(DanceKey), L, translator);
        }
		
		/// <summary>
		/// The attribute marks each static callback so native Lua code can invoke it through a
		/// lua_CSFunction pointer under AOT compilation.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				// A call with only the single stack value creates a DanceKey. Any extra argument
				// skips to the invalid-arguments error, and a constructor exception becomes a Lua
				// error.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					DanceKey gen_ret = new DanceKey();
					translator.Push(L, gen_ret);
                    return 1;
				}
				
			}
			catch(Exception gen_e) 
			{
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to DanceKey constructor!");
            
        }
		
		
        
		
        
        
        /// <summary>
        /// Dispatches on argument shape. key:PressKey(true) leaves two stack values with a boolean
        /// at index 2 and calls PressKey(true). key:PressKey() leaves one value and calls
        /// PressKey(false). key:PressKey(1) leaves two values but a number at index 2, matches
        /// neither branch and ends in the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_PressKey(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The receiver is fetched before the try block, so only exceptions from argument
            // handling and the call itself are turned into Lua errors here.
            DanceKey gen_to_be_invoked = (DanceKey)translator.FastGetCSObj(L, 1);
            
			
            				
				
				// The count includes the receiver at index 1, so a count of one means Lua passed
				// no arguments.
				int gen_param_count = LuaAPI.lua_gettop(L);
				
			try {
				if(gen_param_count == 2&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 2)) 
                {
                    // The type test above guarantees a real boolean here, so lua_toboolean is not
                    // coercing nil or another value.
                    bool _isSelect = LuaAPI.lua_toboolean(L, 2);
                    
                    gen_to_be_invoked.PressKey( _isSelect );
                    
                    
                    
                    return 0;
                }
				if(gen_param_count == 1) 
                {
                    
                    gen_to_be_invoked.PressKey( false );
                    
                    
                    
                    return 0;
                }
				
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to DanceKey.PressKey!");
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ReleaseKey(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceKey gen_to_be_invoked = (DanceKey)translator.FastGetCSObj(L, 1);
            
			try {
                // Like the other no-argument methods below, ReleaseKey ignores any extra Lua
                // arguments after the receiver rather than rejecting them, and it leaves no return
                // value.
                gen_to_be_invoked.ReleaseKey(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_MoveInKey(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceKey gen_to_be_invoked = (DanceKey)translator.FastGetCSObj(L, 1);
            
			try {
                // MoveInKey and MoveOutKey are separate entries, and the wrapper keeps no state
                // between calls, so any pairing of the two is left to DanceKey and its Lua
                // callers.
                gen_to_be_invoked.MoveInKey(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_MoveOutKey(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceKey gen_to_be_invoked = (DanceKey)translator.FastGetCSObj(L, 1);
            
			try {
                gen_to_be_invoked.MoveOutKey(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_HitEffet(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceKey gen_to_be_invoked = (DanceKey)translator.FastGetCSObj(L, 1);
            
			try {
                gen_to_be_invoked.HitEffet(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_BoomEffet(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceKey gen_to_be_invoked = (DanceKey)translator.FastGetCSObj(L, 1);
            
			try {
                gen_to_be_invoked.BoomEffet(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_PressEffectStart(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceKey gen_to_be_invoked = (DanceKey)translator.FastGetCSObj(L, 1);
            
			try {
                // PressEffectStart and PressEffectEnd are independent entries, and nothing here
                // checks the order in which Lua calls them.
                gen_to_be_invoked.PressEffectStart(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_PressEffectEnd(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceKey gen_to_be_invoked = (DanceKey)translator.FastGetCSObj(L, 1);
            
			try {
                gen_to_be_invoked.PressEffectEnd(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
		
		
		
		/// <summary>
		/// Getters receive the DanceKey at index 1 and push exactly one value, hence the return of
		/// 1 after the try.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_IsPressed(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DanceKey gen_to_be_invoked = (DanceKey)translator.FastGetCSObj(L, 1);
                // IsPressed is pushed as a native Lua boolean rather than as a wrapped object.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsPressed);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_PressSprites(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DanceKey gen_to_be_invoked = (DanceKey)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_PressSprites);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_LongPressed(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DanceKey gen_to_be_invoked = (DanceKey)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_LongPressed);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_KeyId(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DanceKey gen_to_be_invoked = (DanceKey)translator.FastGetCSObj(L, 1);
                // m_KeyId is pushed with PushDanceKeyIndex, while its setter reads the value back
                // with translator.Get. These are the two DanceKeyIndex conversion points in this
                // binding.
                translator.PushDanceKeyIndex(L, gen_to_be_invoked.m_KeyId);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		
        
		
		/// <summary>
		/// Setters find the target at index 1 and the new value at index 2. They push nothing,
		/// hence the return of 0.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_PressSprites(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DanceKey gen_to_be_invoked = (DanceKey)translator.FastGetCSObj(L, 1);
                // The cast is applied to what GetObject returns for index 2, and a thrown
                // conversion or cast failure ends in the catch as a Lua error.
                gen_to_be_invoked.m_PressSprites = (UnityEngine.GameObject[])translator.GetObject(L, 2, typeof(UnityEngine.GameObject[]));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_LongPressed(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DanceKey gen_to_be_invoked = (DanceKey)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_LongPressed = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_KeyId(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DanceKey gen_to_be_invoked = (DanceKey)translator.FastGetCSObj(L, 1);
                // The enum is read into a temporary through the out parameter and only then
                // assigned, so the field stays unchanged if Get throws.
                DanceKeyIndex gen_cl_tmp;translator.Get(L, 2, out gen_cl_tmp);
                    gen_to_be_invoked.m_KeyId = gen_cl_tmp;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
		
		
		
    }
}
