// Stand-in for the xLua runtime: LuaEnv, the Lua environment, here a Lua 5.4 VM of the NLua package.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;

namespace XLua
{
	/// <summary>
	/// Runs Lua chunks in an NLua state. `require` asks package.preload, then the builtins, then the
	/// added loaders, as xLua does, and fails with xLua's message when none has the module. The `CS`
	/// global reaches the C# types as xLua's does: CS.Namespace.Type, its static members, and
	/// CS.Namespace.Type(...) to construct one.
	/// </summary>
	public class LuaEnv : IDisposable
	{
		public delegate byte[] CustomLoader(ref string filepath);

		private static readonly List<Action<LuaEnv, ObjectTranslator>> initers = new List<Action<LuaEnv, ObjectTranslator>>();

		private const string InitChunk = @"
local import_type, load_assembly, find_type = luanet.import_type, luanet.load_assembly, __xlua_find_type
local function namespace(prefix)
	return setmetatable({}, { __index = function(t, k)
		local name = prefix and (prefix .. '.' .. k) or k
		local asm = find_type(name)
		local v
		if asm then
			load_assembly(asm)
			v = import_type(name)
		else
			v = namespace(name)
		end
		rawset(t, k, v)
		return v
	end })
end
CS = namespace(nil)
local builtin, custom = __xlua_builtin, __xlua_custom
package.searchers = {
	package.searchers[1],
	function(name)
		if not builtin(name) then return ""no such builtin lib '"" .. name .. ""'"" end
		return function() return true end
	end,
	function(name)
		local chunk, path = custom(name)
		if chunk == nil then return ""no such file '"" .. name .. ""' in CustomLoaders!"" end
		return assert(load(chunk, '@' .. path)), path
	end,
}
__xlua_find_type, __xlua_builtin, __xlua_custom = nil, nil, nil
";

		internal readonly NLua.Lua lua;

		public readonly LuaTable Global;

		public readonly object luaEnvLock = new object();

		public readonly IntPtr rawL;

		public readonly ObjectTranslator translator = new ObjectTranslator();

		private readonly List<CustomLoader> customLoaders = new List<CustomLoader>();

		private readonly Dictionary<string, LuaDLL.lua_CSFunction> buildinInitializer = new Dictionary<string, LuaDLL.lua_CSFunction>();

		public LuaEnv()
		{
			this.lua = new NLua.Lua();
			this.lua.State.Encoding = Encoding.UTF8;
			this.lua.LoadCLRPackage();
			this.rawL = this.lua.State.Handle;
			this.lua.RegisterFunction("__xlua_find_type", this, typeof(LuaEnv).GetMethod("FindType", BindingFlags.Instance | BindingFlags.NonPublic));
			this.lua.RegisterFunction("__xlua_builtin", this, typeof(LuaEnv).GetMethod("LoadBuiltin", BindingFlags.Instance | BindingFlags.NonPublic));
			this.lua.RegisterFunction("__xlua_custom", this, typeof(LuaEnv).GetMethod("LoadCustom", BindingFlags.Instance | BindingFlags.NonPublic));
			this.lua.DoString(LuaEnv.InitChunk, "init");
			this.Global = new LuaTable(this, (NLua.LuaTable)this.lua.DoString("return _G")[0]);
			ObjectTranslatorPool.Instance.Add(this.rawL, this.translator);
			foreach (Action<LuaEnv, ObjectTranslator> initer in LuaEnv.initers)
			{
				initer(this, this.translator);
			}
		}

		public static void AddIniter(Action<LuaEnv, ObjectTranslator> initer)
		{
			LuaEnv.initers.Add(initer);
		}

		public void AddLoader(CustomLoader loader)
		{
			this.customLoaders.Add(loader);
		}

		public void AddBuildin(string name, LuaDLL.lua_CSFunction initer)
		{
			this.buildinInitializer[name] = initer;
		}

		public LuaTable NewTable()
		{
			return (LuaTable)this.ToCS(this.lua.DoString("return {}")[0], typeof(LuaTable));
		}

		/// <summary>
		/// Runs the chunk and gives its results; a Lua error is raised as a LuaException.
		/// </summary>
		public object[] DoString(string chunk, string chunkName = "chunk")
		{
			try
			{
				object[] results = this.lua.DoString(chunk, chunkName) ?? new object[0];
				for (int i = 0; i < results.Length; i++)
				{
					results[i] = this.ToCS(results[i], typeof(object));
				}
				return results;
			}
			catch (NLua.Exceptions.LuaException e)
			{
				throw new LuaException(e.Message);
			}
		}

