/*
 * Exposes one C# gameplay class, DanceController, to Lua scripts through xLua. __Register fills
 * the object metatable with 38 instance methods plus 5 readable and 5 writable fields, and it
 * registers a class table whose constructor is __CreateInstance. Every callback follows the same
 * path: find the ObjectTranslator for the calling Lua state, take the target object from stack
 * slot 1, convert the remaining slots into C# arguments, call the member and push any result.
 * Exceptions are turned into Lua errors carrying the exception text. The class keeps no state of
 * its own, so callbacks can run in any order that the wrapped object itself allows.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// All members are static and hold nothing between calls. Each callback gets the translator
    /// again from the state pointer it receives, so the same wrapper serves any Lua state that
    /// __Register was run on.
    /// </summary>
    public class DanceControllerWrap
    {
        /// <summary>
        /// Must run once per Lua state before scripts touch DanceController. The object half
        /// (Begin/EndObjectRegister) and the class half (Begin/EndClassRegister) each have to be
        /// opened and closed in that order, because entries are added to whatever tables the
        /// matching Begin call left on the stack.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            // The translator maps between Lua userdata and live C# objects for this particular
            // state. Registration needs it so that the metatable and the class table are tied to
            // the same mapping the callbacks use later.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The numeric arguments are the table sizes for the entries that follow: 0
            // metamethods, 38 methods (the entries from OnAwake through getCoupleDance), 5 getters
            // and 5 setters. If a method or field is added or removed below, these counts have to
            // change with it.
            Utils.BeginObjectRegister(typeof(DanceController), L, translator, 0, 38, 5, 5, -1);

            // Each METHOD_IDX entry binds a Lua name to a callback. A script call such as
            // obj:OnAwake() looks up "OnAwake" here and reaches _m_OnAwake with obj in stack slot
            // 1.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnAwake", new LuaCSFunction(_m_OnAwake));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnAuto", new LuaCSFunction(_m_OnAuto));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "PreUpdateMusic", new LuaCSFunction(_m_PreUpdateMusic));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateMusic", new LuaCSFunction(_m_UpdateMusic));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckInput", new LuaCSFunction(_m_CheckInput));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnLateUpdate", new LuaCSFunction(_m_OnLateUpdate));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "FinishMusic", new LuaCSFunction(_m_FinishMusic));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartMusic", new LuaCSFunction(_m_StartMusic));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnStartMusic", new LuaCSFunction(_m_OnStartMusic));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetBpm", new LuaCSFunction(_m_GetBpm));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "PrepareDatas", new LuaCSFunction(_m_PrepareDatas));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnPrepareDatas", new LuaCSFunction(_m_OnPrepareDatas));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CreateNotes", new LuaCSFunction(_m_CreateNotes));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CreateShortNote", new LuaCSFunction(_m_CreateShortNote));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CreateLongNote", new LuaCSFunction(_m_CreateLongNote));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateShortNotes", new LuaCSFunction(_m_UpdateShortNotes));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateLongNotes", new LuaCSFunction(_m_UpdateLongNotes));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetKeyPressed", new LuaCSFunction(_m_GetKeyPressed));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "AutoKey", new LuaCSFunction(_m_AutoKey));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetScore", new LuaCSFunction(_m_GetScore));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckMissKey", new LuaCSFunction(_m_CheckMissKey));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckLongKeyPressed", new LuaCSFunction(_m_CheckLongKeyPressed));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "LongNotesMissed", new LuaCSFunction(_m_LongNotesMissed));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ShowHitEffect", new LuaCSFunction(_m_ShowHitEffect));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ShowBoomEffect", new LuaCSFunction(_m_ShowBoomEffect));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartPressEffect", new LuaCSFunction(_m_StartPressEffect));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "EndPressEffect", new LuaCSFunction(_m_EndPressEffect));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateScore", new LuaCSFunction(_m_UpdateScore));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateCombo", new LuaCSFunction(_m_UpdateCombo));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateScoreComboUI", new LuaCSFunction(_m_UpdateScoreComboUI));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetReplay", new LuaCSFunction(_m_SetReplay));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Replay", new LuaCSFunction(_m_Replay));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateReplayScores", new LuaCSFunction(_m_UpdateReplayScores));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsLastRound", new LuaCSFunction(_m_IsLastRound));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckAllCombo", new LuaCSFunction(_m_CheckAllCombo));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetFirstNoteTime", new LuaCSFunction(_m_GetFirstNoteTime));
            // The names are matched exactly as written, including the lower-case first letter, so
            // Lua code must call obj:getCouplePart(n) and not obj:GetCouplePart(n).
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "getCouplePart", new LuaCSFunction(_m_getCouplePart));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "getCoupleDance", new LuaCSFunction(_m_getCoupleDance));

            // GETTER_IDX entries answer field reads. For example, reading obj.speed in Lua runs
            // _g_get_speed, which pushes the C# value, so Lua always sees the current value rather
            // than a cached one.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "speed", new LuaCSFunction(_g_get_speed));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_JudgeLine", new LuaCSFunction(_g_get_m_JudgeLine));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_ComboNum", new LuaCSFunction(_g_get_m_ComboNum));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_isGuide", new LuaCSFunction(_g_get_m_isGuide));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_isNewBee", new LuaCSFunction(_g_get_m_isNewBee));

            // SETTER_IDX entries answer field writes. For example, obj.m_ComboNum = 3 in Lua runs
            // _s_set_m_ComboNum with 3 in slot 2. Each name here matches one getter above, so all
            // five fields can be both read and written.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "speed", new LuaCSFunction(_s_set_speed));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_JudgeLine", new LuaCSFunction(_s_set_m_JudgeLine));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_ComboNum", new LuaCSFunction(_s_set_m_ComboNum));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_isGuide", new LuaCSFunction(_s_set_m_isGuide));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_isNewBee", new LuaCSFunction(_s_set_m_isNewBee));

            // No extra indexer or base-type hooks are supplied here, so lookups on instances are
            // resolved through the method, getter and setter entries registered above.
            Utils.EndObjectRegister(typeof(DanceController), L, translator, null, null, null, null, null);

            // The class table gets __CreateInstance as its creator and room for 1 class field with
            // no static getters or setters. That single field is the UnderlyingSystemType entry
            // registered next.
            Utils.BeginClassRegister(typeof(DanceController), L, new LuaCSFunction(__CreateInstance), 1, 0, 0);
            // Places the System.Type of DanceController on the class table, so Lua can hand the
            // type itself to C# APIs that expect a Type argument.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(DanceController));
            Utils.EndClassRegister(typeof(DanceController), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // A stack of exactly one value is the only shape accepted: the call carries
                // nothing besides the value it was made on. For example, CS.DanceController()
                // gives a top of 1 and creates an instance, while CS.DanceController(5) gives 2
                // and falls through to the invalid-arguments error below.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    DanceController instance = new DanceController();
                    // Pushing through the translator lets later callbacks get this same object
                    // back from slot 1 with FastGetCSObj.
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (Exception e)
            {
                // String concatenation calls Exception.ToString, so the Lua error text includes
                // the exception type, message and stack trace, which keeps the C# failure point
                // visible from the Lua side.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Reached only when the argument count check fails without throwing, so a wrong call
            // shape and a throwing constructor report different messages.
            return LuaAPI.luaL_error(L, "invalid arguments to DanceController constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_OnAwake(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The receiver is read before the try block. If slot 1 does not resolve to an object,
            // self is null, and the member call below then throws NullReferenceException inside
            // the try, which becomes a Lua error.
            DanceController self = (DanceController)translator.FastGetCSObj(L, 1);
            try
            {
                self.OnAwake();
                // Returning 0 tells Lua that no results were pushed, so the Lua call evaluates to
                // nothing.
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_OnAuto(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController self = (DanceController)translator.FastGetCSObj(L, 1);
            try
            {
                self.OnAuto();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_PreUpdateMusic(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController self = (DanceController)translator.FastGetCSObj(L, 1);
            try
            {
                // lua_tonumber yields 0 for a value that is not a number and is not a numeric
                // string, so a missing argument reaches PreUpdateMusic as 0. The double is
                // narrowed to float; for example, 0.1 from Lua arrives as about 0.100000001.
                float dt = (float)LuaAPI.lua_tonumber(L, 2);
                self.PreUpdateMusic(dt);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_UpdateMusic(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController self = (DanceController)translator.FastGetCSObj(L, 1);
            try
            {
                float dt = (float)LuaAPI.lua_tonumber(L, 2);
                // The second Lua argument (slot 3) becomes dt2. obj:UpdateMusic(a, b) passes a
                // then b, so swapping the arguments in Lua swaps them here. Leaving out b yields
                // dt2 = 0.
                float dt2 = (float)LuaAPI.lua_tonumber(L, 3);
                self.UpdateMusic(dt, dt2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_CheckInput(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController self = (DanceController)translator.FastGetCSObj(L, 1);
            try
            {
                self.CheckInput();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_OnLateUpdate(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController self = (DanceController)translator.FastGetCSObj(L, 1);
            try
            {
                self.OnLateUpdate();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_FinishMusic(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController self = (DanceController)translator.FastGetCSObj(L, 1);
            try
            {
                self.FinishMusic();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_StartMusic(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController self = (DanceController)translator.FastGetCSObj(L, 1);
            try
            {
                // As in the other numeric reads, a non-numeric argument becomes 0, so
                // obj:StartMusic() with no argument still calls StartMusic(0) and raises no error.
                float delta = (float)LuaAPI.lua_tonumber(L, 2);
                self.StartMusic(delta);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_OnStartMusic(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController self = (DanceController)translator.FastGetCSObj(L, 1);
            try
            {
                self.OnStartMusic();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_GetBpm(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController self = (DanceController)translator.FastGetCSObj(L, 1);
            try
            {
                uint bpm = self.GetBpm();
                // xlua_pushuint pushes the unsigned value, so values above int.MaxValue are not
                // turned negative on the way to Lua. The return of 1 marks one result.
                LuaAPI.xlua_pushuint(L, bpm);
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_PrepareDatas(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController self = (DanceController)translator.FastGetCSObj(L, 1);
            try
            {
                BELROREN.GAMEMODE gameMode;
                // The typed Get overload writes the converted value into gameMode; the same
                // approach is used for the coefficient in slot 4.
                translator.Get(L, 2, out gameMode);
                // GetObject is asked for a DanceSongData. A non-null result of another type would
                // make the cast throw InvalidCastException, which is still inside the try and so
                // becomes a Lua error.
                DanceSongData danceSongData = (DanceSongData)translator.GetObject(L, 3, typeof(DanceSongData));
                BpmCoefficient bpmCoefficient;
                translator.Get(L, 4, out bpmCoefficient);
                DanceGame danceGame = (DanceGame)translator.GetObject(L, 5, typeof(DanceGame));
                // The last argument is a plain number; if it is left out, forclick is 0.
                float forclick = (float)LuaAPI.lua_tonumber(L, 6);
                self.PrepareDatas(gameMode, danceSongData, bpmCoefficient, danceGame, forclick);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_OnPrepareDatas(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController self = (DanceController)translator.FastGetCSObj(L, 1);
            try
            {
                self.OnPrepareDatas();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_CreateNotes(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController self = (DanceController)translator.FastGetCSObj(L, 1);
            try
            {
                self.CreateNotes();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_CreateShortNote(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController self = (DanceController)translator.FastGetCSObj(L, 1);
            try
            {
                ShortNote note = (ShortNote)translator.GetObject(L, 2, typeof(ShortNote));
                self.CreateShortNote(note);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_CreateLongNote(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController self = (DanceController)translator.FastGetCSObj(L, 1);
            try
            {
                LongNote note = (LongNote)translator.GetObject(L, 2, typeof(LongNote));
                self.CreateLongNote(note);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_UpdateShortNotes(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController self = (DanceController)translator.FastGetCSObj(L, 1);
            try
            {
                System.Collections.Generic.List<ShortNote> notes = (System.Collections.Generic.List<ShortNote>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<ShortNote>));
                self.UpdateShortNotes(notes);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_UpdateLongNotes(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController self = (DanceController)translator.FastGetCSObj(L, 1);
            try
            {
                System.Collections.Generic.List<LongNote> notes = (System.Collections.Generic.List<LongNote>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<LongNote>));
                // xlua_tointeger reads slot 3 as an int, so the list must come first and the frame
                // second in the Lua call.
                int hitFrame = LuaAPI.xlua_tointeger(L, 3);
                self.UpdateLongNotes(notes, hitFrame);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_GetKeyPressed(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController self = (DanceController)translator.FastGetCSObj(L, 1);
            try
            {
                DanceKeyIndex key;
                translator.Get(L, 2, out key);
                bool pressed = self.GetKeyPressed(key);
                // The bool is pushed as a Lua true or false, and the return of 1 makes it the
                // call's single result.
                LuaAPI.lua_pushboolean(L, pressed);
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_AutoKey(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController self = (DanceController)translator.FastGetCSObj(L, 1);
            try
            {
                self.AutoKey();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_GetScore(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController self = (DanceController)translator.FastGetCSObj(L, 1);
            try
            {
                float playTime = (float)LuaAPI.lua_tonumber(L, 2);
                DanceScore score = self.GetScore(playTime);
                // The score is pushed through a translator method dedicated to DanceScore and not
                // the general Push, so Lua receives it in whatever form that method produces.
                // UpdateScore and its sibling callbacks read values back with translator.Get.
                translator.PushDanceScore(L, score);
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_CheckMissKey(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController self = (DanceController)translator.FastGetCSObj(L, 1);
            try
            {
                self.CheckMissKey();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_CheckLongKeyPressed(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController self = (DanceController)translator.FastGetCSObj(L, 1);
            try
            {
                self.CheckLongKeyPressed();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_LongNotesMissed(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController self = (DanceController)translator.FastGetCSObj(L, 1);
            try
            {
                LongNote note = (LongNote)translator.GetObject(L, 2, typeof(LongNote));
                DanceKeyIndex key;
                // The key is read from slot 3, after the note in slot 2, so Lua must call
                // obj:LongNotesMissed(note, key) in that order.
                translator.Get(L, 3, out key);
                self.LongNotesMissed(note, key);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_ShowHitEffect(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController self = (DanceController)translator.FastGetCSObj(L, 1);
            try
            {
                DanceKeyIndex key;
                translator.Get(L, 2, out key);
                self.ShowHitEffect(key);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_ShowBoomEffect(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController self = (DanceController)translator.FastGetCSObj(L, 1);
            try
            {
                DanceKeyIndex key;
                translator.Get(L, 2, out key);
                self.ShowBoomEffect(key);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_StartPressEffect(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController self = (DanceController)translator.FastGetCSObj(L, 1);
            try
            {
                DanceKeyIndex key;
                translator.Get(L, 2, out key);
                self.StartPressEffect(key);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_EndPressEffect(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController self = (DanceController)translator.FastGetCSObj(L, 1);
            try
            {
                DanceKeyIndex key;
                translator.Get(L, 2, out key);
                self.EndPressEffect(key);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_UpdateScore(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController self = (DanceController)translator.FastGetCSObj(L, 1);
            try
            {
                DanceScore score;
                translator.Get(L, 2, out score);
                self.UpdateScore(score);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_UpdateCombo(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController self = (DanceController)translator.FastGetCSObj(L, 1);
            try
            {
                DanceScore score;
                translator.Get(L, 2, out score);
                self.UpdateCombo(score);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_UpdateScoreComboUI(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController self = (DanceController)translator.FastGetCSObj(L, 1);
            try
            {
                DanceScore score;
                translator.Get(L, 2, out score);
                self.UpdateScoreComboUI(score);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_SetReplay(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController self = (DanceController)translator.FastGetCSObj(L, 1);
            try
            {
                self.SetReplay();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_Replay(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController self = (DanceController)translator.FastGetCSObj(L, 1);
            try
            {
                DanceRecorder recorder = (DanceRecorder)translator.GetObject(L, 2, typeof(DanceRecorder));
                self.Replay(recorder);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_UpdateReplayScores(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController self = (DanceController)translator.FastGetCSObj(L, 1);
            try
            {
                BELROREN.DanceIntRecords records = (BELROREN.DanceIntRecords)translator.GetObject(L, 2, typeof(BELROREN.DanceIntRecords));
                self.UpdateReplayScores(records);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_IsLastRound(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController self = (DanceController)translator.FastGetCSObj(L, 1);
            try
            {
                // The round is read as an int. For example, obj:IsLastRound(3) calls
                // IsLastRound(3) and pushes its true or false result.
                int currentRound = LuaAPI.xlua_tointeger(L, 2);
                bool isLast = self.IsLastRound(currentRound);
                LuaAPI.lua_pushboolean(L, isLast);
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_CheckAllCombo(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController self = (DanceController)translator.FastGetCSObj(L, 1);
            try
            {
                bool allCombo = self.CheckAllCombo();
                LuaAPI.lua_pushboolean(L, allCombo);
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_GetFirstNoteTime(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController self = (DanceController)translator.FastGetCSObj(L, 1);
            try
            {
                float firstNoteTime = self.GetFirstNoteTime();
                // The float is widened to a Lua number, and that conversion is exact, so Lua sees
                // precisely the float value that C# returned.
                LuaAPI.lua_pushnumber(L, firstNoteTime);
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_getCouplePart(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController self = (DanceController)translator.FastGetCSObj(L, 1);
            try
            {
                int part = LuaAPI.xlua_tointeger(L, 2);
                int couplePart = self.getCouplePart(part);
                LuaAPI.xlua_pushinteger(L, couplePart);
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_getCoupleDance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceController self = (DanceController)translator.FastGetCSObj(L, 1);
            try
            {
                int part = LuaAPI.xlua_tointeger(L, 2);
                int coupleDance = self.getCoupleDance(part);
                LuaAPI.xlua_pushinteger(L, coupleDance);
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_speed(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DanceController self = (DanceController)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, self.speed);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // One value, the field, is left for Lua.
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_m_JudgeLine(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DanceController self = (DanceController)translator.FastGetCSObj(L, 1);
                // m_JudgeLine is pushed as a Lua number, the same way as speed.
                LuaAPI.lua_pushnumber(L, self.m_JudgeLine);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_m_ComboNum(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DanceController self = (DanceController)translator.FastGetCSObj(L, 1);
                // The combo count is pushed as an unsigned value, matching the xlua_touint read in
                // its setter.
                LuaAPI.xlua_pushuint(L, self.m_ComboNum);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_m_isGuide(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DanceController self = (DanceController)translator.FastGetCSObj(L, 1);
                // Lua receives a real boolean, so a test such as if obj.m_isGuide then in Lua
                // behaves as the C# flag does.
                LuaAPI.lua_pushboolean(L, self.m_isGuide);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_m_isNewBee(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DanceController self = (DanceController)translator.FastGetCSObj(L, 1);
                // Pushed the same way as m_isGuide.
                LuaAPI.lua_pushboolean(L, self.m_isNewBee);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_speed(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DanceController self = (DanceController)translator.FastGetCSObj(L, 1);
                // Lua converts numeric strings, so obj.speed = "1.5" stores 1.5, while obj.speed =
                // "fast" stores 0 and raises no error.
                self.speed = (float)LuaAPI.lua_tonumber(L, 2);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_m_JudgeLine(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DanceController self = (DanceController)translator.FastGetCSObj(L, 1);
                // Same conversion as speed: a value that is not a number becomes 0 before it is
                // narrowed to float.
                self.m_JudgeLine = (float)LuaAPI.lua_tonumber(L, 2);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_m_ComboNum(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DanceController self = (DanceController)translator.FastGetCSObj(L, 1);
                // Reads slot 2 as an unsigned integer for the combo count.
                self.m_ComboNum = LuaAPI.xlua_touint(L, 2);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_m_isGuide(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DanceController self = (DanceController)translator.FastGetCSObj(L, 1);
                // lua_toboolean treats only nil and false as false. For example, obj.m_isGuide = 0
                // sets the flag to true, because 0 is truthy in Lua.
                self.m_isGuide = LuaAPI.lua_toboolean(L, 2);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_m_isNewBee(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DanceController self = (DanceController)translator.FastGetCSObj(L, 1);
                // Same truthiness rule as m_isGuide: only nil or false clears the flag.
                self.m_isNewBee = LuaAPI.lua_toboolean(L, 2);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
}
