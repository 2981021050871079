/*
 * Exposes the static string fields of RoleMotion to Lua through xLua as a class table with one
 * getter and one setter per field. __Register builds that table once per Lua state: an empty
 * instance part, then a class part holding UnderlyingSystemType, the 19 getters and the 19
 * setters. Each getter calls PushString with the field's current value. Each setter calls
 * AssignString with a lambda that writes the field, so both directions act on the same static
 * storage that C# code reads. Both helpers turn a C# exception into a Lua error rather than
 * letting it escape the callback.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Keeps no state of its own; every member is static and works on the Lua state passed in as L.
    /// </summary>
    public class RoleMotionWrap
    {
        /// <summary>
        /// Has to run before Lua code touches RoleMotion in state L; the calls follow xLua's order
        /// of object registration, then class registration, closed by EndClassRegister.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            // Looks up the translator bound to L, which is needed to push the Type object below.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(RoleMotion);

            // All counts are zero because RoleMotion is static and has no instance members, so the
            // object side stays empty.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // The 1 sizes the class table for its single plain entry, UnderlyingSystemType, and
            // the two 19s size the getter and setter tables for the 19 fields; adding a field
            // means a new getter, a new setter and both 19s raised to 20.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 19, 19);
            // Lets Lua scripts reach the System.Type of RoleMotion through the class table.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", type);

            // Each name string is the key Lua uses to look the field up, so it has to match the
            // field's spelling exactly or the field cannot be read from Lua under that name.
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "WALK", _g_get_WALK);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "STANDBY", _g_get_STANDBY);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "FLY", _g_get_FLY);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "SIT1", _g_get_SIT1);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "SIT2", _g_get_SIT2);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "TANGYI1", _g_get_TANGYI1);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "TANGYI2", _g_get_TANGYI2);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "MUMA1", _g_get_MUMA1);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "MUMA2", _g_get_MUMA2);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "WAWAL", _g_get_WAWAL);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "WAWAR", _g_get_WAWAR);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "SWIM1", _g_get_SWIM1);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "SWIM2", _g_get_SWIM2);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "SWIM4", _g_get_SWIM4);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "HOUSESIT1", _g_get_HOUSESIT1);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "HOUSESIT3", _g_get_HOUSESIT3);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "HOUSEBED", _g_get_HOUSEBED);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "HOUSEBED_L", _g_get_HOUSEBED_L);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "HOUSEBED_R", _g_get_HOUSEBED_R);

            // The setter list mirrors the getter list name for name, so every field that Lua can
            // read it can also overwrite.
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "WALK", _s_set_WALK);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "STANDBY", _s_set_STANDBY);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "FLY", _s_set_FLY);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "SIT1", _s_set_SIT1);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "SIT2", _s_set_SIT2);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "TANGYI1", _s_set_TANGYI1);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "TANGYI2", _s_set_TANGYI2);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "MUMA1", _s_set_MUMA1);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "MUMA2", _s_set_MUMA2);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "WAWAL", _s_set_WAWAL);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "WAWAR", _s_set_WAWAR);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "SWIM1", _s_set_SWIM1);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "SWIM2", _s_set_SWIM2);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "SWIM4", _s_set_SWIM4);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "HOUSESIT1", _s_set_HOUSESIT1);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "HOUSESIT3", _s_set_HOUSESIT3);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "HOUSEBED", _s_set_HOUSEBED);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "HOUSEBED_L", _s_set_HOUSEBED_L);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "HOUSEBED_R", _s_set_HOUSEBED_R);

            // Finishes the class table begun by BeginClassRegister; the two calls have to stay
            // paired.
            Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// Serves as the creator passed to BeginClassRegister, so an attempt in Lua to construct
        /// RoleMotion ends in this Lua error instead of an object.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            return LuaAPI.luaL_error(L, "RoleMotion does not have a constructor!");
        }

        /// <summary>
        /// Pushes one string onto the Lua stack and returns 1, the count of values handed back to
        /// Lua; on a C# exception it raises a Lua error carrying the exception text instead.
        /// </summary>
        private static int PushString(IntPtr L, string value)
        {
            try
            {
                LuaAPI.lua_pushstring(L, value);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Reads the new value from stack index 1 and passes it to assign, returning 0 because a
        /// setter hands nothing back to Lua. The string is stored unchanged as lua_tostring returns
        /// it, so any text becomes the new motion name. A C# exception becomes a Lua error, and if
        /// it happens before assign runs, the field keeps its old value.
        /// </summary>
        private static int AssignString(IntPtr L, Action<string> assign)
        {
            try
            {
                assign(LuaAPI.lua_tostring(L, 1));
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Every getter reads the field at call time rather than a copy taken at registration, so a
        /// value changed by a setter or by C# code shows up on the next read.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _g_get_WALK(IntPtr L) { return PushString(L, RoleMotion.WALK); }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _g_get_STANDBY(IntPtr L) { return PushString(L, RoleMotion.STANDBY); }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _g_get_FLY(IntPtr L) { return PushString(L, RoleMotion.FLY); }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _g_get_SIT1(IntPtr L) { return PushString(L, RoleMotion.SIT1); }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _g_get_SIT2(IntPtr L) { return PushString(L, RoleMotion.SIT2); }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _g_get_TANGYI1(IntPtr L) { return PushString(L, RoleMotion.TANGYI1); }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _g_get_TANGYI2(IntPtr L) { return PushString(L, RoleMotion.TANGYI2); }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _g_get_MUMA1(IntPtr L) { return PushString(L, RoleMotion.MUMA1); }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _g_get_MUMA2(IntPtr L) { return PushString(L, RoleMotion.MUMA2); }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _g_get_WAWAL(IntPtr L) { return PushString(L, RoleMotion.WAWAL); }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _g_get_WAWAR(IntPtr L) { return PushString(L, RoleMotion.WAWAR); }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _g_get_SWIM1(IntPtr L) { return PushString(L, RoleMotion.SWIM1); }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _g_get_SWIM2(IntPtr L) { return PushString(L, RoleMotion.SWIM2); }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _g_get_SWIM4(IntPtr L) { return PushString(L, RoleMotion.SWIM4); }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _g_get_HOUSESIT1(IntPtr L) { return PushString(L, RoleMotion.HOUSESIT1); }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _g_get_HOUSESIT3(IntPtr L) { return PushString(L, RoleMotion.HOUSESIT3); }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _g_get_HOUSEBED(IntPtr L) { return PushString(L, RoleMotion.HOUSEBED); }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _g_get_HOUSEBED_L(IntPtr L) { return PushString(L, RoleMotion.HOUSEBED_L); }

        /// <summary>
        /// Example: after a Lua script sets HOUSEBED_R to "Sleep_X", this getter pushes "Sleep_X",
        /// not "Sleep_R".
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _g_get_HOUSEBED_R(IntPtr L) { return PushString(L, RoleMotion.HOUSEBED_R); }

        /// <summary>
        /// Example: Lua assigns "Run" to RoleMotion.WALK, xLua calls this function, AssignString
        /// reads "Run" from index 1, and the lambda stores it in RoleMotion.WALK, where both C#
        /// code and _g_get_WALK then find it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _s_set_WALK(IntPtr L) { return AssignString(L, value => RoleMotion.WALK = value); }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _s_set_STANDBY(IntPtr L) { return AssignString(L, value => RoleMotion.STANDBY = value); }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _s_set_FLY(IntPtr L) { return AssignString(L, value => RoleMotion.FLY = value); }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _s_set_SIT1(IntPtr L) { return AssignString(L, value => RoleMotion.SIT1 = value); }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _s_set_SIT2(IntPtr L) { return AssignString(L, value => RoleMotion.SIT2 = value); }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _s_set_TANGYI1(IntPtr L) { return AssignString(L, value => RoleMotion.TANGYI1 = value); }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _s_set_TANGYI2(IntPtr L) { return AssignString(L, value => RoleMotion.TANGYI2 = value); }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _s_set_MUMA1(IntPtr L) { return AssignString(L, value => RoleMotion.MUMA1 = value); }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _s_set_MUMA2(IntPtr L) { return AssignString(L, value => RoleMotion.MUMA2 = value); }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _s_set_WAWAL(IntPtr L) { return AssignString(L, value => RoleMotion.WAWAL = value); }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _s_set_WAWAR(IntPtr L) { return AssignString(L, value => RoleMotion.WAWAR = value); }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _s_set_SWIM1(IntPtr L) { return AssignString(L, value => RoleMotion.SWIM1 = value); }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _s_set_SWIM2(IntPtr L) { return AssignString(L, value => RoleMotion.SWIM2 = value); }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _s_set_SWIM4(IntPtr L) { return AssignString(L, value => RoleMotion.SWIM4 = value); }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _s_set_HOUSESIT1(IntPtr L) { return AssignString(L, value => RoleMotion.HOUSESIT1 = value); }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _s_set_HOUSESIT3(IntPtr L) { return AssignString(L, value => RoleMotion.HOUSESIT3 = value); }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _s_set_HOUSEBED(IntPtr L) { return AssignString(L, value => RoleMotion.HOUSEBED = value); }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _s_set_HOUSEBED_L(IntPtr L) { return AssignString(L, value => RoleMotion.HOUSEBED_L = value); }

        /// <summary>
        /// As with every setter here, the change is shared by all C# code and every Lua state,
        /// because the field is a plain C# static.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _s_set_HOUSEBED_R(IntPtr L) { return AssignString(L, value => RoleMotion.HOUSEBED_R = value); }
    }
}
