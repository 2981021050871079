// Stand-in for the xLua runtime: LuaFunction, a Lua function seen from C#.
namespace XLua
{
	/// <summary>
	/// No Lua is executed here, so a call runs nothing and gives no results. The session members
	/// are the ones hotfix-injected code calls: start, push the arguments, invoke, read the result.
	/// </summary>
	public class LuaFunction : LuaBase
	{
		public object[] Call(params object[] args)
		{
			return new object[0];
		}

		public void InvokeSessionStart()
		{
		}

		public void InParam<T>(T p)
		{
		}

		public void Invoke(int nRet)
		{
		}

		public TResult InvokeSessionEndWithResult<TResult>()
		{
			return default(TResult);
		}
	}
}
