/*
 * Exposes ClassicsDanceController to Lua through xLua. __Register fills the instance metatable
 * with seventeen method wrappers, seventeen field getters and seventeen field setters, then builds
 * the class table, and calling that class table runs __CreateInstance. Each member wrapper follows
 * one path: it finds the ObjectTranslator tied to the Lua state, reads the controller from stack
 * slot 1 and converts any later slots to C# values. It then calls the real member, pushes any
 * result and returns how many values it pushed. Exceptions from the wrapped member become Lua
 * errors carrying the exception text, and the class keeps no state of its own.
 */
using XLua;
using System;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static callbacks that xLua reaches through the function pointers __Register
    /// stores, so each one must keep the LuaCSFunction shape: it takes the Lua state and returns
    /// the number of values it left on the stack.
    /// </summary>
    public class ClassicsDanceControllerWrap
    {
		/// <summary>
		/// Must run once for a Lua state before Lua touches ClassicsDanceController. The Begin and
		/// End calls work in pairs, and every RegisterFunc between a Begin and its End lands in the
		/// tables that pair opened.
		/// </summary>
		public static void __Register(RealStatePtr L)
        {
			// The translator is looked up for this state rather than held in a field, because the
			// pool keeps one translator per Lua state and each translator owns that state's object
			// cache.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The trailing numbers size the meta, method, getter and setter tables: 0, 17, 17 and
			// 17. They match the registrations below exactly, so adding or removing a wrapper
			// means changing the matching count as well.
			Utils.BeginObjectRegister(typeof(ClassicsDanceController), L, translator, 0, 17, 17, 17);
			
			// Method names are the exact, case-sensitive keys Lua will index. A Lua call must
			// spell getCouplePart and getCoupleDance with a lower-case first letter, while every
			// other method here starts upper-case.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnAwake", _m_OnAwake);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PrepareDatas", _m_PrepareDatas);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnStartMusic", _m_OnStartMusic);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnLateUpdate", _m_OnLateUpdate);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckInput", _m_CheckInput);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetScore", _m_GetScore);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateCombo", _m_UpdateCombo);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateScoreComboUI", _m_UpdateScoreComboUI);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckMissKey", _m_CheckMissKey);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetTargetNotes", _m_SetTargetNotes);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetTargetKeys", _m_SetTargetKeys);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckInputKeys", _m_CheckInputKeys);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsLastRound", _m_IsLastRound);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Replay", _m_Replay);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnAuto", _m_OnAuto);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "getCouplePart", _m_getCouplePart);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "getCoupleDance", _m_getCoupleDance);
            // Getters and setters share each field name. Reading obj.m_BeatBar in Lua goes through
            // the getter table and assigning to it goes through the setter table, so a field needs
            // both registrations to be readable and writable.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_BeatBar", _g_get_m_BeatBar);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_ButtonBeat", _g_get_m_ButtonBeat);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_ControlButtons", _g_get_m_ControlButtons);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_BeatEffect", _g_get_m_BeatEffect);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_ControlEffect", _g_get_m_ControlEffect);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_RoundLabel", _g_get_m_RoundLabel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_RoundFinishSprite", _g_get_m_RoundFinishSprite);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_RoundFinishScore150", _g_get_m_RoundFinishScore150);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_RoundFinishScore120", _g_get_m_RoundFinishScore120);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_NotesBackground", _g_get_m_NotesBackground);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_NotesBackCover", _g_get_m_NotesBackCover);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_NotesSpriteLight", _g_get_m_NotesSpriteLight);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_NotePfb", _g_get_m_NotePfb);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_NotesGrid", _g_get_m_NotesGrid);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_NoteSpriteName", _g_get_m_NoteSpriteName);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_Finger", _g_get_m_Finger);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_ScoreEffects", _g_get_m_ScoreEffects);
            
			// The setter list mirrors the getter list one to one. A field registered on only one
			// side would become read-only or write-only from Lua.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_BeatBar", _s_set_m_BeatBar);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_ButtonBeat", _s_set_m_ButtonBeat);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_ControlButtons", _s_set_m_ControlButtons);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_BeatEffect", _s_set_m_BeatEffect);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_ControlEffect", _s_set_m_ControlEffect);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_RoundLabel", _s_set_m_RoundLabel);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_RoundFinishSprite", _s_set_m_RoundFinishSprite);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_RoundFinishScore150", _s_set_m_RoundFinishScore150);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_RoundFinishScore120", _s_set_m_RoundFinishScore120);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_NotesBackground", _s_set_m_NotesBackground);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_NotesBackCover", _s_set_m_NotesBackCover);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_NotesSpriteLight", _s_set_m_NotesSpriteLight);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_NotePfb", _s_set_m_NotePfb);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_NotesGrid", _s_set_m_NotesGrid);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_NoteSpriteName", _s_set_m_NoteSpriteName);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_Finger", _s_set_m_Finger);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_ScoreEffects", _s_set_m_ScoreEffects);
            
			
			// Closes the instance tables. The null arguments add no custom index or assignment
			// handlers beyond the tables just filled.
			Utils.EndObjectRegister(typeof(ClassicsDanceController), L, translator, null, null,
			    null, null, null);

		    // Opens the class table and makes __CreateInstance the function that runs when Lua
		    // calls the class. The counts are one class field, no static getters and no static
		    // setters, matching the single RegisterObject that follows.
		    Utils.BeginClassRegister(typeof(ClassicsDanceController), L, __CreateInstance, 1, 0, 0);
			
			// This is the one class field: Lua reads UnderlyingSystemType to get the System.Type
			// object for the controller, for any API that needs a type value.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ClassicsDanceController));
			
			// Finishes the class table, after which Lua can both create controllers and call
			// members on them.
			Utils.EndClassRegister(typeof(ClassicsDanceController), L, translator);
        }

        
		/// <summary>
		/// Builds a controller when Lua calls the class. Only the no-argument form is accepted, and
		/// any other call is answered with a Lua error.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // The class table sits in slot 1 when the class is called, so a stack top of
                // exactly 1 means the caller passed no arguments. A call such as
                // ClassicsDanceController(5) gives a top of 2, skips this branch and reaches the
                // error below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    ClassicsDanceController gen_ret = new ClassicsDanceController();
                    // Pushes the new object, which is then returned as the single value the call
                    // hands back to Lua.
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                // A constructor exception becomes a Lua error whose text is the prefix followed by
                // the exception's ToString, which in .NET includes its type, message and stack
                // trace.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the argument-count check failed, because both paths inside the try
            // return.
            return LuaAPI.luaL_error(L, "invalid arguments to ClassicsDanceController constructor!");
            
        }
        
        /// <summary>
        /// This shape is shared by every method wrapper. Slot 1 holds the controller, which is what
        /// colon syntax such as ctrl:OnAwake() puts there, and later slots hold the arguments in C#
        /// parameter order. The return value tells Lua how many results follow.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_OnAwake(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // FastGetCSObj resolves the userdata in slot 1 to its C# object, and the cast requires
            // that object to be a ClassicsDanceController.
            ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
            try {
                
                        // OnAwake takes nothing from Lua, so any extra arguments in slots 2 and up
                        // are never read.
                        gen_to_be_invoked.OnAwake(  );
                    
                    
                    // Zero tells Lua that the call yields no values.
                    return 0;
                
            } catch (System.Exception gen_e) {
                // An exception thrown inside OnAwake surfaces in Lua as an error, so a Lua pcall
                // around the call can intercept it.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Reads five arguments from slots 2 through 6, so the Lua form is ctrl:PrepareDatas(mode,
        /// songData, bpmCoefficient, danceGame, startTime). Slot positions must stay in step with
        /// the C# parameter order.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_PrepareDatas(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
            try {
                    // BELROREN.GAMEMODE and BpmCoefficient are read through translator.Get into
                    // out variables. The class-typed arguments below use GetObject with a target
                    // type and a cast instead.
                    BELROREN.GAMEMODE _mode; translator.Get(L, 2, out _mode);
                    // No null check is made, so whatever GetObject yields for slot 3 is passed
                    // straight to PrepareDatas.
                    DanceSongData _songData = (DanceSongData)translator.GetObject(L, 3, typeof(DanceSongData));
                    BpmCoefficient _bpmCoefficient; translator.Get(L, 4, out _bpmCoefficient);
                    DanceGame _danceGame = (DanceGame)translator.GetObject(L, 5, typeof(DanceGame));
                    // Lua numbers arrive as doubles and are narrowed to float here, so a start
                    // time of 1.25 becomes 1.25f. Under the Lua C API, a value that is neither a
                    // number nor a numeric string reads as 0.
                    float _dance_start_time = (float)LuaAPI.lua_tonumber(L, 6);
                    
                    // All five values are converted before the call, so a conversion failure
                    // raises a Lua error without PrepareDatas ever running.
                    gen_to_be_invoked.PrepareDatas( _mode, _songData, _bpmCoefficient, _danceGame, _dance_start_time );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// A parameterless pass-through to OnStartMusic that returns nothing to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_OnStartMusic(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
            try {
                
                        gen_to_be_invoked.OnStartMusic(  );
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Forwards to OnLateUpdate on each call. The wrapper adds no timing of its own, so how
        /// often it runs depends entirely on the Lua caller.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_OnLateUpdate(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
            try {
                
                        gen_to_be_invoked.OnLateUpdate(  );
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Forwards to CheckInput with no arguments and no results, so any effect it has shows only
        /// in the controller's state or in later calls.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_CheckInput(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
            try {
                
                        gen_to_be_invoked.CheckInput(  );
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Hands back, as one Lua value, the DanceScore that GetScore computes for the given
        /// overall difficulty.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetScore(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
            try {
                    // The difficulty goes through lua_tonumber like the other floats, so passing 2
                    // gives 2.0f, and a non-numeric value gives 0f instead of an error.
                    float _overallDifficulty = (float)LuaAPI.lua_tonumber(L, 2);
                    
                        DanceScore gen_ret = gen_to_be_invoked.GetScore( _overallDifficulty );
                        // DanceScore is pushed with the translator's dedicated PushDanceScore
                        // rather than the generic Push. UpdateCombo and UpdateScoreComboUI read
                        // the same type back with Get, so a score from GetScore can be passed
                        // straight to them.
                        translator.PushDanceScore(L, gen_ret);
                    
                    
                    
                    // One value was pushed, so the count is 1.
                    return 1;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes a DanceScore from slot 2, such as one returned by GetScore, and passes it to
        /// UpdateCombo.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_UpdateCombo(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
            try {
                    // Get fills _danceScore from slot 2 through the same overload that
                    // UpdateScoreComboUI uses. A conversion exception is caught below and reported
                    // as a Lua error.
                    DanceScore _danceScore; translator.Get(L, 2, out _danceScore);
                    
                    gen_to_be_invoked.UpdateCombo( _danceScore );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Handles its argument the same way as UpdateCombo but passes the score to
        /// UpdateScoreComboUI. Neither wrapper calls the other, so calling both with the same score
        /// is up to the Lua side.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_UpdateScoreComboUI(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
            try {
                    DanceScore _danceScore; translator.Get(L, 2, out _danceScore);
                    
                    gen_to_be_invoked.UpdateScoreComboUI( _danceScore );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Calls CheckMissKey with no arguments and returns nothing to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_CheckMissKey(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
            try {
                
                        gen_to_be_invoked.CheckMissKey(  );
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Calls SetTargetNotes. Unlike SetTargetKeys, it receives nothing from Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SetTargetNotes(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
            try {
                
                        gen_to_be_invoked.SetTargetNotes(  );
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Passes a list of ClassicDanceKey from slot 2 into SetTargetKeys and returns no values.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SetTargetKeys(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
            try {
                    // GetObject is asked for the exact List<ClassicDanceKey> type. The result is
                    // cast and passed on without a null or emptiness check, so an empty list
                    // reaches SetTargetKeys as it is.
                    System.Collections.Generic.List<ClassicDanceKey> _final = (System.Collections.Generic.List<ClassicDanceKey>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<ClassicDanceKey>));
                    
                    gen_to_be_invoked.SetTargetKeys( _final );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Returns the bool from CheckInputKeys to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_CheckInputKeys(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
            try {
                
                        bool gen_ret = gen_to_be_invoked.CheckInputKeys(  );
                        // lua_pushboolean turns the result into a Lua boolean, so Lua code can
                        // test it directly in an if statement.
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    // A single boolean was pushed.
                    return 1;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Asks whether a round number is the last one. The round comes from slot 2 as an integer,
        /// and the answer goes back as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_IsLastRound(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
            try {
                    // xlua_tointeger reads slot 2 as the round number. No range check is made
                    // here, so any limit on rounds is left to IsLastRound.
                    int _round = LuaAPI.xlua_tointeger(L, 2);
                    
                        bool gen_ret = gen_to_be_invoked.IsLastRound( _round );
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Passes a DanceRecorder from slot 2 to Replay and returns nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Replay(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
            try {
                    // The recorder is converted and cast like the other class-typed arguments and
                    // reaches Replay without a null check.
                    DanceRecorder _recorder = (DanceRecorder)translator.GetObject(L, 2, typeof(DanceRecorder));
                    
                    gen_to_be_invoked.Replay( _recorder );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Forwards to OnAuto with no arguments and no results.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_OnAuto(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
            try {
                
                        gen_to_be_invoked.OnAuto(  );
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Maps a dance ID from slot 2 to the integer that getCouplePart returns, which goes back
        /// to Lua as an integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_getCouplePart(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
            try {
                    // The ID is read as an integer with no range check, so an unknown ID is passed
                    // through unchanged for getCouplePart to handle.
                    int _danceID = LuaAPI.xlua_tointeger(L, 2);
                    
                        int gen_ret = gen_to_be_invoked.getCouplePart( _danceID );
                        // xlua_pushinteger pushes the int result, so Lua sees a whole number
                        // rather than a float.
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes the same integer dance ID and returns an integer the same way as getCouplePart,
        /// but the answer comes from getCoupleDance.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_getCoupleDance(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
            try {
                    int _danceID = LuaAPI.xlua_tointeger(L, 2);
                    
                        int gen_ret = gen_to_be_invoked.getCoupleDance( _danceID );
                        // The int returned by getCoupleDance is pushed as a Lua integer, and the
                        // function returns 1 for that single value.
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// This shape is shared by every field getter: slot 1 holds the controller, the field's
        /// current value is pushed, and 1 is returned. m_BeatBar holds a ClassicsDanceBeatBar, the
        /// type its setter casts to.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_m_BeatBar(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Unlike in the method wrappers, the controller lookup here sits inside the try,
                // so a failure while resolving slot 1 also becomes a Lua error.
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_BeatBar);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // The return comes after the try, so it is reached only when the push succeeded.
            return 1;
        }
        
        /// <summary>
        /// m_ButtonBeat holds a single UIButton, pushed through the generic Push.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_m_ButtonBeat(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_ButtonBeat);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Its setter types m_ControlButtons as UIButton[], and the getter pushes the whole array
        /// as one value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_m_ControlButtons(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_ControlButtons);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// m_BeatEffect holds a single EffectTarget, while m_ControlEffect and m_ScoreEffects hold
        /// EffectTarget arrays.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_m_BeatEffect(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_BeatEffect);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes m_ControlEffect, the EffectTarget array, as one value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_m_ControlEffect(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_ControlEffect);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes m_RoundLabel, which its setter types as a UILabel.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_m_RoundLabel(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_RoundLabel);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// m_RoundFinishSprite is a UISprite, as are the two score sprite fields read after it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_m_RoundFinishSprite(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_RoundFinishSprite);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes m_RoundFinishScore150, a UISprite.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_m_RoundFinishScore150(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_RoundFinishScore150);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes m_RoundFinishScore120, a UISprite field separate from the one above.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_m_RoundFinishScore120(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_RoundFinishScore120);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes m_NotesBackground, a UISprite.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_m_NotesBackground(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_NotesBackground);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes m_NotesBackCover, a UISprite.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_m_NotesBackCover(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_NotesBackCover);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// m_NotesSpriteLight is the only UISprite array among the sprite fields, and the getter
        /// pushes it as a single value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_m_NotesSpriteLight(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_NotesSpriteLight);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// m_NotePfb is a UnityEngine.GameObject and is pushed like any other object.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_m_NotePfb(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_NotePfb);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes m_NotesGrid, a UIGrid.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_m_NotesGrid(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_NotesGrid);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// m_NoteSpriteName is a string array, and the getter pushes the array object as one value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_m_NoteSpriteName(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_NoteSpriteName);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes m_Finger, a UISprite.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_m_Finger(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_Finger);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes m_ScoreEffects, an EffectTarget array and the last of the seventeen fields
        /// registered.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_m_ScoreEffects(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_ScoreEffects);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// This shape is shared by every field setter: slot 1 holds the controller and slot 2 holds
        /// the new value, which GetObject converts to the field type before the cast. Nothing is
        /// pushed, so 0 is returned.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_m_BeatBar(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                // Conversion and assignment happen in one statement, so if the conversion or the
                // cast throws, the field keeps its old value and Lua receives an error.
                gen_to_be_invoked.m_BeatBar = (ClassicsDanceBeatBar)translator.GetObject(L, 2, typeof(ClassicsDanceBeatBar));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // An assignment in Lua expects no results, so the count is 0.
            return 0;
        }
        
        /// <summary>
        /// Assigns a UIButton from slot 2 to m_ButtonBeat without any null check.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_m_ButtonBeat(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_ButtonBeat = (UIButton)translator.GetObject(L, 2, typeof(UIButton));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces the whole m_ControlButtons array with the UIButton[] converted from slot 2.
        /// Individual elements are not set through this wrapper.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_m_ControlButtons(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_ControlButtons = (UIButton[])translator.GetObject(L, 2, typeof(UIButton[]));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns m_BeatEffect from an EffectTarget in slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_m_BeatEffect(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_BeatEffect = (EffectTarget)translator.GetObject(L, 2, typeof(EffectTarget));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces m_ControlEffect with an EffectTarget array from slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_m_ControlEffect(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_ControlEffect = (EffectTarget[])translator.GetObject(L, 2, typeof(EffectTarget[]));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns m_RoundLabel from a UILabel in slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_m_RoundLabel(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_RoundLabel = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns m_RoundFinishSprite from a UISprite in slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_m_RoundFinishSprite(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_RoundFinishSprite = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns m_RoundFinishScore150 from a UISprite in slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_m_RoundFinishScore150(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_RoundFinishScore150 = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns m_RoundFinishScore120 from a UISprite in slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_m_RoundFinishScore120(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_RoundFinishScore120 = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns m_NotesBackground from a UISprite in slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_m_NotesBackground(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_NotesBackground = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns m_NotesBackCover from a UISprite in slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_m_NotesBackCover(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_NotesBackCover = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces m_NotesSpriteLight with a UISprite array. GetObject is asked for UISprite[]
        /// specifically, and the cast then requires that exact array type.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_m_NotesSpriteLight(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_NotesSpriteLight = (UISprite[])translator.GetObject(L, 2, typeof(UISprite[]));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns m_NotePfb from a UnityEngine.GameObject in slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_m_NotePfb(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_NotePfb = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns m_NotesGrid from a UIGrid in slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_m_NotesGrid(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_NotesGrid = (UIGrid)translator.GetObject(L, 2, typeof(UIGrid));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces m_NoteSpriteName with a string array converted from slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_m_NoteSpriteName(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_NoteSpriteName = (string[])translator.GetObject(L, 2, typeof(string[]));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns m_Finger from a UISprite in slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_m_Finger(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_Finger = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces m_ScoreEffects with an EffectTarget array from slot 2. This is the last setter
        /// registered, and it pairs with the last getter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_m_ScoreEffects(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceController gen_to_be_invoked = (ClassicsDanceController)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_ScoreEffects = (EffectTarget[])translator.GetObject(L, 2, typeof(EffectTarget[]));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
