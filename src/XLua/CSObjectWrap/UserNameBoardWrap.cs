/*
 * Exposes UserNameBoard to Lua scripts through xLua. __Register fills one Lua state's tables for
 * this type: it binds ten method names, seventeen field getters and seventeen field setters to the
 * static callbacks below, and it builds a class table whose constructor is __CreateInstance. Every
 * callback follows the same path. It finds the ObjectTranslator for the calling Lua state, takes
 * the UserNameBoard from stack slot 1 and reads any arguments from slot 2 onward. It then calls,
 * reads or writes the member and returns how many values it pushed. Any C# exception is caught and
 * handed to the Lua caller as a Lua error, whose text is the exception's ToString output.
 */
namespace XLua.CSObjectWrap {
    using XLua;
    using System;
    using LuaAPI = XLua.LuaDLL.Lua;

    /// <summary>
    /// Holds no state of its own. Each callback is static and gets everything it needs from the Lua
    /// state pointer it is called with, so one set of functions serves every Lua state that ran
    /// __Register.
    /// </summary>
    public class UserNameBoardWrap {
        
        /// <summary>
        /// The instance constructor does nothing; no member of this class reads instance data.
        /// </summary>
        public UserNameBoardWrap () {
        }
        
        /// <summary>
        /// Fills the per-instance tables first and the class table second, pairing each Begin call
        /// with its End call in that order. Until this has run for a Lua state, none of the
        /// callbacks below can be reached from that state.
        /// </summary>
        public static void __Register(System.IntPtr L) {
            // Looks up the translator belonging to this particular Lua state; the registration
            // calls below need it to attach the UserNameBoard tables.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The 10, 17 and 17 passed here equal the counts of METHOD_IDX, GETTER_IDX and
            // SETTER_IDX registrations that follow.
            Utils.BeginObjectRegister(typeof(UserNameBoard), L, translator, 0, 10, 17, 17, -1);
            // Method names are bound exactly as the C# members are spelled. Lua calls them with
            // colon syntax, as in board:SetData(role), which puts the board itself in slot 1,
            // where every callback expects it.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetData", _m_SetData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateData", _m_UpdateData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdatePosition", _m_UpdatePosition);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateScale", _m_UpdateScale);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateGuild", _m_UpdateGuild);
            // setShow keeps its lower-case s. Lua lookups are case-sensitive, so board:SetShow
            // would not find this entry.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "setShow", _m_setShow);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnCombo", _m_OnCombo);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnExpression", _m_OnExpression);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ChangeTeam", _m_ChangeTeam);
            // AddExp (this method) and addExp (the getter and setter below) are separate keys
            // because Lua keys are case-sensitive: board:AddExp(a, b) calls the method, while
            // board.addExp reads the GameObject field.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddExp", _m_AddExp);
            // Getters are keyed by field name, so board.nameLabel in Lua runs _g_get_nameLabel and
            // receives whatever the field holds at that moment.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "nameLabel", _g_get_nameLabel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "lingwu", _g_get_lingwu);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "badgeGrid", _g_get_badgeGrid);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "badgeGo", _g_get_badgeGo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "guildGO", _g_get_guildGO);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "guildNameLab", _g_get_guildNameLab);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "guildIconTex", _g_get_guildIconTex);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "guildIconEff", _g_get_guildIconEff);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_VipSpr", _g_get_m_VipSpr);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_Perfect", _g_get_m_Perfect);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_Combo", _g_get_m_Combo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_Expression", _g_get_m_Expression);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "panel", _g_get_panel);
            // mIsExtra is the only plain bool among these fields; its getter and setter go through
            // Lua booleans instead of the translator.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "mIsExtra", _g_get_mIsExtra);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "addExp", _g_get_addExp);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "labelAddExp", _g_get_labelAddExp);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "labelAddCoupleExp", _g_get_labelAddCoupleExp);
            // Every getter has a setter of the same name. board.nameLabel = x in Lua runs
            // _s_set_nameLabel with the board in slot 1 and x in slot 2.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "nameLabel", _s_set_nameLabel);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "lingwu", _s_set_lingwu);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "badgeGrid", _s_set_badgeGrid);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "badgeGo", _s_set_badgeGo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "guildGO", _s_set_guildGO);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "guildNameLab", _s_set_guildNameLab);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "guildIconTex", _s_set_guildIconTex);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "guildIconEff", _s_set_guildIconEff);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_VipSpr", _s_set_m_VipSpr);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_Perfect", _s_set_m_Perfect);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_Combo", _s_set_m_Combo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_Expression", _s_set_m_Expression);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "panel", _s_set_panel);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "mIsExtra", _s_set_mIsExtra);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "addExp", _s_set_addExp);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "labelAddExp", _s_set_labelAddExp);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "labelAddCoupleExp", _s_set_labelAddCoupleExp);
            // Closes the instance-side registration begun above. The remaining arguments pass no
            // functions beyond those registered by name.
            Utils.EndObjectRegister(typeof(UserNameBoard), L, translator, null, null,
                null, null, null);

            // Builds the class table that Lua sees as UserNameBoard, with __CreateInstance as its
            // constructor callback; the 1 matches the single RegisterObject entry that follows.
            Utils.BeginClassRegister(typeof(UserNameBoard), L, __CreateInstance, 1, 0, 0);
            // Stores the System.Type for UserNameBoard under UnderlyingSystemType, so Lua code can
            // get the C# Type from the class table.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UserNameBoard));

            
            // Finishes the class table; no static methods or static fields of UserNameBoard are
            // registered on it.
            Utils.EndClassRegister(typeof(UserNameBoard), L, translator);
        }
        
