/*
 * Exposes NotesInfo to Lua as a collection of note data that is filled and read only through
 * methods. Add methods take one note object, and SetBreaks takes a whole list. SortNotes takes no
 * argument, and the four Get methods return lists. __Register puts the nine method callbacks on
 * the instance side, and a no-argument constructor and UnderlyingSystemType on the class side.
 * Each callback takes the instance from Lua stack slot 1 and any argument from slot 2. C#
 * exceptions become Lua errors with the exception text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class NotesInfoWrap
    {
		public NotesInfoWrap()
		{
		}
	
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts 0, 9, 0, 0 mean nine methods and no getters or setters, so the note lists
			// are reachable from Lua only through the Get methods registered below.
			Utils.BeginObjectRegister(typeof(NotesInfo), L, translator, 0, 9, 0, 0, -1);
			
			// AddShortNote, AddLongNote and AddBpmNote add one note per call, while breaks are
			// replaced or supplied as a list through SetBreaks.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddShortNote", _m_AddShortNote);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddLongNote", _m_AddLongNote);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddBpmNote", _m_AddBpmNote);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetBreaks", _m_SetBreaks);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SortNotes", _m_SortNotes);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetShorNotes", _m_GetShorNotes);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetLongNotes", _m_GetLongNotes);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetBpmNotes", _m_GetBpmNotes);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetBreaks", _m_GetBreaks);
            
			Utils.EndObjectRegister(typeof(NotesInfo), L, translator, null, null,
			    null, null, null);

		    Utils.BeginClassRegister(typeof(NotesInfo), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(NotesInfo));
			
			Utils.EndClassRegister(typeof(NotesInfo), L, translator);
		}
		
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				
                // A top of 1 means the call carried no arguments besides the class table; anything
                // else ends in the "invalid arguments" error.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    
                    NotesInfo gen_ret = new NotesInfo();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to NotesInfo constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AddShortNote(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The instance is fetched from slot 1, which a colon call such as info:AddShortNote(n)
            // supplies, with n at slot 2.
            NotesInfo gen_to_be_invoked = (NotesInfo)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    // translator.GetObject converts the Lua value at slot 2 to the requested C#
                    // type before the cast to ShortNote.
                    ShortNote _note = (ShortNote)translator.GetObject(L, 2, typeof(ShortNote));
                    
                    gen_to_be_invoked.AddShortNote( _note );
                    
                    // Adding returns nothing, so no values are pushed and 0 is returned.
                    return 0;
                }
                
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AddLongNote(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            NotesInfo gen_to_be_invoked = (NotesInfo)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    LongNote _note = (LongNote)translator.GetObject(L, 2, typeof(LongNote));
                    
                    gen_to_be_invoked.AddLongNote( _note );
                    
                    return 0;
                }
                
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AddBpmNote(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            NotesInfo gen_to_be_invoked = (NotesInfo)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    BpmNote _note = (BpmNote)translator.GetObject(L, 2, typeof(BpmNote));
                    
                    gen_to_be_invoked.AddBpmNote( _note );
                    
                    return 0;
                }
                
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetBreaks(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            NotesInfo gen_to_be_invoked = (NotesInfo)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    // SetBreaks receives the whole List<BreakNote> in one argument, obtained
                    // through the same GetObject conversion with the list type as target.
                    System.Collections.Generic.List<BreakNote> _breaks = (System.Collections.Generic.List<BreakNote>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<BreakNote>));
                    
                    gen_to_be_invoked.SetBreaks( _breaks );
                    
                    return 0;
                }
                
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SortNotes(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            NotesInfo gen_to_be_invoked = (NotesInfo)translator.FastGetCSObj(L, 1);
            try {
                
                // SortNotes takes no arguments beyond self and returns nothing to Lua.
                gen_to_be_invoked.SortNotes(  );
                
                return 0;
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetShorNotes(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            NotesInfo gen_to_be_invoked = (NotesInfo)translator.FastGetCSObj(L, 1);
            try {
                
                    // The method name GetShorNotes is registered as written, and its list result
                    // is pushed with the translator's general Push as a single return value.
                    System.Collections.Generic.List<ShortNote> gen_ret = gen_to_be_invoked.GetShorNotes(  );
                    translator.Push(L, gen_ret);
                
                return 1;
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetLongNotes(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            NotesInfo gen_to_be_invoked = (NotesInfo)translator.FastGetCSObj(L, 1);
            try {
                
                    System.Collections.Generic.List<LongNote> gen_ret = gen_to_be_invoked.GetLongNotes(  );
                    translator.Push(L, gen_ret);
                
                return 1;
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetBpmNotes(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            NotesInfo gen_to_be_invoked = (NotesInfo)translator.FastGetCSObj(L, 1);
            try {
                
                    System.Collections.Generic.List<BpmNote> gen_ret = gen_to_be_invoked.GetBpmNotes(  );
                    translator.Push(L, gen_ret);
                
                return 1;
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetBreaks(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            NotesInfo gen_to_be_invoked = (NotesInfo)translator.FastGetCSObj(L, 1);
            try {
                
                    // GetBreaks returns the list type that SetBreaks accepts, pushed back the same
                    // way as the other three lists.
                    System.Collections.Generic.List<BreakNote> gen_ret = gen_to_be_invoked.GetBreaks(  );
                    translator.Push(L, gen_ret);
                
                return 1;
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
    }
}
