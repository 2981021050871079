/*
 * Interfaces for xLua generation settings: type lists for Lua-to-C# and C#-to-Lua access with a
 * blacklist of string lists, GC-optimised types with extra properties per type, and
 * reflection-used types; plus two flag enums.
 */
using System;
using System.Collections.Generic;

namespace XLua
{
	public interface GenConfig
	{
		List<Type> LuaCallCSharp
		{
			get;
		}

		List<Type> CSharpCallLua
		{
			get;
		}

		List<List<string>> BlackList
		{
			get;
		}
	}

	public interface GCOptimizeConfig
	{
		List<Type> TypeList
		{
			get;
		}

		Dictionary<Type, List<string>> AdditionalProperties
		{
			get;
		}
	}

	public interface ReflectionConfig
	{
		List<Type> ReflectionUse
		{
			get;
		}
	}

	public enum GenFlag
	{
		No,
		GCOptimize
	}

	public enum HotfixFlag
	{
		Stateless,
		Stateful
	}
}
