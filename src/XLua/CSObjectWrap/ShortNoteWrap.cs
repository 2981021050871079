/*
 * Exposes ShortNote to Lua through xLua. __Register runs against one Lua state. It fills the
 * per-instance tables with three methods, nine property getters and three setters, then builds a
 * class table whose call is routed to __CreateInstance. Each instance callback looks up the
 * ObjectTranslator for L, takes the ShortNote from stack index 1 and its arguments from index 2
 * on, converts them to C# values, invokes the member and returns how many values it pushed.
 * Overloads are chosen by argument count and Lua type. Exceptions caught in the try blocks become
 * Lua errors carrying the exception text.
 */
using System;
using XLua;
namespace XLua.CSObjectWrap
{
    using UnityEngine;
    public class ShortNoteWrap
    {
        
        
		public ShortNoteWrap()
		{
		}
		
		/// <summary>
		/// Builds the Lua view of ShortNote for state L. The object-register block fills the
		/// instance tables and the class-register block creates the callable class table; each
		/// RegisterFunc sits between its Begin and End call.
		/// </summary>
		public static void __Register(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts 0, 3, 9 and 3 line up with no metamethods, the three methods, the nine
			// getters and the three setters registered below.
			Utils.BeginObjectRegister(typeof(ShortNote), L, translator, 0, 3, 9, 3, -1);
			
			// These strings are the keys Lua code indexes, so Lua must spell them exactly as
			// written, including the lower-case notestate.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetObj", _m_SetObj);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetFinger", _m_SetFinger);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnMiss", _m_OnMiss);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "KeyIndex", _g_get_KeyIndex);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "NoteNum", _g_get_NoteNum);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Line", _g_get_Line);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "NoteObject", _g_get_NoteObject);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "JudgeObject", _g_get_JudgeObject);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "FingerObject", _g_get_FingerObject);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "NotePos", _g_get_NotePos);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "JudgedLine", _g_get_JudgedLine);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "notestate", _g_get_notestate);
			// Only NoteNum, JudgedLine and notestate get setters, so KeyIndex, Line, NotePos and
			// the three object properties are read-only from Lua.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "NoteNum", _s_set_NoteNum);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "JudgedLine", _s_set_JudgedLine);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "notestate", _s_set_notestate);
            
			Utils.EndObjectRegister(typeof(ShortNote), L, translator, null, null,
			    null, null, null);

		    // The counts 1, 0, 0 mean one class field, UnderlyingSystemType, and no static getters
		    // or setters.
		    Utils.BeginClassRegister(typeof(ShortNote), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ShortNote));
			
            
			
			Utils.EndClassRegister(typeof(ShortNote), L, translator);
        }
		
