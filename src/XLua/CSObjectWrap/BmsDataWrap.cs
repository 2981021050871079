/*
 * Binds BmsData to Lua. Instances get GetNotes and six read-only properties. The class table gets
 * the static Parse, DanceParse and GetChannel functions, UnderlyingSystemType and a no-argument
 * constructor. Each callback finds the state's ObjectTranslator, takes the receiver or arguments
 * off the Lua stack by position, calls into BmsData and pushes one result, turning C# exceptions
 * into Lua errors. Text enters through Parse or DanceParse, which return a BmsData whose notes and
 * timing values Lua then reads through GetNotes and the getters.
 */
namespace XLua.CSObjectWrap
{
    using System;

    public class BmsDataWrap
    {
        public BmsDataWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator objTranslator = ObjectTranslatorPool.Instance.Find(L);
            // The 1 and 6 match the one METHOD_IDX and six GETTER_IDX registrations below, so they
            // must change together with the member list.
            Utils.BeginObjectRegister(typeof(BmsData), L, objTranslator, 0, 1, 6, 0, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetNotes", new LuaDLL.lua_CSFunction(_m_GetNotes));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Notes", new LuaDLL.lua_CSFunction(_g_get_Notes));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Bpms", new LuaDLL.lua_CSFunction(_g_get_Bpms));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Bpm", new LuaDLL.lua_CSFunction(_g_get_Bpm));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BeatsCount", new LuaDLL.lua_CSFunction(_g_get_BeatsCount));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BeatDuration", new LuaDLL.lua_CSFunction(_g_get_BeatDuration));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ShotDuration", new LuaDLL.lua_CSFunction(_g_get_ShotDuration));
            Utils.EndObjectRegister(typeof(BmsData), L, objTranslator, null, null, null, null, null);
            // The 4 counts the class-level entries: Parse, DanceParse, GetChannel and
            // UnderlyingSystemType.
            Utils.BeginClassRegister(typeof(BmsData), L, new LuaDLL.lua_CSFunction(__CreateInstance), 4, 0, 0);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "Parse", new LuaDLL.lua_CSFunction(_m_Parse_xlua_st_));
            Utils.RegisterFunc(L, Utils.CLS_IDX, "DanceParse", new LuaDLL.lua_CSFunction(_m_DanceParse_xlua_st_));
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetChannel", new LuaDLL.lua_CSFunction(_m_GetChannel_xlua_st_));
            Utils.RegisterObject(L, objTranslator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BmsData));
            Utils.EndClassRegister(typeof(BmsData), L, objTranslator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Only a bare call with no extra arguments constructs; any other stack size falls
                // through to the error below.
                if ((LuaDLL.Lua.lua_gettop(L) == 1))
                {
                    BmsData obj = new BmsData();
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to BmsData constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetNotes(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The receiver of a colon call such as data:GetNotes(a, b) sits at index 1. It is cast
            // straight to BmsData, and this read happens before the try block.
            BmsData obj = (BmsData)translator.FastGetCSObj(L, 1);
            try
            {
                // Arguments follow the receiver: offset is stack slot 2 and shot is slot 3, both
                // read as int, so data:GetNotes(4, 2) calls obj.GetNotes(4, 2).
                int offset = LuaDLL.Lua.xlua_tointeger(L, 2);
                int shot = LuaDLL.Lua.xlua_tointeger(L, 3);
                BmsNote[] array = obj.GetNotes(offset, shot);
                // The array goes back through the translator as one value, not unpacked into
                // several Lua results.
                translator.Push(L, array);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Parse_xlua_st_(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Static functions have no receiver, so the text is stack slot 1; BmsData.Parse(s)
                // from Lua reads s there.
                string text = LuaDLL.Lua.lua_tostring(L, 1);
                BmsData objA = BmsData.Parse(text);
                translator.Push(L, objA);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_DanceParse_xlua_st_(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                string text = LuaDLL.Lua.lua_tostring(L, 1);
                // DanceParse reads its text the same way and differs only in which BmsData parser
                // it calls.
                BmsData objA = BmsData.DanceParse(text);
                translator.Push(L, objA);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetChannel_xlua_st_(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            int gettop = LuaDLL.Lua.lua_gettop(L);
            try
            {
                // GetChannel has two overloads, chosen by which channel type the single argument
                // can be assigned to. The checks run in order, so a value both checks accept is
                // treated as SingBmsChannel. A call with zero or two arguments matches neither
                // branch and ends at the invalid-arguments error.
                if ((gettop == 1) && translator.Assignable<SingBmsChannel>(L, 1))
                {
                    SingBmsChannel channel;
                    translator.Get(L, 1, out channel);
                    int channel2 = BmsData.GetChannel(channel);
                    // The channel number is returned as a Lua integer.
                    LuaDLL.Lua.xlua_pushinteger(L, channel2);
                    return 1;
                }

                if ((gettop == 1) && translator.Assignable<DanceBmsChannel>(L, 1))
                {
                    DanceBmsChannel channel;
                    translator.Get(L, 1, out channel);
                    int channel2 = BmsData.GetChannel(channel);
                    LuaDLL.Lua.xlua_pushinteger(L, channel2);
                    return 1;
                }
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to BmsData.GetChannel!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Notes(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);


            try
            {

                // These getters read the instance with FastGetCSObj plus a cast, whereas the
                // BlendModeData getters go through Get with an out parameter.
                BmsData obj = (BmsData)translator.FastGetCSObj(L, 1);
                // Notes is pushed through the translator as one value; Bpms below is handled the
                // same way.
                translator.Push(L, obj.Notes);
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }

            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Bpms(IntPtr L)
        {


            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);


            try
            {

                BmsData obj = (BmsData)translator.FastGetCSObj(L, 1);
                translator.Push(L, obj.Bpms);
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }

            return 1;
        }


        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Bpm(IntPtr L)
        {


            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);


            try
            {

                BmsData obj = (BmsData)translator.FastGetCSObj(L, 1);
                // Bpm and BeatsCount use xlua_pushinteger, so Lua sees integers. BeatDuration and
                // ShotDuration below use lua_pushnumber and arrive as floats.
                LuaDLL.Lua.xlua_pushinteger(L, obj.Bpm);
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }

            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_BeatsCount(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);


            try
            {

                BmsData obj = (BmsData)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, obj.BeatsCount);
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }

            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_BeatDuration(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);


            try
            {

                BmsData obj = (BmsData)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushnumber(L, obj.BeatDuration);
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }

            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_ShotDuration(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);


            try
            {

                BmsData obj = (BmsData)translator.FastGetCSObj(L, 1);
                // Like every getter here, it pushes a single value and returns 1; any exception
                // during the read becomes a Lua error instead.
                LuaDLL.Lua.lua_pushnumber(L, obj.ShotDuration);
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }

            return 1;
        }
    }
}
