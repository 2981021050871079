/*
 * Lists the protobuf contract types that xLua's Hotfix attribute marks so their methods can be
 * patched from Lua.
 */
using System;
using System.Collections.Generic;
using XLua;

public static class HotfixCfg
{
	[Hotfix]
	public static List<Type> by_field = new List<Type>()
	{
		typeof(BELROREN.BabyEvolInfo),
		typeof(BELROREN.XlsBabyEvolInfo),
		typeof(BELROREN.InviteTaskInfo),
		typeof(BELROREN.XlsInviteTaskInfo),
		typeof(BELROREN.PicTaskProcess),
		typeof(BELROREN.PicTaskInfo),
	};
}
