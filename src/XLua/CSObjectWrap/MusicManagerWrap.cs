/*
 * Exposes MusicManager to Lua scripts through xLua. __Register fills the type's instance tables
 * with methods, property getters and setters, then fills the class table with static members. Each
 * callback below follows the same path: find the ObjectTranslator for the Lua state, read the
 * receiver from stack slot 1 and the arguments from the later slots, call the C# member, push any
 * result, and return how many values it pushed. C# exceptions are caught and raised as Lua errors
 * that carry the exception text. SearchSingSongs and LoadSongData choose an overload by testing
 * the argument count and types in a fixed order. Lua cannot construct a MusicManager, so scripts
 * reach an instance through the static Instance getter.
 */
using System;
using XLua;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static callbacks with the Lua C function signature (take the state pointer,
    /// return the count of pushed values), plus the registration routine that installs them.
    /// </summary>
    public class MusicManagerWrap
    {
        public MusicManagerWrap() { }

        /// <summary>
        /// Must run with the type's tables being built for state L. The instance section has to be
        /// opened and closed before the class section starts, because each Begin call prepares the
        /// tables that the following RegisterFunc calls write into.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            // Each Lua state has its own translator, and the same lookup is repeated in every
            // callback. It maps C# objects to the userdata that Lua holds, so a pointer must
            // always be resolved through the pool for the state it belongs to.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(MusicManager);

            // The last three numbers are the sizes of the tables filled below: 25 methods, 5
            // getters and 2 setters. These match the RegisterFunc calls that follow, so a member
            // added or removed here needs its count changed to keep them equal.
            Utils.BeginObjectRegister(type, L, translator, 0, 25, 5, 2);

            // Each METHOD_IDX name is the key a script uses with colon syntax, for example
            // manager:InitDatas(). That call places the manager itself in slot 1, which is where
            // every instance callback reads its receiver.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitDatas", _m_InitDatas);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddSongData", _m_AddSongData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetMusicIdByTypeAndSongName", _m_GetMusicIdByTypeAndSongName);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RandDanceSong", _m_RandDanceSong);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddDanceSongData", _m_AddDanceSongData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddDanceSongDataOffline", _m_AddDanceSongDataOffline);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetSongData", _m_GetSongData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetSingSongData", _m_GetSingSongData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetLocalSingSongs", _m_GetLocalSingSongs);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetDanceSongData", _m_GetDanceSongData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetDanceSongDataOffline", _m_GetDanceSongDataOffline);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SearchSingSongs", _m_SearchSingSongs);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetHasSingSongs", _m_GetHasSingSongs);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddHasSingSongs", _m_AddHasSingSongs);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SearchDanceSongs", _m_SearchDanceSongs);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateSongData", _m_UpdateSongData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetFilePaths", _m_GetFilePaths);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetPostfix", _m_GetPostfix);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetDataPaths", _m_GetDataPaths);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadSongData", _m_LoadSongData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetSongStar", _m_GetSongStar);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateSongStar", _m_UpdateSongStar);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetModeSongStars", _m_GetModeSongStars);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetStarInfoReq", _m_GetStarInfoReq);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetDanceSongInfo", _m_GetDanceSongInfo);


            // Getters and setters are keyed by property name, so manager.CurrentDanceSong reads
            // through the getter and an assignment writes through the setter. AllSingSongs,
            // AllDanceSongs and AllDanceSongsOffline have no setter, so Lua can only read them.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentDanceSong", _g_get_CurrentDanceSong);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AllSingSongs", _g_get_AllSingSongs);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AllDanceSongs", _g_get_AllDanceSongs);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AllDanceSongsOffline", _g_get_AllDanceSongsOffline);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "mGotStarRewards", _g_get_mGotStarRewards);

            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CurrentDanceSong", _s_set_CurrentDanceSong);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "mGotStarRewards", _s_set_mGotStarRewards);

            // Null is passed for each optional handler, so no fallback indexer or newindex
            // function is supplied for this type here.
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // __CreateInstance is the constructor hook. The counts give 2 class fields
            // (GetCoefficient and UnderlyingSystemType), 4 static getters and 2 static setters,
            // matching the registrations below.
            Utils.BeginClassRegister(type, L, __CreateInstance, 2, 4, 2);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetCoefficient", _m_GetCoefficient_xlua_st_);
            // Registered as an object value, not a function, so Lua reads the Type itself from
            // this field.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(MusicManager));

            
			// Instance and Mixer appear only as getters, which makes them read-only from Lua.
			// FOLDER and SUFFIX get setters as well below.
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Instance", _g_get_Instance);
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Mixer", _g_get_Mixer);
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "FOLDER", _g_get_FOLDER);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "SUFFIX", _g_get_SUFFIX);
            
			// Writing MusicManager.FOLDER or MusicManager.SUFFIX from Lua replaces the static
			// string for all C# code that reads it afterwards.
			Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "FOLDER", _s_set_FOLDER);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "SUFFIX", _s_set_SUFFIX);
            
			Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            // Raises a Lua error whenever a script calls the type as a constructor. luaL_error
            // does not return normally, so its result is only handed back to satisfy the
            // signature.
            return LuaAPI.luaL_error(L, "MusicManager does not have a constructor!");
        } 
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_InitDatas(System.IntPtr L)
        {
            // The try block spans argument reading and the call, so a bad receiver, a failed
            // conversion and an exception thrown inside MusicManager are all reported the same
            // way.
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                // FastGetCSObj reads slot 1 without a type check. If the script used dot syntax or
                // passed something other than a MusicManager, the cast or the later member call
                // throws and the catch turns it into a Lua error.
                MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.InitDatas(  );
                    
                    
    				
                    // The method returns nothing, so no value is pushed and the count is 0.
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                // The exception's full ToString, which includes type, message and stack trace,
                // becomes the Lua error message after the "c# exception:" prefix.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_AddSongData(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
                // The translator converts slot 2 to a SingSongData before the call, so a value of
                // the wrong kind fails at this point, inside the try.
                SingSongData _songData = (SingSongData)translator.GetObject(L, 2, typeof(SingSongData));
            
            
                
                {
                    
                    gen_to_be_invoked.AddSongData( _songData );
                    
                    
    				
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetMusicIdByTypeAndSongName(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
                // The enum is read through the translator instead of a plain integer read, because
                // the translator handles how enum values are represented on the Lua side.
                BELROREN.MEDIA_TYPE _type;translator.Get(L, 2, out _type);
                // lua_tostring reads slot 3 as the song name. A Lua number in that slot is read as
                // its string form under standard Lua conversion.
                string _songName = LuaAPI.lua_tostring(L, 3);
                    
                
                
                {
                    
                    int gen_ret = gen_to_be_invoked.GetMusicIdByTypeAndSongName( _type, _songName );
                    // The int result is pushed as a Lua integer, and the 1 returned below tells
                    // Lua that one value is waiting on the stack.
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                        
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_RandDanceSong(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
                // The mode comes from slot 2 as an enum and the difficulty from slot 3 as an int,
                // in the same order RandDanceSong takes them.
                BELROREN.GAMEMODE _mode;translator.Get(L, 2, out _mode);
                int _difficulty = LuaAPI.xlua_tointeger(L, 3);
                    
                
                
                {
                    
                    // The int chosen by RandDanceSong is handed straight back to Lua. This wrapper
                    // does no range checking on the difficulty.
                    int gen_ret = gen_to_be_invoked.RandDanceSong( _mode, _difficulty );
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                        
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_AddDanceSongData(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
                // Same conversion pattern as AddSongData, but the target type is DanceSongData, so
                // a SingSongData passed here fails the conversion.
                DanceSongData _songData = (DanceSongData)translator.GetObject(L, 2, typeof(DanceSongData));
            
            
                
                {
                    
                    gen_to_be_invoked.AddDanceSongData( _songData );
                    
                    
    				
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_AddDanceSongDataOffline(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
                // The argument is converted exactly as in AddDanceSongData. Only the MusicManager
                // method called differs, which lets Lua choose the offline store by name.
                DanceSongData _songData = (DanceSongData)translator.GetObject(L, 2, typeof(DanceSongData));
            
            
                
                {
                    
                    gen_to_be_invoked.AddDanceSongDataOffline( _songData );
                    
                    
    				
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetSongData(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
                // Song ids are read as unsigned through xlua_touint. Other entries such as
                // AddHasSingSongs and GetDanceSongInfo take signed ints, so the same id travels as
                // different C# types depending on the call.
                uint _id = LuaAPI.xlua_touint(L, 2);
                    
                
                
                {
                    
                    SongData gen_ret = gen_to_be_invoked.GetSongData( _id );
                    // The result is pushed as a reference to the C# object. Lua receives a
                    // userdata for it, and changes made to its fields from Lua act on the same
                    // object.
                    translator.Push(L, gen_ret);
                        
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetSingSongData(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
                uint _id = LuaAPI.xlua_touint(L, 2);
                    
                
                
                {
                    
                    SingSongData gen_ret = gen_to_be_invoked.GetSingSongData( _id );
                    translator.Push(L, gen_ret);
                        
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetLocalSingSongs(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    // The sequence is pushed as a C# object reference, not copied into a Lua
                    // table, so Lua walks it through the translator's wrappers.
                    System.Collections.Generic.IEnumerable<SingSongData> gen_ret = gen_to_be_invoked.GetLocalSingSongs(  );
                    translator.Push(L, gen_ret);
                        
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetDanceSongData(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
                uint _id = LuaAPI.xlua_touint(L, 2);
                    
                
                
                {
                    
                    DanceSongData gen_ret = gen_to_be_invoked.GetDanceSongData( _id );
                    translator.Push(L, gen_ret);
                        
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetDanceSongDataOffline(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
                uint _id = LuaAPI.xlua_touint(L, 2);
                    
                
                
                {
                    
                    // Mirrors GetDanceSongData but asks the offline lookup, keeping online and
                    // offline dance data apart through this interface.
                    DanceSongData gen_ret = gen_to_be_invoked.GetDanceSongDataOffline( _id );
                    translator.Push(L, gen_ret);
                        
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SearchSingSongs(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
            
            
            
                // Overloads are tried in order: number, then string or nil, then Gender. A Gender
                // value passed as a plain Lua number therefore matches this first branch and calls
                // the int overload. A single string such as "love" reaches the second branch
                // instead.
                if(LuaAPI.lua_gettop(L) == 2 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
                {
                    int _type = LuaAPI.xlua_tointeger(L, 2);
                    
                    {
                        
                        System.Collections.Generic.IEnumerable<SingSongData> gen_ret = gen_to_be_invoked.SearchSingSongs( _type );
                        translator.Push(L, gen_ret);
                            
                        
                        
                        
                        return 1;
                    }
                }
                // A nil argument is accepted here, so SearchSingSongs(nil) calls the string
                // overload with a null search key instead of failing.
                if(LuaAPI.lua_gettop(L) == 2 && (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING || LuaAPI.lua_isnil(L, 2)))
                {
                    string _searchKey = LuaAPI.lua_tostring(L, 2);
                    
                    {
                        
                        System.Collections.Generic.IEnumerable<SingSongData> gen_ret = gen_to_be_invoked.SearchSingSongs( _searchKey );
                        translator.Push(L, gen_ret);
                            
                        
                        
                        
                        return 1;
                    }
                }
                // Assignable checks that slot 2 can convert to Gender before Get reads it, so this
                // branch is taken only for values the translator can turn into the enum.
                if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<Gender>(L, 2))
                {
                    Gender _gender;translator.Get(L, 2, out _gender);
                    
                    {
                        
                        System.Collections.Generic.IEnumerable<SingSongData> gen_ret = gen_to_be_invoked.SearchSingSongs( _gender );
                        translator.Push(L, gen_ret);
                            
                        
                        
                        
                        return 1;
                    }
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when no branch matched, for example with no argument, two arguments, or
            // a table in slot 2. The check on the top of the stack counts the receiver, so one
            // search argument means a top of 2.
            return LuaAPI.luaL_error(L, "invalid arguments to MusicManager.SearchSingSongs!");
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetHasSingSongs(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    // A List is returned here while the search methods return IEnumerable. Either
                    // way it reaches Lua as a reference to the C# collection.
                    System.Collections.Generic.List<SingSongData> gen_ret = gen_to_be_invoked.GetHasSingSongs(  );
                    translator.Push(L, gen_ret);
                        
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_AddHasSingSongs(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
                // The id is read as a signed int because AddHasSingSongs takes int, unlike the
                // uint ids read by GetSongData and the other lookups above.
                int _id = LuaAPI.xlua_tointeger(L, 2);
                    
                
                
                {
                    
                    gen_to_be_invoked.AddHasSingSongs( _id );
                    
                    
    				
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SearchDanceSongs(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
                // The search key is read without a type check, so a nil key arrives in
                // SearchDanceSongs as null.
                string _searchKey = LuaAPI.lua_tostring(L, 2);
                    
                
                
                {
                    
                    // The DanceSongData array goes to Lua as a C# array reference, indexed through
                    // the translator instead of as a Lua sequence.
                    DanceSongData[] gen_ret = gen_to_be_invoked.SearchDanceSongs( _searchKey );
                    translator.Push(L, gen_ret);
                        
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_UpdateSongData(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
                uint _id = LuaAPI.xlua_touint(L, 2);
                // lua_toboolean follows Lua truth rules: only nil and false give false. That means
                // 0 and an empty string both pass true for isOffLine, and leaving the argument out
                // passes false.
                bool _isOffLine = LuaAPI.lua_toboolean(L, 3);
                    
                
                
                {
                    
                    gen_to_be_invoked.UpdateSongData( _id, _isOffLine );
                    
                    
    				
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetFilePaths(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
                uint _id = LuaAPI.xlua_touint(L, 2);
                    
                
                
                {
                    
                    // GetFilePaths and GetDataPaths both take an id and return a string array.
                    // Both results go back as references to C# arrays.
                    string[] gen_ret = gen_to_be_invoked.GetFilePaths( _id );
                    translator.Push(L, gen_ret);
                        
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetPostfix(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
                uint _id = LuaAPI.xlua_touint(L, 2);
                    
                
                
                {
                    
                    string gen_ret = gen_to_be_invoked.GetPostfix( _id );
                    // The single string is pushed with lua_pushstring instead of through the
                    // translator, so Lua gets a native string value.
                    LuaAPI.lua_pushstring(L, gen_ret);
                        
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetDataPaths(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
                uint _id = LuaAPI.xlua_touint(L, 2);
                    
                
                
                {
                    
                    string[] gen_ret = gen_to_be_invoked.GetDataPaths( _id );
                    translator.Push(L, gen_ret);
                        
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_LoadSongData(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
            
            
            
                // The three-argument form is tested first: a number id in slot 2 and a value in
                // slot 3 that the translator can turn into a MethodCallback1, usually a Lua
                // function. With only an id, the two-argument branch below applies.
                if(LuaAPI.lua_gettop(L) == 3 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && translator.Assignable<MethodCallback1>(L, 3))
                {
                    uint _id = LuaAPI.xlua_touint(L, 2);
                    // GetDelegate builds a C# delegate that calls back into the Lua value when
                    // LoadSongData invokes it. That callback can run after this wrapper has
                    // returned.
                    MethodCallback1 _callBack = translator.GetDelegate<MethodCallback1>(L, 3);
                    
                    {
                        
                        gen_to_be_invoked.LoadSongData( _id, _callBack );
                        
                        
        				
                        return 0;
                    }
                }
                // Chosen when the script passes only a numeric id. A non-number id, or an extra
                // argument that is not a callback, matches neither branch.
                if(LuaAPI.lua_gettop(L) == 2 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
                {
                    uint _id = LuaAPI.xlua_touint(L, 2);
                    
                    {
                        
                        gen_to_be_invoked.LoadSongData( _id );
                        
                        
        				
                        return 0;
                    }
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when neither overload matched, for example LoadSongData("12") with a string
            // id. The numeric type tests above do not convert strings.
            return LuaAPI.luaL_error(L, "invalid arguments to MusicManager.LoadSongData!");
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetCoefficient_xlua_st_(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                
                BpmLevel _level;translator.Get(L, 1, out _level);
                    
                
                {
                    
                    float gen_ret = MusicManager.GetCoefficient( _level );
                    // The float result is widened to a Lua number with lua_pushnumber, so Lua may
                    // see extra decimal digits from the float's precision.
                    LuaAPI.lua_pushnumber(L, gen_ret);
                        
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetSongStar(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
                // Mode, level and number are read from slots 2 to 4 as a key that identifies a
                // song. UpdateSongStar takes the same three values plus the star count, so the two
                // calls must pass them in the same order.
                BELROREN.GAMEMODE _mode;translator.Get(L, 2, out _mode);
                int _level = LuaAPI.xlua_tointeger(L, 3);
                int _number = LuaAPI.xlua_tointeger(L, 4);
                    
                
                
                {
                    
                    int gen_ret = gen_to_be_invoked.GetSongStar( _mode, _level, _number );
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                        
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_UpdateSongStar(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
                BELROREN.GAMEMODE _mode;translator.Get(L, 2, out _mode);
                int _level = LuaAPI.xlua_tointeger(L, 3);
                int _number = LuaAPI.xlua_tointeger(L, 4);
                // The star count is the fifth stack value. Slot 1 is the receiver, so Lua passes
                // four arguments: mode, level, number and star.
                int _star = LuaAPI.xlua_tointeger(L, 5);
                    
                
                
                {
                    
                    gen_to_be_invoked.UpdateSongStar( _mode, _level, _number, _star );
                    
                    
    				
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetModeSongStars(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
                BELROREN.GAMEMODE _mode;translator.Get(L, 2, out _mode);
                    
                
                {
                    
                    // Takes only the mode and returns one int, in contrast with GetSongStar, which
                    // narrows to a single level and number.
                    int gen_ret = gen_to_be_invoked.GetModeSongStars( _mode );
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                        
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetStarInfoReq(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    // No arguments and no return value. Anything GetStarInfoReq produces reaches
                    // Lua through other members, not through this call.
                    gen_to_be_invoked.GetStarInfoReq(  );
                    
                    
    				
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetDanceSongInfo(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
                // The music id is read as a signed int from slot 2 and the DanceSongInfo result is
                // pushed as a C# object reference.
                int musicId = LuaAPI.xlua_tointeger(L, 2);
                    
                
                
                {
                    
                    BELROREN.DanceSongInfo gen_ret = gen_to_be_invoked.GetDanceSongInfo( musicId );
                    translator.Push(L, gen_ret);
                        
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Instance(System.IntPtr L)
        {
            // A static getter, so nothing is read from the stack. The current Instance is pushed,
            // and a null Instance is pushed as whatever the translator uses for null.
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                translator.Push(L, MusicManager.Instance);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // The return of 1 sits after the try block, so it runs only when the push succeeded.
            // The catch path returns the luaL_error result instead.
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_CurrentDanceSong(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                // Instance getters read the receiver from slot 1, the table being indexed, and
                // push the property's current value each time it is read.
                MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.CurrentDanceSong);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_AllSingSongs(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
                // The collection is pushed by reference, so Lua sees later changes to it without
                // reading the property again.
                translator.Push(L, gen_to_be_invoked.AllSingSongs);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_AllDanceSongs(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.AllDanceSongs);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_AllDanceSongsOffline(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.AllDanceSongsOffline);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Mixer(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Mixer is static, so no receiver is read. The value is pushed through the
                // translator because it is an object, not a string or number.
                translator.Push(L, MusicManager.Mixer);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_FOLDER(System.IntPtr L)
        {
            try {
                // FOLDER is a static string pushed directly as a Lua string, so no translator
                // lookup is needed.
                LuaAPI.lua_pushstring(L, MusicManager.FOLDER);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_SUFFIX(System.IntPtr L)
        {
            try {
                // Same pattern as FOLDER. Lua receives a copy of the string's current value, not a
                // link to the field.
                LuaAPI.lua_pushstring(L, MusicManager.SUFFIX);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_mGotStarRewards(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
                // The List<int> is pushed by reference, so Lua code can change its contents in
                // place without going through the setter.
                translator.Push(L, gen_to_be_invoked.mGotStarRewards);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_CurrentDanceSong(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
                // For instance setters, slot 1 is the receiver and slot 2 the assigned value. The
                // value is converted to DanceSongData, and the conversion throws into the catch if
                // it cannot be done.
                gen_to_be_invoked.CurrentDanceSong = (DanceSongData)translator.GetObject(L, 2, typeof(DanceSongData));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_FOLDER(System.IntPtr L)
        {
            try {
                // Static setters have no receiver, so the assigned value is in slot 1.
                // lua_tostring converts numbers to text, so assigning a number stores its string
                // form.
                MusicManager.FOLDER = LuaAPI.lua_tostring(L, 1);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_SUFFIX(System.IntPtr L)
        {
            try {
                // Replaces the static SUFFIX string for all later readers in C#, following the
                // same slot-1 rule as the FOLDER setter.
                MusicManager.SUFFIX = LuaAPI.lua_tostring(L, 1);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_mGotStarRewards(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
                // Replaces the whole list reference with the value converted from slot 2, unlike
                // edits made through the getter's reference. The conversion throws into the catch
                // if slot 2 cannot be made into a List<int>.
                gen_to_be_invoked.mGotStarRewards = (System.Collections.Generic.List<int>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<int>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 0;
        }
    }
}
