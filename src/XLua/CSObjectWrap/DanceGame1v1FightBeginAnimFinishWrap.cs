/*
 * Exposes DanceGame1v1FightBeginAnimFinish to Lua through xLua. __Register installs seven
 * parameterless instance methods, a constructor and an UnderlyingSystemType class field into the
 * Lua state L. Each method wrapper finds the ObjectTranslator bound to L and takes the C# object
 * from stack slot 1, the receiver of a colon call. It then calls the matching AnimationFinish
 * method and returns zero results to Lua. __CreateInstance is the creator handed to the class
 * registration; it builds a new instance and pushes it. An exception thrown by a wrapped call
 * becomes a Lua error whose message is the exception text after "c# exception:".
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

    public class DanceGame1v1FightBeginAnimFinishWrap
    {
        /// <summary>
        /// Registers the object side first, then the class side, and each side is bracketed by a
        /// Begin/End pair. The RegisterFunc calls must sit between BeginObjectRegister and
        /// EndObjectRegister because they fill the tables that Begin sets up for this type.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
            System.Type type2;
            ObjectTranslator objTranslator = ObjectTranslatorPool.Instance.Find(L);
            // The counts after the translator are metamethods, methods, getters and setters, so 0,
            // 7, 0, 0 matches the seven METHOD_IDX registrations below. The trailing -1 passes no
            // type id.
            Utils.BeginObjectRegister(typeof(DanceGame1v1FightBeginAnimFinish), L, objTranslator, 0, 7, 0, 0, -1);
            // The Lua-visible name is the first string, so obj:AnimationFinish() in Lua reaches
            // _m_AnimationFinish here; renaming the C# method means changing this string too.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "AnimationFinish", new LuaCSFunction(DanceGame1v1FightBeginAnimFinishWrap._m_AnimationFinish));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "AnimationFinish2", new LuaCSFunction(DanceGame1v1FightBeginAnimFinishWrap._m_AnimationFinish2));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "AnimationFinish3", new LuaCSFunction(DanceGame1v1FightBeginAnimFinishWrap._m_AnimationFinish3));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "AnimationFinish4", new LuaCSFunction(DanceGame1v1FightBeginAnimFinishWrap._m_AnimationFinish4));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "AnimationFinish5", new LuaCSFunction(DanceGame1v1FightBeginAnimFinishWrap._m_AnimationFinish5));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "AnimationFinish6", new LuaCSFunction(DanceGame1v1FightBeginAnimFinishWrap._m_AnimationFinish6));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "AnimationFinish7", new LuaCSFunction(DanceGame1v1FightBeginAnimFinishWrap._m_AnimationFinish7));
            // The five nulls pass no custom indexer, no new-indexer, no base type and no array
            // indexers, so Lua sees only the seven methods registered above.
            Utils.EndObjectRegister(typeof(DanceGame1v1FightBeginAnimFinish), L, objTranslator, null, null, null, null, null);
            // __CreateInstance becomes the function Lua calls to construct the type; the 1 is the
            // count of class fields, matching the single UnderlyingSystemType entry. The two zeros
            // mean no static getters or setters.
            Utils.BeginClassRegister(typeof(DanceGame1v1FightBeginAnimFinish), L, new LuaCSFunction(DanceGame1v1FightBeginAnimFinishWrap.__CreateInstance), 1, 0, 0);
            // typeof never yields null, so this branch always runs and the class field is always
            // registered.
            if ((type2 = typeof(DanceGame1v1FightBeginAnimFinish)) != null)
            {
                Utils.RegisterObject(L, objTranslator, Utils.CLS_IDX, "UnderlyingSystemType", type2);
            }
            Utils.EndClassRegister(typeof(DanceGame1v1FightBeginAnimFinish), L, objTranslator);
        }

        /// <summary>
        /// The MonoPInvokeCallback attribute marks this as a native-callable LuaCSFunction; the int
        /// returned is the number of values left on the Lua stack as results.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator objTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Only a call with exactly one stack value, meaning no constructor arguments
                // beyond the value it was invoked on, builds an object. A call such as Class(5)
                // leaves two values and falls through to the argument error below.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    DanceGame1v1FightBeginAnimFinish obj = new DanceGame1v1FightBeginAnimFinish();
                    objTranslator.Push(L, obj);
                    // One result, the pushed instance, is handed back to Lua.
                    return 1;
                }
            }
            catch (Exception exception)
            {
                // The exception is turned into a Lua error through luaL_error, and its result is
                // what this function returns.
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            // Reached only when the stack top is not 1, so no object was created.
            return LuaAPI.luaL_error(L, "invalid arguments to DanceGame1v1FightBeginAnimFinish constructor!");
        }

        /// <summary>
        /// Calls AnimationFinish on the Lua receiver. Lua gets no return values, and extra
        /// arguments beyond slot 1 are ignored.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _m_AnimationFinish(RealStatePtr L)
        {
            int num;
            ObjectTranslator objTranslator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 holds self for a colon call such as finish:AnimationFinish(); the cast
            // expects a DanceGame1v1FightBeginAnimFinish there.
            DanceGame1v1FightBeginAnimFinish finish = (DanceGame1v1FightBeginAnimFinish) objTranslator.FastGetCSObj(L, 1);
            try
            {
                finish.AnimationFinish();
                // Zero results: the C# method returns nothing to forward.
                num = 0;
            }
            catch (Exception exception)
            {
                // An exception from AnimationFinish is reported to Lua as an error rather than
                // escaping into native code.
                num = LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            return num;
        }

        /// <summary>
        /// Same shape as _m_AnimationFinish, forwarding to AnimationFinish2 with no arguments and
        /// no results.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _m_AnimationFinish2(RealStatePtr L)
        {
            int num;
            ObjectTranslator objTranslator = ObjectTranslatorPool.Instance.Find(L);
            DanceGame1v1FightBeginAnimFinish finish = (DanceGame1v1FightBeginAnimFinish) objTranslator.FastGetCSObj(L, 1);
            try
            {
                finish.AnimationFinish2();
                num = 0;
            }
            catch (Exception exception)
            {
                num = LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            return num;
        }

        /// <summary>
        /// Forwards to AnimationFinish3 on the receiver in slot 1 and returns no results.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _m_AnimationFinish3(RealStatePtr L)
        {
            int num;
            ObjectTranslator objTranslator = ObjectTranslatorPool.Instance.Find(L);
            DanceGame1v1FightBeginAnimFinish finish = (DanceGame1v1FightBeginAnimFinish) objTranslator.FastGetCSObj(L, 1);
            try
            {
                finish.AnimationFinish3();
                num = 0;
            }
            catch (Exception exception)
            {
                num = LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            return num;
        }

        /// <summary>
        /// Forwards to AnimationFinish4 on the receiver in slot 1 and returns no results.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _m_AnimationFinish4(RealStatePtr L)
        {
            int num;
            ObjectTranslator objTranslator = ObjectTranslatorPool.Instance.Find(L);
            DanceGame1v1FightBeginAnimFinish finish = (DanceGame1v1FightBeginAnimFinish) objTranslator.FastGetCSObj(L, 1);
            try
            {
                finish.AnimationFinish4();
                num = 0;
            }
            catch (Exception exception)
            {
                num = LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            return num;
        }

        /// <summary>
        /// Forwards to AnimationFinish5 on the receiver in slot 1 and returns no results.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _m_AnimationFinish5(RealStatePtr L)
        {
            int num;
            ObjectTranslator objTranslator = ObjectTranslatorPool.Instance.Find(L);
            DanceGame1v1FightBeginAnimFinish finish = (DanceGame1v1FightBeginAnimFinish) objTranslator.FastGetCSObj(L, 1);
            try
            {
                finish.AnimationFinish5();
                num = 0;
            }
            catch (Exception exception)
            {
                num = LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            return num;
        }

        /// <summary>
        /// Forwards to AnimationFinish6 on the receiver in slot 1 and returns no results.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _m_AnimationFinish6(RealStatePtr L)
        {
            int num;
            ObjectTranslator objTranslator = ObjectTranslatorPool.Instance.Find(L);
            DanceGame1v1FightBeginAnimFinish finish = (DanceGame1v1FightBeginAnimFinish) objTranslator.FastGetCSObj(L, 1);
            try
            {
                finish.AnimationFinish6();
                num = 0;
            }
            catch (Exception exception)
            {
                num = LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            return num;
        }

        /// <summary>
        /// Forwards to AnimationFinish7, the last of the seven method wrappers counted in
        /// BeginObjectRegister.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _m_AnimationFinish7(RealStatePtr L)
        {
            int num;
            ObjectTranslator objTranslator = ObjectTranslatorPool.Instance.Find(L);
            DanceGame1v1FightBeginAnimFinish finish = (DanceGame1v1FightBeginAnimFinish) objTranslator.FastGetCSObj(L, 1);
            try
            {
                finish.AnimationFinish7();
                num = 0;
            }
            catch (Exception exception)
            {
                num = LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            return num;
        }
    }
}
