/*
 * Exposes MultiShopItemInfo to Lua through four things. SetData takes an optional trailing number.
 * countLabel can be read and written. An onBuyFinish entry adds or removes a MethodCallback1
 * handler on the object's onBuyFinish delegate. __Register puts these callbacks into the instance
 * metatable and sets __CreateInstance as the class constructor, which accepts no arguments. Each
 * instance callback finds the translator for the Lua state, reads the receiver from slot 1, and
 * reports C# exceptions as Lua errors.
 */
namespace XLua.CSObjectWrap
{
    using System;

    public partial class MultiShopItemInfoWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts match the entries below: two METHOD_IDX entries (SetData and
            // onBuyFinish), one getter and one setter for countLabel.
            Utils.BeginObjectRegister(typeof(MultiShopItemInfo), L, translator, 0, 2, 1, 1, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetData", new LuaDLL.lua_CSFunction(_m_SetData));
            // onBuyFinish is registered as a method, so Lua reaches the add and remove logic
            // through a call, not by assignment.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "onBuyFinish", new LuaDLL.lua_CSFunction(_e_onBuyFinish));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "countLabel", new LuaDLL.lua_CSFunction(_g_get_countLabel));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "countLabel", new LuaDLL.lua_CSFunction(_s_set_countLabel));
            Utils.EndObjectRegister(typeof(MultiShopItemInfo), L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(MultiShopItemInfo), L, new LuaDLL.lua_CSFunction(__CreateInstance), 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(MultiShopItemInfo));
            Utils.EndClassRegister(typeof(MultiShopItemInfo), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Only a bare call is accepted. Slot 1 is the value being called, so a top of 1
                // means no arguments, and MultiShopItemInfo(x) raises the invalid-arguments error.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    MultiShopItemInfo o = new MultiShopItemInfo();
                    translator.Push(L, o);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to MultiShopItemInfo constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_SetData(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            MultiShopItemInfo info = (MultiShopItemInfo) translator.FastGetCSObj(L, 1);
            int num = LuaDLL.Lua.lua_gettop(L);
            try
            {
                ShopItem item;
                int index;
                int num3;
                // This longer form is checked first. For info:SetData(item, 2, 5) the top is 4,
                // and both trailing slots must be Lua numbers.
                if (((num == 4) && translator.Assignable<ShopItem>(L, 2) && (LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TNUMBER)) && (LuaDLL.Lua.lua_type(L, 4) == LuaTypes.LUA_TNUMBER))
                {
                    translator.Get<ShopItem>(L, 2, out item);
                    index = LuaDLL.Lua.xlua_tointeger(L, 3);
                    num3 = LuaDLL.Lua.xlua_tointeger(L, 4);
                    info.SetData(item, index, num3);
                    return 0;
                }
                if (((num == 3) && translator.Assignable<ShopItem>(L, 2)) && (LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TNUMBER))
                {
                    translator.Get<ShopItem>(L, 2, out item);
                    index = LuaDLL.Lua.xlua_tointeger(L, 3);
                    // When the last number is omitted, -1 is passed in its place, so
                    // info:SetData(item, 2) behaves like info:SetData(item, 2, -1).
                    info.SetData(item, index, -1);
                    return 0;
                }
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to MultiShopItemInfo.SetData!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_countLabel(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                MultiShopItemInfo info = (MultiShopItemInfo) translator.FastGetCSObj(L, 1);
                // The label is pushed through the translator as an object. The 1 returned after
                // the try counts it as the single result.
                translator.Push(L, info.countLabel);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_countLabel(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                MultiShopItemInfo info = (MultiShopItemInfo) translator.FastGetCSObj(L, 1);
                // The new value comes from slot 2 and is cast to UILabel. If the conversion fails,
                // it throws and is reported as a Lua error by the handler below.
                info.countLabel = (UILabel) translator.GetObject(L, 2, typeof(UILabel));
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _e_onBuyFinish(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Lua calls obj:onBuyFinish("+", fn) or obj:onBuyFinish("-", fn) to add or remove a handler.
                MultiShopItemInfo gen_to_be_invoked = (MultiShopItemInfo)translator.FastGetCSObj(L, 1);
                // The delegate in slot 3 is fetched and checked before the argument count or the
                // operator slot. A missing handler therefore reports "#3 need MethodCallback1!"
                // even when the other arguments are also wrong.
                MethodCallback1 gen_delegate = translator.GetDelegate<MethodCallback1>(L, 3);
                if (gen_delegate == null) {
                    return LuaDLL.Lua.luaL_error(L, "#3 need MethodCallback1!");
                }
                // Exactly a receiver, an operator string and a handler are required. Any operator
                // other than "+" or "-" falls through to the invalid-arguments error.
                if (LuaDLL.Lua.lua_gettop(L) == 3) {
                    if (LuaDLL.Lua.xlua_is_eq_str(L, 2, "+")) {
                        gen_to_be_invoked.onBuyFinish += gen_delegate;
                        return 0;
                    }
                    if (LuaDLL.Lua.xlua_is_eq_str(L, 2, "-")) {
                        gen_to_be_invoked.onBuyFinish -= gen_delegate;
                        return 0;
                    }
                }
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to MultiShopItemInfo.onBuyFinish!");
        }
    }
}
