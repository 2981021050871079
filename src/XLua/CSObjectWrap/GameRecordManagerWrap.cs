/*
 * Exposes GameRecordManager to Lua under the same member names. __Register installs four instance
 * methods, five property getters and two setters on the type, plus a class table whose call builds
 * a new instance. Each bridge function finds the ObjectTranslator for the calling Lua state, reads
 * the target object from stack slot 1 and any argument from slot 2, and forwards the call to that
 * C# object. It then pushes the result back and returns the count of values it left on the stack.
 * Any C# exception is caught and raised as a Lua error carrying the exception text, so it surfaces
 * at the Lua call site.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    using UnityEngine;
    using XLua;
    /// <summary>
    /// Holds only static bridge functions; an instance of this class carries no state and is never
    /// needed by the functions below.
    /// </summary>
    public class GameRecordManagerWrap
    {
        public GameRecordManagerWrap()
        {
        }
        /// <summary>
        /// Runs once for a given Lua state before Lua code can use GameRecordManager members; every
        /// RegisterFunc call has to sit between the matching BeginObjectRegister and
        /// EndObjectRegister calls for the member to be attached.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            // The translator is per Lua state and converts values between the Lua stack and C#
            // objects; each bridge function below looks it up again from the state it is called
            // with.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The 4, 5 and 2 line up with the four METHOD_IDX, five GETTER_IDX and two SETTER_IDX
            // registrations that follow, so adding or removing a member means changing these
            // counts together with the list.
            Utils.BeginObjectRegister(typeof(GameRecordManager), L, translator, 0, 4, 5, 2, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetRecorder", new XLua.LuaDLL.lua_CSFunction(_m_SetRecorder));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayRecorderEnd", new XLua.LuaDLL.lua_CSFunction(_m_PlayRecorderEnd));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetRoomInfo", new XLua.LuaDLL.lua_CSFunction(_m_GetRoomInfo));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ReplayGame", new XLua.LuaDLL.lua_CSFunction(_m_ReplayGame));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurRecorder", new XLua.LuaDLL.lua_CSFunction(_g_get_CurRecorder));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsReplay", new XLua.LuaDLL.lua_CSFunction(_g_get_IsReplay));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Room", new XLua.LuaDLL.lua_CSFunction(_g_get_Room));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurFile", new XLua.LuaDLL.lua_CSFunction(_g_get_CurFile));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "savePath", new XLua.LuaDLL.lua_CSFunction(_g_get_savePath));
            // Only Room and savePath get setters, so CurRecorder, IsReplay and CurFile stay
            // read-only from Lua; assigning one of them from a script has no setter to reach.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Room", new XLua.LuaDLL.lua_CSFunction(_s_set_Room));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "savePath", new XLua.LuaDLL.lua_CSFunction(_s_set_savePath));
            Utils.EndObjectRegister(typeof(GameRecordManager), L, translator, null, null, null, null, null);
            // The 1 is the single class-level field registered next, UnderlyingSystemType;
            // __CreateInstance becomes what runs when Lua calls the class table.
            Utils.BeginClassRegister(typeof(GameRecordManager), L, __CreateInstance, 1, 0, 0);
            // Lets Lua code fetch the System.Type of GameRecordManager from the class table.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(GameRecordManager));
            Utils.EndClassRegister(typeof(GameRecordManager), L, translator);
        }

        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                // When Lua calls the class table, the table itself occupies the first slot, so
                // exactly one slot means no constructor arguments were given; GameRecordManager()
                // matches, while GameRecordManager(x) gives two slots and skips this branch.
                if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    GameRecordManager __cl_gen_ret = new GameRecordManager();
                    translator.Push(L, __cl_gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // An exception from the GameRecordManager constructor or from pushing the result
                // is turned into a Lua error whose message includes the full exception text.
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the argument count did not match, for example any call passing one
            // or more arguments.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to GameRecordManager constructor!");
            
        }
        
        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetRecorder(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 holds the object the method was called on, as with
                // recordManager:SetRecorder(r); a value of another type fails the cast, and that
                // exception, like any below, is reported to Lua as an error.
                GameRecordManager gen_to_be_invoked = (GameRecordManager)translator.FastGetCSObj(L, 1);
                {
                    // Slot 2 is converted to a GameRecorder through the translator; the cast
                    // throws when the converted value is of a different type.
                    GameRecorder recorder = (GameRecorder)translator.GetObject(L, 2, typeof(GameRecorder));
                    
                    gen_to_be_invoked.SetRecorder( recorder );
                    
                    
                    
                    // Zero tells Lua the call produced no results.
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_PlayRecorderEnd(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GameRecordManager gen_to_be_invoked = (GameRecordManager)translator.FastGetCSObj(L, 1);
                {
                    
                    gen_to_be_invoked.PlayRecorderEnd(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetRoomInfo(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GameRecordManager gen_to_be_invoked = (GameRecordManager)translator.FastGetCSObj(L, 1);
                {
                    // A Lua number in slot 2 is converted to its text form; a nil or a
                    // non-convertible value yields null, which is then passed to GetRoomInfo as
                    // is.
                    string file = LuaAPI.lua_tostring(L, 2);
                    
                    BELROREN.RoomInfoRecord gen_ret = gen_to_be_invoked.GetRoomInfo( file );
                    // The RoomInfoRecord is pushed through the translator, and returning 1 hands
                    // exactly that one value back to the Lua caller.
                    translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ReplayGame(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GameRecordManager gen_to_be_invoked = (GameRecordManager)translator.FastGetCSObj(L, 1);
                {
                    // Same conversion as GetRoomInfo: a number becomes text, a nil becomes null.
                    string file = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.ReplayGame( file );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CurRecorder(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GameRecordManager gen_to_be_invoked = (GameRecordManager)translator.FastGetCSObj(L, 1);
                    // Getters receive the object in slot 1 and push the property value; the count
                    // 1 is returned after the try block only when no exception occurred.
                    translator.Push(L, gen_to_be_invoked.CurRecorder);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsReplay(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GameRecordManager gen_to_be_invoked = (GameRecordManager)translator.FastGetCSObj(L, 1);
                    // IsReplay goes back to Lua as a native boolean rather than through the
                    // translator.
                    LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsReplay);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Room(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GameRecordManager gen_to_be_invoked = (GameRecordManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.Room);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CurFile(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GameRecordManager gen_to_be_invoked = (GameRecordManager)translator.FastGetCSObj(L, 1);
                    // CurFile is pushed as a Lua string; a null C# string reaches Lua as whatever
                    // lua_pushstring produces for null.
                    LuaAPI.lua_pushstring(L, gen_to_be_invoked.CurFile);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_savePath(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GameRecordManager gen_to_be_invoked = (GameRecordManager)translator.FastGetCSObj(L, 1);
                    LuaAPI.lua_pushstring(L, gen_to_be_invoked.savePath);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Room(System.IntPtr L)
        {
            try {
    		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GameRecordManager gen_to_be_invoked = (GameRecordManager)translator.FastGetCSObj(L, 1);
                // For a setter, slot 1 is the object and slot 2 the assigned value, as in
                // recordManager.Room = r; a value that does not convert to Room fails the cast and
                // becomes a Lua error.
                gen_to_be_invoked.Room = (Room)translator.GetObject(L, 2, typeof(Room));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_savePath(System.IntPtr L)
        {
            try {
    		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GameRecordManager gen_to_be_invoked = (GameRecordManager)translator.FastGetCSObj(L, 1);
                // Same string conversion as the method arguments: numbers become text, nil becomes
                // null.
                gen_to_be_invoked.savePath = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
