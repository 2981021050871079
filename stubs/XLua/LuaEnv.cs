// Stand-in for the xLua runtime: LuaEnv, the Lua environment, here with no Lua VM behind it.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace XLua
{
	/// <summary>
	/// Keeps a global table that C# sets and gets and answers `require` by asking the builtins and
	/// the added loaders in xLua's order. No Lua is executed: a module that is found is only marked
	/// loaded, and a module that none of them finds fails as xLua reports it.
	/// </summary>
	public class LuaEnv : IDisposable
	{
		public delegate byte[] CustomLoader(ref string filepath);

		private static readonly List<Action<LuaEnv, ObjectTranslator>> initers = new List<Action<LuaEnv, ObjectTranslator>>();

		private static readonly Regex requireCall = new Regex("\\brequire\\s*\\(?\\s*(?:'([^']*)'|\"([^\"]*)\"|\\[\\[(.*?)\\]\\])");

		public readonly LuaTable Global = new LuaTable();

		public readonly object luaEnvLock = new object();

		public readonly IntPtr rawL = IntPtr.Zero;

		public readonly ObjectTranslator translator = new ObjectTranslator();

		private readonly List<CustomLoader> customLoaders = new List<CustomLoader>();

		private readonly Dictionary<string, LuaDLL.lua_CSFunction> buildinInitializer = new Dictionary<string, LuaDLL.lua_CSFunction>();

		private readonly HashSet<string> loaded = new HashSet<string>();

		public LuaEnv()
		{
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
			return new LuaTable();
		}

		/// <summary>
		/// Runs the `require` calls of the chunk, in order; the rest of the chunk is Lua and is not run.
		/// </summary>
		public object[] DoString(string chunk)
		{
			foreach (Match match in LuaEnv.requireCall.Matches(chunk))
			{
				string name = match.Groups[1].Success ? match.Groups[1].Value : (match.Groups[2].Success ? match.Groups[2].Value : match.Groups[3].Value);
				this.Require(name, chunk.Substring(0, match.Index).Split('\n').Length);
			}
			return new object[0];
		}

		private void Require(string name, int line)
		{
			if (this.loaded.Contains(name) || this.buildinInitializer.ContainsKey(name))
			{
				this.loaded.Add(name);
				return;
			}
			foreach (CustomLoader loader in this.customLoaders)
			{
				string filepath = name;
				if (loader(ref filepath) != null)
				{
					this.loaded.Add(name);
					return;
				}
			}
			throw new LuaException(string.Format("[string \"chunk\"]:{0}: module '{1}' not found:\n\tno field package.preload['{1}']\n\tno such builtin lib '{1}'\n\tno such file '{1}' in CustomLoaders!", line, name));
		}

		/// <summary>
		/// No VM leaves an error message on a stack, so this raises what xLua raises for an error
		/// without one.
		/// </summary>
		public void ThrowExceptionFromError(int oldTop)
		{
			throw new LuaException("Unknown Lua Error");
		}

		public void Dispose()
		{
			this.Global.Dispose();
			this.loaded.Clear();
			ObjectTranslatorPool.Instance.Remove(this.rawL);
		}
	}
}