        /// <summary>
        /// Marks the function as a native lua_CSFunction callback, which ahead-of-time compiled
        /// platforms need before native code may call a managed static method. Every callback below
        /// carries the same attribute.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Only a stack holding exactly one value is accepted, and nothing from it is
                // forwarded, because only the parameterless constructor is bound. With any other
                // count, control falls past this block to the invalid-arguments error at the end.
                if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    // The new object is pushed onto the Lua stack through the translator, and
                    // returning 1 tells Lua that one result is waiting.
                    UserNameBoard gen_ret = new UserNameBoard();
                    translator.Push(L, gen_ret);
                        
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // Exceptions thrown during construction, including from the UserNameBoard
                // constructor itself, become a Lua error carrying the exception's full ToString
                // text: type, message and stack trace.
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the argument-count check above fails.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to UserNameBoard constructor!");
            
        }
        
        
        
        /// <summary>
        /// Binds SetData, which Lua calls as board:SetData(role); it takes one Role from slot 2 and
        /// returns nothing.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetData(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                // Slot 1 holds the receiver. If it is an object of another type, the cast throws
                // InvalidCastException and the catch below reports it as a Lua error instead of
                // letting it escape into native code.
                UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                // GetObject converts slot 2 toward the Role type. If that gives a non-null object
                // of another type, the cast throws and goes through the same catch, so SetData
                // never runs.
                Role gen_param0 = (Role)translator.GetObject(L, 2, typeof(Role));
                
                gen_to_be_invoked.SetData( gen_param0 );
                
                
                
