/*
 * Exposes SoundController to Lua through xLua. __Register fills the instance metatable with 14
 * method entries, 15 property getters and 4 setters, and fills the class table with a constructor,
 * the type object and a static Instance getter. Every callback follows the same path: it finds the
 * ObjectTranslator for the Lua state, reads self from stack slot 1 and any arguments from slot 2
 * upward, calls the C# member, pushes any results and returns how many it pushed. Where a method
 * has optional arguments, the branch is chosen by argument count and Lua type, and the missing
 * value is filled with a fixed default. Any C# exception that is caught is raised in Lua as an
 * error carrying the exception text.
 */
using System;
using XLua;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public partial class SoundControllerWrap
    {
        /// <summary>
        /// Runs per Lua state before scripts use SoundController. It builds the instance side
        /// between BeginObjectRegister and EndObjectRegister, then the class side between
        /// BeginClassRegister and EndClassRegister. Each registration lands in the table opened by
        /// the Begin call before it, so entries must stay between their matching Begin and End
        /// calls.
        /// </summary>
        public static void __Register(RealStatePtr L)
		{
			// The translator is looked up for this particular state L, so objects pushed and read
			// by the callbacks belong to the same Lua state.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts 0, 14, 15 and 4 equal the metamethods, methods, getters and setters
			// registered below. Keep them in step when adding or removing a registration.
			Utils.BeginObjectRegister(typeof(SoundController), L, translator, 0, 14, 15, 4);
			
			// Method entries are reached from Lua with colon syntax, such as sc:SetBgList(), so
			// the instance arrives as argument 1 in every _m_ callback.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetBgList", _m_SetBgList);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayRandomBackground", _m_PlayRandomBackground);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayBackground", _m_PlayBackground);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetBackgroundProgress", _m_SetBackgroundProgress);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PauseBackground", _m_PauseBackground);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "StopBackground", _m_StopBackground);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "StopSong", _m_StopSong);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetMusicVolume", _m_SetMusicVolume);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetBackVolume", _m_SetBackVolume);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ResetVolume", _m_ResetVolume);
			// AddSoundEffect and PlaySoundEffect both read their id as a uint from slot 2.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddSoundEffect", _m_AddSoundEffect);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlaySoundEffect", _m_PlaySoundEffect);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Silent", _m_Silent);
            // onMusicPlaying is entered as an ordinary method, not an event field. Lua adds or
            // removes handlers by calling it with an operator string and a function, which
            // _e_onMusicPlaying interprets.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "onMusicPlaying", _e_onMusicPlaying);
			
			
			
			// Getter entries answer property reads such as sc.BgAudio. Only the four names
			// registered under SETTER_IDX below have setter entries; the other eleven are
			// read-only from Lua.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsPlayeringShortClip", _g_get_IsPlayeringShortClip);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsPlayingAccompany", _g_get_IsPlayingAccompany);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Clip", _g_get_Clip);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MusicClip", _g_get_MusicClip);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BgAudio", _g_get_BgAudio);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MusicAudioOrigin", _g_get_MusicAudioOrigin);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MusicAudioAccompany", _g_get_MusicAudioAccompany);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "EffectAudio", _g_get_EffectAudio);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentAudio", _g_get_CurrentAudio);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentMusicAudio", _g_get_CurrentMusicAudio);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "UserSound", _g_get_UserSound);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrBgMusicID", _g_get_CurrBgMusicID);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "mSoundEffectVolume", _g_get_mSoundEffectVolume);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "mBgMusics", _g_get_mBgMusics);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "mBgNames", _g_get_mBgNames);
            
			// Each setter takes the new value from stack slot 2, with self in slot 1, and pushes
			// nothing back.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "IsPlayeringShortClip", _s_set_IsPlayeringShortClip);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "mSoundEffectVolume", _s_set_mSoundEffectVolume);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "mBgMusics", _s_set_mBgMusics);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "mBgNames", _s_set_mBgNames);
            
			
			// No custom index or newindex handlers are supplied here, so the instance side
			// consists of the entries registered above.
			Utils.EndObjectRegister(typeof(SoundController), L, translator, null, null,
			    null, null, null);

		    // The class table gets one field and one static getter, matching the counts 1, 1 and
		    // 0. __CreateInstance handles calls on the class table, as in SoundController().
		    Utils.BeginClassRegister(typeof(SoundController), L, __CreateInstance, 1, 1, 0);
			// UnderlyingSystemType lets Lua scripts reach the System.Type of SoundController from
			// the class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(SoundController));
			// Instance has a class getter but no CLS_SETTER entry, so Lua can read it but not
			// assign it.
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Instance", _g_get_Instance);
            
			
            
			
			Utils.EndClassRegister(typeof(SoundController), L, translator);
        }

        /// <summary>
        /// This attribute lets the method be handed to native Lua as a callback on ahead-of-time
        /// compiled platforms. Every callback in this class carries it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            // The try covers the constructor, so an exception thrown by new SoundController()
            // reaches Lua as an error instead of escaping into native code.
            try {
                // Calling the class table passes the table itself as the first argument, so a
                // stack top of 1 means the script gave no constructor arguments. Any extra
                // argument skips this branch and ends in the invalid-arguments error.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    SoundController gen_ret = new SoundController();
                    // The new object is pushed for Lua, and returning 1 tells Lua that one result
                    // is on the stack.
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                // luaL_error raises a Lua error and does not return normally; the return statement
                // only satisfies the C# signature. The message concatenates the exception's
                // ToString text, stack trace included.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the argument count check above fails.
            return LuaAPI.luaL_error(L, "invalid arguments to SoundController constructor!");
            
        }
        
		
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetBgList(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The instance is read before the try block, so only the work inside the try is
            // covered by its catch.
            SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    
                    // No stack count is checked, so extra Lua arguments are ignored and the call
                    // goes through with none.
                    gen_to_be_invoked.SetBgList(  );
                    
                    
                    
                    // Returning 0 means the Lua caller receives no results.
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_PlayRandomBackground(RealStatePtr L)
        {
			// Wrappers with optional parameters record the stack size first, because their
			// branches dispatch on it.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
            // The count includes self, so a value of 2 means one user argument.
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
            
                // Example: sc:PlayRandomBackground(0.5) has top 2 and a number in slot 2, so
                // volume becomes 0.5f. A string such as "0.5" fails the LUA_TNUMBER test and ends
                // in the invalid-arguments error.
                if(gen_param_count == 2&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER) 
                {
                    float volume = (float)LuaAPI.lua_tonumber(L, 2);
                    
                    gen_to_be_invoked.PlayRandomBackground( volume );
                    
                    
                    
                    return 0;
                }
                // sc:PlayRandomBackground() has top 1 and calls the method with volume 0f.
                if(gen_param_count == 1) 
                {
                    
                    gen_to_be_invoked.PlayRandomBackground( 0f );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when neither shape matches, for example with two or more user arguments.
            return LuaAPI.luaL_error(L, "invalid arguments to SoundController.PlayRandomBackground!");
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_PlayBackground(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
            
                // The full form needs exactly a number, a boolean and a number after self. loop
                // must be a real Lua boolean, so nil or 1 in slot 3 matches neither branch.
                if(gen_param_count == 4&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN && LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER) 
                {
                    int index = LuaAPI.xlua_tointeger(L, 2);
                    bool loop = LuaAPI.lua_toboolean(L, 3);
                    float volume = (float)LuaAPI.lua_tonumber(L, 4);
                    
                    // Example: sc:PlayBackground(2, true, 0.8) calls PlayBackground(2, true,
                    // 0.8f).
                    gen_to_be_invoked.PlayBackground( index, loop, volume );
                    
                    
                    
                    return 0;
                }
                // sc:PlayBackground(2, false) takes this branch and passes volume 0f, the same
                // default that PlayRandomBackground uses.
                if(gen_param_count == 3&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN) 
                {
                    int index = LuaAPI.xlua_tointeger(L, 2);
                    bool loop = LuaAPI.lua_toboolean(L, 3);
                    
                    gen_to_be_invoked.PlayBackground( index, loop, 0f );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // A call with a non-number index or without the loop flag ends here.
            return LuaAPI.luaL_error(L, "invalid arguments to SoundController.PlayBackground!");
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetBackgroundProgress(RealStatePtr L)
        {
			// Single-argument wrappers like this one skip the count and type checks and convert
			// slot 2 directly.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
            
		    try {
                // lua_tonumber gives 0 for a missing or non-numeric value and converts numeric
                // strings. For example, sc:SetBackgroundProgress("0.25") passes 0.25f, and
                // sc:SetBackgroundProgress() passes 0f.
                float progress = (float)LuaAPI.lua_tonumber(L, 2);
            
            
                
                {
                    
                    gen_to_be_invoked.SetBackgroundProgress( progress );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_PauseBackground(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    
                    // Like the other no-argument wrappers, any extra Lua arguments go unchecked
                    // and are dropped.
                    gen_to_be_invoked.PauseBackground(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_StopBackground(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    
                    // The wrapper passes nothing through and returns nothing, the same shape as
                    // StopSong and ResetVolume.
                    gen_to_be_invoked.StopBackground(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_StopSong(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    
                    gen_to_be_invoked.StopSong(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
		
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetMusicVolume(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
            
		    try {
                // The conversion rule matches SetBackgroundProgress: a missing or non-numeric
                // argument becomes 0, and the value is narrowed from Lua's double to float.
                float volume = (float)LuaAPI.lua_tonumber(L, 2);
            
            
                
                {
                    
                    gen_to_be_invoked.SetMusicVolume( volume );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetBackVolume(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
            
		    try {
                // A call without an argument passes 0f rather than raising an error.
                float volume = (float)LuaAPI.lua_tonumber(L, 2);
            
            
                
                {
                    
                    gen_to_be_invoked.SetBackVolume( volume );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ResetVolume(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    
                    // The wrapper takes no arguments, so nothing on the Lua side affects what
                    // ResetVolume does.
                    gen_to_be_invoked.ResetVolume(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AddSoundEffect(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
            
		    try {
                // The id is read from slot 2 with no type check before it.
                uint eid = LuaAPI.xlua_touint(L, 2);
                // Slot 3 is passed to translator.GetObject with the AudioClip type and the result
                // is cast. An exception from the conversion or from AddSoundEffect is reported to
                // Lua by the catch.
                UnityEngine.AudioClip clip = (UnityEngine.AudioClip)translator.GetObject(L, 3, typeof(UnityEngine.AudioClip));
            
            
                
                {
                    
                    gen_to_be_invoked.AddSoundEffect( eid, clip );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_PlaySoundEffect(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
            
		    try {
                // Only the id is passed. Effect volume is not an argument of this call, although
                // mSoundEffectVolume is exposed as a separate property.
                uint eid = LuaAPI.xlua_touint(L, 2);
            
            
                
                {
                    
                    gen_to_be_invoked.PlaySoundEffect( eid );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Silent(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
            // The count includes self, so 3 means two user arguments.
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
            
                // Two user arguments must be a boolean and then a number. Example: sc:Silent(true,
                // 50) calls Silent(true, 50f).
                if(gen_param_count == 3&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER) 
                {
                    bool itIsToEnd = LuaAPI.lua_toboolean(L, 2);
                    float speed = (float)LuaAPI.lua_tonumber(L, 3);
                    
                    gen_to_be_invoked.Silent( itIsToEnd, speed );
                    
                    
                    
                    return 0;
                }
                // sc:Silent(false) takes this branch and uses a speed of 100f, unlike the volume
                // defaults of 0f in the other wrappers.
                if(gen_param_count == 2&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN) 
                {
                    bool itIsToEnd = LuaAPI.lua_toboolean(L, 2);
                    
                    gen_to_be_invoked.Silent( itIsToEnd, 100f );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // A first argument that is not a boolean, such as sc:Silent(1), matches no branch and
            // ends here.
            return LuaAPI.luaL_error(L, "invalid arguments to SoundController.Silent!");
        }
        
        
        
        
        /// <summary>
        /// This is a static getter, so it reads nothing from the stack and pushes
        /// SoundController.Instance as it stands at the moment of each read.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Instance(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                translator.Push(L, SoundController.Instance);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // One value was pushed, so one result is returned.
            return 1;
        }
        
        /// <summary>
        /// Each instance getter reads self from slot 1, pushes exactly one value and returns 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_IsPlayeringShortClip(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
                // The flag reaches Lua as a native boolean rather than as a wrapped object.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsPlayeringShortClip);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_IsPlayingAccompany(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsPlayingAccompany);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Clip(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
                // Reference-type members are pushed through the translator, which hands C# objects
                // to Lua.
                translator.Push(L, gen_to_be_invoked.Clip);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_MusicClip(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.MusicClip);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_BgAudio(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.BgAudio);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_MusicAudioOrigin(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.MusicAudioOrigin);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_MusicAudioAccompany(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.MusicAudioAccompany);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_EffectAudio(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.EffectAudio);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentAudio(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.CurrentAudio);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentMusicAudio(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.CurrentMusicAudio);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_UserSound(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.UserSound);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CurrBgMusicID(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
                // lua_pushstring is used, so Lua sees CurrBgMusicID as a string value.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.CurrBgMusicID);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_mSoundEffectVolume(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
                // The float is widened and pushed as a Lua number.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.mSoundEffectVolume);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_mBgMusics(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
                // The list is pushed through the translator, like the other reference-type
                // members.
                translator.Push(L, gen_to_be_invoked.mBgMusics);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_mBgNames(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.mBgNames);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_IsPlayeringShortClip(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua truth rules: only nil and false give false. Assigning
                // 0 or an empty string therefore sets the flag to true.
                gen_to_be_invoked.IsPlayeringShortClip = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_mSoundEffectVolume(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
                // A non-numeric value is stored as 0 rather than raising an error.
                gen_to_be_invoked.mSoundEffectVolume = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_mBgMusics(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
                // Slot 2 is passed to translator.GetObject with the List<int> type and the result
                // is cast. An exception from either step is reported to Lua.
                gen_to_be_invoked.mBgMusics = (System.Collections.Generic.List<int>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<int>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_mBgNames(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
                // The conversion works the same way as for mBgMusics, with List<string> as the
                // target type.
                gen_to_be_invoked.mBgNames = (System.Collections.Generic.List<string>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<string>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _e_onMusicPlaying(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Lua calls obj:onMusicPlaying("+", fn) or obj:onMusicPlaying("-", fn) to add or remove a handler.
                SoundController gen_to_be_invoked = (SoundController)translator.FastGetCSObj(L, 1);
                // The delegate is read and checked before the argument count and the operator. A
                // call whose third argument is not usable as an OnFloatChange fails with the "#3
                // need OnFloatChange!" message whatever slot 2 holds.
                OnFloatChange gen_delegate = translator.GetDelegate<OnFloatChange>(L, 3);
                if (gen_delegate == null) {
                    return LuaAPI.luaL_error(L, "#3 need OnFloatChange!");
                }
                // Exactly three stack values are required: self, the operator string and the
                // handler.
                if (LuaAPI.lua_gettop(L) == 3) {
                    // The operator must be exactly "+" or "-". For example, sc:onMusicPlaying("+",
                    // fn) adds fn through the C# += operator.
                    if (LuaAPI.xlua_is_eq_str(L, 2, "+")) {
                        gen_to_be_invoked.onMusicPlaying += gen_delegate;
                        return 0;
                    }
                    if (LuaAPI.xlua_is_eq_str(L, 2, "-")) {
                        // Removal applies C# -= with the delegate obtained from slot 3.
                        gen_to_be_invoked.onMusicPlaying -= gen_delegate;
                        return 0;
                    }
                }
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when the stack does not hold exactly three values, or when the operator
            // string is neither "+" nor "-".
            return LuaAPI.luaL_error(L, "invalid arguments to SoundController.onMusicPlaying!");
        }
    }
}