		/// <summary>
		/// Runs when Lua calls the ShortNote class table. Index 1 holds that table, so constructor
		/// arguments start at index 2 and lua_gettop is the argument count plus one. The three
		/// overloads are tried from longest to shortest, and each needs a DanceKeyIndex at index 2
		/// followed by Lua numbers.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				// Six slots means five arguments: key, note number, line, note position and judged
				// line. For example, ShortNote(k, 12, 3, 0.5, 2.0) gives top 6 and lands here. A
				// string such as "12" fails the LUA_TNUMBER check even though Lua could coerce it.
				if(LuaDLL.Lua.lua_gettop(L) == 6 && translator.Assignable<DanceKeyIndex>(L, 2)&& LuaTypes.LUA_TNUMBER == LuaDLL.Lua.lua_type(L, 3)&& LuaTypes.LUA_TNUMBER == LuaDLL.Lua.lua_type(L, 4)&& LuaTypes.LUA_TNUMBER == LuaDLL.Lua.lua_type(L, 5)&& LuaTypes.LUA_TNUMBER == LuaDLL.Lua.lua_type(L, 6))
				{
					DanceKeyIndex _keyIndex;translator.Get(L, 2, out _keyIndex);
                    // lua_type reports every number as LUA_TNUMBER, so a fractional value for
                    // noteNum or line passes the check and is converted by xlua_tointeger rather
                    // than rejected.
                    int _noteNum = LuaDLL.Lua.xlua_tointeger(L, 3);
                    int _line = LuaDLL.Lua.xlua_tointeger(L, 4);
                    // Lua numbers are narrowed to float here for the position and judged line.
                    float _notePos = (float)LuaDLL.Lua.lua_tonumber(L, 5);
                    float _judgedLine = (float)LuaDLL.Lua.lua_tonumber(L, 6);
                    
                    ShortNote gen_ret = new ShortNote(_keyIndex, _noteNum, _line, _notePos, _judgedLine);
                    translator.Push(L, gen_ret);
                    return 1;
                }
				// Top 5 drops the judged line and selects the four-argument constructor, as in
				// ShortNote(k, 12, 3, 0.5).
				if(LuaDLL.Lua.lua_gettop(L) == 5 && translator.Assignable<DanceKeyIndex>(L, 2)&& LuaTypes.LUA_TNUMBER == LuaDLL.Lua.lua_type(L, 3)&& LuaTypes.LUA_TNUMBER == LuaDLL.Lua.lua_type(L, 4)&& LuaTypes.LUA_TNUMBER == LuaDLL.Lua.lua_type(L, 5))
				{
					DanceKeyIndex _keyIndex;translator.Get(L, 2, out _keyIndex);
                    int _noteNum = LuaDLL.Lua.xlua_tointeger(L, 3);
                    int _line = LuaDLL.Lua.xlua_tointeger(L, 4);
                    float _notePos = (float)LuaDLL.Lua.lua_tonumber(L, 5);
                    
                    ShortNote gen_ret = new ShortNote(_keyIndex, _noteNum, _line, _notePos);
                    translator.Push(L, gen_ret);
                    return 1;
                }
				// Top 4 passes only the key, the note number and the line.
				if(LuaDLL.Lua.lua_gettop(L) == 4 && translator.Assignable<DanceKeyIndex>(L, 2)&& LuaTypes.LUA_TNUMBER == LuaDLL.Lua.lua_type(L, 3)&& LuaTypes.LUA_TNUMBER == LuaDLL.Lua.lua_type(L, 4))
				{
					DanceKeyIndex _keyIndex;translator.Get(L, 2, out _keyIndex);
                    int _noteNum = LuaDLL.Lua.xlua_tointeger(L, 3);
                    int _line = LuaDLL.Lua.xlua_tointeger(L, 4);
                    
                    ShortNote gen_ret = new ShortNote(_keyIndex, _noteNum, _line);
                    translator.Push(L, gen_ret);
                    return 1;
                }
				
			}
			catch(System.Exception gen_e) {
				// The message includes the exception's ToString output, which holds its type,
				// message and stack trace.
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached when no overload matched, for example a call with no arguments (top 1) or a
            // string where a number is expected.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to ShortNote constructor!");
            
        }
        
		
		/// <summary>
		/// Lua calls this as note:SetObj(...), so index 1 is the ShortNote and gen_param_count
		/// includes it. Three slots select SetObj(noteObj, judgeObj) and two select
		/// SetObj(noteObj). Any other count, or an argument that is not assignable to GameObject,
		/// ends in the invalid-arguments error.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetObj(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ShortNote gen_to_be_invoked = (ShortNote)translator.FastGetCSObj(L, 1);
            int gen_param_count = LuaDLL.Lua.lua_gettop(L);
            
            try {
                if(gen_param_count == 3&& translator.Assignable<UnityEngine.GameObject>(L, 2)&& translator.Assignable<UnityEngine.GameObject>(L, 3)) 
                {
                    UnityEngine.GameObject _noteObj = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                    UnityEngine.GameObject _judgeObj = (UnityEngine.GameObject)translator.GetObject(L, 3, typeof(UnityEngine.GameObject));
                    gen_to_be_invoked.SetObj( _noteObj, _judgeObj );
                    
                    
                    
                    // Returning 0 tells Lua that the call yields no values.
                    return 0;
                }
                if(gen_param_count == 2&& translator.Assignable<UnityEngine.GameObject>(L, 2)) 
                {
                    UnityEngine.GameObject _noteObj = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                    gen_to_be_invoked.SetObj( _noteObj );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to ShortNote.SetObj!");
            
        }
        
        /// <summary>
        /// Only one form of SetFinger is wrapped, so the argument count and type are not checked.
        /// Whatever sits at index 2 is fetched as a GameObject and passed on, and exceptions inside
        /// the try become Lua errors.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetFinger(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ShortNote gen_to_be_invoked = (ShortNote)translator.FastGetCSObj(L, 1);
            
            try {
                
                {
                    UnityEngine.GameObject _gameObject = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                    gen_to_be_invoked.SetFinger( _gameObject );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Takes nothing beyond the instance, so any extra Lua arguments are ignored.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnMiss(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ShortNote gen_to_be_invoked = (ShortNote)translator.FastGetCSObj(L, 1);
            
            try {
                
                {
                    
                    gen_to_be_invoked.OnMiss(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Getters run on property reads such as note.KeyIndex, push exactly one value and return
        /// 1. KeyIndex goes through the translator's dedicated PushDanceKeyIndex helper rather than
        /// the generic Push.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_KeyIndex(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShortNote gen_to_be_invoked = (ShortNote)translator.FastGetCSObj(L, 1);
                translator.PushDanceKeyIndex(L, gen_to_be_invoked.KeyIndex);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_NoteNum(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShortNote gen_to_be_invoked = (ShortNote)translator.FastGetCSObj(L, 1);
                // NoteNum and Line reach Lua as integers.
                LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.NoteNum);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Line(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShortNote gen_to_be_invoked = (ShortNote)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.Line);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_NoteObject(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShortNote gen_to_be_invoked = (ShortNote)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.NoteObject);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_JudgeObject(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShortNote gen_to_be_invoked = (ShortNote)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.JudgeObject);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_FingerObject(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShortNote gen_to_be_invoked = (ShortNote)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.FingerObject);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_NotePos(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShortNote gen_to_be_invoked = (ShortNote)translator.FastGetCSObj(L, 1);
                // NotePos is pushed as a Vector2, even though the constructor takes a single float
                // for the note position.
                translator.PushUnityEngineVector2(L, gen_to_be_invoked.NotePos);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_JudgedLine(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShortNote gen_to_be_invoked = (ShortNote)translator.FastGetCSObj(L, 1);
                // The float is widened to a Lua number, so a value set from Lua reads back
                // float-rounded. For example, setting 0.1 reads back about 0.10000000149.
                LuaDLL.Lua.lua_pushnumber(L, gen_to_be_invoked.JudgedLine);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_notestate(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShortNote gen_to_be_invoked = (ShortNote)translator.FastGetCSObj(L, 1);
                translator.PushNOTESTATE(L, gen_to_be_invoked.notestate);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Setters run on assignments such as note.NoteNum = 5. The new value sits at index 2, and
        /// nothing is returned to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_NoteNum(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShortNote gen_to_be_invoked = (ShortNote)translator.FastGetCSObj(L, 1);
                // No type check is made; the value at index 2 is converted with xlua_tointeger
                // whatever its Lua type.
                gen_to_be_invoked.NoteNum = LuaDLL.Lua.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_JudgedLine(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShortNote gen_to_be_invoked = (ShortNote)translator.FastGetCSObj(L, 1);
                // The narrowing from Lua number to float here is where the rounding seen by the
                // JudgedLine getter comes from.
                gen_to_be_invoked.JudgedLine = (float)LuaDLL.Lua.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_notestate(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShortNote gen_to_be_invoked = (ShortNote)translator.FastGetCSObj(L, 1);
                // NOTESTATE is read through the translator's typed Get, and the property is
                // assigned only after that read completes.
                NOTESTATE gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.notestate = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