                // Returns 0 because SetData has no result to push; the Lua call returns no values.
                return 0;
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Binds UpdateData, which takes no arguments.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_UpdateData(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                
                // The stack is never counted, so anything Lua passes after the board is ignored;
                // board:UpdateData(1) runs the same as board:UpdateData().
                gen_to_be_invoked.UpdateData(  );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Binds UpdatePosition, which takes one Vector3 from slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_UpdatePosition(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                // Vector3 is a struct, so translator.Get fills a local copy. UpdatePosition
                // receives that copy by value and cannot change the Lua-side value through it.
                UnityEngine.Vector3 gen_param0;translator.Get(L, 2, out gen_param0);
                
                gen_to_be_invoked.UpdatePosition( gen_param0 );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Binds UpdateScale, which reads its Vector3 exactly as UpdatePosition does.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_UpdateScale(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                // Slot 2 is read into a Vector3 copy. This wrapper does not check how many
                // arguments were passed before reading.
                UnityEngine.Vector3 gen_param0;translator.Get(L, 2, out gen_param0);
                
                gen_to_be_invoked.UpdateScale( gen_param0 );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Binds UpdateGuild, another call without arguments.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_UpdateGuild(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                
                // As with UpdateData, extra Lua arguments are ignored because the stack size is
                // never checked.
                gen_to_be_invoked.UpdateGuild(  );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Binds setShow, which takes two flags read with Lua truth rules rather than with a type
        /// check.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_setShow(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                // lua_toboolean gives false only for nil and false, so board:setShow(0, 1) passes
                // true, true. An omitted argument reads as false.
                bool gen_param0 = LuaAPI.lua_toboolean(L, 2);
                // The second flag is read the same way from slot 3, so board:setShow(true) alone
                // calls setShow(true, false).
                bool gen_param1 = LuaAPI.lua_toboolean(L, 3);
                
                gen_to_be_invoked.setShow( gen_param0, gen_param1 );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// The only overloaded method in this wrapper: the number and Lua types of the arguments
        /// choose which C# OnCombo runs.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_OnCombo(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Read before the try. The count includes the board in slot 1, so board:OnCombo(5)
            // gives 2 and board:OnCombo(5, 3) gives 3.
            int gen_param_count = LuaAPI.lua_gettop(L);
            try {
                // Checked first. Exactly two extra values, both Lua numbers, pick the two-int
                // overload. A numeric string such as '5' has type LUA_TSTRING and does not match.
                if(gen_param_count == 3&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER) 
                {
                    // The receiver is fetched only after a branch has matched, so a call with bad
                    // arguments never touches slot 1.
                    UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                    int gen_param0 = LuaAPI.xlua_tointeger(L, 2);
                    int gen_param1 = LuaAPI.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.OnCombo( gen_param0, gen_param1 );
                    
                    return 0;
                }
                // Exactly one extra value of Lua type number picks the one-int overload.
                if(gen_param_count == 2&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER) 
                {
                    UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                    int gen_param0 = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.OnCombo( gen_param0 );
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when neither branch matched: for example board:OnCombo() with a count of 1,
            // board:OnCombo(1, 2, 3) with a count of 4, or any non-number argument.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to UserNameBoard.OnCombo!");
            
        }
        
        /// <summary>
        /// Binds OnExpression, which takes one int from slot 2. Unlike OnCombo, neither the
        /// argument count nor the Lua type is checked before conversion.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_OnExpression(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                int gen_param0 = LuaAPI.xlua_tointeger(L, 2);
                
                gen_to_be_invoked.OnExpression( gen_param0 );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Binds ChangeTeam, which takes one BELROREN.TEAMIDX value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_ChangeTeam(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                // The BELROREN.TEAMIDX value in slot 2 is read through translator.Get into an out
                // local, the same route used for Vector3 above, rather than GetObject and a cast.
                BELROREN.TEAMIDX gen_param0;translator.Get(L, 2, out gen_param0);
                
                gen_to_be_invoked.ChangeTeam( gen_param0 );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Binds the AddExp method, which takes two ints from slots 2 and 3; it is separate from
        /// the addExp field exposed below.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_AddExp(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                int gen_param0 = LuaAPI.xlua_tointeger(L, 2);
                int gen_param1 = LuaAPI.xlua_tointeger(L, 3);
                
                // Both ints are passed in slot order, so board:AddExp(10, 20) calls AddExp(10,
                // 20).
                gen_to_be_invoked.AddExp( gen_param0, gen_param1 );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        
        
        /// <summary>
        /// Each getter pushes one value and returns 1. That return sits after the try, so it runs
        /// only when no exception was thrown.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_nameLabel(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                // Pushes the field's value as it is at call time. Reading again after SetData or
                // an assignment may give a different object.
                translator.Push(L, gen_to_be_invoked.nameLabel);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// lingwu is a GameObject, as its setter's cast shows; the getter pushes it unchanged.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_lingwu(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.lingwu);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// badgeGrid holds a UIGrid; badgeGo, below, holds a separate GameObject.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_badgeGrid(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.badgeGrid);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_badgeGo(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.badgeGo);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// guildGO, guildNameLab, guildIconTex and guildIconEff are four separate fields: a
        /// GameObject, a UILabel, a UITexture and an EffectTarget. Each is read independently.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_guildGO(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.guildGO);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_guildNameLab(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.guildNameLab);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_guildIconTex(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.guildIconTex);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_guildIconEff(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.guildIconEff);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// m_VipSpr and m_Expression are both UISprite fields; m_Combo, in between, is a UILabel.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_m_VipSpr(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_VipSpr);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_m_Perfect(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_Perfect);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_m_Combo(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_Combo);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_m_Expression(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_Expression);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// panel is a UIPanel, pushed like every other object field.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_panel(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.panel);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_mIsExtra(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                // mIsExtra is pushed with lua_pushboolean, so Lua receives a real true or false,
                // rather than a C# object, and can test it directly in an if.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.mIsExtra);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_addExp(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                // This is the GameObject field addExp, not the AddExp method: board.addExp reads
                // it, while board:AddExp(a, b) calls the method.
                translator.Push(L, gen_to_be_invoked.addExp);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_labelAddExp(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.labelAddExp);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// labelAddCoupleExp and labelAddExp are two distinct UILabel fields.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_labelAddCoupleExp(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.labelAddCoupleExp);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Each setter reads the new value from slot 2 and returns 0, because an assignment pushes
        /// nothing back.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_nameLabel(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                // GetObject converts slot 2 toward UILabel and the cast applies it. A non-null
                // result of another type throws before the assignment, so the field keeps its old
                // value and Lua gets an error.
                gen_to_be_invoked.nameLabel = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_lingwu(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                // Same pattern with a GameObject target. addExp, badgeGo, guildGO and m_Perfect
                // use the same type.
                gen_to_be_invoked.lingwu = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_badgeGrid(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                // Accepts only a value that casts to UIGrid.
                gen_to_be_invoked.badgeGrid = (UIGrid)translator.GetObject(L, 2, typeof(UIGrid));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_badgeGo(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.badgeGo = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_guildGO(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.guildGO = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_guildNameLab(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.guildNameLab = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_guildIconTex(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                // guildIconTex takes a UITexture, the only field of that type here.
                gen_to_be_invoked.guildIconTex = (UITexture)translator.GetObject(L, 2, typeof(UITexture));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_guildIconEff(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                // guildIconEff takes an EffectTarget, the only field of that type here.
                gen_to_be_invoked.guildIconEff = (EffectTarget)translator.GetObject(L, 2, typeof(EffectTarget));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_m_VipSpr(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_VipSpr = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_m_Perfect(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_Perfect = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_m_Combo(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_Combo = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_m_Expression(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_Expression = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_panel(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                // panel takes a UIPanel, the only field of that type here.
                gen_to_be_invoked.panel = (UIPanel)translator.GetObject(L, 2, typeof(UIPanel));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_mIsExtra(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                // Uses Lua truth rules rather than a type check: board.mIsExtra = 0 stores true
                // and board.mIsExtra = nil stores false.
                gen_to_be_invoked.mIsExtra = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_addExp(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                // Assigns the addExp GameObject field; the AddExp method is not involved.
                gen_to_be_invoked.addExp = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_labelAddExp(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.labelAddExp = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_labelAddCoupleExp(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                // The last setter, for labelAddCoupleExp, follows the same UILabel route as
                // labelAddExp.
                gen_to_be_invoked.labelAddCoupleExp = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
	}
}
