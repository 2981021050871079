/*
 * Exposes BlendModeData to Lua as a read-only record. __Register puts fifteen property getters on
 * the instance side, and a no-argument constructor plus UnderlyingSystemType on the class table.
 * It registers no setter or instance method. Each callback finds the ObjectTranslator bound to the
 * Lua state, reads the instance from stack index 1, pushes one property as a Lua number and
 * returns the result count. Any C# exception is turned into a Lua error. The callbacks become
 * reachable from Lua only once __Register has run for that state.
 */
namespace XLua.CSObjectWrap
{
    using System;

    public class BlendModeDataWrap
    {
        public BlendModeDataWrap()
        {
        }

        /// <summary>
        /// Registers the object section (BeginObjectRegister to EndObjectRegister) before the class
        /// section (BeginClassRegister to EndClassRegister). The RegisterFunc calls inside each
        /// pair use the stack slots its Begin set up, so a pair has to close before the next one
        /// opens.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            // Find(L) picks the translator tied to this Lua state; every callback below repeats
            // the same lookup rather than keeping it in a field.
            ObjectTranslator objTranslator = ObjectTranslatorPool.Instance.Find(L);
            // The 15 equals the number of GETTER_IDX registrations that follow, and the zeros
            // cover sections this type leaves empty. Adding or removing a property means changing
            // this count as well.
            Utils.BeginObjectRegister(typeof(BlendModeData), L, objTranslator, 0, 0, 15, 0, -1);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Room", new LuaDLL.lua_CSFunction(_g_get_Room));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "RoomLF", new LuaDLL.lua_CSFunction(_g_get_RoomLF));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Reverb", new LuaDLL.lua_CSFunction(_g_get_Reverb));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "RoomHF", new LuaDLL.lua_CSFunction(_g_get_RoomHF));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Density", new LuaDLL.lua_CSFunction(_g_get_Density));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "DryLevel", new LuaDLL.lua_CSFunction(_g_get_DryLevel));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "DecayTime", new LuaDLL.lua_CSFunction(_g_get_DecayTime));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Diffusion", new LuaDLL.lua_CSFunction(_g_get_Diffusion));
            // Each Lua key is the exact C# member name, spelling included, so Lua code must use
            // "Reflactions" and "ReflactionsDelay" as written here.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Reflactions", new LuaDLL.lua_CSFunction(_g_get_Reflactions));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ReverbDelay", new LuaDLL.lua_CSFunction(_g_get_ReverbDelay));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "HFReference", new LuaDLL.lua_CSFunction(_g_get_HFReference));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LFReference", new LuaDLL.lua_CSFunction(_g_get_LFReference));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "DecayHFRatio", new LuaDLL.lua_CSFunction(_g_get_DecayHFRatio));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ReflactionsDelay", new LuaDLL.lua_CSFunction(_g_get_ReflactionsDelay));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "RoomRollofFactor", new LuaDLL.lua_CSFunction(_g_get_RoomRollofFactor));
            Utils.EndObjectRegister(typeof(BlendModeData), L, objTranslator, null, null, null, null, null);
            // The 1 counts the single class-level entry registered next, UnderlyingSystemType.
            // __CreateInstance becomes what runs when Lua calls the class table.
            Utils.BeginClassRegister(typeof(BlendModeData), L, new LuaDLL.lua_CSFunction(__CreateInstance), 1, 0, 0);
            Utils.RegisterObject(L, objTranslator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BlendModeData));
            Utils.EndClassRegister(typeof(BlendModeData), L, objTranslator);
        }

        /// <summary>
        /// MonoPInvokeCallback marks the static method as a native callback, so it can be handed to
        /// Lua under ahead-of-time compilation such as IL2CPP.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Exactly one stack value means the class was called with no arguments of its own;
                // for example, BlendModeData(5) from Lua leaves two values. With any other count
                // the try block exits without pushing anything, and control reaches the
                // invalid-arguments error below.
                if ((LuaDLL.Lua.lua_gettop(L) == 1))
                {
                    BlendModeData obj = new BlendModeData();
                    // The new object goes through the translator onto the stack as the single
                    // result counted by the return 1.
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (Exception e)
            {
                // luaL_error raises a Lua error carrying the exception text and does not return
                // normally. The int return only satisfies the delegate signature, and Lua code can
                // catch the error with pcall.
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to BlendModeData constructor!");
        }

        /// <summary>
        /// Every getter below follows this template and differs only in the property it pushes. Lua
        /// invokes it on a read such as data.Room, with the instance at stack index 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Room(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BlendModeData obj;
                // Get converts stack slot 1 into a local BlendModeData. An exception from this
                // conversion or from the property read is caught below and reported as a Lua
                // error.
                translator.Get(L, 1, out obj);
                // lua_pushnumber pushes a double, so even a whole value such as 3 arrives in Lua
                // as a float number.
                LuaDLL.Lua.lua_pushnumber(L, obj.Room);
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            // One value was pushed, so the property read yields one result.
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_RoomLF(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BlendModeData obj;
                translator.Get(L, 1, out obj);
                LuaDLL.Lua.lua_pushnumber(L, obj.RoomLF);
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Reverb(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BlendModeData obj;
                translator.Get(L, 1, out obj);
                LuaDLL.Lua.lua_pushnumber(L, obj.Reverb);
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_RoomHF(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BlendModeData obj;
                translator.Get(L, 1, out obj);
                LuaDLL.Lua.lua_pushnumber(L, obj.RoomHF);
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Density(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BlendModeData obj;
                translator.Get(L, 1, out obj);
                LuaDLL.Lua.lua_pushnumber(L, obj.Density);
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_DryLevel(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BlendModeData obj;
                translator.Get(L, 1, out obj);
                LuaDLL.Lua.lua_pushnumber(L, obj.DryLevel);
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_DecayTime(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BlendModeData obj;
                translator.Get(L, 1, out obj);
                LuaDLL.Lua.lua_pushnumber(L, obj.DecayTime);
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Diffusion(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BlendModeData obj;
                translator.Get(L, 1, out obj);
                LuaDLL.Lua.lua_pushnumber(L, obj.Diffusion);
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Reflactions(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BlendModeData obj;
                translator.Get(L, 1, out obj);
                LuaDLL.Lua.lua_pushnumber(L, obj.Reflactions);
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_ReverbDelay(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {

                BlendModeData obj;
                translator.Get(L, 1, out obj);
                LuaDLL.Lua.lua_pushnumber(L, obj.ReverbDelay);
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_HFReference(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BlendModeData obj;
                translator.Get(L, 1, out obj);
                LuaDLL.Lua.lua_pushnumber(L, obj.HFReference);
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_LFReference(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BlendModeData obj;
                translator.Get(L, 1, out obj);
                LuaDLL.Lua.lua_pushnumber(L, obj.LFReference);
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_DecayHFRatio(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BlendModeData obj;
                translator.Get(L, 1, out obj);
                LuaDLL.Lua.lua_pushnumber(L, obj.DecayHFRatio);
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_ReflactionsDelay(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BlendModeData obj;
                translator.Get(L, 1, out obj);
                LuaDLL.Lua.lua_pushnumber(L, obj.ReflactionsDelay);
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_RoomRollofFactor(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BlendModeData obj;
                translator.Get(L, 1, out obj);
                // RoomRollofFactor is read like the rest; because no setter is registered for any
                // of these keys, assigning them from Lua is not routed to this wrapper.
                LuaDLL.Lua.lua_pushnumber(L, obj.RoomRollofFactor);
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return 1;
        }
    }
}
