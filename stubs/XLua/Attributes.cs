// Stand-in for the xLua runtime: the attributes that mark C# code for xLua's code generation and hotfix.
using System;

namespace XLua
{
	public class HotfixAttribute : Attribute
	{
		public HotfixAttribute(HotfixFlag e = HotfixFlag.Stateless)
		{
		}
	}

	public class HotfixDelegateAttribute : Attribute
	{
	}

	public class LuaHotFixAttribute : Attribute
	{
	}

	public class LuaCallCSharpAttribute : Attribute
	{
		public LuaCallCSharpAttribute(GenFlag flag = GenFlag.No)
		{
		}
	}

	public class CSharpCallLuaAttribute : Attribute
	{
	}

	public class BlackListAttribute : Attribute
	{
	}

	public class DoNotToLuaAttribute : Attribute
	{
	}

	public class NoToLuaAttribute : Attribute
	{
	}

	public class LuaByValueAttribute : Attribute
	{
	}

	public class MonoPInvokeCallbackAttribute : Attribute
	{
		public MonoPInvokeCallbackAttribute(Type type)
		{
		}
	}
}
