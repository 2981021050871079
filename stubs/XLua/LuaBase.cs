// Stand-in for the xLua runtime: LuaBase, the C# handle of a Lua value, and DelegateBridgeBase.
namespace XLua
{
	/// <summary>
	/// xLua keeps the registry reference of the Lua value and its environment here; the handles of this
	/// stand-in keep the NLua value itself, so the reference stays 0.
	/// </summary>
	public abstract class LuaBase
	{
		protected int luaReference;

		protected LuaEnv luaEnv;
	}

	/// <summary>
	/// The base of DelegateBridge, whose generated pieces (src/XLua/DelegateBridge*.cs) call the
	/// referenced Lua function with the error handler kept in errorFuncRef.
	/// </summary>
	public abstract class DelegateBridgeBase : LuaBase
	{
		protected int errorFuncRef;
	}
}
