/*
 * Delegates that convert or check the Lua stack value at an index of state L.
 */
using System;

namespace XLua
{
	public delegate object ObjectCast(IntPtr L, int idx, object target);

	public delegate bool ObjectCheck(IntPtr L, int idx);
}