		// The assembly that holds a type of this full name, loading the game's references as needed.
		private string FindType(string name)
		{
			for (int pass = 0; pass < 2; pass++)
			{
				foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
				{
					if (assembly.GetType(name) != null)
					{
						return assembly.FullName;
					}
					if (pass == 1)
					{
						foreach (AssemblyName reference in assembly.GetReferencedAssemblies())
						{
							try
							{
								Assembly loaded = Assembly.Load(reference);
								if (loaded.GetType(name) != null)
								{
									return loaded.FullName;
								}
							}
							catch (Exception)
							{
							}
						}
					}
				}
			}
			return null;
		}

		private bool LoadBuiltin(string name)
		{
			LuaDLL.lua_CSFunction initer;
			if (!this.buildinInitializer.TryGetValue(name, out initer))
			{
				return false;
			}
			initer(this.rawL);
			return true;
		}

		// The chunk of the first added loader that has the module, and the path it gave (Lua's second result).
		private string LoadCustom(string name, out string path)
		{
			foreach (CustomLoader loader in this.customLoaders)
			{
				path = name;
				byte[] bytes = loader(ref path);
				if (bytes != null)
				{
					return Encoding.UTF8.GetString(bytes);
				}
			}
			path = null;
			return null;
		}

		/// <summary>A C# value as Lua takes it: the game's LuaTable and LuaFunction handles give their Lua value, a
		/// list of LuaTable takes the Lua tables added to it.</summary>
		internal object ToLua(object value)
		{
			List<LuaTable> tables = value as List<LuaTable>;
			if (tables != null)
			{
				return new LuaTableList(this, tables);
			}
			LuaTable table = value as LuaTable;
			if (table != null)
			{
				return table.table;
			}
			LuaFunction function = value as LuaFunction;
			return function != null ? function.function : value;
		}

		/// <summary>A value Lua gave as the C# type asked: tables and functions as the game's handles or a
		/// delegate, numbers converted, nil and a value of another type as the type's default.</summary>
		internal object ToCS(object value, Type type)
		{
			if (type == typeof(void))
			{
				return null;
			}
			if (value is NLua.LuaTable)
			{
				value = new LuaTable(this, (NLua.LuaTable)value);
			}
			else if (value is NLua.LuaFunction)
			{
				LuaFunction function = new LuaFunction(this, (NLua.LuaFunction)value);
				value = typeof(Delegate).IsAssignableFrom(type) ? function.Cast(type) : function;
			}
			if (value == null || type.IsInstanceOfType(value))
			{
				return value != null || !type.IsValueType ? value : Activator.CreateInstance(type);
			}
			try
			{
				if (type.IsEnum)
				{
					return Enum.ToObject(type, Convert.ToInt64(value));
				}
				if (value is IConvertible && (type.IsPrimitive || type == typeof(string) || type == typeof(decimal)))
				{
					return Convert.ChangeType(value, type);
				}
			}
			catch (Exception)
			{
			}
			return type.IsValueType ? Activator.CreateInstance(type) : null;
		}

		/// <summary>
		/// Raises what xLua raises for an error of a protected call run through the C API; that API has no
		/// Lua state behind it (LuaDLL.Lua), so no message is on its stack.
		/// </summary>
		public void ThrowExceptionFromError(int oldTop)
		{
			throw new LuaException("Unknown Lua Error");
		}

		public void Dispose()
		{
			ObjectTranslatorPool.Instance.Remove(this.rawL);
			this.lua.Dispose();
		}
	}

	/// <summary>
	/// A C# list of LuaTable as Lua sees it: xLua hands a Lua table passed to a LuaTable parameter over as that
	/// table, so Add takes a Lua table.
	/// </summary>
	public class LuaTableList
	{
		private readonly LuaEnv env;

		private readonly List<LuaTable> list;

		internal LuaTableList(LuaEnv env, List<LuaTable> list)
		{
			this.env = env;
			this.list = list;
		}

		public void Add(NLua.LuaTable table)
		{
			this.list.Add(new LuaTable(this.env, table));
		}
	}
}
