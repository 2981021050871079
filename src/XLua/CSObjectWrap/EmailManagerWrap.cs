/*
 * Exposes EmailManager to Lua. __Register fills the instance metatable with 16 methods, 4 property
 * getters and 1 setter, then builds the class table with a constructor, UnderlyingSystemType and a
 * static Ins getter. Every callback finds the ObjectTranslator for the Lua state, reads the
 * receiving EmailManager from stack index 1 and any arguments from index 2 on, calls the C#
 * member, pushes any result and returns how many values it pushed. A C# exception is turned into a
 * Lua error whose message holds the exception text. Object registration is opened and closed
 * before class registration begins, as each Begin call is paired with its End call.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using System.Collections.Generic;
    using BELROREN;
    using XLua.LuaDLL;

    public class EmailManagerWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts 0, 16, 4 and 1 match the registrations that follow: no metamethods, 16
            // methods, 4 getters and 1 setter.
            Utils.BeginObjectRegister(typeof(EmailManager), L, translator, 0, 16, 4, 1, -1);
            // The string is the name Lua scripts call, and it is separate from the wrapper
            // function name, so changing a string breaks every Lua caller that uses the old
            // spelling, including names such as ChekcShowPlayerEmailRedDot.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ParsePacketNoteList", _m_ParsePacketNoteList);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetPacketNoteById", _m_GetPacketNoteById);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsFromPlayer", _m_IsFromPlayer);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetTileByNoteInfo", _m_GetTileByNoteInfo);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetContentByNoteInfo", _m_GetContentByNoteInfo);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RemovePacketNoteByIdandType", _m_RemovePacketNoteByIdandType);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetReadFlagById", _m_SetReadFlagById);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckShowRedDot", _m_CheckShowRedDot);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ChekcShowPlayerEmailRedDot", _m_ChekcShowPlayerEmailRedDot);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ChekcShowSysEmailRedDot", _m_ChekcShowSysEmailRedDot);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestEmailList", _m_RequestEmailList);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestReadEmail", _m_RequestReadEmail);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestDelEmail", _m_RequestDelEmail);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestRefusePayEmail", _m_RequestRefusePayEmail);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestAcceptPayEmail", _m_RequestAcceptPayEmail);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestSaveEmailReward", _m_RequestSaveEmailReward);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PacketNoteList", _g_get_PacketNoteList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PlayerNoteList", _g_get_PlayerNoteList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SysNoteList", _g_get_SysNoteList);
            // OnShowRedDot is registered under both GETTER_IDX and SETTER_IDX, so Lua can read and
            // assign it, while PacketNoteList, PlayerNoteList and SysNoteList are read-only from
            // Lua.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "OnShowRedDot", _g_get_OnShowRedDot);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "OnShowRedDot", _s_set_OnShowRedDot);
            Utils.EndObjectRegister(typeof(EmailManager), L, translator, null, null, null, null, null);
            // One class field (UnderlyingSystemType), one static getter (Ins) and no static
            // setters, so Lua can read EmailManager.Ins from the class table but cannot assign it.
            Utils.BeginClassRegister(typeof(EmailManager), L, __CreateInstance, 1, 1, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(EmailManager));
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Ins", _g_get_Ins);
            Utils.EndClassRegister(typeof(EmailManager), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // The class table itself sits at index 1, so a top of 1 means the constructor was
                // called with no arguments; any argument makes this check fail and ends in the
                // invalid-arguments error.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    EmailManager obj = new EmailManager();
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                // luaL_error raises a Lua error carrying the full exception text, so this return
                // only satisfies the int signature of the callback.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to EmailManager constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_CheckShowRedDot(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Index 1 is the EmailManager the method is called on, as with Lua colon syntax.
            EmailManager emailManager = (EmailManager) translator.FastGetCSObj(L, 1);
            try
            {
                bool b = emailManager.CheckShowRedDot();
                // The bool result becomes a Lua boolean, and returning 1 tells Lua that one value
                // came back.
                LuaDLL.Lua.lua_pushboolean(L, b);
                return 1;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_ChekcShowPlayerEmailRedDot(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            EmailManager emailManager = (EmailManager) translator.FastGetCSObj(L, 1);
            try
            {
                // Same shape as CheckShowRedDot: no arguments beyond the receiver, one boolean
                // pushed.
                bool b = emailManager.ChekcShowPlayerEmailRedDot();
                LuaDLL.Lua.lua_pushboolean(L, b);
                return 1;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_ChekcShowSysEmailRedDot(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            EmailManager emailManager = (EmailManager) translator.FastGetCSObj(L, 1);
            try
            {
                // Same shape again, for the system-mail check: no arguments beyond the receiver,
                // one boolean pushed.
                bool b = emailManager.ChekcShowSysEmailRedDot();
                LuaDLL.Lua.lua_pushboolean(L, b);
                return 1;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetContentByNoteInfo(IntPtr L)
        {
            string str;
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            EmailManager emailManager = (EmailManager) translator.FastGetCSObj(L, 1);
            try
            {
                // Argument 2 is converted to a CS_PacketNoteReadRes by the translator, and the
                // string from GetContentByNoteInfo is pushed as a Lua string.
                CS_PacketNoteReadRes info = (CS_PacketNoteReadRes) translator.GetObject(L, 2, typeof(CS_PacketNoteReadRes));
                str = emailManager.GetContentByNoteInfo(info);
                LuaDLL.Lua.lua_pushstring(L, str);
                return 1;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetPacketNoteById(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            EmailManager emailManager = (EmailManager) translator.FastGetCSObj(L, 1);
            try
            {
                // Argument 2 is read as an integer id, and the PacketNoteInfoLite found for it is
                // pushed back to Lua as a C# object.
                int id = LuaDLL.Lua.xlua_tointeger(L, 2);
                PacketNoteInfoLite infoLite = emailManager.GetPacketNoteById(id);
                translator.Push(L, infoLite);
                return 1;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetTileByNoteInfo(IntPtr L)
        {
            string str;
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            EmailManager emailManager = (EmailManager) translator.FastGetCSObj(L, 1);
            try
            {
                // Unlike GetContentByNoteInfo, which takes a CS_PacketNoteReadRes, this reads a
                // PacketNoteInfoLite from index 2 and pushes the resulting string.
                PacketNoteInfoLite lite = (PacketNoteInfoLite) translator.GetObject(L, 2, typeof(PacketNoteInfoLite));
                str = emailManager.GetTileByNoteInfo(lite);
                LuaDLL.Lua.lua_pushstring(L, str);
                return 1;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_IsFromPlayer(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            EmailManager emailManager = (EmailManager) translator.FastGetCSObj(L, 1);
            try
            {
                // IsFromPlayer takes an integer id from index 2, not a note object, and its answer
                // is pushed as a Lua boolean.
                int id = LuaDLL.Lua.xlua_tointeger(L, 2);
                bool b = emailManager.IsFromPlayer(id);
                LuaDLL.Lua.lua_pushboolean(L, b);
                return 1;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_ParsePacketNoteList(IntPtr L)
        {
            int num;
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            EmailManager emailManager = (EmailManager) translator.FastGetCSObj(L, 1);
            try
            {
                // Argument 2 must convert to List<PacketNoteInfoLite>; the result goes into num so
                // the success path (0 values pushed) and the error path share a single return.
                List<PacketNoteInfoLite> list = (List<PacketNoteInfoLite>)translator.GetObject(L, 2, typeof(List<PacketNoteInfoLite>));
                emailManager.ParsePacketNoteList(list);
                num = 0;
            }
            catch (Exception exception)
            {
                num = LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return num;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RemovePacketNoteByIdandType(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            EmailManager emailManager = (EmailManager) translator.FastGetCSObj(L, 1);
            try
            {
                // Two integers in a fixed order: id from index 2 and type from index 3, so a Lua
                // call with the two swapped passes them swapped into RemovePacketNoteByIdandType.
                int id = LuaDLL.Lua.xlua_tointeger(L, 2);
                int type = LuaDLL.Lua.xlua_tointeger(L, 3);
                emailManager.RemovePacketNoteByIdandType(id, type);
                // Returns 0 because RemovePacketNoteByIdandType gives nothing back to Lua.
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RequestAcceptPayEmail(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            EmailManager emailManager = (EmailManager) translator.FastGetCSObj(L, 1);
            try
            {
                // Accepting takes a whole PacketNoteInfoLite from index 2, while
                // RequestRefusePayEmail below takes only an integer id, so Lua passes different
                // kinds of argument for accept and refuse.
                PacketNoteInfoLite info = (PacketNoteInfoLite) translator.GetObject(L, 2, typeof(PacketNoteInfoLite));
                emailManager.RequestAcceptPayEmail(info);
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RequestDelEmail(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            EmailManager emailManager = (EmailManager) translator.FastGetCSObj(L, 1);
            try
            {
                // The id at index 2 is passed to RequestDelEmail, and 0 is returned since nothing
                // is pushed.
                int id = LuaDLL.Lua.xlua_tointeger(L, 2);
                emailManager.RequestDelEmail(id);
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RequestEmailList(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            EmailManager emailManager = (EmailManager) translator.FastGetCSObj(L, 1);
            try
            {
                // Takes no arguments beyond the receiver at index 1 and pushes nothing.
                emailManager.RequestEmailList();
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RequestReadEmail(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            EmailManager emailManager = (EmailManager) translator.FastGetCSObj(L, 1);
            try
            {
                // The integer id at index 2 selects the mail for RequestReadEmail; no value is
                // returned to Lua.
                int id = LuaDLL.Lua.xlua_tointeger(L, 2);
                emailManager.RequestReadEmail(id);
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RequestRefusePayEmail(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            EmailManager emailManager = (EmailManager) translator.FastGetCSObj(L, 1);
            try
            {
                // Refusing needs only the integer id at index 2, unlike accepting, which needs the
                // full note object.
                int id = LuaDLL.Lua.xlua_tointeger(L, 2);
                emailManager.RequestRefusePayEmail(id);
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RequestSaveEmailReward(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            EmailManager emailManager = (EmailManager) translator.FastGetCSObj(L, 1);
            try
            {
                // The integer id at index 2 is passed to RequestSaveEmailReward, and nothing is
                // pushed.
                int id = LuaDLL.Lua.xlua_tointeger(L, 2);
                emailManager.RequestSaveEmailReward(id);
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_SetReadFlagById(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            EmailManager emailManager = (EmailManager) translator.FastGetCSObj(L, 1);
            try
            {
                // SetReadFlagById takes the integer id at index 2 and returns nothing to Lua.
                int id = LuaDLL.Lua.xlua_tointeger(L, 2);
                emailManager.SetReadFlagById(id);
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Ins(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // A static getter has no receiver at index 1; it pushes EmailManager.Ins inside
                // the try, so an exception raised while reading Ins becomes a Lua error.
                translator.Push(L, EmailManager.Ins);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_OnShowRedDot(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // In the property getters, reading the receiver from index 1 sits inside the try,
                // so a failure there is also reported as a Lua error.
                EmailManager emailManager = (EmailManager) translator.FastGetCSObj(L, 1);
                translator.Push(L, emailManager.OnShowRedDot);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_PacketNoteList(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                EmailManager emailManager = (EmailManager) translator.FastGetCSObj(L, 1);
                // PacketNoteList is pushed as a C# object, so Lua gets a reference it works with
                // through the translator rather than a Lua table.
                translator.Push(L, emailManager.PacketNoteList);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_PlayerNoteList(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                EmailManager emailManager = (EmailManager) translator.FastGetCSObj(L, 1);
                translator.Push(L, emailManager.PlayerNoteList);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_SysNoteList(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                EmailManager emailManager = (EmailManager) translator.FastGetCSObj(L, 1);
                translator.Push(L, emailManager.SysNoteList);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_OnShowRedDot(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                EmailManager emailManager = (EmailManager) translator.FastGetCSObj(L, 1);
                // GetDelegate turns the Lua value at index 2 into an OnBoolChange delegate, and
                // plain assignment replaces whatever OnShowRedDot held, so each assignment from
                // Lua drops any earlier handlers; 0 is returned as a setter pushes nothing.
                emailManager.OnShowRedDot = translator.GetDelegate<OnBoolChange>(L, 2);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }
    }
}
