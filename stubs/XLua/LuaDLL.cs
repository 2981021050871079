// Stand-in for the xLua runtime: XLua.LuaDLL.Lua, the Lua C API, with no Lua state behind it.
using System;

namespace XLua.LuaDLL
{
	/// <summary>
	/// Every state is an empty stack: pushes keep nothing, the top is 0, each index holds no value
	/// (LUA_TNONE) and reads give the default; a protected call succeeds having run nothing.
	/// </summary>
	public class Lua
	{
		public static int lua_gettop(IntPtr L) { return 0; }
		public static void lua_settop(IntPtr L, int newTop) { }
		public static LuaTypes lua_type(IntPtr L, int index) { return LuaTypes.LUA_TNONE; }
		public static bool lua_isnil(IntPtr L, int index) { return lua_type(L, index) == LuaTypes.LUA_TNIL; }
		public static bool lua_isint64(IntPtr L, int index) { return false; }
		public static bool lua_isuint64(IntPtr L, int index) { return false; }
		public static bool xlua_is_eq_str(IntPtr L, int index, string str) { return false; }
		public static bool lua_toboolean(IntPtr L, int index) { return false; }
		public static double lua_tonumber(IntPtr L, int index) { return 0; }
		public static int xlua_tointeger(IntPtr L, int index) { return 0; }
		public static uint xlua_touint(IntPtr L, int index) { return 0; }
		public static long lua_toint64(IntPtr L, int index) { return 0; }
		public static ulong lua_touint64(IntPtr L, int index) { return 0; }
		public static string lua_tostring(IntPtr L, int index) { return null; }
		public static byte[] lua_tobytes(IntPtr L, int index) { return null; }
		public static void lua_pushboolean(IntPtr L, bool value) { }
		public static void lua_pushnumber(IntPtr L, double number) { }
		public static void xlua_pushinteger(IntPtr L, int value) { }
		public static void xlua_pushuint(IntPtr L, uint value) { }
		public static void lua_pushuint64(IntPtr L, ulong value) { }
		public static void lua_pushstring(IntPtr L, string str) { }
		public static void lua_pushstring(IntPtr L, byte[] str) { }
		public static void lua_getref(IntPtr L, int reference) { }
		public static int load_error_func(IntPtr L, int reference) { return lua_gettop(L); }
		public static int lua_pcall(IntPtr L, int nArgs, int nResults, int errfunc) { return 0; }
		public static int luaL_error(IntPtr L, string message) { return 0; }

		/// <summary>
		/// Opens the pbc (protobuf) library in a state; here there is none to open it in.
		/// </summary>
		public static int LoadPBC(IntPtr L) { return 0; }
	}

	public class MonoPInvokeCallbackAttribute : Attribute
	{
		public MonoPInvokeCallbackAttribute(Type type)
		{
		}
	}
}
