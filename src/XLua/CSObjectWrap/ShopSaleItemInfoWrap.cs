/*
 * Binds the ShopSaleItemInfo type to an XLua Lua state so Lua scripts can construct it, call its
 * SetData method, and read or assign 34 of its fields. __Register fills the instance tables with
 * one method, 34 getters and 34 setters under their Lua names. It then fills the class table with
 * a constructor and the UnderlyingSystemType entry. Every other method here is a static callback
 * that Lua invokes through a native function pointer. Each callback finds the ObjectTranslator for
 * the calling state, reads its inputs from the Lua stack (the wrapped object is at index 1 for
 * member callbacks), touches one member and returns how many values it pushed. A C# exception
 * inside any callback reaches Lua as a Lua error carrying the exception text.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using RealStatePtr = System.IntPtr;

    /// <summary>
    /// Has only static members and keeps no state of its own; everything it registers lives in the
    /// Lua state and in the translator that each call looks up.
    /// </summary>
    public class ShopSaleItemInfoWrap
    {
        /// <summary>
        /// Registers in two bracketed phases that must stay paired and in this order. The object
        /// phase, BeginObjectRegister through EndObjectRegister, sets up what Lua sees on each
        /// ShopSaleItemInfo instance. The class phase, BeginClassRegister through EndClassRegister,
        /// sets up the table Lua sees as the type itself. The RegisterFunc and RegisterObject calls
        /// add entries to the tables their Begin call prepared, so each belongs inside its own
        /// bracket.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			// The translator tied to this particular Lua state serves the whole registration; it
			// is the same one each callback later looks up with the same L.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(ShopSaleItemInfo);
			// The four counts 0, 1, 34, 34 size the metamethod, method, getter and setter tables.
			// They equal the single SetData method and the 34 getter and 34 setter registrations
			// that follow, so adding or removing a member should change them in step.
			Utils.BeginObjectRegister(type, L, translator, 0, 1, 34, 34);
			
			// SetData is the only method registered for instances, so instance:SetData(sale, func)
			// in Lua reaches _m_SetData with the instance as the first stack value.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetData", _m_SetData);
			
			
			// Each getter name is the exact, case-sensitive key Lua code uses, so reading
			// item.itemName dispatches to _g_get_itemName, while item.ItemName matches no entry
			// registered here.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "itemName", _g_get_itemName);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "oldCostLabel", _g_get_oldCostLabel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "realCostLabel", _g_get_realCostLabel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "qualitySpr", _g_get_qualitySpr);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "effect", _g_get_effect);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "preview", _g_get_preview);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "hotNewLab", _g_get_hotNewLab);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "hotNewSpr", _g_get_hotNewSpr);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "goldIcon1", _g_get_goldIcon1);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "goldIcon2", _g_get_goldIcon2);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "diamondIcon1", _g_get_diamondIcon1);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "diamondIcon2", _g_get_diamondIcon2);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "select", _g_get_select);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MeiliGo", _g_get_MeiliGo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MeiliLab", _g_get_MeiliLab);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "panelOpen", _g_get_panelOpen);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "NotOpen", _g_get_NotOpen);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AlreadyBuy", _g_get_AlreadyBuy);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SoldOut", _g_get_SoldOut);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CountDownLabel", _g_get_CountDownLabel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "qianggouLeft", _g_get_qianggouLeft);
            // OldCost here and oldCostLabel above are separate keys for separate fields that
            // differ in case as well as in type, so the spelling used in Lua decides which one is
            // read.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "OldCost", _g_get_OldCost);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "RealCost", _g_get_RealCost);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LeftCount", _g_get_LeftCount);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LeftText", _g_get_LeftText);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LeftLabel", _g_get_LeftLabel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "qianggouLeftLab", _g_get_qianggouLeftLab);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BtnBuy", _g_get_BtnBuy);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BtnGift", _g_get_BtnGift);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LabelBtnBuy", _g_get_LabelBtnBuy);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Limit", _g_get_Limit);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "soundEffect", _g_get_soundEffect);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Discount", _g_get_Discount);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "DiscountLabel", _g_get_DiscountLabel);
            
			// The setter list repeats the same 34 names in the same order as the getters, so each
			// field is both readable and writable from Lua; item.itemName = label calls
			// _s_set_itemName with the instance and the label.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "itemName", _s_set_itemName);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "oldCostLabel", _s_set_oldCostLabel);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "realCostLabel", _s_set_realCostLabel);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "qualitySpr", _s_set_qualitySpr);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "effect", _s_set_effect);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "preview", _s_set_preview);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "hotNewLab", _s_set_hotNewLab);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "hotNewSpr", _s_set_hotNewSpr);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "goldIcon1", _s_set_goldIcon1);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "goldIcon2", _s_set_goldIcon2);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "diamondIcon1", _s_set_diamondIcon1);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "diamondIcon2", _s_set_diamondIcon2);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "select", _s_set_select);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MeiliGo", _s_set_MeiliGo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MeiliLab", _s_set_MeiliLab);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "panelOpen", _s_set_panelOpen);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "NotOpen", _s_set_NotOpen);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "AlreadyBuy", _s_set_AlreadyBuy);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "SoldOut", _s_set_SoldOut);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CountDownLabel", _s_set_CountDownLabel);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "qianggouLeft", _s_set_qianggouLeft);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "OldCost", _s_set_OldCost);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "RealCost", _s_set_RealCost);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "LeftCount", _s_set_LeftCount);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "LeftText", _s_set_LeftText);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "LeftLabel", _s_set_LeftLabel);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "qianggouLeftLab", _s_set_qianggouLeftLab);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "BtnBuy", _s_set_BtnBuy);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "BtnGift", _s_set_BtnGift);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "LabelBtnBuy", _s_set_LabelBtnBuy);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Limit", _s_set_Limit);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "soundEffect", _s_set_soundEffect);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Discount", _s_set_Discount);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "DiscountLabel", _s_set_DiscountLabel);
            
			// Closes the object phase; the five null arguments leave out the optional indexer,
			// base-type and array accessor hooks that this call accepts.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // Opens the class phase with __CreateInstance as the constructor callback. The counts
		    // 1, 0, 0 size one class field and no static getters or setters, matching the single
		    // RegisterObject call below.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			// Stores the System.Type for ShopSaleItemInfo in the class table under
			// UnderlyingSystemType, the one class-level entry registered here.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ShopSaleItemInfo));
			
			
			
			// Finishes the class table begun by BeginClassRegister, so any further class-level
			// entries have to be registered before this call.
			Utils.EndClassRegister(type, L, translator);
        }
        
        /// <summary>
        /// The MonoPInvokeCallback attribute lets ahead-of-time builds such as IL2CPP pass this
        /// static method to native Lua as a function pointer, and every callback in this class
        /// carries it for that reason. This callback runs when Lua calls the class table, and it
        /// builds a ShopSaleItemInfo only through the parameterless constructor.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Calling the class table passes the table itself as the first value, so a top of
                // 1 means the Lua call had no arguments. ShopSaleItemInfo() gives 1 and takes this
                // branch; ShopSaleItemInfo(x) gives 2 and skips it.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    ShopSaleItemInfo gen_ret = new ShopSaleItemInfo();
                    // Push hands the new object to Lua as a wrapped value, and returning 1 tells
                    // Lua that one result sits on top of the stack.
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // luaL_error raises a Lua error and does not come back normally, so this return
                // only satisfies the C# signature; the exception's ToString text, stack trace
                // included, becomes the error message.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached whenever the Lua call passed any arguments at all, because only the
            // parameterless constructor is wired up.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to ShopSaleItemInfo constructor!");
        }
        
        
        /// <summary>
        /// Backs instance:SetData(sale, func). With colon syntax Lua places the instance at index
        /// 1, sale at 2 and func at 3. A dot-syntax call that omits the instance shifts each
        /// argument down one slot, so index 1 would no longer hold the object.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // FastGetCSObj returns the C# object behind the value at index 1, and the cast makes
            // it a ShopSaleItemInfo so SetData can be called on it.
            ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
            try {
            
                {
                    // The target type is object, so any Lua value is accepted as sale and passed
                    // to SetData with no further typing, whether it is a table, a number, a string
                    // or a wrapped C# object.
                    object _sale = translator.GetObject(L, 2, typeof(object));
                    // GetDelegate turns the Lua value at index 3 into a MethodCallback2 delegate,
                    // which is how a Lua function given here becomes callable from C# through that
                    // delegate.
                    MethodCallback2 _func = translator.GetDelegate<MethodCallback2>(L, 3);
                    
                    gen_to_be_invoked.SetData( _sale, _func );
                    
                    
                    
                    // SetData returns nothing, so no values are pushed and the result count is 0.
                    return 0;
                }
            } catch(System.Exception gen_e) {
                // A conversion failure for either argument, or an exception thrown inside SetData,
                // reaches Lua as an error with the exception text.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        
        
        /// <summary>
        /// Serves Lua reads of item.itemName, the field that _s_set_itemName fills with a UILabel.
        /// The instance comes from index 1 and the field value is pushed as the single result, so
        /// the return of 1 must stay in step with the one Push.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_itemName(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // The instance lookup sits inside the try block, so a bad first argument is also
                // reported to Lua as an error rather than escaping as a C# exception.
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                // The field is read afresh on every access, so a value assigned from C# is seen by
                // Lua the next time it reads the name.
                translator.Push(L, gen_to_be_invoked.itemName);
            } catch(System.Exception gen_e) {
                // Any exception leaves through luaL_error and never reaches the return of 1 below.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Returns oldCostLabel, the UILabel field set by _s_set_oldCostLabel; it is a different
        /// field from OldCost, which holds a GameObject.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_oldCostLabel(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.oldCostLabel);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes realCostLabel, a UILabel field; RealCost with a capital R is a separate
        /// GameObject field with its own getter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_realCostLabel(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.realCostLabel);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes qualitySpr, which its setter fills with a UISprite, as one wrapped result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_qualitySpr(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.qualitySpr);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes effect, the field that its setter assigns an EffectTarget.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_effect(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.effect);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes preview, the field that _s_set_preview assigns a UITexture.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_preview(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.preview);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes hotNewLab, a UILabel field that sits beside the UISprite field hotNewSpr read
        /// below.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_hotNewLab(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.hotNewLab);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes hotNewSpr, the UISprite field assigned by _s_set_hotNewSpr.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_hotNewSpr(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.hotNewSpr);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes goldIcon1, a GameObject field; goldIcon2, diamondIcon1 and diamondIcon2 are
        /// separate fields of the same type, each read by a getter of this same shape.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_goldIcon1(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.goldIcon1);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes goldIcon2, read independently of goldIcon1, since each getter touches exactly one
        /// field.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_goldIcon2(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.goldIcon2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes diamondIcon1, a GameObject field assigned by its setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_diamondIcon1(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.diamondIcon1);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes diamondIcon2, the second of the two diamond GameObject fields.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_diamondIcon2(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.diamondIcon2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes select, a GameObject field; select is also the name of a Lua global function, but
        /// as a key on the instance it reaches only this field.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_select(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.select);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes MeiliGo, a GameObject field; MeiliLab below is a separate UILabel field.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_MeiliGo(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.MeiliGo);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes MeiliLab, the UILabel field assigned by _s_set_MeiliLab.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_MeiliLab(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.MeiliLab);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes panelOpen, a GameObject field whose key starts in lower case, unlike NotOpen,
        /// which follows.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_panelOpen(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.panelOpen);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes NotOpen, a GameObject field read through the capitalised key NotOpen.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_NotOpen(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.NotOpen);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes AlreadyBuy, a GameObject field assigned by its setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_AlreadyBuy(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.AlreadyBuy);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes SoldOut, another GameObject field with the same one-result shape.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_SoldOut(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.SoldOut);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes CountDownLabel, a UILabel field; the getter only returns the label object and
        /// computes nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CountDownLabel(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.CountDownLabel);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes qianggouLeft, a GameObject field distinct from the UILabel field qianggouLeftLab.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_qianggouLeft(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.qianggouLeft);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes OldCost, the GameObject field, not the UILabel oldCostLabel; Lua keys are
        /// case-sensitive, so the two never collide.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_OldCost(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.OldCost);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes RealCost, a GameObject field separate from realCostLabel.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_RealCost(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.RealCost);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes LeftCount, which holds a GameObject rather than a number, so Lua receives a
        /// wrapped object, not a count.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_LeftCount(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.LeftCount);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes LeftText, a UILabel field.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_LeftText(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.LeftText);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes LeftLabel, a second UILabel field next to LeftText; the two are read
        /// independently.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_LeftLabel(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.LeftLabel);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes qianggouLeftLab, the UILabel field set by _s_set_qianggouLeftLab.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_qianggouLeftLab(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.qianggouLeftLab);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes BtnBuy, a field that its setter fills with a UIButton.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_BtnBuy(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.BtnBuy);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes BtnGift, the other UIButton field.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_BtnGift(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.BtnGift);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes LabelBtnBuy, a UILabel field kept apart from the BtnBuy button field.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_LabelBtnBuy(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.LabelBtnBuy);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes Limit, which holds a UILabel rather than a numeric limit.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Limit(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Limit);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes soundEffect, the field that its setter assigns a SoundEffect.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_soundEffect(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.soundEffect);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes Discount, a GameObject field; DiscountLabel below is the matching UILabel field.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Discount(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Discount);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes DiscountLabel, the last of the 34 getters registered in __Register.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_DiscountLabel(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.DiscountLabel);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Serves item.itemName = value. Index 1 holds the instance and index 2 the new value,
        /// which GetObject converts for UILabel before the cast. If the translator returns an
        /// object of another type, the cast throws InvalidCastException, the catch turns it into a
        /// Lua error, and the field keeps its old value. The method returns 0 because an assignment
        /// gives Lua no results.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_itemName(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // As in the getters, the instance is resolved inside the try block, so a wrong
                // first argument also surfaces as a Lua error.
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                // Conversion and cast finish before the assignment, so a failure never leaves the
                // field half-written.
                gen_to_be_invoked.itemName = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns oldCostLabel from the value at index 2, converted and cast to UILabel; OldCost
        /// has its own setter, which takes a GameObject.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_oldCostLabel(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.oldCostLabel = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns realCostLabel, also cast to UILabel; a value of the wrong type fails in the cast
        /// and leaves the field as it was.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_realCostLabel(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.realCostLabel = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns qualitySpr, converting index 2 for UISprite before the cast.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_qualitySpr(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.qualitySpr = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns effect, converting index 2 for EffectTarget before the cast; the getter pushes
        /// back whatever was stored last.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_effect(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.effect = (EffectTarget)translator.GetObject(L, 2, typeof(EffectTarget));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns preview, converting index 2 for UITexture.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_preview(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.preview = (UITexture)translator.GetObject(L, 2, typeof(UITexture));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns hotNewLab from a UILabel, while hotNewSpr takes a UISprite in the next setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_hotNewLab(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.hotNewLab = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns hotNewSpr, cast to UISprite.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_hotNewSpr(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.hotNewSpr = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns goldIcon1, converting index 2 for UnityEngine.GameObject; the four icon setters
        /// differ only in the field they write.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_goldIcon1(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.goldIcon1 = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns goldIcon2, cast to GameObject.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_goldIcon2(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.goldIcon2 = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns diamondIcon1, cast to GameObject.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_diamondIcon1(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.diamondIcon1 = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns diamondIcon2, cast to GameObject.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_diamondIcon2(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.diamondIcon2 = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns select, cast to GameObject.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_select(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.select = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns MeiliGo from a GameObject value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_MeiliGo(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.MeiliGo = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns MeiliLab from a UILabel value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_MeiliLab(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.MeiliLab = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns panelOpen from a GameObject value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_panelOpen(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.panelOpen = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns NotOpen from a GameObject value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_NotOpen(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.NotOpen = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns AlreadyBuy from a GameObject value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_AlreadyBuy(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.AlreadyBuy = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns SoldOut from a GameObject value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_SoldOut(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.SoldOut = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns CountDownLabel from a UILabel; only the reference is stored, and no text is set
        /// on the label.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_CountDownLabel(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.CountDownLabel = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns qianggouLeft, cast to GameObject.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_qianggouLeft(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.qianggouLeft = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns OldCost from a GameObject; it is not the same field as oldCostLabel, which takes
        /// a UILabel.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_OldCost(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.OldCost = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns RealCost from a GameObject.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_RealCost(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.RealCost = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns LeftCount, which is cast to GameObject, so the field can hold only a GameObject
        /// reference and never a number.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_LeftCount(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.LeftCount = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns LeftText from a UILabel.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_LeftText(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.LeftText = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns LeftLabel from a UILabel.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_LeftLabel(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.LeftLabel = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns qianggouLeftLab from a UILabel.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_qianggouLeftLab(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.qianggouLeftLab = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns BtnBuy, cast to UIButton.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_BtnBuy(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.BtnBuy = (UIButton)translator.GetObject(L, 2, typeof(UIButton));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns BtnGift, cast to UIButton.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_BtnGift(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.BtnGift = (UIButton)translator.GetObject(L, 2, typeof(UIButton));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns LabelBtnBuy from a UILabel.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_LabelBtnBuy(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.LabelBtnBuy = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns Limit from a UILabel, so the field stores a label object here, not a number.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Limit(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Limit = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns soundEffect, cast to SoundEffect.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_soundEffect(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.soundEffect = (SoundEffect)translator.GetObject(L, 2, typeof(SoundEffect));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns Discount from a GameObject.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Discount(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Discount = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns DiscountLabel from a UILabel; it is the last of the 34 setters and, like the
        /// others, returns 0 on success.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_DiscountLabel(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ShopSaleItemInfo gen_to_be_invoked = (ShopSaleItemInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.DiscountLabel = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
