/*
 * Exposes the Item class to Lua through the xLua binding layer: __Register fills the Lua-side
 * tables for one Lua state with three instance methods, twenty-nine read-only property getters, a
 * constructor and one class field. Every callback is static and receives only the Lua state
 * pointer, so each one looks up the ObjectTranslator for that state, reads its inputs from the Lua
 * stack, calls into Item and pushes any result back. Instance callbacks find the Item at stack
 * index 1 and their arguments from index 2 upward. A .NET exception raised inside a try is turned
 * into a Lua error carrying the exception text. __Register has to run for a Lua state before
 * scripts in it use Item, since it is what installs every callback here.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    using System;
    using XLua;

    /// <summary>
    /// Holds only static members and keeps no state between calls, so everything a callback needs
    /// comes from L and the translator found for it.
    /// </summary>
    public class ItemWrap 
    {
		/// <summary>
		/// Builds two halves for Item: Begin/EndObjectRegister sets up what instances expose, and
		/// Begin/EndClassRegister sets up the table Lua calls to construct an Item. The
		/// RegisterFunc and RegisterObject calls take no table argument and rely on the state the
		/// preceding Begin call set up, so each Begin must be closed by its End before the next
		/// pair opens.
		/// </summary>
		public static void __Register(RealStatePtr L)
        {
			// One translator per Lua state; it is looked up once here and passed to each Begin,
			// End and RegisterObject call below.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			
			
		    // The counts 0, 3, 29, 0 match the registrations that follow: no metamethods, three
		    // METHOD_IDX entries, twenty-nine GETTER_IDX entries and no setters, so they track the
		    // list below when it is edited.
		    Utils.BeginObjectRegister(typeof(Item), L, translator, 0, 3, 29, 0, -1);
			
			
            // METHOD_IDX entries are called with colon syntax, as in item:SetTip(text), which puts
            // the item at stack index 1 where _m_SetTip reads it.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetTip", _m_SetTip);
			
			            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetBinding", _m_SetBinding);
			
			            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetEffectInfo", _m_SetEffectInfo);
			
			            // GETTER_IDX entries answer field reads such as item.Site; no SETTER_IDX
			            // entry exists anywhere in this registration, so these members can be read
			            // from Lua but not assigned through this wrapper, and only the three
			            // methods above act on an item.
			            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Site", _g_get_Site);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ID", _g_get_ID);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Heel", _g_get_Heel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Type", _g_get_Type);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Level", _g_get_Level);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SubType", _g_get_SubType);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Gender", _g_get_Gender);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Name", _g_get_Name);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Avatar", _g_get_Avatar);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Tip", _g_get_Tip);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SubItems", _g_get_SubItems);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SubItemNums", _g_get_SubItemNums);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Halo", _g_get_Halo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BindingInfo", _g_get_BindingInfo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "EffectInfo", _g_get_EffectInfo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BagType", _g_get_BagType);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CanDelete", _g_get_CanDelete);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ActiveOpen", _g_get_ActiveOpen);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Value", _g_get_Value);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Value2", _g_get_Value2);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "EffectItem", _g_get_EffectItem);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Quality", _g_get_Quality);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Charm", _g_get_Charm);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsLoverCoat", _g_get_IsLoverCoat);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "UseTips", _g_get_UseTips);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CanFly", _g_get_CanFly);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LoverCoat", _g_get_LoverCoat);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SwimSuit", _g_get_SwimSuit);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Group", _g_get_Group);
            
			// All five optional arguments are null, so the instance side receives only the methods
			// and getters registered above.
			Utils.EndObjectRegister(typeof(Item), L, translator, null, null,
			    null, null, null);

		    // __CreateInstance becomes the handler for calls on the class table; the 1, 0, 0 match
		    // the single class-level field registered next and the absence of static getters or
		    // setters.
		    Utils.BeginClassRegister(typeof(Item), L, __CreateInstance, 1, 0, 0);
			
			
			
			// Gives Lua the System.Type for Item as a plain field on the class table, readable as
			// the class's UnderlyingSystemType.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Item));
			
			
			
			// Closes the class half opened at BeginClassRegister; the constructor and
			// UnderlyingSystemType become reachable from Lua once this returns.
			Utils.EndClassRegister(typeof(Item), L, translator);
        }

		/// <summary>
		/// The attribute marks a static method that native Lua calls through a function pointer,
		/// which ahead-of-time compiled runtimes require. This callback chooses a constructor by
		/// stack height and argument type. Index 1 holds the value the call was made on, so a
		/// height of 1 means no arguments and a height of 2 means one argument at index 2. Example:
		/// Item(detail) with an ItemDetail gives height 2, passes the first type test and runs new
		/// Item(info); Item(a, b) gives height 3, matches no branch and reaches the
		/// invalid-arguments error.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
				// The parameterless constructor; each successful branch pushes exactly one value
				// and returns 1 so Lua receives the new Item as the call's result.
				if (LuaAPI.lua_gettop(L) == 1)
				{
					
					var gen_ret = new Item();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				// Tested before RewardDetail, so an argument that satisfies both Assignable checks
				// is built through the ItemDetail constructor.
				if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<BELROREN.ItemDetail>(L, 2)) 
				{
					BELROREN.ItemDetail info = (BELROREN.ItemDetail)translator.GetObject(L, 2, typeof(BELROREN.ItemDetail));
					var gen_ret = new Item(info);
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				// A second argument of neither accepted type fails both tests and falls through to
				// the final error, not into the catch.
				if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<BELROREN.RewardDetail>(L, 2)) 
				{
					BELROREN.RewardDetail reward = (BELROREN.RewardDetail)translator.GetObject(L, 2, typeof(BELROREN.RewardDetail));
					var gen_ret = new Item(reward);
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				// An exception from Assignable, GetObject or either Item constructor reaches Lua
				// as an error with the exception's full text instead of leaving the callback into
				// native code.
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached only when no branch matched, since every branch returns after pushing its
            // result.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Item constructor!");
            
        }
        
		
        /// <summary>
        /// Called as item:SetTip(text); reads the text at index 2, calls SetTip and returns 0
        /// because nothing is pushed back to Lua. Following lua_tostring, a number argument arrives
        /// as its string form, and a nil, table or missing argument arrives as null.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetTip(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The item is fetched before the try, so only failures in reading the argument or
            // inside SetTip itself are converted by the catch below.
            Item gen_to_be_invoked = (Item)translator.FastGetCSObj(L, 1);
            try {
                
                string _tip = LuaAPI.lua_tostring(L, 2);
                
                // SetTip's result, if any, is not pushed, which is why the callback reports zero
                // results.
                gen_to_be_invoked.SetTip( _tip );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes strings at indexes 2 and 3 and passes them in that order, so item:SetBinding(a, b)
        /// gives _Halo = a and _bind = b; extra Lua arguments beyond the second are not read.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetBinding(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // As in _m_SetTip, this lookup sits outside the try, so only argument reading and
            // SetBinding are covered by the catch.
            Item gen_to_be_invoked = (Item)translator.FastGetCSObj(L, 1);
            try {
                
                string _Halo = LuaAPI.lua_tostring(L, 2);
                // A call with one argument leaves index 3 empty, and lua_tostring then yields null
                // for _bind.
                string _bind = LuaAPI.lua_tostring(L, 3);
                
                gen_to_be_invoked.SetBinding( _Halo, _bind );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same shape as _m_SetTip: one string at index 2, one call into Item, no values returned
        /// to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetEffectInfo(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Item gen_to_be_invoked = (Item)translator.FastGetCSObj(L, 1);
            try {
                
                // The same lua_tostring rules apply: numbers arrive as text, other types or a
                // missing argument as null.
                string _effectinfo = LuaAPI.lua_tostring(L, 2);
                
                gen_to_be_invoked.SetEffectInfo( _effectinfo );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Every _g_get_ callback follows this pattern: fetch the item at index 1, push one value
        /// with a call chosen by the property's C# type, and return 1 to report one result on the
        /// stack. Unlike the three methods, the item lookup sits inside the try.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Site(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                // If index 1 holds a non-Item object the cast throws InvalidCastException, and if
                // the lookup gives null the property read throws NullReferenceException; both
                // reach Lua through the catch below.
                Item gen_to_be_invoked = (Item)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Site);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushed as a Lua integer by the same call as Site, Type, SubType, ActiveOpen, Value,
        /// Value2, EffectItem, Quality, Charm, LoverCoat, SwimSuit and Group.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ID(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                Item gen_to_be_invoked = (Item)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.ID);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// A bool goes through lua_pushboolean, so Lua sees true or false rather than 1 or 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Heel(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                Item gen_to_be_invoked = (Item)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.Heel);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Integer push, same as Site and ID.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Type(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                Item gen_to_be_invoked = (Item)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Type);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// xlua_pushuint keeps an unsigned value's full range: 3000000000 reaches Lua as
        /// 3000000000, where reading the same bits as signed 32-bit would give -1294967296.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Level(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                Item gen_to_be_invoked = (Item)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushuint(L, gen_to_be_invoked.Level);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Integer push, same as Type.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_SubType(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                Item gen_to_be_invoked = (Item)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.SubType);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Uses the translator's own PushGender rather than a LuaAPI push or the general Push, so
        /// Gender values take whatever path the translator defines for that type.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Gender(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                Item gen_to_be_invoked = (Item)translator.FastGetCSObj(L, 1);
                translator.PushGender(L, gen_to_be_invoked.Gender);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// A string goes through lua_pushstring; Name, Avatar, Tip, Halo and UseTips all take this
        /// path.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Name(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                Item gen_to_be_invoked = (Item)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.Name);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// String push, same path as Name.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Avatar(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                Item gen_to_be_invoked = (Item)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.Avatar);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// String push, same path as Name.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Tip(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                Item gen_to_be_invoked = (Item)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.Tip);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushed with the general translator.Push rather than a primitive push call; SubItemNums,
        /// BindingInfo and EffectInfo take the same path.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_SubItems(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                Item gen_to_be_invoked = (Item)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.SubItems);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// General translator push, same path as SubItems.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_SubItemNums(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                Item gen_to_be_invoked = (Item)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.SubItemNums);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// String push, same path as Name.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Halo(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                Item gen_to_be_invoked = (Item)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.Halo);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// General translator push, same path as SubItems.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_BindingInfo(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                Item gen_to_be_invoked = (Item)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.BindingInfo);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// General translator push, same path as SubItems.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_EffectInfo(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                Item gen_to_be_invoked = (Item)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.EffectInfo);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushed with xlua_pushuint like Level, so large unsigned values keep their magnitude in
        /// Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_BagType(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                Item gen_to_be_invoked = (Item)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushuint(L, gen_to_be_invoked.BagType);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Boolean push, same as Heel.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CanDelete(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                Item gen_to_be_invoked = (Item)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.CanDelete);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Integer push, same as ID.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ActiveOpen(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                Item gen_to_be_invoked = (Item)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.ActiveOpen);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Integer push, same as ID.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Value(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                Item gen_to_be_invoked = (Item)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Value);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Integer push, same as Value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Value2(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                Item gen_to_be_invoked = (Item)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Value2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Integer push, same as ID.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_EffectItem(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                Item gen_to_be_invoked = (Item)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.EffectItem);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Integer push, same as ID.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Quality(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                Item gen_to_be_invoked = (Item)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Quality);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Integer push, same as ID.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Charm(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                Item gen_to_be_invoked = (Item)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Charm);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Boolean push, same as Heel.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_IsLoverCoat(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                Item gen_to_be_invoked = (Item)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsLoverCoat);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// String push, same path as Name.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_UseTips(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                Item gen_to_be_invoked = (Item)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.UseTips);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Boolean push, same as Heel.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CanFly(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                Item gen_to_be_invoked = (Item)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.CanFly);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Integer push, same as ID.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_LoverCoat(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                Item gen_to_be_invoked = (Item)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.LoverCoat);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Integer push, same as ID.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_SwimSuit(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                Item gen_to_be_invoked = (Item)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.SwimSuit);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Last of the twenty-nine getters; a new readable member needs both a callback of this
        /// shape and a GETTER_IDX registration in __Register.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Group(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                Item gen_to_be_invoked = (Item)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Group);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
		
		
		
		
    }
}
