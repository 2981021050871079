// Stand-in for the Unity engine: MonoBehaviour's lifecycle messages, coroutines with their yield instructions, and Invoke.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour : Behaviour
	{
		private static readonly Dictionary<Type, Dictionary<string, MethodInfo>> s_Methods = new Dictionary<Type, Dictionary<string, MethodInfo>>();

		internal bool m_Awoken;
		internal bool m_Started;
		internal bool m_Running;

		internal void ResetState()
		{
			m_Awoken = m_Started = m_Running = false;
		}

		internal override void OnEnabledChanged() { SyncActive(); }

		internal override void SyncActive()
		{
			if (m_Destroyed || m_GameObject == null) return;
			bool active = m_GameObject.activeInHierarchy;
			if (active && !m_Awoken)
			{
				m_Awoken = true;
				PlayerLoop.s_Behaviours.Add(this);
				Send("Awake");
				if (m_Destroyed) return;
				active = m_GameObject.activeInHierarchy;
			}
			bool run = active && m_Enabled;
			if (run && !m_Running)
			{
				m_Running = true;
				Send("OnEnable");
			}
			else if (!run && m_Running)
			{
				m_Running = false;
				Send("OnDisable");
			}
			if (!active) PlayerLoop.StopCoroutines(this, null);
		}

		internal override void OnRemoved()
		{
			if (m_Running)
			{
				m_Running = false;
				Send("OnDisable");
			}
			if (m_Awoken) Send("OnDestroy");
			PlayerLoop.StopCoroutines(this, null);
			PlayerLoop.s_Invokes.RemoveAll(i => i.owner == this);
			PlayerLoop.s_Behaviours.Remove(this);
		}

		internal static MethodInfo FindMethod(Type type, string name)
		{
			Dictionary<string, MethodInfo> byName;
			if (!s_Methods.TryGetValue(type, out byName)) s_Methods[type] = byName = new Dictionary<string, MethodInfo>();
			MethodInfo found;
			if (byName.TryGetValue(name, out found)) return found;
			for (Type t = type; found == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (m.Name == name && m.GetParameters().Length <= 1 && !m.IsGenericMethodDefinition && (found == null || m.GetParameters().Length == 0))
						found = m;
			byName[name] = found;
			return found;
		}

		// Calls a message method by name, as Unity does, with the exception logged rather than thrown.
		internal object Send(string name, params object[] args)
		{
			MethodInfo m = FindMethod(GetType(), name);
			if (m == null) return null;
			ParameterInfo[] ps = m.GetParameters();
			if (ps.Length > args.Length) return null;
			object result = null;
			try
			{
				object[] a = ps.Length == 0 ? null : new object[] { args[0] };
				result = m.Invoke(this, a);
			}
			catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
			catch (ArgumentException e) { Debug.LogException(e); }
			IEnumerator routine = result as IEnumerator;
			if (routine != null && !m_Destroyed) StartCoroutine(routine);
			return result;
		}

		internal bool CallByName(string name, object value)
		{
			if (FindMethod(GetType(), name) == null) return false;
			if (value == null) Send(name); else Send(name, value);
			return true;
		}

		public Coroutine StartCoroutine(IEnumerator routine) { return PlayerLoop.StartCoroutine(this, routine, null); }
		public Coroutine StartCoroutine(string methodName) { return StartCoroutine(methodName, null); }
		public Coroutine StartCoroutine(string methodName, object value)
		{
			MethodInfo m = FindMethod(GetType(), methodName);
			if (m == null)
			{
				Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
				return null;
			}
			IEnumerator routine;
			try { routine = (IEnumerator)m.Invoke(this, m.GetParameters().Length == 0 ? null : new object[] { value }); }
			catch (TargetInvocationException e) { throw e.InnerException; }
			return PlayerLoop.StartCoroutine(this, routine, methodName);
		}
		public void StopCoroutine(IEnumerator routine) { PlayerLoop.StopCoroutines(this, c => c.m_Root == routine); }
		public void StopCoroutine(Coroutine routine) { PlayerLoop.StopCoroutines(this, c => c == routine); }
		public void StopCoroutine(string methodName) { PlayerLoop.StopCoroutines(this, c => c.m_Method == methodName); }
		public void StopAllCoroutines() { PlayerLoop.StopCoroutines(this, null); }

		public void Invoke(string methodName, float time) { InvokeRepeating(methodName, time, -1f); }
		/// <summary>
		/// No check on repeatRate is made here, and Invoke itself passes -1 through this method;
		/// Unity throws when InvokeRepeating is given a repeat rate of about zero or less.
		/// </summary>
		public void InvokeRepeating(string methodName, float time, float repeatRate)
		{
			PlayerLoop.s_Invokes.Add(new PlayerLoop.InvokeEntry { owner = this, method = methodName, due = Time.time + time, rate = repeatRate });
		}
		public void CancelInvoke() { PlayerLoop.s_Invokes.RemoveAll(i => i.owner == this); }
		public void CancelInvoke(string methodName) { PlayerLoop.s_Invokes.RemoveAll(i => i.owner == this && i.method == methodName); }
		public bool IsInvoking() { return PlayerLoop.s_Invokes.Exists(i => i.owner == this); }
		public bool IsInvoking(string methodName) { return PlayerLoop.s_Invokes.Exists(i => i.owner == this && i.method == methodName); }
	}

	public class YieldInstruction
	{
	}

	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour m_Owner;
		internal IEnumerator m_Root;
		internal string m_Method;
		internal readonly Stack<IEnumerator> m_Stack = new Stack<IEnumerator>();
		internal bool m_Done;
		internal int m_ResumeFrame;
		internal float m_ResumeTime = float.MinValue;
		internal bool m_EndOfFrame;
		internal Func<bool> m_Until;

		// Runs the routine up to its next yield and notes what it waits for.
		internal void Step()
		{
			m_EndOfFrame = false;
			m_Until = null;
			m_ResumeTime = float.MinValue;
			m_ResumeFrame = Time.frameCount + 1;
			while (!m_Done)
			{
				IEnumerator top = m_Stack.Peek();
				bool moved;
				try { moved = top.MoveNext(); }
				catch (Exception e)
				{
					Debug.LogException(e);
					m_Done = true;
					break;
				}
				if (m_Done) break;
				if (!moved)
				{
					m_Stack.Pop();
					if (m_Stack.Count == 0) m_Done = true;
					continue;
				}
				object y = top.Current;
				if (y is WaitForSeconds) m_ResumeTime = Time.time + ((WaitForSeconds)y).m_Seconds;
				else if (y is WaitForEndOfFrame) { m_EndOfFrame = true; m_ResumeFrame = Time.frameCount; }
				else if (y is Coroutine) { Coroutine c = (Coroutine)y; m_Until = () => c.m_Done; }
				else if (y is AsyncOperation) { AsyncOperation op = (AsyncOperation)y; m_Until = () => op.isDone; }
				else if (y is IEnumerator) { m_Stack.Push((IEnumerator)y); continue; }
				break;
			}
			if (m_Done) PlayerLoop.s_Coroutines.Remove(this);
		}

		internal bool Due(bool endOfFrame)
		{
			if (m_Done || m_EndOfFrame != endOfFrame || Time.frameCount < m_ResumeFrame) return false;
			if (m_Until != null) return m_Until();
			return Time.time >= m_ResumeTime;
		}
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal float m_Seconds;
		public WaitForSeconds(float seconds) { m_Seconds = seconds; }
	}

	public sealed class WaitForEndOfFrame : YieldInstruction
	{
	}

	public abstract class CustomYieldInstruction : IEnumerator
	{
		public abstract bool keepWaiting { get; }
		public object Current { get { return null; } }
		public bool MoveNext() { return keepWaiting; }
		public virtual void Reset() { }
	}
}
