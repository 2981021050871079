/*
 * Exposes GameRecorder to Lua: ten instance methods, five field or property getters with matching
 * setters, and a constructor reached by calling the class table. Each bridge function finds the
 * ObjectTranslator for the calling state and takes the GameRecorder from stack slot 1. It converts
 * the argument in slot 2 to the C# parameter type, calls the member, and pushes any result before
 * returning how many values it pushed. Save is the one member with two overloads, and its bridge
 * picks between them from the number and types of the Lua arguments. Every C# exception is caught
 * and reported to Lua as a Lua error with the exception text.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    using System.Collections.Generic;
    using UnityEngine;
    using XLua;
    /// <summary>
    /// Only static bridge functions live here; nothing in the class keeps state between calls.
    /// </summary>
    public class GameRecorderWrap
    {
        public GameRecorderWrap()
        {
        }
        /// <summary>
        /// Must run for a Lua state before scripts can reach GameRecorder members there; the
        /// registrations belong between the Begin and End calls of the object and the class.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The 10, 5 and 5 match the ten METHOD_IDX, five GETTER_IDX and five SETTER_IDX
            // registrations below; both the overloaded Save and the overloads it dispatches to
            // count as one method name.
            Utils.BeginObjectRegister(typeof(GameRecorder), L, translator, 0, 10, 5, 5, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetRecordNotesText", new XLua.LuaDLL.lua_CSFunction(_m_SetRecordNotesText));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetRecordNotesText", new XLua.LuaDLL.lua_CSFunction(_m_GetRecordNotesText));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetRecordLrcText", new XLua.LuaDLL.lua_CSFunction(_m_SetRecordLrcText));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetRecordLrcText", new XLua.LuaDLL.lua_CSFunction(_m_GetRecordLrcText));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddMediaComment", new XLua.LuaDLL.lua_CSFunction(_m_AddMediaComment));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetMediaComment", new XLua.LuaDLL.lua_CSFunction(_m_GetMediaComment));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Save", new XLua.LuaDLL.lua_CSFunction(_m_Save));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "setHotGoals", new XLua.LuaDLL.lua_CSFunction(_m_setHotGoals));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "getHotGoals", new XLua.LuaDLL.lua_CSFunction(_m_getHotGoals));
            // Load is registered under one name and its bridge takes a single Stream argument.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Load", new XLua.LuaDLL.lua_CSFunction(_m_Load));
            // All five data members get both a getter and a setter, so from Lua each can be read
            // and assigned.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "roomInfo", new XLua.LuaDLL.lua_CSFunction(_g_get_roomInfo));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "gameVer", new XLua.LuaDLL.lua_CSFunction(_g_get_gameVer));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "recordVer", new XLua.LuaDLL.lua_CSFunction(_g_get_recordVer));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "recordNotesText", new XLua.LuaDLL.lua_CSFunction(_g_get_recordNotesText));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "recordLrcText", new XLua.LuaDLL.lua_CSFunction(_g_get_recordLrcText));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "roomInfo", new XLua.LuaDLL.lua_CSFunction(_s_set_roomInfo));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "gameVer", new XLua.LuaDLL.lua_CSFunction(_s_set_gameVer));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "recordVer", new XLua.LuaDLL.lua_CSFunction(_s_set_recordVer));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "recordNotesText", new XLua.LuaDLL.lua_CSFunction(_s_set_recordNotesText));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "recordLrcText", new XLua.LuaDLL.lua_CSFunction(_s_set_recordLrcText));
            Utils.EndObjectRegister(typeof(GameRecorder), L, translator, null, null, null, null, null);
            // The 1 accounts for the single class field UnderlyingSystemType registered on the
            // next line.
            Utils.BeginClassRegister(typeof(GameRecorder), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(GameRecorder));
            Utils.EndClassRegister(typeof(GameRecorder), L, translator);
        }

        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                // The class table sits in slot 1 when Lua calls it, so a count of one means
                // GameRecorder() was called with no arguments; any argument makes the count larger
                // and leads to the error below.
                if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    GameRecorder __cl_gen_ret = new GameRecorder();
                    translator.Push(L, __cl_gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // Exceptions from the GameRecorder constructor reach Lua as errors whose message
                // starts with the fixed prefix followed by the exception text.
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached for every argument count other than one.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to GameRecorder constructor!");
            
        }
        
        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetRecordNotesText(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The receiver comes from slot 1, as in recorder:SetRecordNotesText(s); a wrong
                // type fails the cast and is reported to Lua through the catch.
                GameRecorder gen_to_be_invoked = (GameRecorder)translator.FastGetCSObj(L, 1);
                {
                    // A Lua number becomes its text form and a nil becomes null, which
                    // SetRecordNotesText then receives unchanged.
                    string recordNotesText = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.SetRecordNotesText( recordNotesText );
                    
                    
                    
                    // No value is returned to Lua.
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetRecordNotesText(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GameRecorder gen_to_be_invoked = (GameRecorder)translator.FastGetCSObj(L, 1);
                {
                    
                    // The string returned by GetRecordNotesText is pushed as a Lua string, and the
                    // 1 below tells Lua one value was pushed.
                    string gen_ret = gen_to_be_invoked.GetRecordNotesText(  );
                    LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetRecordLrcText(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GameRecorder gen_to_be_invoked = (GameRecorder)translator.FastGetCSObj(L, 1);
                {
                    // Converted the same way as the notes text: numbers become text, nil becomes
                    // null.
                    string recordLrcText = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.SetRecordLrcText( recordLrcText );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetRecordLrcText(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GameRecorder gen_to_be_invoked = (GameRecorder)translator.FastGetCSObj(L, 1);
                {
                    
                    // Mirrors GetRecordNotesText, pushing the lrc text as the single result.
                    string gen_ret = gen_to_be_invoked.GetRecordLrcText(  );
                    LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AddMediaComment(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GameRecorder gen_to_be_invoked = (GameRecorder)translator.FastGetCSObj(L, 1);
                {
                    // Slot 2 goes through the translator and is cast to BELROREN.MediaComment; a
                    // value of another type throws and becomes a Lua error.
                    BELROREN.MediaComment mc = (BELROREN.MediaComment)translator.GetObject(L, 2, typeof(BELROREN.MediaComment));
                    
                    gen_to_be_invoked.AddMediaComment( mc );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetMediaComment(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GameRecorder gen_to_be_invoked = (GameRecorder)translator.FastGetCSObj(L, 1);
                {
                    
                    // The list is pushed through the translator as one value, so Lua receives a
                    // single object and returning 1 reports it.
                    System.Collections.Generic.List<BELROREN.MediaComment> gen_ret = gen_to_be_invoked.GetMediaComment(  );
                    translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Save(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GameRecorder gen_to_be_invoked = (GameRecorder)translator.FastGetCSObj(L, 1);
            
            
                // The argument count, including the receiver in slot 1, is what selects the Save
                // overload.
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Two slots with a string or nil in slot 2 select Save(filepath);
                // recorder:Save("a") gives count 2 with a string and lands here, while
                // recorder:Save(5) has count 2 but a number, so it matches neither branch and ends
                // in the invalid-arguments error.
                if(gen_param_count == 2&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)) 
                {
                    // A nil in slot 2 passed the type check above and reaches Save(filepath) as
                    // null.
                    string filepath = LuaAPI.lua_tostring(L, 2);
                    
                        bool gen_ret = gen_to_be_invoked.Save( filepath );
                        // The boolean returned by Save goes back to Lua as a native boolean.
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // Only the receiver on the stack, as with recorder:Save(), selects the
                // parameterless overload.
                if(gen_param_count == 1) 
                {
                    
                        bool gen_ret = gen_to_be_invoked.Save(  );
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when neither branch matched, such as a non-string second argument or three
            // or more slots.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to GameRecorder.Save!");
                
        }
        
        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_setHotGoals(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GameRecorder gen_to_be_invoked = (GameRecorder)translator.FastGetCSObj(L, 1);
                {
                    // Slot 2 is read as a Lua integer and passed to setHotGoals as an int.
                    int hot = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.setHotGoals( hot );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_getHotGoals(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GameRecorder gen_to_be_invoked = (GameRecorder)translator.FastGetCSObj(L, 1);
                {
                    
                    int gen_ret = gen_to_be_invoked.getHotGoals(  );
                    // The int result goes back as a Lua integer, the one value reported by the
                    // return below.
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Load(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GameRecorder gen_to_be_invoked = (GameRecorder)translator.FastGetCSObj(L, 1);
                {
                    // Slot 2 must convert to a System.IO.Stream through the translator; anything
                    // else fails the cast and is reported as a Lua error.
                    System.IO.Stream fs = (System.IO.Stream)translator.GetObject(L, 2, typeof(System.IO.Stream));
                    
                    // Load returns nothing here, so the bridge pushes no result.
                    gen_to_be_invoked.Load( fs );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_roomInfo(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GameRecorder gen_to_be_invoked = (GameRecorder)translator.FastGetCSObj(L, 1);
                    // Getters read from the object in slot 1 and push one value; the trailing
                    // return 1 is reached only when no exception was thrown.
                    translator.Push(L, gen_to_be_invoked.roomInfo);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_gameVer(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GameRecorder gen_to_be_invoked = (GameRecorder)translator.FastGetCSObj(L, 1);
                    // gameVer is pushed as a Lua string.
                    LuaAPI.lua_pushstring(L, gen_to_be_invoked.gameVer);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_recordVer(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GameRecorder gen_to_be_invoked = (GameRecorder)translator.FastGetCSObj(L, 1);
                    // recordVer is pushed as a Lua integer.
                    LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.recordVer);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_recordNotesText(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GameRecorder gen_to_be_invoked = (GameRecorder)translator.FastGetCSObj(L, 1);
                    // The notes text is pushed as a Lua string, the same value GetRecordNotesText
                    // exposes by method.
                    LuaAPI.lua_pushstring(L, gen_to_be_invoked.recordNotesText);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_recordLrcText(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GameRecorder gen_to_be_invoked = (GameRecorder)translator.FastGetCSObj(L, 1);
                    // The lrc text is pushed as a Lua string.
                    LuaAPI.lua_pushstring(L, gen_to_be_invoked.recordLrcText);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_roomInfo(System.IntPtr L)
        {
            try {
    		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GameRecorder gen_to_be_invoked = (GameRecorder)translator.FastGetCSObj(L, 1);
                // Assignment from Lua, as in recorder.roomInfo = r, puts the object in slot 1 and
                // the value in slot 2; a value of another type fails the cast.
                gen_to_be_invoked.roomInfo = (BELROREN.RoomInfoRecord)translator.GetObject(L, 2, typeof(BELROREN.RoomInfoRecord));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_gameVer(System.IntPtr L)
        {
            try {
    		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GameRecorder gen_to_be_invoked = (GameRecorder)translator.FastGetCSObj(L, 1);
                // A number assigned from Lua is stored as its text form; nil stores null.
                gen_to_be_invoked.gameVer = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_recordVer(System.IntPtr L)
        {
            try {
    		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GameRecorder gen_to_be_invoked = (GameRecorder)translator.FastGetCSObj(L, 1);
                // The assigned Lua value is read as an integer before being stored in recordVer.
                gen_to_be_invoked.recordVer = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_recordNotesText(System.IntPtr L)
        {
            try {
    		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GameRecorder gen_to_be_invoked = (GameRecorder)translator.FastGetCSObj(L, 1);
                // Same string conversion as the other setters: numbers become text, nil becomes
                // null.
                gen_to_be_invoked.recordNotesText = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_recordLrcText(System.IntPtr L)
        {
            try {
    		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GameRecorder gen_to_be_invoked = (GameRecorder)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.recordLrcText = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters push nothing, so they report zero results.
            return 0;
        }
        
		
		
		
		
    }
}
