/*
 * Exposes BabyData to xLua scripts. __Register installs one Lua C function for each instance
 * method, field getter and field setter, and puts a constructor and the static GetBabyPart on the
 * class table. Each callback finds the ObjectTranslator for the Lua state, reads self from stack
 * slot 1 and any argument from slot 2, then calls into BabyData or reads or writes a field. Its
 * return value is the number of results it leaves on the Lua stack: 1 for getters, the constructor
 * and GetBabyPart, and 0 for setters and UpdateData. A C# exception thrown inside a try becomes a
 * Lua error that carries the exception text.
 */
using System;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class BabyDataWrap
    {
        /// <summary>
        /// The translator is looked up from L, so this must run on the Lua state that scripts will
        /// use. The Begin/End calls bracket the instance registrations and then the class
        /// registrations.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts 0, 1, 13, 13 match the registrations that follow: no metamethods, one
            // method (UpdateData), thirteen getters and thirteen setters. Adding a field means
            // adding both a getter and a setter registration and raising both counts.
            Utils.BeginObjectRegister(typeof(BabyData), L, translator, 0, 1, 13, 13, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateData", new LuaCSFunction(_m_UpdateData));

            // Getter and setter names are the exact C# field names, so Lua reads baby.level and
            // assigns baby.level = n against the same field.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "id", new LuaCSFunction(_g_get_id));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "coupleid", new LuaCSFunction(_g_get_coupleid));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "name", new LuaCSFunction(_g_get_name));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "usersn", new LuaCSFunction(_g_get_usersn));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "gender", new LuaCSFunction(_g_get_gender));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "evol", new LuaCSFunction(_g_get_evol));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "level", new LuaCSFunction(_g_get_level));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "exp", new LuaCSFunction(_g_get_exp));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "feed", new LuaCSFunction(_g_get_feed));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "happy", new LuaCSFunction(_g_get_happy));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "activity", new LuaCSFunction(_g_get_activity));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "firstname", new LuaCSFunction(_g_get_firstname));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "mParts", new LuaCSFunction(_g_get_mParts));

            Utils.RegisterFunc(L, Utils.SETTER_IDX, "id", new LuaCSFunction(_s_set_id));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "coupleid", new LuaCSFunction(_s_set_coupleid));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "name", new LuaCSFunction(_s_set_name));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "usersn", new LuaCSFunction(_s_set_usersn));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "gender", new LuaCSFunction(_s_set_gender));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "evol", new LuaCSFunction(_s_set_evol));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "level", new LuaCSFunction(_s_set_level));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "exp", new LuaCSFunction(_s_set_exp));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "feed", new LuaCSFunction(_s_set_feed));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "happy", new LuaCSFunction(_s_set_happy));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "activity", new LuaCSFunction(_s_set_activity));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "firstname", new LuaCSFunction(_s_set_firstname));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "mParts", new LuaCSFunction(_s_set_mParts));

            Utils.EndObjectRegister(typeof(BabyData), L, translator, null, null, null, null, null);

            // The 2 counts the two class-level entries registered next, GetBabyPart and
            // UnderlyingSystemType. __CreateInstance is the function that runs when Lua calls the
            // class table itself.
            Utils.BeginClassRegister(typeof(BabyData), L, new LuaCSFunction(__CreateInstance), 2, 0, 0);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetBabyPart", new LuaCSFunction(_m_GetBabyPart_xlua_st_));
            // Gives scripts the System.Type object for BabyData under this name.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BabyData));
            Utils.EndClassRegister(typeof(BabyData), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Slot 1 holds the class table that was called, and top counts it. A top of 1
                // means no constructor arguments, 2 means one argument, and 3 means two.
                int top = LuaAPI.lua_gettop(L);
                if (top == 1)
                {
                    translator.Push(L, new BabyData());
                    return 1;
                }
                // The branches are tried in this order, and the first one whose checks pass builds
                // the object. An argument that more than one check would accept therefore goes to
                // the earlier overload. Among the one-argument forms, the gender form is tried
                // first and the copy form last.
                if (top == 2 && translator.Assignable<BELROREN.GENDER>(L, 2))
                {
                    BELROREN.GENDER newGender;
                    translator.Get(L, 2, out newGender);
                    translator.Push(L, new BabyData(newGender));
                    return 1;
                }
                if (top == 2 && translator.Assignable<BELROREN.BabyInfo>(L, 2))
                {
                    // GetObject converts slot 2 to a BabyInfo. The BabyData constructor tolerates
                    // a null result by keeping its default fields with all parts 0.
                    BELROREN.BabyInfo newData = (BELROREN.BabyInfo)translator.GetObject(L, 2, typeof(BELROREN.BabyInfo));
                    translator.Push(L, new BabyData(newData));
                    return 1;
                }
                // Two arguments select the constructor that also fills mParts by position from the
                // list.
                if (top == 3 && translator.Assignable<BELROREN.BabyInfo>(L, 2) && translator.Assignable<List<int>>(L, 3))
                {
                    BELROREN.BabyInfo newData = (BELROREN.BabyInfo)translator.GetObject(L, 2, typeof(BELROREN.BabyInfo));
                    List<int> partsData = (List<int>)translator.GetObject(L, 3, typeof(List<int>));
                    translator.Push(L, new BabyData(newData, partsData));
                    return 1;
                }
                // Copy construction. The result has its own mParts array, so it shares no part
                // storage with the source.
                if (top == 2 && translator.Assignable<BabyData>(L, 2))
                {
                    BabyData copy = (BabyData)translator.GetObject(L, 2, typeof(BabyData));
                    translator.Push(L, new BabyData(copy));
                    return 1;
                }
            }
            catch (Exception e)
            {
                // Concatenating the exception calls its ToString, so the Lua error text includes
                // the exception type, its message and its stack trace.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Reached when no branch matched, for example with three or more arguments or a single
            // argument of an unlisted type.
            return LuaAPI.luaL_error(L, "invalid arguments to BabyData constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_UpdateData(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // self is fetched before the try, so the catch covers only the argument read and the
            // call.
            BabyData self = (BabyData)translator.FastGetCSObj(L, 1);
            try
            {
                // A null newData makes BabyData.UpdateData throw at its first member read, and the
                // catch below reports that as a Lua error.
                BELROREN.BabyInfo newData = (BELROREN.BabyInfo)translator.GetObject(L, 2, typeof(BELROREN.BabyInfo));
                self.UpdateData(newData);
                // No values go back to Lua. The new field values show on self.
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_GetBabyPart_xlua_st_(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // This is a static function, so there is no self and the small-type number sits in
                // slot 1.
                int idx = LuaAPI.xlua_tointeger(L, 1);
                BabyPart part = BabyData.GetBabyPart(idx);
                // Pushes the BabyPart enum value. It is DummyData for any number that GetBabyPart
                // does not map to a baby site.
                translator.PushBabyPart(L, part);
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_id(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Each getter reads self from slot 1 and pushes exactly one value. The pushed int
                // is a Lua number, so changing it in Lua does not touch the C# field.
                BabyData self = (BabyData)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, self.id);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_coupleid(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BabyData self = (BabyData)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, self.coupleid);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_name(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BabyData self = (BabyData)translator.FastGetCSObj(L, 1);
                // The name reaches Lua as a Lua string.
                LuaAPI.lua_pushstring(L, self.name);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_usersn(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BabyData self = (BabyData)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, self.usersn);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_gender(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BabyData self = (BabyData)translator.FastGetCSObj(L, 1);
                // gender is pushed through a translator helper for the enum rather than through
                // xlua_pushinteger like the int fields.
                translator.PushCWGENDER(L, self.gender);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_evol(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BabyData self = (BabyData)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, self.evol);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_level(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BabyData self = (BabyData)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, self.level);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_exp(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BabyData self = (BabyData)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, self.exp);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_feed(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BabyData self = (BabyData)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, self.feed);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_happy(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BabyData self = (BabyData)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, self.happy);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_activity(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BabyData self = (BabyData)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, self.activity);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_firstname(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BabyData self = (BabyData)translator.FastGetCSObj(L, 1);
                // firstname reaches Lua as a Lua boolean, not as a number.
                LuaAPI.lua_pushboolean(L, self.firstname);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_mParts(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BabyData self = (BabyData)translator.FastGetCSObj(L, 1);
                // The array goes through the translator's generic Push, not the integer path used
                // for the scalar fields.
                translator.Push(L, self.mParts);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_id(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BabyData self = (BabyData)translator.FastGetCSObj(L, 1);
                // Each setter reads the new value from slot 2 and returns no results. No range
                // check is made, so any integer Lua passes is stored as it is.
                self.id = LuaAPI.xlua_tointeger(L, 2);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_coupleid(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BabyData self = (BabyData)translator.FastGetCSObj(L, 1);
                self.coupleid = LuaAPI.xlua_tointeger(L, 2);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_name(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BabyData self = (BabyData)translator.FastGetCSObj(L, 1);
                // Replaces name with the string read from slot 2.
                self.name = LuaAPI.lua_tostring(L, 2);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_usersn(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BabyData self = (BabyData)translator.FastGetCSObj(L, 1);
                self.usersn = LuaAPI.xlua_tointeger(L, 2);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_gender(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BabyData self = (BabyData)translator.FastGetCSObj(L, 1);
                BELROREN.GENDER value;
                // The value is converted into a local first, and the field is assigned only after
                // translator.Get returns.
                translator.Get(L, 2, out value);
                self.gender = value;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_evol(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BabyData self = (BabyData)translator.FastGetCSObj(L, 1);
                self.evol = LuaAPI.xlua_tointeger(L, 2);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_level(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BabyData self = (BabyData)translator.FastGetCSObj(L, 1);
                self.level = LuaAPI.xlua_tointeger(L, 2);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_exp(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BabyData self = (BabyData)translator.FastGetCSObj(L, 1);
                // exp and level are stored independently, and nothing here recomputes one from the
                // other.
                self.exp = LuaAPI.xlua_tointeger(L, 2);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_feed(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BabyData self = (BabyData)translator.FastGetCSObj(L, 1);
                self.feed = LuaAPI.xlua_tointeger(L, 2);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_happy(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BabyData self = (BabyData)translator.FastGetCSObj(L, 1);
                self.happy = LuaAPI.xlua_tointeger(L, 2);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_activity(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BabyData self = (BabyData)translator.FastGetCSObj(L, 1);
                self.activity = LuaAPI.xlua_tointeger(L, 2);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_firstname(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BabyData self = (BabyData)translator.FastGetCSObj(L, 1);
                // Lua truthiness applies here: nil and false store false, and every other value,
                // including 0, stores true.
                self.firstname = LuaAPI.lua_toboolean(L, 2);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_mParts(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BabyData self = (BabyData)translator.FastGetCSObj(L, 1);
                // Replaces the whole array reference with the one passed in. Its length is not
                // checked, so afterwards mParts may differ in size from BabyPart.Max, and the
                // constructors' slot rules no longer hold.
                self.mParts = (int[])translator.GetObject(L, 2, typeof(int[]));
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
}
