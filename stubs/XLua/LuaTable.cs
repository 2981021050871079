// Stand-in for the xLua runtime: LuaTable, a Lua table held here as a C# dictionary.
using System.Collections.Generic;

namespace XLua
{
	/// <summary>
	/// Keys and values as C# set them. Get of a key that is absent, or whose value is not of the
	/// asked type, gives the type's default, as xLua gives for nil.
	/// </summary>
	public class LuaTable : LuaBase
	{
		private readonly Dictionary<object, object> fields = new Dictionary<object, object>();

		public T Get<T>(string key)
		{
			object value;
			if (this.fields.TryGetValue(key, out value) && value is T)
			{
				return (T)value;
			}
			return default(T);
		}

		public void Set<TKey, TValue>(TKey key, TValue value)
		{
			this.fields[key] = value;
		}

		public void Dispose()
		{
			this.fields.Clear();
		}
	}
}
