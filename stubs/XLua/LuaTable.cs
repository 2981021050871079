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
			return this.Get<string, T>(key);
		}

		public TValue Get<TKey, TValue>(TKey key)
		{
			object value;
			if (this.fields.TryGetValue(key, out value) && value is TValue)
			{
				return (TValue)value;
			}
			return default(TValue);
		}

		public void Set<TKey, TValue>(TKey key, TValue value)
		{
			this.fields[key] = value;
		}

		public override void Dispose()
		{
			this.fields.Clear();
		}
	}
}
