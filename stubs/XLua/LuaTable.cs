// Stand-in for the xLua runtime: LuaTable, the C# handle of a Lua table of an NLua state.
namespace XLua
{
	/// <summary>
	/// Get of a key whose value is nil, or is not of the asked type, gives the type's default, as xLua
	/// gives; a Lua function asked as a delegate type comes as a delegate that calls it.
	/// </summary>
	public class LuaTable : LuaBase
	{
		internal readonly NLua.LuaTable table;

		internal LuaTable(LuaEnv env, NLua.LuaTable table)
		{
			this.luaEnv = env;
			this.table = table;
		}

		public T Get<T>(string key)
		{
			return (T)this.luaEnv.ToCS(this.table[key], typeof(T));
		}

		public void Set<TKey, TValue>(TKey key, TValue value)
		{
			this.table[this.luaEnv.ToLua(key)] = this.luaEnv.ToLua(value);
		}

		public void Dispose()
		{
			this.table.Dispose();
		}
	}
}
