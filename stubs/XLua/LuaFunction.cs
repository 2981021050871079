// Stand-in for the xLua runtime: LuaFunction, the C# handle of a Lua function of an NLua state.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using LinqExpression = System.Linq.Expressions.Expression;

namespace XLua
{
	/// <summary>
	/// Call runs the function with the arguments given and gives its results. The session members are
	/// the ones hotfix-injected code calls (start, push the arguments, invoke, read the result); the
	/// hotfix fields stay null, so they hold the arguments and the first result between those calls.
	/// </summary>
	public class LuaFunction : LuaBase
	{
		internal readonly NLua.LuaFunction function;

		private readonly List<object> sessionArgs = new List<object>();

		private object[] sessionResults = new object[0];

		internal LuaFunction(LuaEnv env, NLua.LuaFunction function)
		{
			this.luaEnv = env;
			this.function = function;
		}

		public object[] Call(params object[] args)
		{
			object[] luaArgs = new object[args.Length];
			for (int i = 0; i < args.Length; i++)
			{
				luaArgs[i] = this.luaEnv.ToLua(args[i]);
			}
			object[] results;
			try
			{
				results = this.function.Call(luaArgs) ?? new object[0];
			}
			catch (NLua.Exceptions.LuaException e)
			{
				throw new LuaException(e.Message);
			}
			for (int i = 0; i < results.Length; i++)
			{
				results[i] = this.luaEnv.ToCS(results[i], typeof(object));
			}
			return results;
		}

		/// <summary>
		/// A delegate of the given type that calls this function, as xLua's Get of a delegate type gives:
		/// a params array is passed as its elements, the first result is the delegate's return value.
		/// </summary>
		internal Delegate Cast(Type delegateType)
		{
			MethodInfo invoke = delegateType.GetMethod("Invoke");
			ParameterInfo[] parameters = invoke.GetParameters();
			ParameterExpression[] args = parameters.Select(p => LinqExpression.Parameter(p.ParameterType, p.Name)).ToArray();
			bool expandLast = parameters.Length > 0 && parameters[parameters.Length - 1].IsDefined(typeof(ParamArrayAttribute), false);
			System.Linq.Expressions.Expression call = LinqExpression.Call(LinqExpression.Constant(this), typeof(LuaFunction).GetMethod("Invoke", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(Type), typeof(bool), typeof(object[]) }, null),
				LinqExpression.Constant(invoke.ReturnType), LinqExpression.Constant(expandLast),
				LinqExpression.NewArrayInit(typeof(object), args.Select(a => LinqExpression.Convert(a, typeof(object)))));
			System.Linq.Expressions.Expression body = invoke.ReturnType == typeof(void) ? (System.Linq.Expressions.Expression)call : LinqExpression.Convert(call, invoke.ReturnType);
			return LinqExpression.Lambda(delegateType, body, args).Compile();
		}

		private object Invoke(Type returnType, bool expandLast, object[] args)
		{
			if (expandLast)
			{
				object[] rest = (object[])args[args.Length - 1] ?? new object[0];
				args = args.Take(args.Length - 1).Concat(rest).ToArray();
			}
			object[] results = this.Call(args);
			return this.luaEnv.ToCS(results.Length > 0 ? results[0] : null, returnType);
		}

		public void InvokeSessionStart()
		{
			this.sessionArgs.Clear();
		}

		public void InParam<T>(T p)
		{
			this.sessionArgs.Add(p);
		}

		public void Invoke(int nRet)
		{
			this.sessionResults = this.Call(this.sessionArgs.ToArray());
		}

		public TResult InvokeSessionEndWithResult<TResult>()
		{
			return (TResult)this.luaEnv.ToCS(this.sessionResults.Length > 0 ? this.sessionResults[0] : null, typeof(TResult));
		}

		public void Dispose()
		{
			this.function.Dispose();
		}
	}
}
