// Stand-in for the xLua runtime: Utils, which registers a wrapped C# type's members in Lua, and LuaTypes and LuaIndexes.
using System;

namespace XLua
{
	/// <summary>
	/// The generated wraps register their members through these; with no Lua state nothing is kept.
	/// </summary>
	public static class Utils
	{
		public const int CLS_IDX = -4;
		public const int METHOD_IDX = -3;
		public const int GETTER_IDX = -2;
		public const int SETTER_IDX = -1;
		public const int CLS_GETTER_IDX = -2;
		public const int CLS_SETTER_IDX = -1;

		public static void BeginObjectRegister(Type type, IntPtr L, ObjectTranslator translator, int meta_count, int method_count, int getter_count, int setter_count, int type_id = -1)
		{
		}

		public static void EndObjectRegister(Type type, IntPtr L, ObjectTranslator translator, LuaDLL.lua_CSFunction csIndexer, LuaDLL.lua_CSFunction csNewIndexer, Type base_type, LuaDLL.lua_CSFunction arrayIndexer, LuaDLL.lua_CSFunction arrayNewIndexer)
		{
		}

		public static void BeginClassRegister(Type type, IntPtr L, LuaDLL.lua_CSFunction creator, int class_field_count, int static_getter_count, int static_setter_count)
		{
		}

		public static void EndClassRegister(Type type, IntPtr L, ObjectTranslator translator)
		{
		}

		public static void RegisterFunc(IntPtr L, int idx, string name, LuaDLL.lua_CSFunction func)
		{
		}

		public static void RegisterObject(IntPtr L, ObjectTranslator translator, int idx, string name, object obj)
		{
		}
	}

	public enum LuaTypes
	{
		LUA_TNONE = -1,
		LUA_TNIL = 0,
		LUA_TBOOLEAN = 1,
		LUA_TNUMBER = 3,
		LUA_TSTRING = 4
	}

	public enum LuaIndexes
	{
		LUA_NOREF = -2
	}
}
