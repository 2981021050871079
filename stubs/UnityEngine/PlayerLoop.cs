// Stand-in for the Unity engine: the frame loop that the start program and the tests drive, and Time.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public static class PlayerLoop
	{
		internal class InvokeEntry
		{
			public MonoBehaviour owner;
			public string method;
			public float due;
			public float rate;
		}

		private class PendingDestroy
		{
			public Object target;
			public float due;
		}

		private class PendingScene
		{
			public string name;
			public bool additive;
			public AsyncOperation operation;
		}

		internal static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
		internal static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
		internal static readonly List<InvokeEntry> s_Invokes = new List<InvokeEntry>();
		private static readonly List<PendingDestroy> s_Destroys = new List<PendingDestroy>();
		private static readonly List<PendingScene> s_Scenes = new List<PendingScene>();
		private static readonly Dictionary<string, Action> s_SceneLoaders = new Dictionary<string, Action>();
		private static readonly Dictionary<string, Action<GameObject>> s_Prefabs = new Dictionary<string, Action<GameObject>>();

		// The folder that holds the data files the project ships (resource paths mirror below it).
		public static string DataRoot = Path.Combine(Directory.GetCurrentDirectory(), "Data");

		// Set by Application.Quit.
		public static bool QuitRequested;

		// The user's touch on the screen: Began in the next frame, Ended in the one after, then none. While it lasts, a
		// ray hits the collider touched (there is no physics scene to find it).
		private static Touch[] s_Touches = new Touch[0];
		private static Touch? s_Touch;
		internal static Collider s_Touched;

		public static void Touch(Vector2 position, Collider touched)
		{
			s_Touch = new Touch { fingerId = 0, position = position, phase = TouchPhase.Began };
			s_Touched = touched;
		}

		internal static Touch[] Touches { get { return s_Touches; } }

		private static void AdvanceTouch()
		{
			if (s_Touch.HasValue)
			{
				s_Touches = new[] { s_Touch.Value };
				s_Touch = null;
			}
			else if (s_Touches.Length > 0 && s_Touches[0].phase == TouchPhase.Began)
			{
				Touch ended = s_Touches[0];
				ended.phase = TouchPhase.Ended;
				s_Touches = new[] { ended };
			}
			else
			{
				s_Touches = new Touch[0];
				s_Touched = null;
			}
		}

		// A scene name; "*" stands for every scene that has no loader of its own.
		public static void RegisterScene(string name, Action load) { s_SceneLoaders[name] = load; }

		// A prefab's objects and scripts beyond the blank placeholder (art the project does not hold), by its name, or
		// by its folder as "<folder>/*" for the prefabs of that folder that have none of their own.
		public static void RegisterPrefab(string name, Action<GameObject> build) { s_Prefabs[name] = build; }

		internal static void BuildPrefab(string path, GameObject go)
		{
			Action<GameObject> build;
			string folder = Path.GetFileName(Path.GetDirectoryName(path) ?? "");
			if (s_Prefabs.TryGetValue(Path.GetFileNameWithoutExtension(path), out build) || s_Prefabs.TryGetValue(folder + "/*", out build)) build(go);
		}

		internal static void QueueScene(string name, bool additive, AsyncOperation operation)
		{
			s_Scenes.Add(new PendingScene { name = name, additive = additive, operation = operation });
		}

		internal static void QueueDestroy(Object target, float delay)
		{
			s_Destroys.Add(new PendingDestroy { target = target, due = Time.time + delay });
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string method)
		{
			Coroutine c = new Coroutine { m_Owner = owner, m_Root = routine, m_Method = method };
			if (routine == null) { c.m_Done = true; return c; }
			c.m_Stack.Push(routine);
			s_Coroutines.Add(c);
			c.Step();
			return c;
		}

		internal static void StopCoroutines(MonoBehaviour owner, Predicate<Coroutine> match)
		{
			foreach (Coroutine c in s_Coroutines.ToArray())
				if (c.m_Owner == (object)owner && (match == null || match(c)))
				{
					c.m_Done = true;
					s_Coroutines.Remove(c);
				}
		}

		public static void Frame(float deltaTime)
		{
			Time.Advance(deltaTime);
			AdvanceTouch();
			MonoBehaviour[] all = s_Behaviours.ToArray();
			RunStarts();
			Run(all, "FixedUpdate");
			Run(all, "Update");
			RunInvokes();
			RunCoroutines(false);
			Run(all, "LateUpdate");
			RunCoroutines(true);
			RunDestroys();
			RunScenes();
		}

		// The Start of each behaviour enabled since the last: at the top of a frame, and before the input that a frame's
		// Update takes (a tap reaches objects that have started).
		public static void RunStarts()
		{
			foreach (MonoBehaviour b in s_Behaviours.ToArray())
				if (b.m_Running && !b.m_Started && !b.m_Destroyed)
				{
					b.m_Started = true;
					b.Send("Start");
				}
		}

		private static void Run(MonoBehaviour[] all, string message)
		{
			foreach (MonoBehaviour b in all)
				if (b.m_Running && b.m_Started && !b.m_Destroyed) b.Send(message);
		}

		private static void RunInvokes()
		{
			foreach (InvokeEntry i in s_Invokes.ToArray())
			{
				if (i.due > Time.time || !s_Invokes.Contains(i)) continue;
				if (i.rate > 0f) i.due += i.rate; else s_Invokes.Remove(i);
				if (i.owner == null) { s_Invokes.Remove(i); continue; }
				i.owner.CallByName(i.method, null);
			}
		}

		private static void RunCoroutines(bool endOfFrame)
		{
			foreach (Coroutine c in s_Coroutines.ToArray())
			{
				if (c.m_Owner == null) { c.m_Done = true; s_Coroutines.Remove(c); continue; }
				if (c.Due(endOfFrame)) c.Step();
			}
		}

		private static void RunDestroys()
		{
			foreach (PendingDestroy d in s_Destroys.ToArray())
				if (d.due <= Time.time)
				{
					s_Destroys.Remove(d);
					if (d.target != null) d.target.DestroyNow();
				}
		}

		private static void RunScenes()
		{
			foreach (PendingScene s in s_Scenes.ToArray())
			{
				s_Scenes.Remove(s);
				if (!s.additive)
				{
					foreach (GameObject go in GameObject.s_All.ToArray())
						if (go.transform.parent == null && !go.m_DontDestroyOnLoad && !go.m_Asset) go.DestroyNow();
				}
				Action load;
				if (s_SceneLoaders.TryGetValue(s.name, out load) || s_SceneLoaders.TryGetValue("*", out load)) load();
				else Debug.LogWarning("Scene '" + s.name + "' has nothing registered for it.");
				if (s.operation != null) s.operation.Finish();
			}
		}
	}

	public static class Time
	{
		public static float time { get; private set; }
		public static float deltaTime { get; private set; }
		internal static float unscaledTime { get; private set; }
		public static float unscaledDeltaTime { get; private set; }
		public static float realtimeSinceStartup { get; private set; }
		public static int frameCount { get; private set; }
		public static float timeScale { get; set; } = 1f;

		internal static void Advance(float dt)
		{
			unscaledDeltaTime = dt;
			deltaTime = dt * timeScale;
			time += deltaTime;
			unscaledTime += dt;
			realtimeSinceStartup += dt;
			frameCount++;
		}
	}
}
