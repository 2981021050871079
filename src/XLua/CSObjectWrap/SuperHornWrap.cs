/*
 * Exposes the fields of SuperHorn2, SuperHorn, SysSetManger and SysSet to Lua through xLua. Each
 * wrapper's __Register builds two tables for one C# type: one of per-instance getters and setters,
 * and a class table holding a constructor and any static members. At runtime, Lua reads and writes
 * of those names reach the static _g_get_ and _s_set_ callbacks. Each callback finds the
 * ObjectTranslator for the Lua state, takes the C# object from stack index 1, and either pushes a
 * field value or assigns a converted value taken from index 2. Any C# exception inside a callback
 * is reported to Lua as an error carrying the exception text instead of escaping into native code.
 * __Register must run for a type before Lua touches it, and inside it each Begin...Register call
 * comes before its RegisterFunc calls and its End...Register call.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Lua binding for SuperHorn2: seven instance fields, all readable and writable from Lua, plus
    /// a no-argument constructor and no static members besides UnderlyingSystemType.
    /// </summary>
    public class SuperHorn2Wrap
    {
		/// <summary>
		/// Holds no state; every member that Lua reaches is static, so no wrapper instance is
		/// needed for the binding.
		/// </summary>
		public SuperHorn2Wrap() {}

        /// <summary>
        /// Registers SuperHorn2 with the Lua state L in two phases. The object phase fills the
        /// tables consulted when Lua indexes an instance. The class phase builds the table Lua sees
        /// as the type itself. Each phase is closed by its End call before the next begins.
        /// </summary>
        public static void __Register(IntPtr L)
        {       
            // The callbacks and this method are static, so the translator tied to this particular
            // Lua state is looked up on every call rather than kept in a field.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The four counts are metamethods, methods, getters and setters: 0, 0, 7, 7 here,
            // matching the seven GETTER_IDX and seven SETTER_IDX registrations below. Adding or
            // removing an exposed field means changing both the registrations and these numbers.
            Utils.BeginObjectRegister(typeof(SuperHorn2), L, translator, 0, 0, 7, 7, -1);
			
			
			
		
			
			// The key string, not the C# field name, is what Lua code uses. For example,
			// obj.headroot in Lua runs _g_get_headroot, so changing a key changes the Lua-visible
			// name.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "headroot", _g_get_headroot);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "icon", _g_get_icon);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "lv", _g_get_lv);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "content", _g_get_content);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "chatcellbgs", _g_get_chatcellbgs);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "chatcellwidget", _g_get_chatcellwidget);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "superbgclickarea", _g_get_superbgclickarea);
            
			// Setters reuse the getter names, so every field of SuperHorn2 listed here can be
			// assigned from Lua as well as read.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "headroot", _s_set_headroot);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "icon", _s_set_icon);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "lv", _s_set_lv);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "content", _s_set_content);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "chatcellbgs", _s_set_chatcellbgs);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "chatcellwidget", _s_set_chatcellwidget);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "superbgclickarea", _s_set_superbgclickarea);
            
			// Closes the instance-side registration opened by BeginObjectRegister; it has to come
			// after every GETTER_IDX and SETTER_IDX call for this type.
			Utils.EndObjectRegister(typeof(SuperHorn2), L, translator, null, null, null, null, null);

            // __CreateInstance becomes the function run when Lua calls the class. The counts 1, 0,
            // 0 are class fields, static getters and static setters, and the one class field is
            // UnderlyingSystemType below.
            Utils.BeginClassRegister(typeof(SuperHorn2), L, __CreateInstance, 1, 0, 0);
			// Lets Lua code obtain the System.Type of SuperHorn2 from the class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(SuperHorn2));
			
			
            
			
			
			// Finishes the class table; from here on, calling SuperHorn2 from Lua runs
			// __CreateInstance.
			Utils.EndClassRegister(typeof(SuperHorn2), L, translator);
        }

        /// <summary>
        /// The attribute marks the method as a callback that ahead-of-time compiled builds can hand
        /// to native Lua as a lua_CSFunction; every callback in these wrappers carries it.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // When Lua calls the class table, the table itself arrives in the first stack
                // slot. A top of 1 therefore means no constructor arguments. SuperHorn2(5) gives a
                // top of 2 and skips to the argument error below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    // The new object is pushed onto the Lua stack, and returning 1 tells Lua that
                    // one result was left there.
                    SuperHorn2 gen_ret = new SuperHorn2();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                // Concatenating the exception puts its type, message and stack trace into the Lua
                // error text. Returning luaL_error's result is the usual idiom, since that call
                // raises the Lua error itself.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the argument-count check failed, not after an exception, which
            // returns from the catch instead.
            return LuaAPI.luaL_error(L, "invalid arguments to SuperHorn2 constructor!");
            
        }
        
		
        
		
        
        
        
        
        
        
        
        
        /// <summary>
        /// Getter for headroot: expects the SuperHorn2 instance at stack index 1 and leaves exactly
        /// one value, the field, on the stack.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_headroot(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // FastGetCSObj resolves the value at index 1 to its C# object. If that object is
                // another type the cast throws, and if it is null the field access on the next
                // line throws; either way the catch turns it into a Lua error.
                SuperHorn2 gen_to_be_invoked = (SuperHorn2)translator.FastGetCSObj(L, 1);
                // Push converts the GameObject reference into a Lua value through the translator,
                // so Lua receives an object it can index further.
                translator.Push(L, gen_to_be_invoked.headroot);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returning 1 tells Lua that one value is on the stack as the result; every getter in
            // these wrappers ends this way.
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_icon(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                SuperHorn2 gen_to_be_invoked = (SuperHorn2)translator.FastGetCSObj(L, 1);
                // Same shape as the headroot getter; only the field and its type, UITexture,
                // differ.
                translator.Push(L, gen_to_be_invoked.icon);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_lv(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                SuperHorn2 gen_to_be_invoked = (SuperHorn2)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.lv);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_content(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                SuperHorn2 gen_to_be_invoked = (SuperHorn2)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.content);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_chatcellbgs(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                SuperHorn2 gen_to_be_invoked = (SuperHorn2)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.chatcellbgs);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_chatcellwidget(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                SuperHorn2 gen_to_be_invoked = (SuperHorn2)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.chatcellwidget);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_superbgclickarea(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                SuperHorn2 gen_to_be_invoked = (SuperHorn2)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.superbgclickarea);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Setter for headroot: Lua passes the instance at index 1 and the assigned value at index
        /// 2, and nothing is returned.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_headroot(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                SuperHorn2 gen_to_be_invoked = (SuperHorn2)translator.FastGetCSObj(L, 1);
                // GetObject converts the Lua value at index 2 toward GameObject. If the result is
                // not a GameObject, the cast throws before the assignment, so the field keeps its
                // old value and Lua gets an error.
                gen_to_be_invoked.headroot = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Zero results, because an assignment in Lua produces no value.
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_icon(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                SuperHorn2 gen_to_be_invoked = (SuperHorn2)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.icon = (UITexture)translator.GetObject(L, 2, typeof(UITexture));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_lv(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                SuperHorn2 gen_to_be_invoked = (SuperHorn2)translator.FastGetCSObj(L, 1);
                // lv takes a UILabel, whereas content below takes MyUILabel, so the two label
                // fields accept different types.
                gen_to_be_invoked.lv = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_content(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                SuperHorn2 gen_to_be_invoked = (SuperHorn2)translator.FastGetCSObj(L, 1);
                // The value must convert to MyUILabel itself; a UILabel that is not a MyUILabel
                // fails this cast and raises a Lua error.
                gen_to_be_invoked.content = (MyUILabel)translator.GetObject(L, 2, typeof(MyUILabel));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_chatcellbgs(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                SuperHorn2 gen_to_be_invoked = (SuperHorn2)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.chatcellbgs = (ChatCellBgs)translator.GetObject(L, 2, typeof(ChatCellBgs));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_chatcellwidget(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                SuperHorn2 gen_to_be_invoked = (SuperHorn2)translator.FastGetCSObj(L, 1);
                // chatcellwidget and superbgclickarea share the UIWidget type, so each is told
                // apart only by its registered name.
                gen_to_be_invoked.chatcellwidget = (UIWidget)translator.GetObject(L, 2, typeof(UIWidget));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_superbgclickarea(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                SuperHorn2 gen_to_be_invoked = (SuperHorn2)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.superbgclickarea = (UIWidget)translator.GetObject(L, 2, typeof(UIWidget));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
    
    
    /// <summary>
    /// Lua binding for SuperHorn: seven readable and writable instance fields, plus the static
    /// field ins, which Lua can both read and assign through the class table.
    /// </summary>
    public class SuperHornWrap
    {
		public SuperHornWrap() {}

        public static void __Register(IntPtr L)
        {       
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Counts 0, 0, 7, 7 match the seven getters and setters registered below; ins is not
            // counted here because it is static and lives on the class table.
            Utils.BeginObjectRegister(typeof(SuperHorn), L, translator, 0, 0, 7, 7, -1);
			
			
			
		
			
			// isHide is a bool and travels as a Lua boolean; the other six fields are objects
			// passed through the translator.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "isHide", _g_get_isHide);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_lamp", _g_get__lamp);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_board", _g_get__board);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_clip", _g_get__clip);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_container", _g_get__container);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_label", _g_get__label);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_horn", _g_get__horn);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "isHide", _s_set_isHide);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_lamp", _s_set__lamp);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_board", _s_set__board);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_clip", _s_set__clip);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_container", _s_set__container);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_label", _s_set__label);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_horn", _s_set__horn);
            
			Utils.EndObjectRegister(typeof(SuperHorn), L, translator, null, null, null, null, null);

            // Class counts 1, 1, 1 are the UnderlyingSystemType field, the ins getter and the ins
            // setter.
            Utils.BeginClassRegister(typeof(SuperHorn), L, __CreateInstance, 1, 1, 1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(SuperHorn));
			// CLS_GETTER_IDX places this getter on the class table, so Lua reads it as
			// SuperHorn.ins with no instance involved.
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "ins", _g_get_ins);
            
			// Assigning SuperHorn.ins from Lua replaces the C# static field, so C# code that reads
			// SuperHorn.ins afterward sees the new value.
			Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "ins", _s_set_ins);
            
			Utils.EndClassRegister(typeof(SuperHorn), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Same rule as the SuperHorn2 constructor: only a call with no arguments creates
                // an object.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    SuperHorn gen_ret = new SuperHorn();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // The error text names SuperHorn, so a Lua caller can tell which constructor rejected
            // its arguments.
            return LuaAPI.luaL_error(L, "invalid arguments to SuperHorn constructor!");
            
        }
        
		
        
		
        
        
        
        
        
        
        
        /// <summary>
        /// Getter for isHide, read from the instance at index 1.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_isHide(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                SuperHorn gen_to_be_invoked = (SuperHorn)translator.FastGetCSObj(L, 1);
                // lua_pushboolean maps the C# bool straight to Lua true or false.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.isHide);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Static getter: nothing is read from the stack, and the current SuperHorn.ins is pushed
        /// on each call, so a later change made in C# is seen by Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ins(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                translator.Push(L, SuperHorn.ins);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get__lamp(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                SuperHorn gen_to_be_invoked = (SuperHorn)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked._lamp);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get__board(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                SuperHorn gen_to_be_invoked = (SuperHorn)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked._board);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get__clip(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                SuperHorn gen_to_be_invoked = (SuperHorn)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked._clip);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get__container(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                SuperHorn gen_to_be_invoked = (SuperHorn)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked._container);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get__label(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                SuperHorn gen_to_be_invoked = (SuperHorn)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked._label);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get__horn(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                SuperHorn gen_to_be_invoked = (SuperHorn)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked._horn);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Setter for isHide: the value at index 2 is judged by Lua truthiness rather than checked
        /// for type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_isHide(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                SuperHorn gen_to_be_invoked = (SuperHorn)translator.FastGetCSObj(L, 1);
                // lua_toboolean yields false only for nil and false. So obj.isHide = 0 sets true,
                // obj.isHide = nil sets false, and a non-boolean value raises no error.
                gen_to_be_invoked.isHide = LuaAPI.lua_toboolean(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Static setter: there is no instance argument, so the assigned value sits at index 1
        /// instead of 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ins(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // The value converted from index 1 replaces SuperHorn.ins. A value that does not
                // convert to SuperHorn makes the cast throw, leaving ins as it was.
                SuperHorn.ins = (SuperHorn)translator.GetObject(L, 1, typeof(SuperHorn));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set__lamp(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                SuperHorn gen_to_be_invoked = (SuperHorn)translator.FastGetCSObj(L, 1);
                // _lamp and _clip are both UIPanel, and _board and _horn are both UISprite; each
                // setter checks only its own declared type.
                gen_to_be_invoked._lamp = (UIPanel)translator.GetObject(L, 2, typeof(UIPanel));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set__board(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                SuperHorn gen_to_be_invoked = (SuperHorn)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked._board = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set__clip(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                SuperHorn gen_to_be_invoked = (SuperHorn)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked._clip = (UIPanel)translator.GetObject(L, 2, typeof(UIPanel));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set__container(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                SuperHorn gen_to_be_invoked = (SuperHorn)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked._container = (UIWidget)translator.GetObject(L, 2, typeof(UIWidget));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set__label(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                SuperHorn gen_to_be_invoked = (SuperHorn)translator.FastGetCSObj(L, 1);
                // _label, like SuperHorn2.content, must convert to MyUILabel rather than a plain
                // UILabel.
                gen_to_be_invoked._label = (MyUILabel)translator.GetObject(L, 2, typeof(MyUILabel));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set__horn(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                SuperHorn gen_to_be_invoked = (SuperHorn)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked._horn = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
    
    
    
    
    /// <summary>
    /// Lua binding for SysSetManger that exposes three bool fields and the static Ins for reading
    /// only. No instance or static setters are registered, so none of these values can be assigned
    /// through this wrapper.
    /// </summary>
    public class SysSetMangerWrap
    {
		public SysSetMangerWrap() {}

        public static void __Register(IntPtr L)
        {       
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The setter count is 0, matching the absence of SETTER_IDX registrations; the three
            // getters are the only instance members.
            Utils.BeginObjectRegister(typeof(SysSetManger), L, translator, 0, 0, 3, 0, -1);
			
			
			
		
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsRefuseInvite", _g_get_IsRefuseInvite);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsRefuseOrder", _g_get_IsRefuseOrder);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsCloseShake", _g_get_IsCloseShake);
            
			
			
            
			Utils.EndObjectRegister(typeof(SysSetManger), L, translator, null, null, null, null, null);

            // Counts 1, 1, 0 are UnderlyingSystemType, the Ins getter, and no static setter.
            Utils.BeginClassRegister(typeof(SysSetManger), L, __CreateInstance, 1, 1, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(SysSetManger));
			// Lua reaches the shared instance as SysSetManger.Ins on the class table.
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Ins", _g_get_Ins);
            
			
			
			Utils.EndClassRegister(typeof(SysSetManger), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // A stack top of 1 again means the class table alone, that is, a call with no
                // arguments.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    SysSetManger gen_ret = new SysSetManger();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to SysSetManger constructor!");
            
        }
        
		
        
		
        
        
        
        
        
        
        
        
        /// <summary>
        /// Pushes SysSetManger.Ins without reading the stack; the static field is read anew on each
        /// call.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Ins(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                translator.Push(L, SysSetManger.Ins);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_IsRefuseInvite(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                SysSetManger gen_to_be_invoked = (SysSetManger)translator.FastGetCSObj(L, 1);
                // The bool field is moved as a Lua boolean; IsRefuseOrder and IsCloseShake below
                // follow the same pattern.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsRefuseInvite);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_IsRefuseOrder(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                SysSetManger gen_to_be_invoked = (SysSetManger)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsRefuseOrder);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_IsCloseShake(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                SysSetManger gen_to_be_invoked = (SysSetManger)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsCloseShake);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		
        
		
		
		
		
    }
    
    
    
    
    
    /// <summary>
    /// Lua binding for SysSet that exposes no instance members and no static members besides
    /// UnderlyingSystemType. Lua can only construct it with no arguments and obtain its Type.
    /// </summary>
    public class SysSetWrap
    {
		public SysSetWrap() {}

        public static void __Register(IntPtr L)
        {       
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // All four counts are 0 because no instance members are registered between this call
            // and EndObjectRegister.
            Utils.BeginObjectRegister(typeof(SysSet), L, translator, 0, 0, 0, 0, -1);
			
			
			
		
			
			
			
            
			
			
            
			Utils.EndObjectRegister(typeof(SysSet), L, translator, null, null, null, null, null);

            // Only the UnderlyingSystemType class field is counted; there are no static getters or
            // setters.
            Utils.BeginClassRegister(typeof(SysSet), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(SysSet));
			
			
			
			Utils.EndClassRegister(typeof(SysSet), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // As in the other wrappers, a top of 1 means a call with no arguments; anything
                // else reaches the error below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    SysSet gen_ret = new SysSet();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // The error text names SysSet, so a Lua caller can tell which constructor rejected its
            // arguments.
            return LuaAPI.luaL_error(L, "invalid arguments to SysSet constructor!");
            
        }
        
		
        
		
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
    }
    
    
}
