// Stand-in for the xLua runtime: LuaException, raised for a Lua error.
using System;

namespace XLua
{
	public class LuaException : Exception
	{
		public LuaException(string message) : base(message)
		{
		}
	}
}
