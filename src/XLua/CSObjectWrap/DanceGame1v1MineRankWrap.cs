/*
 * Exposes DanceGame1v1MineRank to Lua through xLua with a no-argument constructor, an
 * UnderlyingSystemType class field and one instance method, SendUserInfoReq. The method wrapper
 * reads the receiver from stack slot 1 and an integer from slot 2, then calls the C# method and
 * returns nothing to Lua. Exceptions raised inside the wrapped calls surface in Lua as "c#
 * exception:" errors.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

    public class DanceGame1v1MineRankWrap
    {
        public static void __Register(RealStatePtr L)
        {
            System.Type type2;
            ObjectTranslator objTranslator = ObjectTranslatorPool.Instance.Find(L);
            // The counts 0, 1, 0, 0 match the single METHOD_IDX registration that follows.
            Utils.BeginObjectRegister(typeof(DanceGame1v1MineRank), L, objTranslator, 0, 1, 0, 0, -1);
            // Lua code calls rank:SendUserInfoReq(id) by this name string.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SendUserInfoReq", new LuaCSFunction(DanceGame1v1MineRankWrap._m_SendUserInfoReq));
            Utils.EndObjectRegister(typeof(DanceGame1v1MineRank), L, objTranslator, null, null, null, null, null);
            // The 1 is the class field count for UnderlyingSystemType.
            Utils.BeginClassRegister(typeof(DanceGame1v1MineRank), L, new LuaCSFunction(DanceGame1v1MineRankWrap.__CreateInstance), 1, 0, 0);
            if ((type2 = typeof(DanceGame1v1MineRank)) != null)
            {
                Utils.RegisterObject(L, objTranslator, Utils.CLS_IDX, "UnderlyingSystemType", type2);
            }
            Utils.EndClassRegister(typeof(DanceGame1v1MineRank), L, objTranslator);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator objTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Only a stack top of 1, meaning no constructor arguments, constructs an instance.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    DanceGame1v1MineRank obj = new DanceGame1v1MineRank();
                    objTranslator.Push(L, obj);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            // Reached when a constructor argument count other than none was given.
            return LuaAPI.luaL_error(L, "invalid arguments to DanceGame1v1MineRank constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _m_SendUserInfoReq(RealStatePtr L)
        {
            int num;
            ObjectTranslator objTranslator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 holds the receiver of a colon call and is cast to DanceGame1v1MineRank.
            DanceGame1v1MineRank rank = (DanceGame1v1MineRank) objTranslator.FastGetCSObj(L, 1);
            try
            {
                // Slot 2 is the first Lua argument after self: for rank:SendUserInfoReq(42) the
                // stack is rank, 42, so iD becomes 42.
                int iD = LuaAPI.xlua_tointeger(L, 2);
                rank.SendUserInfoReq(iD);
                // SendUserInfoReq has no result to forward, so zero values go back to Lua.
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
