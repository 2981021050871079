/*
 * Exposes DanceAnimator to Lua through xLua: __Register fills the object table with its 17 public
 * methods and sets up a class table whose constructor makes new instances. Each _m_ callback takes
 * the target object from stack slot 1, reads any further arguments from slot 2 onward, calls the
 * matching C# method and returns how many results it pushed. Methods with C# optional parameters
 * are dispatched by argument count and Lua type, filling in the same defaults the C# signatures
 * declare, and anything that matches no form raises a Lua error. C# exceptions thrown inside a
 * call are caught and raised as Lua errors through ReportError.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static callbacks; each one looks up its translator again from
    /// ObjectTranslatorPool instead of keeping state here.
    /// </summary>
    public class DanceAnimatorWrap
    {
        /// <summary>
        /// The counts passed to the Begin calls size the tables: 17 methods for the object and 1
        /// class field for UnderlyingSystemType, so they must change together with the Register
        /// calls when a method is added or removed.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(DanceAnimator);
            Utils.BeginObjectRegister(type, L, translator, 0, 17, 0, 0, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetAnimator", new LuaCSFunction(_m_SetAnimator));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetGender", new LuaCSFunction(_m_SetGender));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetMotions", new LuaCSFunction(_m_SetMotions));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Play", new LuaCSFunction(_m_Play));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayIsMissed", new LuaCSFunction(_m_PlayIsMissed));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "playCheerUp", new LuaCSFunction(_m_playCheerUp));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayCoupleDance", new LuaCSFunction(_m_PlayCoupleDance));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayTeamOpen", new LuaCSFunction(_m_PlayTeamOpen));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayCoupleOpen", new LuaCSFunction(_m_PlayCoupleOpen));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "StopTeamOpen", new LuaCSFunction(_m_StopTeamOpen));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ContinueDance", new LuaCSFunction(_m_ContinueDance));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayShowTime", new LuaCSFunction(_m_PlayShowTime));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayShowtimeTeam", new LuaCSFunction(_m_PlayShowtimeTeam));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayShowtimeCouple", new LuaCSFunction(_m_PlayShowtimeCouple));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayFailShowTime", new LuaCSFunction(_m_PlayFailShowTime));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "StopDance", new LuaCSFunction(_m_StopDance));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "PauseDance", new LuaCSFunction(_m_PauseDance));
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(type, L, new LuaCSFunction(__CreateInstance), 1, 0, 0);
            // Exposes the System.Type itself as the class table's only field.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", type);
            Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// Raises a Lua error whose message is "c# exception:" followed by the exception text;
        /// luaL_error does not return normally, and the int only fits the callback signature.
        /// </summary>
        private static int ReportError(IntPtr L, Exception error)
        {
            return LuaAPI.luaL_error(L, "c# exception:" + error);
        }

        /// <summary>
        /// Builds an instance only when exactly one value is on the stack; any other count reaches
        /// the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    DanceAnimator instance = new DanceAnimator();
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (Exception error)
            {
                return ReportError(L, error);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to DanceAnimator constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_SetAnimator(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // A colon call from Lua, such as anim:SetAnimator(a), puts the receiving object in
            // slot 1, where FastGetCSObj fetches it.
            DanceAnimator self = (DanceAnimator)translator.FastGetCSObj(L, 1);
            try
            {
                UnityEngine.Animator animator = (UnityEngine.Animator)translator.GetObject(L, 2, typeof(UnityEngine.Animator));
                self.SetAnimator(animator);
                // Returning 0 tells Lua that no values were pushed.
                return 0;
            }
            catch (Exception error)
            {
                return ReportError(L, error);
            }
        }

        /// <summary>
        /// DanceAnimator only tests for Boy, so any other Gender the translator yields here takes
        /// the Girl branches.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_SetGender(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceAnimator self = (DanceAnimator)translator.FastGetCSObj(L, 1);
            try
            {
                Gender gender;
                translator.Get(L, 2, out gender);
                self.SetGender(gender);
                return 0;
            }
            catch (Exception error)
            {
                return ReportError(L, error);
            }
        }

        /// <summary>
        /// Motion numbers outside 0 to 5 are accepted here and then simply play nothing in
        /// DanceAnimator.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_SetMotions(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceAnimator self = (DanceAnimator)translator.FastGetCSObj(L, 1);
            try
            {
                uint motionNr = LuaAPI.xlua_touint(L, 2);
                self.SetMotions(motionNr);
                return 0;
            }
            catch (Exception error)
            {
                return ReportError(L, error);
            }
        }

        /// <summary>
        /// Picks the overload from the stack size: only self calls Play(), and self plus a number
        /// calls Play(float), so anim:Play(0.5) starts at 0.5; a non-number or extra arguments
        /// reach the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_Play(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceAnimator self = (DanceAnimator)translator.FastGetCSObj(L, 1);
            int argCount = LuaAPI.lua_gettop(L);
            try
            {
                if (argCount == 1)
                {
                    self.Play();
                    return 0;
                }
                if (argCount == 2 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
                {
                    // lua_tonumber yields a double, and the cast to float can round it slightly,
                    // so 0.1 becomes 0.100000001.
                    float progress = (float)LuaAPI.lua_tonumber(L, 2);
                    self.Play(progress);
                    return 0;
                }
            }
            catch (Exception error)
            {
                return ReportError(L, error);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to DanceAnimator.Play!");
        }

        /// <summary>
        /// lua_toboolean treats only nil and false as false, so a missing argument clears layers 1
        /// to 5 and any number, including 0, counts as missed.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_PlayIsMissed(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceAnimator self = (DanceAnimator)translator.FastGetCSObj(L, 1);
            try
            {
                bool isMissed = LuaAPI.lua_toboolean(L, 2);
                self.PlayIsMissed(isMissed);
                return 0;
            }
            catch (Exception error)
            {
                return ReportError(L, error);
            }
        }

        /// <summary>
        /// The same truth rule applies here: passing 0 counts as applause and sets layer 9 to 0.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_playCheerUp(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceAnimator self = (DanceAnimator)translator.FastGetCSObj(L, 1);
            try
            {
                bool applause = LuaAPI.lua_toboolean(L, 2);
                self.playCheerUp(applause);
                return 0;
            }
            catch (Exception error)
            {
                return ReportError(L, error);
            }
        }

        /// <summary>
        /// Arguments are read without type checks; a missing or non-numeric value reads as 0 and a
        /// missing boolean as false, so a call with only self plays dance type 0, not missed, from
        /// progress 0, which is state 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_PlayCoupleDance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceAnimator self = (DanceAnimator)translator.FastGetCSObj(L, 1);
            try
            {
                int danceType = LuaAPI.xlua_tointeger(L, 2);
                bool isMissed = LuaAPI.lua_toboolean(L, 3);
                float progress = (float)LuaAPI.lua_tonumber(L, 4);
                self.PlayCoupleDance(danceType, isMissed, progress);
                return 0;
            }
            catch (Exception error)
            {
                return ReportError(L, error);
            }
        }

        /// <summary>
        /// Both integers read as 0 when absent, which plays state 22 with layers 7 to 9 left at 0.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_PlayTeamOpen(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceAnimator self = (DanceAnimator)translator.FastGetCSObj(L, 1);
            try
            {
                int leaderMotion = LuaAPI.xlua_tointeger(L, 2);
                int memberNr = LuaAPI.xlua_tointeger(L, 3);
                self.PlayTeamOpen(leaderMotion, memberNr);
                return 0;
            }
            catch (Exception error)
            {
                return ReportError(L, error);
            }
        }

        /// <summary>
        /// Same unchecked reads; the arguments 1 and 3 play state 28 with layer 9 at full weight.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_PlayCoupleOpen(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceAnimator self = (DanceAnimator)translator.FastGetCSObj(L, 1);
            try
            {
                int leaderMotion = LuaAPI.xlua_tointeger(L, 2);
                int rivalMotion = LuaAPI.xlua_tointeger(L, 3);
                self.PlayCoupleOpen(leaderMotion, rivalMotion);
                return 0;
            }
            catch (Exception error)
            {
                return ReportError(L, error);
            }
        }

        /// <summary>
        /// Reads nothing beyond self, and extra arguments are ignored rather than rejected.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_StopTeamOpen(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceAnimator self = (DanceAnimator)translator.FastGetCSObj(L, 1);
            try
            {
                self.StopTeamOpen();
                return 0;
            }
            catch (Exception error)
            {
                return ReportError(L, error);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_ContinueDance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceAnimator self = (DanceAnimator)translator.FastGetCSObj(L, 1);
            try
            {
                self.ContinueDance();
                return 0;
            }
            catch (Exception error)
            {
                return ReportError(L, error);
            }
        }

        /// <summary>
        /// Tries the longest form first and checks each Lua type, filling the omitted C# defaults
        /// by hand (progress 9, error timer 0); a number where the boolean belongs, as in
        /// PlayShowTime(1), matches no branch and raises the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_PlayShowTime(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceAnimator self = (DanceAnimator)translator.FastGetCSObj(L, 1);
            int argCount = LuaAPI.lua_gettop(L);
            try
            {
                if (argCount == 4 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER)
                {
                    bool isMissed = LuaAPI.lua_toboolean(L, 2);
                    float progress = (float)LuaAPI.lua_tonumber(L, 3);
                    float maxErrorTimer = (float)LuaAPI.lua_tonumber(L, 4);
                    // Returning 1 hands the pushed boolean back, so Lua can tell whether the
                    // showtime started.
                    LuaAPI.lua_pushboolean(L, self.PlayShowTime(isMissed, progress, maxErrorTimer));
                    return 1;
                }
                if (argCount == 3 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER)
                {
                    bool isMissed = LuaAPI.lua_toboolean(L, 2);
                    float progress = (float)LuaAPI.lua_tonumber(L, 3);
                    LuaAPI.lua_pushboolean(L, self.PlayShowTime(isMissed, progress, 0f));
                    return 1;
                }
                if (argCount == 2 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN)
                {
                    bool isMissed = LuaAPI.lua_toboolean(L, 2);
                    LuaAPI.lua_pushboolean(L, self.PlayShowTime(isMissed, 9f, 0f));
                    return 1;
                }
                // Only self on the stack matches the C# call with all defaults.
                if (argCount == 1)
                {
                    LuaAPI.lua_pushboolean(L, self.PlayShowTime(false, 9f, 0f));
                    return 1;
                }
            }
            catch (Exception error)
            {
                return ReportError(L, error);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to DanceAnimator.PlayShowTime!");
        }

        /// <summary>
        /// The pattern must be a Lua number and is the only required argument; a pattern outside 0
        /// to 7 passes this layer and comes back as false from PlayShowtimeTeam.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_PlayShowtimeTeam(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceAnimator self = (DanceAnimator)translator.FastGetCSObj(L, 1);
            int argCount = LuaAPI.lua_gettop(L);
            try
            {
                if (argCount == 5 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN && LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER)
                {
                    int pattern = LuaAPI.xlua_tointeger(L, 2);
                    bool isMissed = LuaAPI.lua_toboolean(L, 3);
                    float progress = (float)LuaAPI.lua_tonumber(L, 4);
                    float maxErrorTimer = (float)LuaAPI.lua_tonumber(L, 5);
                    LuaAPI.lua_pushboolean(L, self.PlayShowtimeTeam(pattern, isMissed, progress, maxErrorTimer));
                    return 1;
                }
                if (argCount == 4 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN && LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER)
                {
                    int pattern = LuaAPI.xlua_tointeger(L, 2);
                    bool isMissed = LuaAPI.lua_toboolean(L, 3);
                    float progress = (float)LuaAPI.lua_tonumber(L, 4);
                    LuaAPI.lua_pushboolean(L, self.PlayShowtimeTeam(pattern, isMissed, progress, 0f));
                    return 1;
                }
                if (argCount == 3 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN)
                {
                    int pattern = LuaAPI.xlua_tointeger(L, 2);
                    bool isMissed = LuaAPI.lua_toboolean(L, 3);
                    LuaAPI.lua_pushboolean(L, self.PlayShowtimeTeam(pattern, isMissed, 9f, 0f));
                    return 1;
                }
                if (argCount == 2 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
                {
                    int pattern = LuaAPI.xlua_tointeger(L, 2);
                    LuaAPI.lua_pushboolean(L, self.PlayShowtimeTeam(pattern, false, 9f, 0f));
                    return 1;
                }
            }
            catch (Exception error)
            {
                return ReportError(L, error);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to DanceAnimator.PlayShowtimeTeam!");
        }

        /// <summary>
        /// Same dispatch as the team wrapper; Lua gets false both for a pattern other than 0 or 1
        /// and for a motion that has no couple showtime.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_PlayShowtimeCouple(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceAnimator self = (DanceAnimator)translator.FastGetCSObj(L, 1);
            int argCount = LuaAPI.lua_gettop(L);
            try
            {
                if (argCount == 5 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN && LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER)
                {
                    int pattern = LuaAPI.xlua_tointeger(L, 2);
                    bool isMissed = LuaAPI.lua_toboolean(L, 3);
                    float progress = (float)LuaAPI.lua_tonumber(L, 4);
                    float maxErrorTimer = (float)LuaAPI.lua_tonumber(L, 5);
                    LuaAPI.lua_pushboolean(L, self.PlayShowtimeCouple(pattern, isMissed, progress, maxErrorTimer));
                    return 1;
                }
                if (argCount == 4 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN && LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER)
                {
                    int pattern = LuaAPI.xlua_tointeger(L, 2);
                    bool isMissed = LuaAPI.lua_toboolean(L, 3);
                    float progress = (float)LuaAPI.lua_tonumber(L, 4);
                    LuaAPI.lua_pushboolean(L, self.PlayShowtimeCouple(pattern, isMissed, progress, 0f));
                    return 1;
                }
                if (argCount == 3 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN)
                {
                    int pattern = LuaAPI.xlua_tointeger(L, 2);
                    bool isMissed = LuaAPI.lua_toboolean(L, 3);
                    LuaAPI.lua_pushboolean(L, self.PlayShowtimeCouple(pattern, isMissed, 9f, 0f));
                    return 1;
                }
                if (argCount == 2 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
                {
                    int pattern = LuaAPI.xlua_tointeger(L, 2);
                    LuaAPI.lua_pushboolean(L, self.PlayShowtimeCouple(pattern, false, 9f, 0f));
                    return 1;
                }
            }
            catch (Exception error)
            {
                return ReportError(L, error);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to DanceAnimator.PlayShowtimeCouple!");
        }

        /// <summary>
        /// Mirrors the PlayShowTime dispatch; the result is false only when the current motion has
        /// no fail state.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_PlayFailShowTime(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceAnimator self = (DanceAnimator)translator.FastGetCSObj(L, 1);
            int argCount = LuaAPI.lua_gettop(L);
            try
            {
                if (argCount == 4 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER)
                {
                    bool isMissed = LuaAPI.lua_toboolean(L, 2);
                    float progress = (float)LuaAPI.lua_tonumber(L, 3);
                    float maxErrorTimer = (float)LuaAPI.lua_tonumber(L, 4);
                    LuaAPI.lua_pushboolean(L, self.PlayFailShowTime(isMissed, progress, maxErrorTimer));
                    return 1;
                }
                if (argCount == 3 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER)
                {
                    bool isMissed = LuaAPI.lua_toboolean(L, 2);
                    float progress = (float)LuaAPI.lua_tonumber(L, 3);
                    LuaAPI.lua_pushboolean(L, self.PlayFailShowTime(isMissed, progress, 0f));
                    return 1;
                }
                if (argCount == 2 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN)
                {
                    bool isMissed = LuaAPI.lua_toboolean(L, 2);
                    LuaAPI.lua_pushboolean(L, self.PlayFailShowTime(isMissed, 9f, 0f));
                    return 1;
                }
                if (argCount == 1)
                {
                    LuaAPI.lua_pushboolean(L, self.PlayFailShowTime(false, 9f, 0f));
                    return 1;
                }
            }
            catch (Exception error)
            {
                return ReportError(L, error);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to DanceAnimator.PlayFailShowTime!");
        }

        /// <summary>
        /// Omitted arguments become playResult false and slow true, matching the C# defaults; any
        /// value that is present must be a Lua boolean.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_StopDance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceAnimator self = (DanceAnimator)translator.FastGetCSObj(L, 1);
            int argCount = LuaAPI.lua_gettop(L);
            try
            {
                if (argCount == 3 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN)
                {
                    bool playResult = LuaAPI.lua_toboolean(L, 2);
                    bool slow = LuaAPI.lua_toboolean(L, 3);
                    self.StopDance(playResult, slow);
                    return 0;
                }
                if (argCount == 2 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN)
                {
                    bool playResult = LuaAPI.lua_toboolean(L, 2);
                    self.StopDance(playResult, true);
                    return 0;
                }
                if (argCount == 1)
                {
                    self.StopDance(false, true);
                    return 0;
                }
            }
            catch (Exception error)
            {
                return ReportError(L, error);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to DanceAnimator.StopDance!");
        }

        /// <summary>
        /// Slot 2 is read without a type check, so a call with no argument resumes (nil is false)
        /// and any number pauses.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_PauseDance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceAnimator self = (DanceAnimator)translator.FastGetCSObj(L, 1);
            try
            {
                bool pause = LuaAPI.lua_toboolean(L, 2);
                self.PauseDance(pause);
                return 0;
            }
            catch (Exception error)
            {
                return ReportError(L, error);
            }
        }
    }
}
