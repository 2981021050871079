/*
 * Lets Lua scripts write iTween's static default settings and the inProgress member of an iTween
 * instance; each method is a Lua C callback that reads the new value off the Lua stack and stores
 * it. Static setters read the value from stack slot 1, since no object precedes it, while the
 * instance setter takes the iTween object from slot 1 and the value from slot 2. Numbers are read
 * as Lua doubles and narrowed to float, and easing settings are converted by the ObjectTranslator
 * into iTween.EasingType. Every method returns 0 because a setter leaves no results, and managed
 * exceptions become Lua errors.
 */
using System;
using XLua;
using UnityEngine;




namespace XLua.CSObjectWrap
{
    public partial class iTweenWrap
    {
        /// <summary>
        /// Unlike the numeric setters, this one needs the ObjectTranslator bound to the Lua state
        /// L, because the value is converted to iTween.EasingType by translator.Get rather than
        /// read as a number.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_audioDefaultTransition(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				// Get fills gen_value through its out parameter before the assignment runs, so a
				// conversion that throws jumps to the catch and leaves audioDefaultTransition at
				// its previous value.
				iTween.EasingType gen_value;translator.Get(L, 1, out gen_value);
				iTween.audioDefaultTransition = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returning 0 tells Lua that nothing was pushed; the assignment is this callback's
            // only effect.
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_audioDefaultVolume(System.IntPtr L)
        {
		    
			try {
				
				    // lua_tonumber gives the slot as a double, converting numeric strings such as
				    // "0.5", and gives 0 for anything with no numeric form, so nil, a table or
				    // "0.5x" sets the volume to 0 instead of raising an error.
				    iTween.audioDefaultVolume = (float)LuaDLL.Lua.lua_tonumber(L, 1);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_audioDefaultPitch(System.IntPtr L)
        {
		    
			try {
				
				    // The double-to-float cast loses precision: a Lua 1/3, 0.3333333333333333, is
				    // stored as 0.33333334f.
				    iTween.audioDefaultPitch = (float)LuaDLL.Lua.lua_tonumber(L, 1);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_shakeDefaultTime(System.IntPtr L)
        {
		    
			try {
				
				    // No range check is made here: negative numbers and NaN are stored as given,
				    // and a magnitude past float range such as 1e40 becomes positive infinity
				    // after the cast.
				    iTween.shakeDefaultTime = (float)LuaDLL.Lua.lua_tonumber(L, 1);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_shakeDefaultDelay(System.IntPtr L)
        {
		    
			try {
				
				    // A Lua boolean has no numeric form, so passing true stores 0 rather than 1.
				    iTween.shakeDefaultDelay = (float)LuaDLL.Lua.lua_tonumber(L, 1);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_punchRotationDefaultTime(System.IntPtr L)
        {
		    
			try {
				
				    // Whole numbers convert exactly only up to 2^24: 2 becomes 2f, but 16777217 is
				    // stored as 16777216.
				    iTween.punchRotationDefaultTime = (float)LuaDLL.Lua.lua_tonumber(L, 1);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_punchRotationDefaultDelay(System.IntPtr L)
        {
		    
			try {
				
				    // Only stack slot 1 is read; any extra values passed along with it are
				    // ignored.
				    iTween.punchRotationDefaultDelay = (float)LuaDLL.Lua.lua_tonumber(L, 1);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_punchPositionDefaultTime(System.IntPtr L)
        {
		    
			try {
				
				    // Static members are shared across the whole program, so a value set here from
				    // any Lua state is what every later read of iTween.punchPositionDefaultTime
				    // sees.
				    iTween.punchPositionDefaultTime = (float)LuaDLL.Lua.lua_tonumber(L, 1);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_punchPositionDefaultDelay(System.IntPtr L)
        {
		    
			try {
				
				    iTween.punchPositionDefaultDelay = (float)LuaDLL.Lua.lua_tonumber(L, 1);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_punchScaleDefaultTime(System.IntPtr L)
        {
		    
			try {
				
				    // Each setter writes a single member, so setting punchScaleDefaultTime leaves
				    // punchScaleDefaultDelay and every other default unchanged.
				    iTween.punchScaleDefaultTime = (float)LuaDLL.Lua.lua_tonumber(L, 1);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_punchScaleDefaultDelay(System.IntPtr L)
        {
		    
			try {
				
				    // The catch covers exceptions thrown while assigning the static member;
				    // lua_tonumber itself reports a non-number by returning 0, not by throwing.
				    iTween.punchScaleDefaultDelay = (float)LuaDLL.Lua.lua_tonumber(L, 1);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_fadeDefaultTime(System.IntPtr L)
        {
		    
			try {
				
				    // Lua's string conversion tolerates surrounding spaces, so " 2.5 " stores
				    // 2.5f, while an empty string stores 0.
				    iTween.fadeDefaultTime = (float)LuaDLL.Lua.lua_tonumber(L, 1);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_fadeDefaultDelay(System.IntPtr L)
        {
		    
			try {
				
				    iTween.fadeDefaultDelay = (float)LuaDLL.Lua.lua_tonumber(L, 1);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_fadeDefaultTransition(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				iTween.EasingType gen_value;translator.Get(L, 1, out gen_value);
				iTween.fadeDefaultTransition = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_moveDefaultTime(System.IntPtr L)
        {
		    
			try {
				
				    iTween.moveDefaultTime = (float)LuaDLL.Lua.lua_tonumber(L, 1);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_moveDefaultDelay(System.IntPtr L)
        {
		    
			try {
				
				    iTween.moveDefaultDelay = (float)LuaDLL.Lua.lua_tonumber(L, 1);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_moveDefaultTransition(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				iTween.EasingType gen_value;translator.Get(L, 1, out gen_value);
				iTween.moveDefaultTransition = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_moveDefaultLookSpeed(System.IntPtr L)
        {
		    
			try {
				
				    // Fractions are kept only within float precision: 0.1 is stored as 0.1f, which
				    // reads back as 0.100000001490116 when widened to double.
				    iTween.moveDefaultLookSpeed = (float)LuaDLL.Lua.lua_tonumber(L, 1);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_lookDefaultTime(System.IntPtr L)
        {
		    
			try {
				
				    // lua_tonumber reads the slot without popping it; Lua discards whatever
				    // remains on the callback's stack when it returns 0, so nothing needs popping
				    // here.
				    iTween.lookDefaultTime = (float)LuaDLL.Lua.lua_tonumber(L, 1);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_lookDefaultDelay(System.IntPtr L)
        {
		    
			try {
				
				    iTween.lookDefaultDelay = (float)LuaDLL.Lua.lua_tonumber(L, 1);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_lookDefaultTransition(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				iTween.EasingType gen_value;translator.Get(L, 1, out gen_value);
				iTween.lookDefaultTransition = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_moveBezierDefaultTime(System.IntPtr L)
        {
		    
			try {
				
				    // A value of 0 is stored as is; nothing here tells an explicit 0 apart from a
				    // non-numeric argument that lua_tonumber also turns into 0.
				    iTween.moveBezierDefaultTime = (float)LuaDLL.Lua.lua_tonumber(L, 1);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_moveBezierDefaultDelay(System.IntPtr L)
        {
		    
			try {
				
				    // math.huge from Lua is stored as float positive infinity, since the cast
				    // keeps infinities.
				    iTween.moveBezierDefaultDelay = (float)LuaDLL.Lua.lua_tonumber(L, 1);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_moveBezierDefaultTransition(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				iTween.EasingType gen_value;translator.Get(L, 1, out gen_value);
				iTween.moveBezierDefaultTransition = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_moveBezierDefaultLookSpeed(System.IntPtr L)
        {
		    
			try {
				
				    iTween.moveBezierDefaultLookSpeed = (float)LuaDLL.Lua.lua_tonumber(L, 1);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_scaleDefaultTime(System.IntPtr L)
        {
		    
			try {
				
				    // Values too small for float, such as 1e-50, become 0 after the cast.
				    iTween.scaleDefaultTime = (float)LuaDLL.Lua.lua_tonumber(L, 1);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_scaleDefaultDelay(System.IntPtr L)
        {
		    
			try {
				
				    iTween.scaleDefaultDelay = (float)LuaDLL.Lua.lua_tonumber(L, 1);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_scaleDefaultTransition(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				iTween.EasingType gen_value;translator.Get(L, 1, out gen_value);
				iTween.scaleDefaultTransition = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_rotateDefaultTime(System.IntPtr L)
        {
		    
			try {
				
				    // The cast rounds to the nearest float, so 0.7 becomes 0.699999988f, slightly
				    // below the Lua value.
				    iTween.rotateDefaultTime = (float)LuaDLL.Lua.lua_tonumber(L, 1);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_rotateDefaultDelay(System.IntPtr L)
        {
		    
			try {
				
				    iTween.rotateDefaultDelay = (float)LuaDLL.Lua.lua_tonumber(L, 1);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_rotateDefaultTransition(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				iTween.EasingType gen_value;translator.Get(L, 1, out gen_value);
				iTween.rotateDefaultTransition = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_colorDefaultTime(System.IntPtr L)
        {
		    
			try {
				
				    iTween.colorDefaultTime = (float)LuaDLL.Lua.lua_tonumber(L, 1);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_colorDefaultDelay(System.IntPtr L)
        {
		    
			try {
				
				    iTween.colorDefaultDelay = (float)LuaDLL.Lua.lua_tonumber(L, 1);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_colorDefaultTransition(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				iTween.EasingType gen_value;translator.Get(L, 1, out gen_value);
				// All EasingType setters in this class follow the same order: translator lookup,
				// conversion into a local, then one static assignment.
				iTween.colorDefaultTransition = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_lookToUpdateDefaultSpeed(System.IntPtr L)
        {
		    
			try {
				
				    iTween.lookToUpdateDefaultSpeed = (float)LuaDLL.Lua.lua_tonumber(L, 1);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_moveToUpdateDefaultTime(System.IntPtr L)
        {
		    
			try {
				
				    // Every numeric setter here repeats the same two steps, reading slot 1 with
				    // lua_tonumber and casting; none keeps state of its own, so they can be called
				    // in any order.
				    iTween.moveToUpdateDefaultTime = (float)LuaDLL.Lua.lua_tonumber(L, 1);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// This is the one setter that targets an object, so it needs the translator to recover the
        /// iTween from slot 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_inProgress(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                // A slot-1 value that is not an iTween fails the cast with InvalidCastException,
                // and a null result fails at the assignment; both reach the catch.
                iTween gen_to_be_invoked = (iTween)translator.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua truth: only nil and false give false, so 0 and the
                // empty string set inProgress to true.
                gen_to_be_invoked.inProgress = LuaDLL.Lua.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
    }
}
